/*
 * When this object's collider hits an object tagged Enemy, the game-over menu is shown and the
 * object found as Sedan is deactivated.
 */
using UnityEngine;

public class gameover : MonoBehaviour {

	public GameObject OverMenu;
	public GameObject Araba;

	// Use this for initialization
	void Start () {

		Araba = GameObject.Find ("Sedan");
		Araba.SetActive (true);
		OverMenu.SetActive (false);
	}
	
	void OnCollisionEnter (Collision col) {

		if(col.gameObject.tag == "Enemy")
		{
			OverMenu.SetActive (true);
			Araba.SetActive (false);
		}
	
	}
}
