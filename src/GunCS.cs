/*
 * Gun that fires the bullet prefab from its own position and rotation whenever Fire1 is pressed,
 * and registers itself with the new bullet through BulletCS.Init.
 */
using UnityEngine;

[AddComponentMenu("ControlFreak-Demos-CS/GunCS")]
public class GunCS : MonoBehaviour {

	public GameObject bullet; // The bullet prefab

	void Update () {
		if (Input.GetButtonDown("Fire1")) {
			GameObject clone = (GameObject)Instantiate(bullet, transform.position, transform.rotation);
			clone.GetComponent<BulletCS>().Init(this);
		}
	}
}
