using UnityEngine;

public class loadingasset : MonoBehaviour {
	void ddd() {
		Application.LoadLevel (1);
	}
	void Start () {
		Invoke ("ddd", 2.5f);
	}
	// Update is called once per frame
	void Update () {

	}
}
