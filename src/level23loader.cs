using UnityEngine;

public class level23loader : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown()
	{
		// Loads the scene by name, so the build settings must include a scene called "level23".
		Application.LoadLevel("level23");
	}
}
