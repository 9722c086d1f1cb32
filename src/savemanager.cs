using UnityEngine;

public class savemanager : MonoBehaviour {
	public static int stagereached = 1;
	public static int stageselected;
	// Use this for initialization
	void Start () {
		// Reset first, so with no saved key stage 1 is unlocked and the key is created with 1.
		stagereached = 1;
		if (PlayerPrefs.HasKey ("stagereached")) {
			stagereached = PlayerPrefs.GetInt ("stagereached");
		} else {
			PlayerPrefs.SetInt ("stagereached", 1);
			PlayerPrefs.Save ();
		}
	}

	// Update is called once per frame
	void Update () {
	}
}
