/*
 * On click, saves 1 under the named preference key and opens Upgrade.
 */
using UnityEngine;

public class NextHealth : MonoBehaviour {
	public string nexthealth;
	
	void Start () {
	
	}
	
	void Update () {
	
	}
	
	void OnMouseDown()
	{
		PlayerPrefs.SetInt (nexthealth, 1);
		Application.LoadLevel("Upgrade");
	}
}
