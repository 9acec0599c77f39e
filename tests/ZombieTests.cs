/*
 * Covers the zombie scripts and the weapons aimed at them: biting, chasing, dying, spawning, sword
 * hits and bleeding. Tests build a player and a zombie with the Player and Zombie helpers, then
 * steer them with Engine touches, messages and timed runs. Zombie kill counters and Spawned.count
 * are static, so tests set or reset them before asserting.
 */
using UnityEngine;
using Xunit;

public class ZombieTests : GameTest
{
	[Fact]
	public void AZombieBitesThePlayerInItsRangeEveryHalfSecond()
	{
		var player = Player();
		var zombie = Zombie(player, new Vector3(0, 0, 5));
		Engine.Frame();

		Engine.Touch(zombie, player);
		// Within 1.4 s two bites land, one point each, taking health from 5 to 3.
		Engine.Run(1.4f);
		Assert.Equal(3, player.GetComponent<PlayerHealth>().currentHealth);
		Assert.Equal(2, Logged("sound bite"));

		// Once the player leaves the zombie's range, a further second deals no damage.
		Engine.Leave(zombie, player);
		Engine.Run(1f);
		Assert.Equal(3, player.GetComponent<PlayerHealth>().currentHealth);
	}

	[Fact]
	public void AZombieChasesThePlayerInSightAndAttacksUpClose()
	{
		var player = Player();
		player.transform.position = new Vector3(3, 0, 0);
		var zombie = Zombie(player, new Vector3(3, 0, 5));
		// The zombie stands 5 units away, inside this range of 10, so on the first frame it heads
		// for the player's x of 3 with speed 1 and has not yet attacked.
		zombie.GetComponent<ZombieAI>().saldirimesafesiuzak = 10;
		var anim = zombie.GetComponent<Animator>();
		Engine.Frame();
		Assert.Equal(3, zombie.GetComponent<NavMeshAgent>().destination.x);
		Assert.False(anim.GetBool("Attack"));
		Assert.Equal(1, anim.GetFloat("speed"));

		// Half a unit away counts as close enough to attack.
		zombie.transform.position = new Vector3(3, 0, 0.5f);
		Engine.Frame();
		Assert.True(anim.GetBool("Attack"));

		// At 20 units the player is beyond the range of 10, so the zombie stops.
		zombie.transform.position = new Vector3(3, 0, 20);
		Engine.Frame();
		Assert.Equal(0, anim.GetFloat("speed"));
	}

	[Fact]
	public void AHitThatTakesTheLastLifeKillsTheZombieAndLowersEveryCounter()
	{
		var player = Player();
		var zombie = Zombie(player, new Vector3(0, 0, 5));
		var ai = zombie.GetComponent<ZombieAI>();
		// All three counter flags are set, so the counters start at 10, 20 and 30.
		ai.zombikesonluk = ai.zombikesyirmilik = ai.zombikesotuzluk = true;
		ai.can = 2;
		Engine.Frame();
		Assert.Equal(new[] { 10, 20, 30 }, new[] { ZombieAI.zombikes, ZombieAI.zombikesyirmi, ZombieAI.zombikesotuz });
		Assert.False(ai.Obj.renderer.enabled);

		// With can at 2, the first hit leaves the zombie alive and the counters untouched; the
		// second is the last life and lowers each counter by one.
		zombie.SendMessage("canDus");
		Assert.Equal(10, ZombieAI.zombikes);
		Assert.True(zombie.collider.enabled);

		zombie.SendMessage("canDus");
		Assert.Equal(new[] { 9, 19, 29 }, new[] { ZombieAI.zombikes, ZombieAI.zombikesyirmi, ZombieAI.zombikesotuz });
		Assert.False(zombie.GetComponent<EnemyAttack>().enabled);
		Assert.False(zombie.collider.enabled);
		Assert.Equal(1, Logged("sound zombiol"));
		Assert.True(zombie.GetComponent<Animator>().GetBool("Death"));
		Assert.True(ai.Obj.renderer.enabled);

		// Destruction follows death by three seconds: not yet at 2.9 s, done by 3.1 s.
		Engine.Run(2.9f);
		Assert.Equal(0, Logged("destroy zombie"));
		Engine.Run(0.2f);
		Assert.Equal(1, Logged("destroy zombie"));
	}

	/// <summary>
	/// Counts Awake calls so the test can tell how many copies of the enemy template came alive.
	/// </summary>
	class Spawned : MonoBehaviour
	{
		public static int count;

		void Awake() { count++; }
	}

