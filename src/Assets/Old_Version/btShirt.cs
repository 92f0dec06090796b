using UnityEngine;

/// <summary>
/// Cycles through the shirt sprites s1 to s5 plus a step with no shirt. Each press plays the click,
/// pauses the game, hides the whole group and shows the next one.
/// </summary>
public class btShirt : MonoBehaviour {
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
		transform.localScale = new Vector3(0.4f,0.4f,0.4f);
		Time.timeScale = 0;
		hide ();
		show ();
	}
	
	void OnMouseUp(){
		transform.localScale = new Vector3(0.48f,0.48f,0);
	}
	
	void show(){
		// From 1, the first press shows s2. After step 5 the counter wraps from 6 to 0, which
		// leaves nothing shown, and the press after that shows s1.
		_change++;
		
		if(_change == 6){
			_change = 0;
		}
		
		switch(_change){
		case 0: hide ();
			break;
		case 1: GameObject.Find("s1").GetComponent<SpriteRenderer>().enabled = true;
			break;
		case 2: GameObject.Find("s2").GetComponent<SpriteRenderer>().enabled = true;
			break;
		case 3: GameObject.Find("s3").GetComponent<SpriteRenderer>().enabled = true;
			break;
		case 4: GameObject.Find("s4").GetComponent<SpriteRenderer>().enabled = true;
			break;
		case 5: GameObject.Find("s5").GetComponent<SpriteRenderer>().enabled = true;
				// Step 5 enables two sprites, s5 and s5-2, so hide clears s5-2 as well.
				GameObject.Find("s5-2").GetComponent<SpriteRenderer>().enabled = true;
			break;
		}
		
	}
	
	void hide(){
		GameObject.Find("s1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("s2").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("s3").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("s4").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("s5").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("s5-2").GetComponent<SpriteRenderer>().enabled = false;
		
		
	}
}
