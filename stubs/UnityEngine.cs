// Stand-in for the Unity engine, not Unity itself: only what the game's scripts call, with scenes
// registered by the host and a frame loop that runs only when the host asks (Application.Run).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine.Events { }
namespace UnityEngine.EventSystems { }
namespace UnityEngine.UI {
	public class Text : Component { public string text = ""; }
}

namespace UnityEngine {
	public struct Vector3 { public float x, y, z; }
	public class HideInInspector : Attribute { }
	public class WaitForSeconds { public float seconds; public WaitForSeconds (float seconds) { this.seconds = seconds; } }

	public static class Debug {
		public static void Log (object message) { Console.WriteLine (message); }
	}

	public static class Random {
		static System.Random random = new System.Random ();
		public static int Range (int min, int max) { return random.Next (min, max); }
	}

	public class Object {
		public string name;
		public override string ToString () { return name; }
		/// <summary>
		/// Destroy takes the object out of the scene at once in this stub, unlike Unity, which
		/// destroys it after the current frame's updates.
		/// </summary>
		public static void Destroy (GameObject obj) { Application.scene.Remove (obj); }
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T> () { return gameObject.GetComponent<T> (); }
	}

	public class Renderer : Component { public bool enabled = true; }

	public class Transform : Component {
		public Transform parent;
		List<Transform> children = new List<Transform> ();
		public int childCount { get { return children.Count; } }
		public Transform GetChild (int index) { return children [index]; }
		/// <summary>
		/// SetParent leaves the child in its old parent's list here, unlike Unity, which moves it
		/// to the new parent.
		/// </summary>
		public void SetParent (Transform p) { parent = p; p.children.Add (this); }
	}

	public class GameObject : Object {
		public Transform transform;
		public bool activeSelf { get; private set; } = true;
		internal List<Component> components = new List<Component> ();
		public GameObject (string name) { this.name = name; transform = AddComponent<Transform> (); Application.scene.Add (this); }
		public bool activeInHierarchy { get { return activeSelf && Application.scene.Contains (this) && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		/// <summary>
		/// SetActive only sets the flag in this stub, while Unity also calls OnEnable or OnDisable
		/// on the object's scripts.
		/// </summary>
		public void SetActive (bool value) { activeSelf = value; }
		public T AddComponent<T> () where T : Component, new () { var c = new T (); c.gameObject = this; components.Add (c); return c; }
		public T GetComponent<T> () { return components.OfType<T> ().FirstOrDefault (); }
		public static GameObject Find (string name) { return Application.scene.FirstOrDefault (g => g.name == name && g.activeInHierarchy); }
		/// <summary>
		/// A script without the method is skipped silently here, while Unity's SendMessage, by
		/// default, logs an error when no script receives it.
		/// </summary>
		public void SendMessage (string method) { foreach (var b in components.OfType<MonoBehaviour> ().ToList ()) b.Call (method); }
	}

	public class MonoBehaviour : Component {
		internal bool started;
		internal void Call (string method) {
			var m = GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null) m.Invoke (this, null);
		}
		public void Invoke (string method, float time) { Application.Schedule (this, time, 0, () => Call (method)); }
		public void InvokeRepeating (string method, float time, float rate) { Application.Schedule (this, time, rate, () => Call (method)); }
		public void StartCoroutine (IEnumerator routine) {
			if (routine.MoveNext ()) Application.Schedule (this, (routine.Current as WaitForSeconds)?.seconds ?? 0, 0, () => StartCoroutine (routine));
		}
	}

	public static class Application {
		class Timer { public MonoBehaviour owner; public int due, rate; public Action act; }
		public static int loadedLevel;
		public static Dictionary<int, Action> scenes = new Dictionary<int, Action> ();
		public static List<GameObject> scene = new List<GameObject> ();
		static List<Timer> timers = new List<Timer> ();
		static int frame;
		static int Frames (float seconds) { return (int)Math.Round (seconds * 10); }

		public static void LoadLevel (int level) {
			loadedLevel = level;
			scene.Clear ();
			timers.Clear ();
			scenes [level] ();
		}
		internal static void Schedule (MonoBehaviour owner, float time, float rate, Action act) {
			timers.Add (new Timer { owner = owner, due = frame + Frames (time), rate = Frames (rate), act = act });
		}
		// Runs frames of 0.1 s for that many seconds of game time: Start once, Update, OnGUI, then what falls due.
		public static void Run (float seconds) {
			for (int n = Frames (seconds); n > 0; n--) {
				foreach (var method in new [] { "Start", "Update", "OnGUI" })
					foreach (var b in scene.Where (g => g.activeInHierarchy).SelectMany (g => g.components.OfType<MonoBehaviour> ()).ToList ())
						if (b.started == (method != "Start")) { b.started = true; b.Call (method); }
				frame++;
				foreach (var t in timers.Where (t => t.due <= frame).ToList ()) {
					if (t.rate > 0) t.due += t.rate; else timers.Remove (t);
					if (scene.Contains (t.owner.gameObject)) t.act ();
				}
			}
		}
	}

	// Keeps ints; Save writes them to PlayerPrefs.txt in the working folder, read back at the next start.
	public static class PlayerPrefs {
		const string file = "PlayerPrefs.txt";
		static Dictionary<string, int> prefs = File.Exists (file)
			? File.ReadAllLines (file).Select (l => l.Split ('=')).ToDictionary (p => p [0], p => int.Parse (p [1]))
			: new Dictionary<string, int> ();
		public static bool HasKey (string key) { return prefs.ContainsKey (key); }
		public static int GetInt (string key) { return prefs.TryGetValue (key, out var value) ? value : 0; }
		public static void SetInt (string key, int value) { prefs [key] = value; }
		public static void Save () { File.WriteAllLines (file, prefs.Select (p => p.Key + "=" + p.Value)); }
	}
}
