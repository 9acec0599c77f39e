/*
 * Damages the tagged Player by attackDamage whenever the player is inside this object's trigger
 * and enough time has passed, turning toward target and playing a sound. The trigger callbacks set
 * playerInRange, Update checks the timer, and Attack applies the hit.
 */
using UnityEngine;

public class EnemyAttack : MonoBehaviour
{
    public Transform target;
    public float timeBetweenAttacks = 0.5f;     // The time in seconds between each attack.
    public int attackDamage = 1;               // The amount of health taken away per attack.

    public AudioClip zombieatak;

    private Animator anim;                      // Reference to the animator component.
    private GameObject player;                  // Reference to the player GameObject.
    private PlayerHealth playerHealth;          // Reference to the player's health.
    private bool playerInRange;                 // Whether player is within the trigger collider and can be attacked.
    private float timer;


    void Awake()
    {
        // Setting up the references.
        player = GameObject.FindGameObjectWithTag("Player");
        playerHealth = player.GetComponent<PlayerHealth>();
    }


    void OnTriggerEnter(Collider other)
    {
        // If the entering collider is the player...
        if (other.gameObject == player)
        {
            // ... the player is in range.
            playerInRange = true;
        }
    }


    void OnTriggerExit(Collider other)
    {
        // If the exiting collider is the player...
        if (other.gameObject == player)
        {
            // ... the player is no longer in range.
            playerInRange = false;
        }
    }


    void Update()
    {
        // Add the time since Update was last called to the timer.
        timer += Time.deltaTime;

        // If the timer exceeds the time between attacks and the player is in range...
        if (timer >= timeBetweenAttacks && playerInRange)
        {
            // ... attack.
            Attack();
        }
    }


    void Attack()
    {
        // Reset the timer.
        timer = 0f;

        // If the player has health to lose...
        if(playerHealth.currentHealth>0)
        {
            transform.LookAt(target); 

            // ... damage the player.
            playerHealth.TakeDamage(attackDamage);
            audio.PlayOneShot(zombieatak);

        }
    }

}
