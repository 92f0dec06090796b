/*
 * Cycles through five background sprites, set1 to set5, one step per press. Start hides all five.
 * Each press pauses the game, hides all five again and then enables the next one, so at most one
 * background is visible after a press.
 */
using UnityEngine;

public class btBg : MonoBehaviour {
	public AudioClip bt;
	public int _change=1;

	// Use this for initialization
	void Start () {
		hide ();
	}
	
	// Update is called once per frame
	void Update () {
	}

	void OnMouseDown(){
		transform.localScale = new Vector3(0.4f,0.4f,0.4f);
		Time.timeScale = 0;
		hide ();
		show ();
	}

	void OnMouseUp(){
		this.GetComponent<AudioSource>().PlayOneShot(bt);
		transform.localScale = new Vector3(0.48f,0.48f,0);
	}

	void show(){
		// The counter advances before it is used, so from the initial 1 the first press shows
		// set2. After set5 it reaches 6, wraps to 1 and shows set1, so there is no step with no
		// background.
		_change++;

		if(_change == 6)
			_change = 1;

		switch (_change){
		case 1: GameObject.Find("set1").GetComponent<SpriteRenderer>().enabled = true;
			break;
		case 2: GameObject.Find("set2").GetComponent<SpriteRenderer>().enabled = true;
			break;
		case 3: GameObject.Find("set3").GetComponent<SpriteRenderer>().enabled = true;
			break;
		case 4: GameObject.Find("set4").GetComponent<SpriteRenderer>().enabled = true;
			break;
		case 5: GameObject.Find("set5").GetComponent<SpriteRenderer>().enabled = true;
			break;
		}
	}

	void hide(){

		GameObject.Find("set1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("set2").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("set3").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("set4").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("set5").GetComponent<SpriteRenderer>().enabled = false;

	}
}
