using UnityEngine;

public class btMenu : MonoBehaviour {

	public AudioClip bt;


	// Update is called once per frame
	void Update () {
	}
	
	void OnMouseDown () {
		this.GetComponent<AudioSource>().PlayOneShot(bt);

		// Loads the scene named "start", which must be listed in the build settings.
		Application.LoadLevel("start");
	}
	
	void OnMouseUp () {

	}
}
