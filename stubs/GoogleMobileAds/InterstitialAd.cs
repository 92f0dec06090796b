// Stand-in for the Google Mobile Ads SDK, whose ad service cannot be had here: an ad loads at once,
// and showing it prints that the interstitial of its unit id is shown.
using System;

namespace GoogleMobileAds.Api
{
	public class AdSize {}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}

	public class InterstitialAd
	{
		public event EventHandler AdLoaded;

		string adUnitId;
		bool loaded;

		public InterstitialAd(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			loaded = true;
			// Raised before LoadAd returns, unlike the SDK, which loads later.
			if (AdLoaded != null)
				AdLoaded(this, EventArgs.Empty);
		}

		public void Show()
		{
			if (loaded)
				Console.WriteLine("interstitial ad " + adUnitId + " shown");
		}

		public void Destroy()
		{
			loaded = false;
		}
	}
}
