using UnityEngine;
using UnityEngine.Advertisements;

public class panggil1ads : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Shows an ad only if one is already loaded; otherwise nothing happens.
		if (Advertisement.IsReady ()) {
			Advertisement.Show ();
		}

	}

	// Update is called once per frame
	void Update () {
		
	}
}
