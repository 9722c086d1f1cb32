using UnityEngine;
using System.Collections;

public class musuhmati : MonoBehaviour {
	private delegate void InvokedFunction();
	// Use this for initialization
	void Start () {

	}
	private void ded(){
		Debug.Log (gameObject);
		gameObject.SetActive(false);
	}
	IEnumerator WaitAndInvoke(float secondsToWait, InvokedFunction func)
	{
		yield return new WaitForSeconds(secondsToWait);
		func();
	}
	public void hilang () {
		// If the object is deactivated before 3 seconds pass, the coroutine stops and ded never
		// runs.
		StartCoroutine (WaitAndInvoke (3f, ded));
	}
	// Update is called once per frame
	void Update () {
	}
}
