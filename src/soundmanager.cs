/*
 * Draws a top-right toggle button that pauses or resumes all audio through AudioListener.pause.
 */
using UnityEngine;

public class soundmanager : MonoBehaviour {

	public bool sesNeDurumda = true;

	public GUIStyle sesAc;
	public GUIStyle sesKapat;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnGUI()
	{

		// True means audio is playing, so the button uses the sesAc style and a click pauses the
		// audio.
		if (sesNeDurumda) 
		{
			if (GUI.Button(new Rect (Screen.width-100, 10f, 100f, 100f), "", sesAc)) 
			{
				AudioListener.pause = true;
				sesNeDurumda = false;
			}
		}

		else 
		{
			if (GUI.Button(new Rect (Screen.width-100, 10f, 100f, 100f), "", sesKapat)) 
			{
				AudioListener.pause = false;
				sesNeDurumda = true;
			}
		}

	}
}
