/*
 * Holds Inspector-assigned references for the city level-select screen: a lock object, an unlock
 * object and an int for each level. It has no logic of its own, since Start and Update are empty.
 */
using UnityEngine;

public class citylevelselect : MonoBehaviour {

	/// <summary>
	/// Lock objects run from 2 to 24, one fewer than the other two groups, so level 1 has no lock;
	/// finish writes PlayerPrefs unlock keys for the same range, levels 2 to 24.
	/// </summary>
	public GameObject cityLevelLock2;
	public GameObject cityLevelLock3;
	public GameObject cityLevelLock4;
	public GameObject cityLevelLock5;
	public GameObject cityLevelLock6;
	public GameObject cityLevelLock7;
	public GameObject cityLevelLock8;
	public GameObject cityLevelLock9;
	public GameObject cityLevelLock10;
	public GameObject cityLevelLock11;
	public GameObject cityLevelLock12;
	public GameObject cityLevelLock13;
	public GameObject cityLevelLock14;
	public GameObject cityLevelLock15;
	public GameObject cityLevelLock16;
	public GameObject cityLevelLock17;
	public GameObject cityLevelLock18;
	public GameObject cityLevelLock19;
	public GameObject cityLevelLock20;
	public GameObject cityLevelLock21;
	public GameObject cityLevelLock22;
	public GameObject cityLevelLock23;
	public GameObject cityLevelLock24;

	/// <summary>
	/// Unlock objects for levels 1 to 24; index n here and cityLevelLock n refer to the same level
	/// only from n = 2 upward.
	/// </summary>
	public GameObject cityLevelUnlock1;
	public GameObject cityLevelUnlock2;
	public GameObject cityLevelUnlock3;
	public GameObject cityLevelUnlock4;
	public GameObject cityLevelUnlock5;
	public GameObject cityLevelUnlock6;
	public GameObject cityLevelUnlock7;
	public GameObject cityLevelUnlock8;
	public GameObject cityLevelUnlock9;
	public GameObject cityLevelUnlock10;
	public GameObject cityLevelUnlock11;
	public GameObject cityLevelUnlock12;
	public GameObject cityLevelUnlock13;
	public GameObject cityLevelUnlock14;
	public GameObject cityLevelUnlock15;
	public GameObject cityLevelUnlock16;
	public GameObject cityLevelUnlock17;
	public GameObject cityLevelUnlock18;
	public GameObject cityLevelUnlock19;
	public GameObject cityLevelUnlock20;
	public GameObject cityLevelUnlock21;
	public GameObject cityLevelUnlock22;
	public GameObject cityLevelUnlock23;
	public GameObject cityLevelUnlock24;

	/// <summary>
	/// One int per level, 1 to 24, numbered like the unlock group; because they are public, Unity
	/// serializes them and shows them in the Inspector.
	/// </summary>
	public int cityLevelKilit1;
	public int cityLevelKilit2;
	public int cityLevelKilit3;
	public int cityLevelKilit4;
	public int cityLevelKilit5;
	public int cityLevelKilit6;
	public int cityLevelKilit7;
	public int cityLevelKilit8;
	public int cityLevelKilit9;
	public int cityLevelKilit10;
	public int cityLevelKilit11;
	public int cityLevelKilit12;
	public int cityLevelKilit13;
	public int cityLevelKilit14;
	public int cityLevelKilit15;
	public int cityLevelKilit16;
	public int cityLevelKilit17;
	public int cityLevelKilit18;
	public int cityLevelKilit19;
	public int cityLevelKilit20;
	public int cityLevelKilit21;
	public int cityLevelKilit22;
	public int cityLevelKilit23;
	public int cityLevelKilit24;
	
	
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
