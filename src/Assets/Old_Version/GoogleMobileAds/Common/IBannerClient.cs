using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
		
    /// <summary>
    /// Common code for banner clients.
    /// </summary>
    internal interface IGoogleMobileAdsBannerClient
    {
        /// <summary>
        /// Creates the banner view.
        /// </summary>
        /// <param name="adUnitId">The AdUnit Id.</param>
        /// <param name="adSize">Size of banner to request to the Ad server.</param>
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        /// <summary>
        /// Loads an ad request.
        /// </summary>
        /// <param name="request">The AdRequest</param>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Shows the BannerView created with CreateBannerView()  
        /// Banner Views are hidden when they are first created.
        /// </summary>
        void ShowBannerView();

        /// <summary>
        /// Hides the BannerView created with CreateBannerView()
        /// Banner Views are hidden when they are first created.
        /// </summary>
        void HideBannerView();

        /// <summary>
        /// Destroys the BannerView created with ShowBannerView.
        /// </summary>
        void DestroyBannerView();
    }
}
