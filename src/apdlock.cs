using UnityEngine;

public class apdlock : MonoBehaviour {
	
	public int stagenumber;
	public Renderer rend;
	// Use this for initialization
	void Start () {
		rend = GetComponent<Renderer> ();
		Debug.Log (savemanager.stagereached);
		// The lock renderer hides once this stage is at or below the reached stage.
		if (stagenumber <= savemanager.stagereached) {
			rend.enabled = false;
		}

		

	}
	void OnMouseUp(){
		// Locked stages ignore clicks; otherwise the choice is stored before scene 2 loads.
		if (stagenumber > savemanager.stagereached) return;
		savemanager.stageselected = stagenumber;
		Application.LoadLevel (2);


	}
	

	// Update is called once per frame
	void Update () {
	}
}
