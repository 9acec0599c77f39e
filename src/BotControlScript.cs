/*
 * The player's control: feeds the Vertical and Horizontal axes to the Animator's Speed and
 * Direction. PlayerHealth turns it off on death.
 */
using UnityEngine;

public class BotControlScript : MonoBehaviour {
	private Animator anim;

	void Start () {
		anim = GetComponent<Animator>();
	}

	void FixedUpdate () {
		anim.SetFloat("Speed", Input.GetAxis("Vertical"));
		anim.SetFloat("Direction", Input.GetAxis("Horizontal"));
	}
}
