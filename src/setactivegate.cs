/*
 * Turns off this object's collider as soon as it starts.
 */
using UnityEngine;

public class setactivegate : MonoBehaviour {
	private bool colgate;
	private capsuletrue gate;
	public static int ask;
	void Start () {
	collider.enabled = false;
	}
	


	void Update () {
	
	}
}
