using UnityEngine;

public class gplaykapat : MonoBehaviour {

	public GameObject qrCode;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	/// <summary>
	/// Public so it can be called from a UI button event.
	/// </summary>
	public void qrCodeKapat()
	{
		qrCode.SetActive (false);
	}

}
