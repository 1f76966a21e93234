using UnityEngine;

public class LevelGUI : MonoBehaviour {
	
	public float levelNumber;
	public GUISkin levelMenuSkin;
	public GameObject araba;
	public GameObject gameOverMenu;

	// Use this for initialization
	void Start () {
		
		araba = GameObject.Find ("Sedan");
		gameOverMenu = GameObject.Find ("gameovermenu");

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnGUI()
	{
		GUI.skin = levelMenuSkin;

		// The label text has a fixed "Level 24 / " prefix; levelNumber is set per scene in the
		// Inspector.
		GUI.Label (new Rect (20f, 10f, 250f, 40f), "Level 24 / " + levelNumber);
	}
}
