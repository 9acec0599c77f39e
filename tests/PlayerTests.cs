using System.Globalization;
using System.Linq;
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

	[Fact]
	public void DamageLowersHealthWithinItsBoundsAndFillsTheBar()
	{
		var player = Player();
		var health = player.GetComponent<PlayerHealth>();
		health.hasar = new AudioClip { name = "hasar" };
		Engine.Frame();

		health.TakeDamage(2);
		Engine.Frame();
		Assert.Equal(3, health.currentHealth);
		Assert.Equal(1, Logged("sound hasar"));
		Assert.Equal(180, health.healthBarLength);
		string inner = Engine.Drawn.Single(d => d.StartsWith("Group 10,0,"));
		Assert.InRange(float.Parse(inner.Split(',')[2], CultureInfo.InvariantCulture), 107.9f, 108.1f);

		health.AddjustCurrentHealth(10);
		Assert.Equal(5, health.currentHealth);
		Assert.Equal(300, health.healthBarLength);
	}

	[Fact]
	public void DeathFreezesThePlayerOnceAndLoadsTheMainMenuFiveSecondsLater()
	{
		var player = Player();
		var health = player.GetComponent<PlayerHealth>();
		var anim = player.GetComponent<Animator>();
		Engine.Frame();
		anim.SetBool("atak1", true);
		anim.SetFloat("Direction", 1);

		health.TakeDamage(5);
		health.TakeDamage(1);
		Assert.False(player.collider.enabled);
		Assert.False(player.GetComponent<Rigidbody>().useGravity);
		Assert.Equal(RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ,
			player.GetComponent<Rigidbody>().constraints);
		Assert.False(anim.GetBool("atak1"));
		Assert.Equal(0, anim.GetFloat("Direction"));
		Assert.True(anim.GetBool("dead"));
		Assert.False(player.GetComponent<BotControlScript>().enabled);
		Assert.Equal(1, Logged("Time Kayit"));

		Engine.Run(4.9f);
		Assert.Equal(0, Logged("load mainmenu"));
		Engine.Run(0.2f);
		Assert.Equal(1, Logged("load mainmenu"));
		Assert.Equal(0, health.currentHealth);
	}
}
