// The example host: does the Unity editor's and engine's part. It lays out the game's scenes from the
// real scripts, loads scene 0, then plays the player's actions read from standard input, one a line.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Program {
	static GameObject Child (string name, GameObject parent) {
		var g = new GameObject (name);
		g.transform.SetParent (parent.transform);
		return g;
	}

	public static void Scenes () {
		Application.scenes [0] = () => {
			var g = new GameObject ("loading");
			g.AddComponent<loadingasset> (); g.AddComponent<ads1> (); g.AddComponent<savemanager> ();
		};
		Application.scenes [1] = () => {
			for (int i = 1; i <= 20; i++) {
				var stage = new GameObject ("stage" + i);
				// Shown reports a stage as unlocked once this Renderer is disabled.
				stage.AddComponent<Renderer> ();
				stage.AddComponent<apdlock> ().stagenumber = i;
			}
			new GameObject ("play").AddComponent<gotogame> ().kemana = 3;
			new GameObject ("help").AddComponent<close> ();
		};
		Application.scenes [2] = () => {
			var counter = new GameObject ("counter").AddComponent<hitungmusuh> ();
			counter.jumlahmusuhtext = counter.gameObject.AddComponent<Text> ();
			counter.winpaenl = new GameObject ("winpanel");
			// It starts inactive, so Find and the screen skip it until something activates it.
			counter.winpaenl.SetActive (false);
			var symbols = new GameObject ("symbols").AddComponent<enemyspawncount> ();
			var enemies = new GameObject ("enemies");
			enemies.AddComponent<childrenobject> ();
			for (int i = 0; i < 20; i++) {
				symbols.symbolenemy.Add (Child ("symbol" + i, symbols.gameObject));
				// Twenty enemies exist, but only the first ten start active.
				Child ("enemy" + i, enemies).AddComponent<musuhmati> ().gameObject.SetActive (i < 10);
			}
			new GameObject ("ads").AddComponent<ads> ();
			new GameObject ("cover").AddComponent<closecover> ();
		};
		Application.scenes [3] = () => {
			var counter = new GameObject ("counter").AddComponent<hitungmusuh> ();
			counter.simplegame = true;
			counter.jumlahmusuh = 3;
			for (int i = 0; i < 3; i++) new GameObject ("enemy" + i).AddComponent<musuhmati> ();
			new GameObject ("ads").AddComponent<panggil1ads> ();
		};
	}

	// What is on screen: the active objects, a Text's text, a stage whose lock is hidden.
	static string Screen () {
		return "screen: " + string.Join (" ", Application.scene.Where (g => g.activeInHierarchy).Select (Shown));
	}
	static string Shown (GameObject g) {
		var text = g.GetComponent<Text> ();
		var lockRenderer = g.GetComponent<Renderer> ();
		// A Text is shown in place of a lock.
		return g.name + (text != null ? " \"" + text.text + "\"" : lockRenderer != null && !lockRenderer.enabled ? " (unlocked)" : "");
	}

	// One action of the player; an action other than wait happens within a frame, which then runs on.
	public static string Do (string line) {
		// Main passes no blank line, so there is a first word.
		var words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		if (words [0] == "wait") {
			// The invariant culture makes "0.5" parse the same under any locale.
			Application.Run (float.Parse (words [1], CultureInfo.InvariantCulture));
			return Screen ();
		}
		var target = GameObject.Find (words [1]);
		// Find skips inactive objects, so those count as not on screen either.
		if (target == null) return words [1] + " is not on screen";
		if (words [0] == "click") {
			// Down is sent before up, in the order a real press and release arrive.
			target.SendMessage ("OnMouseDown");
			target.SendMessage ("OnMouseUp");
		} else if (words [0] == "send") {
			target.SendMessage (words [2]);
		} else if (words [0] == "kill") {
			target.SendMessage ("hilang");
			GameObject.Find ("counter").SendMessage ("kurangimusuh");
		} else return "unknown action: " + words [0];
		// One 0.1 s frame runs so that scripts react before the screen is read.
		Application.Run (0.1f);
		return Screen ();
	}

	static void Main () {
		// Scenes must be registered first, because LoadLevel runs the builder stored for that
		// level.
		Scenes ();
		Application.LoadLevel (0);
		Console.WriteLine (Screen ());
		for (string line; (line = Console.ReadLine ()) != null;)
			if (line.Trim () != "") Console.WriteLine (Do (line));
	}
}
