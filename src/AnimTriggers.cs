/*
 * Handles the player's trigger zones: pickups, jump areas and dive areas. Static ask is the number
 * of pickups still needed, and capsuletrue shows the gate when it reaches zero.
 */
using UnityEngine;

public class AnimTriggers : MonoBehaviour {
	private Animator animator;
	public int askValue=1;
	public static int ask=0;
	public AudioClip actionses;
	public bool guilabelonluk;
	public bool guilabelyirmilik;
	public bool guilabelotuzluk;

	void Start () {
		// A goal flag sets ask to 10, 20 or 30 and askValue to 0, so each pickup counts down.
		// Without a flag, each pickup adds back 1 and ask stays unchanged.
		if (guilabelonluk) {
						askValue = 0;
						ask = 10;
				}
		if (guilabelyirmilik) {
			askValue=0;
			ask=20;
		}
		if (guilabelotuzluk) {
			askValue=0;
			ask=30;
		}
		animator = GetComponent<Animator>();
	}


	void Update () {
	
	}

	void Gateopen()
	{

	}


	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.name == "gate") 
		{
			
		}
		
		if (col.gameObject.tag == "Pickup") 
		{
			ask --;
			ask += askValue;
			// Deactivated so the same pickup can't be counted twice.
			col.gameObject.SetActive(false);
			if(ask<=0)
			{
				ask = 0;
				Gateopen();
			}
		}
		if(col.gameObject.name == "JumpTrigger")
		{
			animator.SetBool("JumpDown",true);
			audio.PlayOneShot(actionses);
		}
		if(col.gameObject.name=="pick")
		{
			animator.Play (  "Pick");
		}
		if (col.gameObject.name == "dive") 
		{
			animator.SetBool(  "dive",true);
			audio.PlayOneShot(actionses);
		}

	}

	void OnTriggerExit(Collider col)
	{
		if(col.gameObject.name == "JumpTrigger")
		{
			animator.SetBool("JumpDown",false);
		}
		if(col.gameObject.name == "dive")
		{
			animator.SetBool("dive",false);
		}
	}
}
