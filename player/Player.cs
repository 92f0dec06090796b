// The player does the Unity engine's part that the engine stand-in leaves out: it builds each level's objects
// as the scripts look them up, starts level "start", clicks the buttons named on its command line in order
// and, after each click, prints what the screen shows.
using System;
using UnityEngine;

public static class Player
{
	static AudioClip click = new AudioClip { name = "click" };

	public static void Main(string[] args)
	{
		Start();
		foreach (string name in args)
			Click(name);
	}

	public static void Start()
	{
		// Set before LoadLevel, which calls buildLevel at once and would throw on a null delegate.
		Application.buildLevel = Build;
		Application.LoadLevel("start");
		Console.WriteLine(Shown());
	}

	static void Build(string level)
	{
		if (level == "start")
		{
			Button("btPlay", typeof(btPlay));
			Button("btFreegame", typeof(btFreegame));
			return;
		}
		// Cam1 is built first so Camera.main, the first camera in level order, is this one; Shown
		// reads the music from its AudioSource.
		new GameObject("Cam1", typeof(Camera), typeof(AudioSource));
		// Five of each, as "h" gives h1 to h5; "s" also gets s5-2.
		foreach (string item in new[] { "set", "h", "hi", "s", "sh", "c" })
		{
			for (int i = 1; i <= 5; i++)
				new GameObject(item + i, typeof(SpriteRenderer));
			if (item == "s")
				new GameObject("s5-2", typeof(SpriteRenderer));
		}
		// Disabled, so Shown leaves blank out.
		new GameObject("blank", typeof(SpriteRenderer)).GetComponent<SpriteRenderer>().enabled = false;
		new GameObject("txtSave", typeof(MeshRenderer));
		Button("btSet", typeof(btSet));
		Button("btHair", typeof(btHair));
		Button("btShoes", typeof(btShoe));
		Button("btShirt", typeof(btShirt));
		Button("btSkirt", typeof(btSkirt));
		Button("btBg", typeof(btBg));
		Button("btReset", typeof(btReset));
		Button("btMute", typeof(btMute));
		Button("btCamera", typeof(btCamera));
		Button("btMenu", typeof(btMenu));
	}

	// a button: a sprite, a sound source and its script, whose bt clip is set as Unity's inspector would
	static void Button(string name, Type script)
	{
		GameObject button = new GameObject(name, typeof(SpriteRenderer), typeof(AudioSource), script);
		// The script type needs a public field bt, else GetField gives null and SetValue throws.
		script.GetField("bt").SetValue(button.GetComponent<MonoBehaviour>(), click);
	}

	public static void Click(string name)
	{
		GameObject button = GameObject.Find(name);
		if (button == null || button.GetComponent<MonoBehaviour>() == null)
		{
			Console.WriteLine(Application.loadedLevelName + " has no button " + name);
			return;
		}
		Press(name);
		Release(name);
		Console.WriteLine(Shown());
	}

	public static void Press(string name)
	{
		GameObject.Find(name).SendMessage("OnMouseDown");
		// One frame lets coroutines the press started resume from an end-of-frame or already due
		// wait.
		Engine.Frame();
	}

	// OnMouseUp, unless the press left the button's level, then frames until no coroutine waits
	public static void Release(string name)
	{
		// Looked up again: a press that loads another level leaves no button of that name.
		GameObject button = GameObject.Find(name);
		if (button != null)
			button.SendMessage("OnMouseUp");
		while (Engine.busy)
			Engine.Frame();
	}

	// the loaded level, the objects whose renderer is enabled, and in "dress" whether the music is on
	public static string Shown()
	{
		string line = Application.loadedLevelName + ":";
		foreach (GameObject o in GameObject.level)
		{
			Renderer renderer = o.GetComponent<Renderer>();
			if (renderer != null && renderer.enabled)
				line += " " + o.name;
		}
		GameObject cam = GameObject.Find("Cam1");
		if (cam != null)
			line += ", music " + (cam.GetComponent<AudioSource>().enabled ? "on" : "off");
		return line;
	}
}
