/*
 * Requests an interstitial ad for the Inspector-set unit ID at start, and shows it once it has
 * loaded.
 */
using UnityEngine;
using System.Collections;
using GoogleMobileAds.Api;

public class gecis : MonoBehaviour {

	private InterstitialAd reklamObjesi;
	public string admobID;

	// Use this for initialization
	void Start () {

		reklamObjesi = new InterstitialAd (admobID);
		AdRequest reklamIstegi = new AdRequest.Builder ().Build ();
		reklamObjesi.LoadAd (reklamIstegi);

		StartCoroutine (ReklamiGoster());

	}

	IEnumerator ReklamiGoster()
	{
		// Polls once per frame; if loading never succeeds, the loop keeps waiting.
		while (!reklamObjesi.IsLoaded()) 
		{
			yield return null;
		}

		reklamObjesi.Show ();
	}
}
