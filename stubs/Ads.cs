// Stand-ins for the ad services (Unity Ads, StartApp, Chartboost), not their SDKs: no network, each call prints what it does.
using UnityEngine;

namespace UnityEngine.Advertisements {
	public static class Advertisement {
		public static bool isInitialized;
		public static void Initialize (string gameId, bool testMode) { isInitialized = true; }
		public static bool IsReady () { return isInitialized; }
		/// <summary>
		/// Show only logs a line here, unlike Unity Ads, which plays an ad.
		/// </summary>
		public static void Show () { Debug.Log ("Unity Ads: showing an ad"); }
	}
}

namespace StartApp {
	public static class StartAppWrapper {
		static bool splashShown;
		public static void init () { Debug.Log ("StartApp: init"); }
		public static void loadAd () { Debug.Log ("StartApp: loading an ad"); }
		public static void showAd () { Debug.Log ("StartApp: showing an ad"); }
		public static void showSplash () {
			if (!splashShown) Debug.Log ("StartApp: showing the splash");
			splashShown = true;
		}
	}
}

public class ChartboostAd {
	static ChartboostAd instance = new ChartboostAd ();
	public static ChartboostAd Instance () { return instance; }
	public void LoadInterstitialAd () { Debug.Log ("Chartboost: interstitial ad"); }
}
