using UnityEngine;

public class loadingasset : MonoBehaviour {
	void loadstageselect() {
		Application.LoadLevel (1);
	}
	void Start () {
		// Waits 2.5 seconds, then loads scene 1; the string must match the method name.
		Invoke ("loadstageselect", 2.5f);
	}
	// Update is called once per frame
	void Update () {

	}
}
