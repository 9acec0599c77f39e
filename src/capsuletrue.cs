/*
 * Acts as a level exit that stays hidden and non-collidable until its chosen goal is met, then
 * pays out and loads the next scene when the player touches it. OnGUI draws the countdown label
 * and, on each GUI pass, checks the flagged goal: pickups left in AnimTriggers.ask, a ZombieAI
 * kill counter, or the local timer. If several flags are set, the last one checked decides
 * visibility.
 */
using UnityEngine;

public class capsuletrue : MonoBehaviour {
	public bool guilabelonluk;
	public bool guilabelyirmilik;
	public bool guilabelotuzluk;
	public bool zombikesonluk;
	public bool zombikesyirmilik;
	public bool zombikesotuzluk;
	public bool zamanlik;
	public float zaman=10;
	public int kazanc;
	public string aktiflvlname;
	public GUISkin timer;
	/// <summary>
	/// Static, so earned money builds up across scene loads within one run.
	/// </summary>
	public static int para=0;
	public string next;
	public string nextlvlname;
	public bool zamanyok;
	 void Start () {
	
	}
	

	void Update () {
		// Keeps counting down every frame even past zero, so zaman <= 0 stays true once reached.
		zaman -= Time.deltaTime;
	}
	void OnGUI() {
		GUI.matrix= Matrix4x4.TRS( new Vector3(0, 0, 0), Quaternion.identity,
		                          new Vector3((Screen.width/1280f), (Screen.height/800f), 1));
		GUI.skin = timer;

			if (zaman > 0) 
			{
				if (zamanyok) 
			{

					// The cast truncates, so 3.7 seconds shows as 3.
					GUI.Label (new Rect (1020, 50, 200, 100), ("Time : " +((int)zaman)));
				}
				else {
					GUI.Label (new Rect (1020, 50, 200, 100), ("" ));
				}
			}
			if (zaman <= 0 && zamanyok) 
			{
				
				GUI.Label (new Rect (1020, 50, 200, 100), ("Gate is Open"));
			
			}


		if (guilabelonluk) {
			if (AnimTriggers.ask <= 0) {
				renderer.enabled = true;
				collider.enabled = true;
			} else {
				renderer.enabled = false;
				collider.enabled = false;
			}
		}
		if (guilabelyirmilik) {
			if (AnimTriggers.ask <= 0) {
				renderer.enabled = true;
				collider.enabled = true;
			} else {
				renderer.enabled = false;
				collider.enabled = false;
			}
		}
		if (guilabelotuzluk) {
			if (AnimTriggers.ask <= 0) {
				renderer.enabled = true;
				collider.enabled = true;
			} else {
				renderer.enabled = false;
				collider.enabled = false;
			}
		}
		if (zombikesonluk) 
		{
			if(ZombieAI.zombikes<=0)
			{
				renderer.enabled=true;
				collider.enabled=true;
			}
			else
			{
				renderer.enabled=false;
				collider.enabled=false;
			}
		}
		if (zombikesyirmilik) 
		{
			if(ZombieAI.zombikesyirmi<=0)
			{
				renderer.enabled=true;
				collider.enabled=true;
			}
			else
			{
				renderer.enabled=false;
				collider.enabled=false;
			}
		}
		if (zombikesotuzluk) 
		{
			if(ZombieAI.zombikesotuz<=0)
			{
				renderer.enabled=true;
				collider.enabled=true;
			}
			else
			{
				renderer.enabled=false;
				collider.enabled=false;
			}
		}
		if (zamanlik) {
			if(zaman<=0)
			{
				renderer.enabled=true;
				collider.enabled=true;
			}
			else
				{
				renderer.enabled=false;
				collider.enabled=false;
			}
		}
		
	}
	void OnTriggerEnter(Collider other) 
	{
		if (other.collider.tag == "Player") 
		
		{
			// Pays out only in the scene named aktiflvlname. For example, para 100 plus kazanc 50
			// saves 150 under paradus, then nextlvlname is marked unlocked with 1 and next loads.
			if(Application.loadedLevelName == aktiflvlname)
			{
				para += kazanc;
				PlayerPrefs.SetInt("paradus",para);

				PlayerPrefs.SetInt(nextlvlname,1);
				Application.LoadLevel(next);
			}
		
		}
		
	}
}
