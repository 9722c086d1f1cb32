/*
 * Xunit tests that play the example's scenes through Program and the stubbed engine, then check
 * the loaded level, what is on screen, the saved prefs and the ad lines written to the console.
 * The constructor sends Console output to a new StringWriter for each test and registers the
 * scenes, so Ads counts only the current test's lines that match the stub messages "showing an ad"
 * or "Chartboost". Begin saves a stage reached, loads scene 0 and runs three seconds, which
 * reaches stage select. Static fields of the scripts and of PlayerPrefs keep their values from
 * test to test, and some tests reset those counters first.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// One class: the scripts keep static state. Each test plays through the example's scenes.
public class GameTests {
	StringWriter output = new StringWriter ();

	public GameTests () {
		Console.SetOut (output);
		Program.Scenes ();
	}

	// Starts the game with that stage reached saved, and waits for stage select.
	static void Begin (int reached) {
		PlayerPrefs.SetInt ("stagereached", reached);
		Application.LoadLevel (0);
		// Three seconds is 30 frames, more than the 2.5 s after which the loading scene moves on,
		// as the first test shows.
		Application.Run (3);
	}

	int Ads () { return Regex.Matches (output.ToString (), "showing an ad|Chartboost").Count; }

	static bool Shown (string name) { return GameObject.Find (name) != null; }

	[Fact]
	public void LoadingOpensStageSelectAfterTwoAndAHalfSecondsWithAdsInitialized () {
		Advertisement.isInitialized = false;
		Application.LoadLevel (0);
		// 24 frames of 0.1 s keep the loading scene; the 25th frame, at 2.5 s, is the one that
		// switches to level 1.
		Application.Run (2.4f);
		Assert.Equal (0, Application.loadedLevel);
		Assert.True (Advertisement.isInitialized);
		Application.Run (0.1f);
		Assert.Equal (1, Application.loadedLevel);
	}

	[Fact]
	public void SavemanagerReadsTheSavedStageReached () {
		Begin (7);
		Assert.Equal (7, savemanager.stagereached);
	}

	[Fact]
	public void StageSelectHidesLocksUpToStageReachedAndAClickPlaysTheStage () {
		Begin (3);
		Assert.False (GameObject.Find ("stage3").GetComponent<Renderer> ().enabled);
		Assert.True (GameObject.Find ("stage4").GetComponent<Renderer> ().enabled);
		// Stage 4 is past the reached stage 3, so clicking it leaves stage select loaded.
		Program.Do ("click stage4");
		Assert.Equal (1, Application.loadedLevel);
		Program.Do ("click stage2");
		Assert.Equal (2, savemanager.stageselected);
		Assert.Equal (2, Application.loadedLevel);
	}

	[Fact]
	public void PlayShowsAnAdAndLoadsKemanaWherePanggil1adsShowsAnother () {
		Begin (1);
		int before = Ads ();
		GameObject.Find ("play").SendMessage ("OnMouseDown");
		Assert.Equal (before + 1, Ads ());
		Assert.Equal (3, Application.loadedLevel);
		// The second ad comes only once a frame of scene 3 has run.
		Application.Run (0.1f);
		Assert.Equal (before + 2, Ads ());
	}

	[Fact]
	public void GameSceneCountsTheSelectedStagesEnemies () {
		Begin (5);
		Program.Do ("click stage5");
		// Stage 5 gives five enemies: the counter reads 5, symbol4 shows and symbol5 is hidden.
		Assert.Equal ("Enemy remaining :5", GameObject.Find ("counter").GetComponent<UnityEngine.UI.Text> ().text);
		Assert.True (Shown ("symbol4"));
		Assert.False (Shown ("symbol5"));
	}

	[Fact]
	public void AKillCountsDownAndWakesTheNextEnemy () {
		Begin (2);
		Program.Do ("click stage2");
		// Enemies 10 and up start inactive; killing one of stage 2's two enemies should wake
		// enemy10 alone and leave one remaining.
		Assert.False (Shown ("enemy10"));
		Program.Do ("kill enemy0");
		Assert.Equal ("Enemy remaining :1", GameObject.Find ("counter").GetComponent<UnityEngine.UI.Text> ().text);
		Assert.True (Shown ("enemy10"));
		Assert.False (Shown ("enemy11"));
		Assert.False (Shown ("winpanel"));
		// The killed enemy stays on screen until three seconds of frames have passed.
		Assert.True (Shown ("enemy0"));
		Application.Run (3);
		Assert.False (Shown ("enemy0"));
	}

	[Fact]
	public void WinningTheHighestStageShowsAnAdAndSavesTheNextOnly () {
		Begin (1);
		Program.Do ("click stage1");
		int before = Ads ();
		Program.Do ("kill enemy0");
		Assert.Equal (before + 1, Ads ());
		Assert.True (Shown ("winpanel"));
		Assert.Equal (2, PlayerPrefs.GetInt ("stagereached"));
		// pindah on the counter goes back to stage select, where stage 2 now shows unlocked.
		Program.Do ("send counter pindah");
		Assert.False (GameObject.Find ("stage2").GetComponent<Renderer> ().enabled);
		// Winning stage 1 again, below the reached stage, must leave stage reached at 2 both in
		// memory and in PlayerPrefs.
		Program.Do ("click stage1");
		Program.Do ("kill enemy0");
		Assert.True (Shown ("winpanel"));
		Assert.Equal (2, savemanager.stagereached);
		Assert.Equal (2, PlayerPrefs.GetInt ("stagereached"));
	}

	[Fact]
	public void AdsShowEverySecondCallAndEveryThirtySeconds () {
		Begin (1);
		// ads.counter is static, so it is zeroed before the every-second-call count is checked.
		ads.counter = 0;
		Program.Do ("click stage1");
		int before = Ads ();
		Program.Do ("send ads adstampil");
		Assert.Equal (before + 1, Ads ());
		Program.Do ("send ads adstampil");
		Assert.Equal (before + 1, Ads ());
		// 30 seconds is 300 frames, which brings exactly one more ad from the repeating timer.
		Application.Run (30);
		Assert.Equal (before + 2, Ads ());
		ads1.counter = 0;
		// With ads1's counter reset, five calls show nothing and the sixth shows an ad.
		for (int i = 0; i < 5; i++) ads1.adstampil ();
		Assert.Equal (before + 2, Ads ());
		ads1.adstampil ();
		Assert.Equal (before + 3, Ads ());
	}

	[Fact]
	public void SimpleGameEndsWithAnAdAndTheLoadingSceneOnTheLastKill () {
		Begin (1);
		Program.Do ("click play");
		Program.Do ("kill enemy0");
		Program.Do ("kill enemy1");
		// Two of three kills keep the simple game loaded; the third goes back to scene 0.
		Assert.Equal (3, Application.loadedLevel);
		int before = Ads ();
		Program.Do ("kill enemy2");
		Assert.Equal (before + 1, Ads ());
		Assert.Equal (0, Application.loadedLevel);
	}

	[Fact]
	public void CloseAndCoverTakeTheirObjectsAway () {
		Begin (1);
		Program.Do ("send help closing");
		Assert.False (Shown ("help"));
		Program.Do ("click stage1");
		Program.Do ("click cover");
		Assert.False (Shown ("cover"));
	}
}
