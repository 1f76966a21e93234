using UnityEngine;

public class level17loader : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown()
	{
		// Loads the scene by name, so the build settings must include a scene called "level17".
		Application.LoadLevel("level17");
	}
}
