/*
 * Plays footsteps and handles whatever the player's sword touches. Enemies get canDus along with
 * blood and sounds, ses objects clang, and the object named lock gets brokendoor.
 */
using UnityEngine;

public class silah : MonoBehaviour {

	public AudioClip swordmetal;
	private Animator anim;
	public AudioClip zombiehasar;
	public AudioClip kos;
	public ParticleSystem blood2;

	void Start () {
		anim = GetComponent<Animator> ();
		// Runs every 0.5 seconds, and footsteps play only while a movement axis button is held.
		InvokeRepeating("PlaySound",0,0.5f);
	}
	void PlaySound()
	{
		if (Input.GetButton("Vertical")||Input.GetButton("Horizontal")) 
		{
		// Random volume and pitch vary each step. Both stay set on this AudioSource, so they also
		// shape the later hit sounds.
		audio.volume = Random.Range(0.8f, 1);
		audio.pitch = Random.Range(0.8f, 1.2f);
		audio.PlayOneShot(kos);
		}
	}
	

	void Update () {
		if (Input.GetKeyDown (KeyCode.Z)) 
		

		{

		}else
			{
		
		}
	}
	public AudioClip kilicsalla;
	void OnTriggerEnter(Collider silah)
	{
		if (silah.collider.gameObject.tag=="Enemy") 
			
		{
			blood2.Play();
			audio.PlayOneShot(kilic);
			silah.collider.SendMessageUpwards("canDus",SendMessageOptions.DontRequireReceiver);
			audio.PlayOneShot(zombiehasar);
		}

		if (silah.collider.gameObject.tag=="ses") 		
		{
			audio.PlayOneShot(kilic);
		}

		if (silah.collider.gameObject.tag=="Lock") 
		{
			if(silah.collider.gameObject.name=="lock")
			{
				audio.PlayOneShot(swordmetal);
				silah.collider.SendMessageUpwards("brokendoor",SendMessageOptions.DontRequireReceiver);
			}
			else
			{
				anim.SetBool ("kick",false);
			}

		}
	}
	public AudioClip kilic;
}
