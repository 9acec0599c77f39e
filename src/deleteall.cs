/*
 * Wipes every saved preference, including money and unlocks, when the scene starts.
 */
using UnityEngine;

public class deleteall : MonoBehaviour {

	void Start () {
		PlayerPrefs.DeleteAll();
	}
	
	void Update () {
	
	}
}
