using UnityEngine;

public class level7loader : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown()
	{
		// Loads the scene by name, so the build settings must include a scene called "level7".
		Application.LoadLevel("level7");
	}
}
