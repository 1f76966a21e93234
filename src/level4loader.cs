using UnityEngine;

public class level4loader : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDown () {

		// Loads the scene by name, so the build settings must include a scene called "level4".
		Application.LoadLevel("level4");

	}
}
