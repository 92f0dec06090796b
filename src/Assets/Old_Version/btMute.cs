using UnityEngine;

/// <summary>
/// Each press toggles the AudioSource on the object named Cam1 and shrinks this button until
/// release.
/// </summary>
public class btMute : MonoBehaviour {

	public AudioClip bt;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}

	void OnMouseDown(){
		transform.localScale = new Vector3(0.4f,0.4f,0.4f);

		// The click plays from this object's own AudioSource, not from Cam1's.
		this.GetComponent<AudioSource>().PlayOneShot(bt);

		if(GameObject.Find("Cam1").GetComponent<AudioSource>().enabled){
			GameObject.Find("Cam1").GetComponent<AudioSource>().enabled = false;
		}
		else{
			GameObject.Find("Cam1").GetComponent<AudioSource>().enabled = true;
		}

	}

	void OnMouseUp(){
		transform.localScale = new Vector3(0.5f,0.5f,0);
	}

}
