// Shared set-up for the tests: each starts from an empty scene, no saved values and the game's
// statics at their first values, and builds what it needs as a scene would.
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class GameTest
{
	protected GameTest()
	{
		Engine.Reset();
		PlayerPrefs.DeleteAll();
		AnimTriggers.ask = 0;
		ZombieAI.zombikes = ZombieAI.zombikesyirmi = ZombieAI.zombikesotuz = 0;
		ZombieAI.hasar = 1;
		PlayerHealth.startingHealth = 5;
		capsuletrue.para = 0;
	}

	// The player as the level scenes hold it.
	protected static GameObject Player()
	{
		var player = new GameObject("player") { tag = "Player" };
		player.AddComponent<Collider>();
		player.AddComponent<Rigidbody>();
		player.AddComponent<Animator>();
		player.AddComponent<AudioSource>();
		player.AddComponent<PlayerHealth>();
		player.AddComponent<BotControlScript>();
		return player;
	}

	// A zombie as the spawner's prefab holds it, with the mesh its death shows.
	protected static GameObject Zombie(GameObject player, Vector3 position)
	{
		var zombie = Thing("zombie", "Enemy");
		zombie.transform.position = position;
		zombie.AddComponent<Animator>();
		zombie.AddComponent<AudioSource>();
		zombie.AddComponent<NavMeshAgent>();
		var attack = zombie.AddComponent<EnemyAttack>();
		attack.target = player.transform;
		attack.zombieatak = new AudioClip { name = "bite" };
		var ai = zombie.AddComponent<ZombieAI>();
		ai.Obj = new GameObject("corpse");
		ai.Obj.AddComponent<MeshRenderer>();
		ai.zombiol = new AudioClip { name = "zombiol" };
		return zombie;
	}

	protected static GameObject Thing(string name, string tag = "Untagged")
	{
		var go = new GameObject(name) { tag = tag };
		go.AddComponent<Collider>();
		return go;
	}

	protected static int Logged(string line)
	{
		return Engine.Log.Count(l => l == line);
	}
}
