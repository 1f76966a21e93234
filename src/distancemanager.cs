/*
 * Each frame measures the straight-line distance from the Sedan object to the object tagged "3",
 * and draws it as a label rounded down to whole units.
 */
using UnityEngine;

public class distancemanager : MonoBehaviour {

	public GameObject araba;
	public GameObject parkalani;
	public float mesafe;
	public GUISkin distance;
	public float toplamMesafe;


	// Use this for initialization
	void Start () {

		araba = GameObject.Find ("Sedan");
		parkalani = GameObject.FindGameObjectWithTag ("3");

	}
	
	// Update is called once per frame
	void Update () {
	
		mesafe = Vector3.Distance (araba.transform.position, parkalani.transform.position);
		// Floor drops the fraction, so a distance of 12.7 shows as 12.
		toplamMesafe = Mathf.Floor (mesafe);

	}

	void OnGUI()
	{

		GUI.skin = distance;

		GUI.Label (new Rect (20f, 60f, 250f, 40f), "Distance:" + toplamMesafe);
	}
}
