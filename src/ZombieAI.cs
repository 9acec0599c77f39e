/*
 * Drives one zombie: it chases the Player-tagged object on the NavMesh, attacks at close range and
 * dies when hit. The three static counters are kill targets shared by all zombies. A zombie with
 * the matching flag resets one in Start, each death lowers all three, and capsuletrue reveals the
 * gate once a counter reaches zero.
 */
using UnityEngine;

public class ZombieAI : MonoBehaviour {
	private EnemyAttack enemyAttack;
	private Animator anim;
	private NavMeshAgent nav;
	public GameObject Obj;
	public bool zombikesonluk;
	public static int zombikes;
	public bool zombikesyirmilik;
	public static int zombikesyirmi;
	public bool zombikesotuzluk;
	public static int zombikesotuz;
	private Transform target;
	public float saldirimesafesiuzak;
	private float mesafe;
	public static int hasar=1;
	public int can = 1;
	private bool ol;
	public AudioClip zombiol;


	void Awake () 
	{

	}

	void Start () 
	{
		if (zombikesonluk) 
			zombikes = 10;
		if (zombikesyirmilik)
			zombikesyirmi = 20;
		if (zombikesotuzluk)
			zombikesotuz = 30;
				enemyAttack = GetComponent<EnemyAttack> ();
				Obj.GetComponent<MeshRenderer> ().enabled = false;
				target = GameObject.FindWithTag ("Player").transform;
				nav = GetComponent<NavMeshAgent> ();
				anim = GetComponent<Animator> ();

	}


	/// <summary>
	/// Reached through SendMessageUpwards when the sword hits. With can 1 and hasar 1, one hit
	/// kills. The body is destroyed after 3 seconds so the death animation can play.
	/// </summary>
	private void canDus()
	{
		can -= hasar;

		if (can<1) 
		{
			enemyAttack.enabled=!enemyAttack.enabled;
			collider.enabled=false;
			audio.PlayOneShot(zombiol);
			anim.SetBool ("Attack", false);
			anim.SetBool("Death",true);
			ol=true;
			Obj.renderer.enabled=true;
			zombikes--;
			zombikesyirmi--;
			zombikesotuz--;
			Destroy (gameObject, 3);
		}

	}

	void Update () 
	{
		mesafe = Vector3.Distance (transform.position, target.position);
		// Beyond 0.95 units the zombie keeps chasing unless dead; inside that distance it stops
		// and, unless dead, attacks.
		if (mesafe > 0.95f) 
		{
			if(!ol)
			{				
				nav.destination = target.position;
				anim.SetBool ("Attack", false);
			}
			else
			{
				nav.Stop();
			}


		} 
		else 
		{
			nav.Stop ();
			anim.SetBool ("Attack", !ol);
		}
		// Past saldirimesafesiuzak the agent is stopped again, so only players within that range
		// get chased.
		if(mesafe > saldirimesafesiuzak)
		{
			nav.Stop ();
			anim.SetFloat ("speed",0,1,1);
		}
		else
		{
			anim.SetFloat ("speed",1,1,1);
		}
		
	}


	void OnTriggerEnter(Collider saldir)
	{		

		if(saldir.collider.gameObject.tag=="Player")
		{
			saldir.collider.SendMessageUpwards("canDusur",SendMessageOptions.DontRequireReceiver);
		}
	
}
	void OnTriggerExit(Collider saldir)
	{
	}

}
