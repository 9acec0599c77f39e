/*
 * Hidden at start; shown once a collider tagged mesh enters its trigger.
 */
using UnityEngine;

public class meshrenderer : MonoBehaviour {

	
	void Start () 
	{
		renderer.enabled = false;
	}


	void OnTriggerEnter(Collider kaybol)
	{
		if (kaybol.collider.gameObject.tag == "mesh") {
			renderer.enabled=true;
		}
		
	}
}