	[Fact]
	public void ZombiesSpawnAtASpawnPointUntilThePlayerDies()
	{
		var player = Player();
		var prefab = new GameObject("walker") { tag = "Enemy" };
		prefab.AddComponent<Spawned>();
		prefab.SetActive(false);
		var point = new GameObject("point");
		point.transform.position = new Vector3(7, 0, 0);
		var manager = new GameObject("manager").AddComponent<EnemyManager>();
		manager.playerHealth = player.GetComponent<PlayerHealth>();
		manager.enemy = prefab;
		manager.spawnTime = 1;
		manager.spawnPoints = new[] { point.transform };
		// Reset because the count is static and would carry over from other tests.
		Spawned.count = 0;

		// With spawnTime 1, 2.1 s gives two spawns, each placed at the single point's x of 7.
		Engine.Run(2.1f);
		Assert.Equal(2, Spawned.count);
		Assert.Equal(7, GameObject.FindGameObjectWithTag("Enemy").transform.position.x);

		// After the player dies, two more seconds bring no new spawns.
		manager.playerHealth.TakeDamage(5);
		Engine.Run(2f);
		Assert.Equal(2, Spawned.count);
	}

	[Fact]
	public void TheSwordKillsZombiesClangsAndBreaksTheLock()
	{
		var player = Player();
		var zombie = Zombie(player, new Vector3(0, 0, 5));
		var sword = Thing("sword");
		sword.AddComponent<AudioSource>();
		var anim = sword.AddComponent<Animator>();
		var blade = sword.AddComponent<silah>();
		blade.blood2 = sword.AddComponent<ParticleSystem>();
		blade.kilic = new AudioClip { name = "kilic" };
		blade.zombiehasar = new AudioClip { name = "zombiehasar" };
		blade.swordmetal = new AudioClip { name = "metal" };
		var doorway = Thing("door");
		doorway.AddComponent<Animator>();
		doorway.AddComponent<AudioSource>();
		var brokenDoor = doorway.AddComponent<door>();
		var lockObj = Thing("lock", "Lock");
		lockObj.transform.parent = doorway.transform;
		Engine.Frame();

		Engine.Touch(sword, zombie);
		Assert.True(zombie.GetComponent<Animator>().GetBool("Death"));
		Assert.True(blade.blood2.isPlaying);
		Assert.Equal(1, Logged("sound zombiehasar"));

		Engine.Touch(sword, Thing("barrel", "ses"));
		// The count is cumulative over the whole test.
		Assert.Equal(2, Logged("sound kilic"));

		// A Lock whose parent is the door takes one hit off its count, from five to four, and
		// plays the metal sound.
		Engine.Touch(sword, lockObj);
		Assert.Equal(4, brokenDoor.brkdoor);
		Assert.Equal(1, Logged("sound metal"));

		anim.SetBool("kick", true);
		// A Lock with no door parent still clears the sword's kick flag but leaves the door count
		// at four.
		Engine.Touch(sword, Thing("latch", "Lock"));
		Assert.False(anim.GetBool("kick"));
		Assert.Equal(4, brokenDoor.brkdoor);
	}

	[Fact]
	public void FootstepsPlayOnlyWhileMoving()
	{
		var sword = Thing("sword");
		sword.AddComponent<AudioSource>();
		sword.AddComponent<silah>().kos = new AudioClip { name = "kos" };
		// Standing still for a second plays no footsteps; holding Horizontal for a second plays
		// two.
		Engine.Run(1f);
		Assert.Equal(0, Logged("sound kos"));

		Engine.Hold("Horizontal", 1);
		Engine.Run(1f);
		Assert.Equal(2, Logged("sound kos"));
	}

	[Fact]
	public void ASwordTouchMakesTheZombieBleed()
	{
		var body = Thing("body");
		body.AddComponent<AudioSource>();
		var effect = body.AddComponent<bloodeffect>();
		effect.blood2 = body.AddComponent<ParticleSystem>();
		effect.kilic = new AudioClip { name = "kilic" };
		effect.zombiehasar = new AudioClip { name = "zombiehasar" };
		Engine.Frame();

		// An untagged object does nothing; only a toucher tagged "kilic" starts the blood,
		// followed by the two sounds in that order.
		Engine.Touch(body, Thing("stick"));
		Assert.False(effect.blood2.isPlaying);

		Engine.Touch(body, Thing("sword", "kilic"));
		Assert.True(effect.blood2.isPlaying);
		Assert.Equal(new[] { "sound kilic", "sound zombiehasar" }, Engine.Log);
	}
}
