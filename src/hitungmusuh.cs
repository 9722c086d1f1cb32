/*
 * Counts down the remaining enemies. In stage mode, the count starts at the selected stage number.
 * Each kill raises ads1.posisimusuharray, which childrenobject uses to reveal children. Reaching
 * zero shows an ad, unlocks the next stage, and opens the win panel. Simple mode just loads scene
 * 0.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class hitungmusuh : MonoBehaviour {
	public int jumlahmusuh = 6;
	public GameObject winpaenl;
	public Text jumlahmusuhtext;
	public bool simplegame;
	// Use this for initialization
	void Start () {
		if (simplegame == false) {
			Debug.Log (savemanager.stageselected);
			// For example, stage 3 starts with 3 enemies, so the third kill wins.
			jumlahmusuh = savemanager.stageselected;
		}
		
	}
	public void pindah () {
		Application.LoadLevel (1);
	}
	public void kurangimusuh (){
		if (simplegame == false) {
			ads1.posisimusuharray = ads1.posisimusuharray + 1;
			jumlahmusuh = jumlahmusuh - 1;
			Debug.Log ("musuh tinggal " + jumlahmusuh);
			// The check uses <= 0, so any call after zero repeats the win branch.
			if (jumlahmusuh <= 0) {
				ads.adstampil3 ();
				Debug.Log ("menang");
				// Progress advances only when the furthest stage is replayed, and it is saved to
				// PlayerPrefs immediately.
				if (savemanager.stagereached == savemanager.stageselected) {
					savemanager.stagereached = savemanager.stagereached + 1;
					PlayerPrefs.SetInt ("stagereached", savemanager.stagereached);
					PlayerPrefs.Save ();
				}

				winpaenl.SetActive (true);
				
			}



		} else {
			jumlahmusuh = jumlahmusuh - 1;
			if (jumlahmusuh <= 0) {
				ads.adstampil3 ();
				Application.LoadLevel (0);
			}
		}
		
	}
	void Update () {
		if (simplegame == false) {
			jumlahmusuhtext.text = "Enemy remaining :" + jumlahmusuh;
		} 
		
	}
}
