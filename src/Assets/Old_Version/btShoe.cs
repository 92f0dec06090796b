using UnityEngine;

/// <summary>
/// Cycles through the shoe sprites sh1 to sh5 plus a step with no shoes. Each press plays the
/// click, pauses the game, hides the group and enables the next one.
/// </summary>
public class btShoe : MonoBehaviour {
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
		this.GetComponent<AudioSource>().PlayOneShot(bt);
		// Shrinks the button while it is held; OnMouseUp restores it to 0.48.
		transform.localScale = new Vector3(0.4f,0.4f,0.4f);
		Time.timeScale = 0;
		hide ();
		show ();
	}
	
	void OnMouseUp(){
		transform.localScale = new Vector3(0.48f,0.48f,0);
	}
	
	void show(){
		// The counter starts at 1, so the first press shows sh2. Step 5 is followed by 6, which
		// resets to 0 and shows nothing, and then by 1, which shows sh1.
		_change++;
		
		if(_change == 6){
			_change = 0;
		}
		
		switch(_change){
		case 0: hide ();
			break;
		case 1: GameObject.Find("sh1").GetComponent<SpriteRenderer>().enabled = true;
			break;
		case 2: GameObject.Find("sh2").GetComponent<SpriteRenderer>().enabled = true;
			break;
		case 3: GameObject.Find("sh3").GetComponent<SpriteRenderer>().enabled = true;
			break;
		case 4: GameObject.Find("sh4").GetComponent<SpriteRenderer>().enabled = true;
			break;
		case 5: GameObject.Find("sh5").GetComponent<SpriteRenderer>().enabled = true;
			break;
		}
		
	}
	
	void hide(){
		GameObject.Find("sh1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("sh2").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("sh3").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("sh4").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("sh5").GetComponent<SpriteRenderer>().enabled = false;
		
		
	}
}
