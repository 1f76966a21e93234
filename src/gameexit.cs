using UnityEngine;

public class gameexit : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Escape also matches the Android back button.
		if (Input.GetKeyDown (KeyCode.Escape)) 
		{

			Application.LoadLevel("Main");

		}
	}
}
