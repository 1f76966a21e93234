using UnityEngine;

public class level9loader : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown()
	{
		// Loads the scene by name, so the build settings must include a scene called "level9".
		Application.LoadLevel("level9");
	}
}
