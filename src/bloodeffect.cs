using UnityEngine;

public class bloodeffect : MonoBehaviour {
	public ParticleSystem blood2;
	public AudioClip kilic;
	public AudioClip zombiehasar;
	
	void Start () {


	}
	

	void Update () {


	}
	void OnTriggerEnter(Collider silah)
	{
		if (silah.collider.gameObject.tag == "kilic")
		
		{
			blood2.Play();
			audio.PlayOneShot(kilic);
			silah.collider.SendMessageUpwards("canDus",SendMessageOptions.DontRequireReceiver);
			audio.PlayOneShot(zombiehasar);
		}

	}
	void OnTriggerExit(Collider silah)
	{

	}
}
