using UnityEngine;
using System.Collections;

public class gameloader : MonoBehaviour {

	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// A new coroutine starts every frame, so many are waiting at once; each loads scene 1
		// after three seconds.
		StartCoroutine(WaitingFunction());
	}

	IEnumerator WaitingFunction()
	{

		yield return new WaitForSeconds(3);
		// Build index 1, not a scene name.
		Application.LoadLevel(1);

	}
}
