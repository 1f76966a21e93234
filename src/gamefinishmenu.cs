/*
 * Draws three horizontally centred buttons once a level is finished: next level, level select and
 * main menu.
 */
using UnityEngine;

public class gamefinishmenu : MonoBehaviour {

	public GUISkin levelSkin;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnGUI()
	{

		GUI.skin = levelSkin;

		if (GUI.Button (new Rect (Screen.width/2 - 250, 125f, 500f, 70f), "Next Level"))
		{
			// Loads by build index, so "next" means the scene that follows this one in the build
			// settings; from index 5 it loads 6.
			Application.LoadLevel(Application.loadedLevel+1);
		}


		if (GUI.Button (new Rect (Screen.width/2 - 250, 235f, 500f, 70f), "Select Level")) 
		{
			Application.LoadLevel("LevelSelect");
		}
		
		if (GUI.Button (new Rect (Screen.width/2 - 250, 345f, 500f, 70f), "Main")) 
		{
			Application.LoadLevel("Main");
		}




	}
}
