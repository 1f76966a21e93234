using UnityEngine;

public class level8loader : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown()
	{
		// Loads the scene by name, so the build settings must include a scene called "level8".
		Application.LoadLevel("level8");
	}
}
