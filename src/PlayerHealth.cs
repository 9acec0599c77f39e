/*
 * Keeps the player's health, draws it as a scaled bar and runs the death sequence once. Other code
 * calls TakeDamage. Update re-clamps health every frame through AddjustCurrentHealth(0), which
 * also recomputes the bar width that OnGUI draws. At zero the player is frozen and the animations
 * are cleared, and the main menu loads five seconds later.
 */
using UnityEngine;
using System.Collections;

public class PlayerHealth : MonoBehaviour {
	public static int startingHealth=5;
	public GUISkin healthbar;
	public Texture2D bgImage;
	public Texture2D fgImage;
	public float healthBarLength;
	private BotControlScript botControl;
	public AudioClip hasar;
	public AudioClip hasar2;
	private Animator anim;
	public int currentHealth;
	public Texture2D kalp;
	void Awake()
	{
		PlayerPrefs.GetInt ("startingHealth");
		healthBarLength = Screen.width / 2;
		botControl = GetComponent< BotControlScript > ();
		anim = GetComponent<Animator> ();
		currentHealth = startingHealth;
	}
	void Update()
	{
		// A zero adjustment only clamps health into 0..startingHealth and refreshes
		// healthBarLength; for example, 3 of 5 gives 300 * 0.6 = 180.
		AddjustCurrentHealth(0);
		if (damaged) 
		 {
			
		}
		damaged = false;
	}
	IEnumerator olme()
	{
		yield return new WaitForSeconds(5);
		Application.LoadLevel ("mainmenu");
	}
	public void TakeDamage( int amount)
	{
		damaged = true;
		
		currentHealth -= amount;
		audio.PlayOneShot (hasar);
		// isDead makes this block run only once; later hits still lower health and play the hit
		// sound.
		if (currentHealth <= 0 && !isDead) 
		{
			PlayerPrefs.Save();
			Debug.Log ("Time Kayit");
			collider.enabled = false;
			rigidbody.useGravity = false;
			// Gravity is off and every position and rotation axis is frozen, so the body stays in
			// place while the death animation plays.
			rigidbody.constraints=RigidbodyConstraints.FreezeRotation|RigidbodyConstraints.FreezePositionX|RigidbodyConstraints.FreezePositionZ|RigidbodyConstraints.FreezePositionY;
			anim.SetBool ("atak1", false);
			anim.SetBool ("right", false);
			anim.SetBool ("left", false);
			anim.SetBool ("door", false);
			anim.SetBool ("jumpup", false);
			anim.SetFloat("Speed",0);
			anim.SetFloat ("Direction",0);
			botControl.enabled=!botControl.enabled;
			audio.PlayOneShot (hasar2);
			anim.SetTrigger ("dead");
			StartCoroutine(olme());
			Death();
		}
	}
	bool isDead;
	bool damaged;
	void Death()
	{
		isDead = true;

	}
	void OnGUI()
	{
		GUI.skin = healthbar;
		// Scales a 1280x800 layout to the current screen so the fixed rects keep their
		// proportions.
		GUI.matrix= Matrix4x4.TRS( new Vector3(0, 0, 0), Quaternion.identity,
		                       new Vector3((Screen.width/1280f), (Screen.height/800f), 1));
		GUI.Button (new Rect (0, 0, 550, 250), string.Empty);
		GUI.BeginGroup (new Rect (180, 110, healthBarLength, 25));
		GUI.Box (new Rect (10, 0, healthBarLength, 25),bgImage);
		GUI.BeginGroup (new Rect (10, 0, (currentHealth/(float)startingHealth)*healthBarLength, 100));
		GUI.Box (new Rect (0, 0, healthBarLength, 30), fgImage);
		GUI.EndGroup ();
		GUI.EndGroup ();
	}
	public void AddjustCurrentHealth(int adj)
	{
		currentHealth += adj;
		if (currentHealth<0)
		{
			currentHealth = 0;
		}
		if (currentHealth > startingHealth)
		{
			currentHealth = startingHealth;
		}
		if (startingHealth < 1) 
		{
			startingHealth=1;
		}
		healthBarLength = 300f * (currentHealth / (float)startingHealth);
	}
}
