using UnityEngine;
using System.Collections.Generic;

public class enemyspawncount : MonoBehaviour {
	public List<GameObject> symbolenemy = new List<GameObject>();
	// Use this for initialization
	void Start () {
	
		// The first stageselected symbols stay active; symbolenemy needs at least 20 entries.
		for (int i=0; i < 20; i = i + 1) {
			if (i > savemanager.stageselected - 1) {
				symbolenemy [i].SetActive (false);
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
}
