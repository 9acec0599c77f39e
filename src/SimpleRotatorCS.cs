/*
 * Spins the object at rotSpeed degrees per second on top of its starting rotation.
 */
using UnityEngine;

/// <summary>
/// This object will spin
/// </summary>
[AddComponentMenu("ControlFreak-Demos-CS/SimpleRotatorCS")]
public class SimpleRotatorCS : MonoBehaviour {

	public Vector3 rotSpeed = new Vector3(0, 90, 0);

	private Quaternion initialRot;
	private Vector3 curRot;

	// Use this for initialization
	void Start () {
		initialRot = transform.localRotation;
	}
	
	// Update is called once per frame
	void Update () {
		curRot += rotSpeed*Time.deltaTime;

        	// The accumulated angles are applied in the parent's axes; after 2 s at the default
        	// speed, curRot.y is 180.
        	transform.localRotation = Quaternion.Euler(curRot) * initialRot;
	}
}
