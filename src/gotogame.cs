using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class gotogame : MonoBehaviour {
	public int kemana = 2;
	// Use this for initialization
	void Start () {
		
	}
	void OnMouseDown(){
		if (Advertisement.IsReady ()) {
			Advertisement.Show ();
		}

		// Loads scene kemana at once, whether or not an ad was shown.
		Application.LoadLevel (kemana);
	}
	// Update is called once per frame
	void Update () {
		
	}
}
