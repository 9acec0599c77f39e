/*
 * Bullet that destroys itself once older than maxLifetime seconds or on entering any trigger; the
 * spawning gun calls Init to register itself and reset the age.
 */
using UnityEngine;

[AddComponentMenu("ControlFreak-Demos-CS/BulletCS")]
public class BulletCS: MonoBehaviour {
	
	public float maxLifetime = 5.0f; // How long will it last before being destroyed
	
	private GunCS gun;
	
	//Variables for any logic
	private float lifetime;
	
	//Initialize the Gun and also any times of life it may have 
	public void Init(GunCS gun) {
		this.gun = gun;
		lifetime = 0.0f;
	}
	
	//Fixed Update for physics
	private void FixedUpdate() {
		
		//Update the time it has been alive	
		lifetime += Time.deltaTime;
		
		//Destroy it if it is alive longer then allowed
		if(lifetime > maxLifetime) {
			Destroy(gameObject);
		}

	}
		
	//Destroy the bullet when it hits something
	private void OnTriggerEnter(Collider objectHit) {
		
		if(gun != null){
		}
		
		Destroy(gameObject);
	}
}
