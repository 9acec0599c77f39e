/*
 * Spins the object 30 degrees per second around its Y axis.
 */
using UnityEngine;

public class Samoflange : MonoBehaviour {

	void Update () {
		this.transform.Rotate (new Vector3(0, 30 * Time.deltaTime, 0));
	}
}
