/*
 * Handles a breakable door. A Lock-tagged collider entering sets the kick animation flag and
 * leaving clears it, a Foot collider breaks the door at once, and the sword sends brokendoor each
 * time it hits the lock.
 */
using UnityEngine;

public class door : MonoBehaviour {
	private Animator anim;
	private bool brk;
	public float brkdoor=5;
	public GUISkin egitici;
	public bool kapikirma;
	public AudioClip opendoor;
		

	void Start () 
	{
		anim = GetComponent <Animator> ();
	}
	

	void Update () {
	

	}
	
void OnTriggerEnter(Collider other) {
		
		if (other.collider.gameObject.tag=="Lock") 
		{
			anim.SetBool ("kick", true);
		}
		if (other.collider.gameObject.tag=="Foot") 
		{
			anim.SetTrigger ("broken");
		}
	}
	void OnTriggerExit(Collider other)
	{
		if(other.collider.gameObject.tag == "Lock")
	{

		anim.SetBool ("kick",false);

	}
}
	/// <summary>
	/// With the default 5, the fifth hit brings brkdoor to 0, disables the collider and plays the
	/// break; later hits do nothing.
	/// </summary>
	void brokendoor()
	{
		if (brk) return;
		brkdoor--;
		if (brkdoor < 1) 
		{
			brk = true;
			collider.enabled = false;
			anim.SetTrigger ("broken");
			audio.PlayOneShot(opendoor);
		}
	}
	void OnGUI() {
		GUI.skin = egitici;
			GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity,
                                new Vector3 ((Screen.width / 1280f), (Screen.height / 800f), 1));
				
		if (kapikirma)
		GUI.Label (new Rect (950, 50, 250, 150), "door = " + brkdoor);

}
}
