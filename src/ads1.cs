/*
 * Initializes Unity Ads and StartApp, and shows the StartApp splash. A static counter gates ads to
 * every fifth call after the first five. It also holds the static posisimusuharray shared with
 * other scripts.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class ads1 : MonoBehaviour {
	public static  int posisimusuharray;
	public static int counter = 0;
	// Use this for initialization
	void Start () {
		if (!Advertisement.isInitialized) {
			Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID", false);
		}

		StartApp.StartAppWrapper.init ();
		StartApp.StartAppWrapper.loadAd ();
	}

	void OnGUI(){
		// OnGUI can run several times per frame, and each run calls showSplash.
		StartApp.StartAppWrapper.showSplash (); 
	}
	public static void adstampil () {
		
		counter = counter + 1;
		// Counting from 0, the sixth call fires. The reset to 1 means each later trigger needs
		// five more calls.
		if (counter > 5) {
			counter = 1;
			Debug.Log ("ads" + counter);
			// Roll falls in 0 to 6. A roll of 3 loads a Chartboost interstitial; every other roll
			// shows StartApp.
			int roll = Random.Range (0, 7);
			if (roll < 3) {
				StartApp.StartAppWrapper.showAd ();
				StartApp.StartAppWrapper.loadAd ();

			} 
			if (roll == 3) {
				ChartboostAd.Instance().LoadInterstitialAd();
			}

			if (roll > 3) {
				StartApp.StartAppWrapper.showAd ();
				StartApp.StartAppWrapper.loadAd ();
			}
		}
	}
	void Update () {

	}
}
