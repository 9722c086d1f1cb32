using UnityEngine;

public class closecover : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	/// <summary>
	/// OnMouseUp needs a collider on this object; the click removes the object.
	/// </summary>
	void OnMouseUp () {
		Destroy (gameObject);

	}
	void Update () {
	
	}
}
