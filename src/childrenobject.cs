/*
 * Caches all child objects, then reveals them one at a time as ads1.posisimusuharray climbs above
 * the last index shown.
 */
using UnityEngine;

public class childrenobject : MonoBehaviour {
	GameObject[] children;
	private int lastshown = 9;
	// Use this for initialization
	void Start () {
		// Resets the shared counter so it matches lastshown, which starts at 9.
		ads1.posisimusuharray = 9;

		children = new GameObject[transform.childCount];
		for(int i = 0; i < transform.childCount; i++)
		{
			children[i] = transform.GetChild(i).gameObject;
			Debug.Log (i);
		}

	}
	
	// Update is called once per frame
	void Update () {
		// At most one child is revealed per frame. For example, when the counter reaches 10,
		// lastshown becomes 10 and child 10 is activated if it exists.
		if (ads1.posisimusuharray > lastshown) {
			Debug.Log (lastshown);
			lastshown = lastshown + 1;
			if (lastshown < transform.childCount) {
			children [lastshown].SetActive (true);
			}


		}
	}
}
