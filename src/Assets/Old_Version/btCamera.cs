/*
 * Saves a screenshot of the scene with the on-screen buttons hidden, then shows an interstitial ad
 * and restores the scene. Start creates the interstitial and starts loading it. Pressing the
 * button hides every button and the save text, moves the camera and starts ScreenshotManager.Save.
 * Releasing it shows the save text for three seconds, shows the ad, and puts the camera and
 * buttons back. OnDestroy releases the ad.
 */
using UnityEngine;
using System.Collections;
using GoogleMobileAds.Api;

public class btCamera : MonoBehaviour {

	private InterstitialAd interstitial;
	
	public AudioClip bt;

	public Texture2D texture;
	private bool savedScreenshot = false;
	private bool savedExistingImage = false;

	void Start(){

		Time.timeScale = 1f;

		createads(); 

		// Subscribes to static save events; both handlers receive the saved file path.
		ScreenshotManager.ScreenshotFinishedSaving += ScreenshotSaved;
		ScreenshotManager.ImageFinishedSaving += ImageAssetSaved;
	}

	void OnDestroy(){
		// This guard covers the case where no ad was created. The handler is removed before
		// Destroy releases the ad.
		if(interstitial != null){ 
			interstitial.AdLoaded -= HandleAdLoaded;
			interstitial.Destroy();
		}
	}

	public void HandleAdLoaded(object sender, System.EventArgs args)
	{
	}

	void createads() {

		Time.timeScale = 1f;
		interstitial = new InterstitialAd("ca-app-pub-0000000000000000/0000000000");
		// Register for ad events.
		interstitial.AdLoaded += HandleAdLoaded;
		
		// Load an interstitial ad
		AdRequest request = new AdRequest.Builder().Build();
		interstitial.LoadAd(request);
	}

	void update(){
	}
	
	void OnMouseDown () {
		this.GetComponent<AudioSource>().PlayOneShot(bt);
		transform.localScale = new Vector3(0.4f,0.4f,0.4f);

		// Moves the camera to the framing used for the screenshot. ShowAdAfterScreenshot puts it
		// back at (0, 1, -10).
		Camera.main.transform.localPosition = new Vector3(0.24f, 2.77f, -12);

		GameObject.Find("btSet").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("btHair").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("btShoes").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("btShirt").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("btReset").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("btMute").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("btCamera").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("btMenu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("btSkirt").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("txtSave").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("btBg").GetComponent<SpriteRenderer>().enabled = false;

		// The buttons are hidden before the save coroutine starts. They stay hidden until
		// ShowAdAfterScreenshot restores them.
		screenshot();
	}

	void OnMouseUp () {
		transform.localScale = new Vector3(0.5f,0.5f,0);

		StartCoroutine(ShowAdAfterScreenshot());
	}

	IEnumerator ShowAdAfterScreenshot()
	{		
		// WaitForSeconds counts scaled time, so the three-second wait below would never end if
		// another button had left timeScale at 0.
		Time.timeScale = 1f;

		GameObject.Find("txtSave").GetComponent<MeshRenderer>().enabled = true;

		yield return new WaitForSeconds(3f);

		interstitial.Show();

		transform.localScale = new Vector3(0.5f,0.5f,0);
		GameObject.Find("txtSave").GetComponent<MeshRenderer>().enabled = false;

		GameObject.Find("blank").GetComponent<SpriteRenderer>().enabled = true;
		
		Camera.main.transform.localPosition = new Vector3(0, 1f, -10);

		GameObject.Find("btSet").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("btHair").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("btShoes").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("btShirt").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("btReset").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("btMute").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("btCamera").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("btMenu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("btSkirt").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("btBg").GetComponent<SpriteRenderer>().enabled = true;

		GameObject.Find("blank").GetComponent<SpriteRenderer>().enabled = false;
	}


	void screenshot(){
		
		// The save runs as a coroutine on this object, so it stops if this object is destroyed.
		StartCoroutine(ScreenshotManager.Save("MyScreenshot", "ScreenshotApp", true));
	}
	
	/// <summary>
	/// Handler for ScreenshotFinishedSaving. It logs the path and sets savedScreenshot.
	/// </summary>
	void ScreenshotSaved (string path)
	{
		Debug.Log("screenshot finished saving to " + path);
		savedScreenshot = true;
	
	}
	
	/// <summary>
	/// Handler for ImageFinishedSaving. It reads texture.name, so texture must be assigned in the
	/// Inspector or this log line throws.
	/// </summary>
	void ImageAssetSaved (string path)
	{
		Debug.Log(texture.name + " finished saving to " + path);
		savedExistingImage = true;
	}

}
