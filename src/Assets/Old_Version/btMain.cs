using UnityEngine;

/// <summary>
/// Only holds a button sound clip; it defines no event handlers.
/// </summary>
public class btMain : MonoBehaviour {
	public AudioClip bt;

}
