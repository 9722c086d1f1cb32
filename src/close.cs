/*
 * Destroys the GameObject carrying this component when closing is called.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class close : MonoBehaviour {
	// Use this for initialization
	void Start () {

	}
	
	public void closing () {
		Destroy (gameObject);

	}

	void Update () {
		
	}
}
