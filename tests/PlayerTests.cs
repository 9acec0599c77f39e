using UnityEngine;
using Xunit;

public class PlayerTests : GameTest
{
	[Fact]
	public void Fire1SpawnsOneBulletThatDiesAfterItsLifetime()
	{
		var prefab = new GameObject("bullet") { tag = "Bullet" };
		prefab.AddComponent<BulletCS>().maxLifetime = 0.5f;
		prefab.SetActive(false);
		new GameObject("gun").AddComponent<GunCS>().bullet = prefab;
		Engine.Frame();

		Engine.Hold("Fire1", 1);
		Engine.Run(0.4f);
		Assert.Equal("bullet(Clone)", GameObject.FindGameObjectWithTag("Bullet").name);
		Assert.Equal(0, Logged("destroy bullet(Clone)"));

		Engine.Run(0.2f);
		Assert.Equal(1, Logged("destroy bullet(Clone)"));
		Assert.Null(GameObject.FindGameObjectWithTag("Bullet"));
	}

	[Fact]
	public void DeathTurnsThePlayersControlOff()
	{
		var player = Player();
		var anim = player.GetComponent<Animator>();
		Engine.Hold("Vertical", 1);
		Engine.Frame();
		Assert.Equal(1, anim.GetFloat("Speed"));

		player.GetComponent<PlayerHealth>().TakeDamage(5);
		Engine.Run(0.1f);
		Assert.False(player.GetComponent<BotControlScript>().enabled);
		Assert.Equal(0, anim.GetFloat("Speed"));
	}
}
