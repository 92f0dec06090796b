/*
 * Puts the outfit back to its default state. On press it plays the click and pauses the game. It
 * then disables every sprite in the set, s, c and sh groups and h2 to h5, enables h1 and hides the
 * save text. Start does the same, but Unity does not order Start calls across objects, so btHair's
 * Start may hide h1 after this one runs.
 */
using UnityEngine;

public class btReset : MonoBehaviour {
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
		// Only renderers change here. The counters in btBg, btHair, btSet, btShirt, btShoe and
		// btSkirt are not reset, so each of those buttons continues from its last value on its
		// next press.
		hide ();

	}
	
	void OnMouseUp(){
		transform.localScale = new Vector3(0.5f,0.5f,0);
	}
	
	void show(){
	}
	
	/// <summary>
	/// Every object named here must exist and be active. GameObject.Find only returns active
	/// objects, and a null result makes the GetComponent call throw.
	/// </summary>
	void hide(){
		GameObject.Find("set1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("set2").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("set3").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("set4").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("set5").GetComponent<SpriteRenderer>().enabled = false;

		GameObject.Find("s1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("s2").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("s3").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("s4").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("s5").GetComponent<SpriteRenderer>().enabled = false;

		GameObject.Find("c1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("c2").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("c3").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("c4").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("c5").GetComponent<SpriteRenderer>().enabled = false;

		GameObject.Find("sh1").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("sh2").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("sh3").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("sh4").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("sh5").GetComponent<SpriteRenderer>().enabled = false;

		GameObject.Find("h1").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("h2").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("h3").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("h4").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("h5").GetComponent<SpriteRenderer>().enabled = false;

		GameObject.Find("txtSave").GetComponent<MeshRenderer>().enabled = false;
	}
}
