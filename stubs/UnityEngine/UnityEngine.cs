// Stand-in for the Unity engine, which cannot be had here: not Unity, only what the game's scripts and the
// other stand-ins call, and the engine's own part for them (the loaded level's objects, the messages Start,
// OnMouseDown, OnMouseUp and OnDestroy, frames and coroutines, level loading). It draws and plays nothing:
// a sound and an opened address are printed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class GameObject : Object
	{
		// the loaded level's objects, in level order
		public static List<GameObject> level = new List<GameObject>();

		public Transform transform;
		List<Component> components = new List<Component>();

		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			transform = (Transform)AddComponent(typeof(Transform));
			foreach (Type type in components)
				AddComponent(type);
			level.Add(this);
		}

		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public static GameObject Find(string name)
		{
			return level.Find(o => o.name == name);
		}

		// calls the method of that name on each script of the object, private ones included
		public void SendMessage(string methodName)
		{
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour>())
			{
				MethodInfo method = script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				// A message no script takes is skipped without notice; Unity's SendMessage by
				// default logs an error.
				if (method != null)
					method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component
	{
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 localPosition;
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class SpriteRenderer : Renderer {}

	public class MeshRenderer : Renderer {}

	public class AudioClip : Object {}

	public class Texture2D : Object {}

	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip)
		{
			Console.WriteLine("sound " + clip.name);
		}
	}

	public class Camera : Behaviour
	{
		public static Camera main
		{
			// Any camera counts, the first in level order; Unity's Camera.main takes only an
			// enabled camera tagged MainCamera.
			get { return GameObject.level.Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null); }
		}
	}

	public class MonoBehaviour : Behaviour
	{
		public void StartCoroutine(IEnumerator routine)
		{
			// Returns nothing here, while Unity's StartCoroutine returns a Coroutine.
			Engine.Resume(routine);
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public class WaitForSeconds
	{
		public float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class WaitForEndOfFrame {}

	public static class Application
	{
		// where the game's files are saved: UNITY_PERSISTENT_DATA_PATH, else DressUp in the user's local application data
		public static string persistentDataPath = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH")
			?? System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DressUp");
		public static string loadedLevelName;
		// builds a level's objects from its name: the player's part
		public static Action<string> buildLevel;

		public static void LoadLevel(string name)
		{
			foreach (GameObject o in GameObject.level)
				o.SendMessage("OnDestroy");
			GameObject.level.Clear();
			Engine.waiting.Clear();
			loadedLevelName = name;
			buildLevel(name);
			foreach (GameObject o in GameObject.level)
				o.SendMessage("Start");
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("open " + url);
		}
	}

	// the engine's frames: game time, and the coroutines of the loaded level that wait
	public static class Engine
	{
		internal class Waiting
		{
			public IEnumerator routine;
			public float until;
			public bool endOfFrame;
		}

		const float frameTime = 1 / 60f;
		static float time;
		internal static List<Waiting> waiting = new List<Waiting>();

		public static bool busy { get { return waiting.Count > 0; } }

		// runs the routine up to its next yield and keeps it waiting there
		internal static void Resume(IEnumerator routine)
		{
			if (!routine.MoveNext())
				return;
			WaitForSeconds seconds = routine.Current as WaitForSeconds;
			waiting.Add(new Waiting { routine = routine, until = time + (seconds == null ? 0 : seconds.seconds), endOfFrame = routine.Current is WaitForEndOfFrame });
		}

		public static void Frame()
		{
			time += frameTime * Time.timeScale;
			Step(w => !w.endOfFrame && time >= w.until);
			Step(w => w.endOfFrame);
		}

		static void Step(Predicate<Waiting> due)
		{
			List<Waiting> now = waiting.FindAll(due);
			waiting.RemoveAll(due);
			foreach (Waiting w in now)
				Resume(w.routine);
		}
	}
}
