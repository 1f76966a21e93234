/*
 * Draws the game-over buttons, centred horizontally: replay, level select and main menu.
 */
using UnityEngine;

public class gameovermenu : MonoBehaviour {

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
		


		if (GUI.Button (new Rect (Screen.width/2 - 250, 150f, 500f, 70f), "Replay"))
		{
			// Reloading the current build index restarts the level from its initial scene state.
			Application.LoadLevel(Application.loadedLevel);
		}
		
		
		if (GUI.Button (new Rect (Screen.width/2 - 250, 250f, 500f, 70f), "Select Level")) 
		{
			Application.LoadLevel("LevelSelect");
		}

		if (GUI.Button (new Rect (Screen.width/2 - 250, 360f, 500f, 70f), "Main")) 
		{
			Application.LoadLevel("Main");
		}

	}
}
