using UnityEngine;

public class googleplay : MonoBehaviour {

	public GameObject qrCode;

	// Use this for initialization
	void Start () 
	{
		// Hidden at start; gPlayOpen shows it, and gplaykapat hides it again.
		qrCode.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	/// <summary>
	/// Public so it can be called from a UI button event.
	/// </summary>
	public void gPlayOpen()
	{
		qrCode.SetActive (true);
	}

}
