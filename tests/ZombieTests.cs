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
		Engine.Run(1.4f);
		Assert.Equal(3, player.GetComponent<PlayerHealth>().currentHealth);
		Assert.Equal(2, Logged("sound bite"));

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
		zombie.GetComponent<ZombieAI>().saldirimesafesiuzak = 10;
		var anim = zombie.GetComponent<Animator>();
		Engine.Frame();
		Assert.Equal(3, zombie.GetComponent<NavMeshAgent>().destination.x);
		Assert.False(anim.GetBool("Attack"));
		Assert.Equal(1, anim.GetFloat("speed"));

		zombie.transform.position = new Vector3(3, 0, 0.5f);
		Engine.Frame();
		Assert.True(anim.GetBool("Attack"));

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
		ai.zombikesonluk = ai.zombikesyirmilik = ai.zombikesotuzluk = true;
		ai.can = 2;
		Engine.Frame();
		Assert.Equal(new[] { 10, 20, 30 }, new[] { ZombieAI.zombikes, ZombieAI.zombikesyirmi, ZombieAI.zombikesotuz });
		Assert.False(ai.Obj.renderer.enabled);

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

		Engine.Run(2.9f);
		Assert.Equal(0, Logged("destroy zombie"));
		Engine.Run(0.2f);
		Assert.Equal(1, Logged("destroy zombie"));
	}
}
