using UnityEngine;

public class btFreegame : MonoBehaviour {
	public AudioClip bt;
	public int _change=1;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	/// <summary>
	/// Opens a store search for the publisher's apps; the market: scheme is handled by the Play
	/// Store on Android.
	/// </summary>
	void OnMouseDown(){
		this.GetComponent<AudioSource>().PlayOneShot(bt);
		transform.localScale = new Vector3(0.6f,0.6f,0.4f);

		//4 my freegame
		Application.OpenURL("market://search?q=pub:Sample+Studio");
	}
	
	void OnMouseUp(){
		transform.localScale = new Vector3(0.72f,0.72f,0);
	}

}
