/*
 * Detects when this object's collider overlaps the triggers tagged "1" to "4" all at once. It then
 * marks the next level as open in PlayerPrefs, shows the finish menu and hides the car. The
 * trigger enter and exit callbacks keep one flag per tag, and Update checks all four flags every
 * frame. The unlock is keyed to the scene name, so a renamed scene writes no key.
 */
using UnityEngine;

public class finish : MonoBehaviour {

	/// <summary>
	/// Index i holds whether the trigger tagged i+1 is currently overlapped; for example, tag "3"
	/// sets index 2.
	/// </summary>
	public bool[] kontrol = new bool[4];
	public GameObject finishMenu;
	public GameObject Araba;


	// Use this for initialization
	void Start () {

		finishMenu.SetActive (false);
		Araba.SetActive (true);

	}
	
	// Update is called once per frame
	void Update () {

		// All four flags must be true in the same frame; because exits clear them, touching the
		// triggers one after another is not enough.
		if (kontrol [0] && kontrol [1] && kontrol [2] && kontrol [3]) 
		{

			// Only the branch for the current scene matches; in level7 it writes level8acik = 1,
			// and level24 sets sehirmodu instead.
			if(Application.loadedLevelName == ("level1"))
			{
				PlayerPrefs.SetInt ("level2acik", 1);
			}
			if(Application.loadedLevelName == ("level2"))
			{
				PlayerPrefs.SetInt ("level3acik", 1);
			}
			if(Application.loadedLevelName == ("level3"))
			{
				PlayerPrefs.SetInt ("level4acik", 1);
			}
			if(Application.loadedLevelName == ("level4"))
			{
				PlayerPrefs.SetInt ("level5acik", 1);
			}
			if(Application.loadedLevelName == ("level5"))
			{
				PlayerPrefs.SetInt ("level6acik", 1);
			}
			if(Application.loadedLevelName == ("level6"))
			{
				PlayerPrefs.SetInt ("level7acik", 1);
			}
			if(Application.loadedLevelName == ("level7"))
			{
				PlayerPrefs.SetInt ("level8acik", 1);
			}
			if(Application.loadedLevelName == ("level8"))
			{
				PlayerPrefs.SetInt ("level9acik", 1);
			}
			if(Application.loadedLevelName == ("level9"))
			{
				PlayerPrefs.SetInt ("level10acik", 1);
			}
			if(Application.loadedLevelName == ("level10"))
			{
				PlayerPrefs.SetInt ("level11acik", 1);
			}
			if(Application.loadedLevelName == ("level11"))
			{
				PlayerPrefs.SetInt ("level12acik", 1);
			}
			if(Application.loadedLevelName == ("level12"))
			{
				PlayerPrefs.SetInt ("level13acik", 1);
			}
			if(Application.loadedLevelName == ("level13"))
			{
				PlayerPrefs.SetInt ("level14acik", 1);
			}
			if(Application.loadedLevelName == ("level14"))
			{
				PlayerPrefs.SetInt ("level15acik", 1);
			}
			if(Application.loadedLevelName == ("level15"))
			{
				PlayerPrefs.SetInt ("level16acik", 1);
			}
			if(Application.loadedLevelName == ("level16"))
			{
				PlayerPrefs.SetInt ("level17acik", 1);
			}
			if(Application.loadedLevelName == ("level17"))
			{
				PlayerPrefs.SetInt ("level18acik", 1);
			}
			if(Application.loadedLevelName == ("level18"))
			{
				PlayerPrefs.SetInt ("level19acik", 1);
			}
			if(Application.loadedLevelName == ("level19"))
			{
				PlayerPrefs.SetInt ("level20acik", 1);
			}
			if(Application.loadedLevelName == ("level20"))
			{
				PlayerPrefs.SetInt ("level21acik", 1);
			}
			if(Application.loadedLevelName == ("level21"))
			{
				PlayerPrefs.SetInt ("level22acik", 1);
			}
			if(Application.loadedLevelName == ("level22"))
			{
				PlayerPrefs.SetInt ("level23acik", 1);
			}
			if(Application.loadedLevelName == ("level23"))
			{
				PlayerPrefs.SetInt ("level24acik", 1);
			}
			if(Application.loadedLevelName == ("level24"))
			{
				PlayerPrefs.SetInt ("sehirmodu", 1);
			}



			// This block repeats every frame while all four flags stay true; rewriting the same
			// value and the same active state leaves both unchanged.
			finishMenu.SetActive (true);
			Araba.SetActive (false);
		}
	
	}

	/// <summary>
	/// Tags other than "1" to "4" change nothing; Unity calls this only when this object or the
	/// other one has a Rigidbody.
	/// </summary>
	void OnTriggerEnter (Collider col)
	{

		if (col.gameObject.tag == ("1")) 
		{
			kontrol [0] = true;
		}

		if (col.gameObject.tag == ("2")) 
		{
			kontrol [1] = true;
		}

		if (col.gameObject.tag == ("3")) 
		{
			kontrol [2] = true;
		}

		if (col.gameObject.tag == ("4")) 
		{
			kontrol [3] = true;
		}

	}

	/// <summary>
	/// Leaving a trigger clears its flag, so the overlap must hold on all four triggers at once.
	/// </summary>
	void OnTriggerExit (Collider col)
	{
		
		if (col.gameObject.tag == ("1")) 
		{
			kontrol [0] = false;
		}
		
		if (col.gameObject.tag == ("2")) 
		{
			kontrol [1] = false;
		}
		
		if (col.gameObject.tag == ("3")) 
		{
			kontrol [2] = false;
		}
		
		if (col.gameObject.tag == ("4")) 
		{
			kontrol [3] = false;
		}
		
	}

}
