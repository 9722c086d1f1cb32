/*
 * Shows interstitial ads: once on Start, again every 30 seconds, and through a static call. Each
 * time, a random roll picks StartApp or Unity Ads.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class ads : MonoBehaviour {
	public static int counter = 0;
	// Use this for initialization
	void Start () {
		// Runs once on Start, and then every 30 seconds after a 30-second delay.
		adstampil ();
		InvokeRepeating ("adstampil2", 30f, 30f);

		
	}
	
	public void adstampil () {
		Debug.Log ("tampil iklan");
		// The counter is static, so every ads instance shares it. An ad is tried only on every
		// second call.
		counter = counter + 1;
		if (counter >= 2) {
			counter = 0;
			Debug.Log ("ads" + counter);
			// The integer Random.Range excludes its upper bound, so roll falls in 0 to 69. Only
			// rolls 0 to 2 (3 in 70) pick StartApp; all other rolls try Unity Ads.
			int roll = Random.Range (0, 70);
			if (roll < 3) {
				StartApp.StartAppWrapper.showAd ();
				StartApp.StartAppWrapper.loadAd ();

			} 
			if (roll == 3) {
				if (Advertisement.IsReady ()) {
					Advertisement.Show ();
				}
			}

			if (roll > 3) {
				if (Advertisement.IsReady ()) {
					Advertisement.Show ();
				}
			}
		}
	}



	public void adstampil2 () {
		Debug.Log ("tampil iklan");

			// Roll falls in 0 to 7, so StartApp gets 3 chances in 8.
			int roll = Random.Range (0, 8);
			if (roll < 3) {
				StartApp.StartAppWrapper.showAd ();
				StartApp.StartAppWrapper.loadAd ();
			} 
			if (roll == 3) {
				if (Advertisement.IsReady ()) {
					Advertisement.Show ();
				}
		}

			if (roll > 3) {
				if (Advertisement.IsReady ()) {
					Advertisement.Show ();
				}
			}
	}

	public static void adstampil3 () {
		Debug.Log ("tampil iklan");

		// Roll falls in 0 to 8, so StartApp gets 3 chances in 9.
		int roll = Random.Range (0, 9);
		if (roll < 3) {
			StartApp.StartAppWrapper.showAd ();
			StartApp.StartAppWrapper.loadAd ();
		} 
		if (roll == 3) {
			if (Advertisement.IsReady ()) {
				Advertisement.Show ();
			}
		}

		if (roll > 3) {
			if (Advertisement.IsReady ()) {
				Advertisement.Show ();
			}
		}
	}




	void Update () {
		
	}
}
