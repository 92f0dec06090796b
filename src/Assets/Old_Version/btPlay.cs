using UnityEngine;

/// <summary>
/// Loads the scene named dress as soon as the button is pressed.
/// </summary>
public class btPlay : MonoBehaviour {

	public AudioClip bt;
	
	void OnMouseDown(){
		Application.LoadLevel("dress");
	}
	
	void OnMouseUp () {
	}
}
