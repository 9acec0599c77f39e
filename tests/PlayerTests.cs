/*
 * Drives player-side scripts through the test Engine, which steps frames, holds input axes,
 * simulates touches and leaves, and records a log of sounds, destroys and scene loads. Each test
 * builds its scene with the shared helpers, calls Engine.Frame so start-up code runs, and then
 * asserts on component state, animator parameters, static counters or the number of log entries
 * matching a text.
 */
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
		prefab.AddComponent<Collider>();
		prefab.AddComponent<BulletCS>().maxLifetime = 0.5f;
		// The template stays inactive so it is not itself found by the tag search, which only
		// returns active objects; any bullet found must be a clone.
		prefab.SetActive(false);
		new GameObject("gun").AddComponent<GunCS>().bullet = prefab;
		Engine.Frame();

		// Fire1 stays held from here on, yet only one clone is expected, so holding the button
		// spawns once rather than every frame.
		Engine.Hold("Fire1", 1);
		Engine.Run(0.4f);
		Assert.Equal("bullet(Clone)", GameObject.FindGameObjectWithTag("Bullet").name);
		Assert.Equal(0, Logged("destroy bullet(Clone)"));

		// The total is now 0.6 s, past the 0.5 s lifetime, while 0.4 s was not.
		Engine.Run(0.2f);
		Assert.Equal(1, Logged("destroy bullet(Clone)"));
		Assert.Null(GameObject.FindGameObjectWithTag("Bullet"));

		// Releasing for a frame and pressing again fires a second bullet, and touching anything
		// (here a plain wall) destroys it before its lifetime ends.
		Engine.Hold("Fire1", 0);
		Engine.Frame();
		Engine.Hold("Fire1", 1);
		Engine.Frame();
		Engine.Touch(GameObject.FindGameObjectWithTag("Bullet"), Thing("wall"));
		Engine.Frame();
		Assert.Equal(2, Logged("destroy bullet(Clone)"));
	}

	[Fact]
	public void DeathTurnsThePlayersControlOff()
	{
		var player = Player();
		var anim = player.GetComponent<Animator>();
		Engine.Hold("Vertical", 1);
		Engine.Hold("Horizontal", -0.5f);
		Engine.Frame();
		Assert.Equal(1, anim.GetFloat("Speed"));
		Assert.Equal(-0.5f, anim.GetFloat("Direction"));

		// Five damage empties the full health of five shown by the damage test.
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
		// The bar scales with health: 300 at the full five, so 300 * 3 / 5 = 180 at three.
		Assert.Equal(3, health.currentHealth);
		Assert.Equal(1, Logged("sound hasar"));
		Assert.Equal(180, health.healthBarLength);
		// The inner group is drawn at 180 * 3 / 5 = 108; parsing with InvariantCulture keeps the
		// decimal point independent of locale, and the range allows for float rounding.
		string inner = Engine.Drawn.Single(d => d.StartsWith("Group 10,0,"));
		Assert.InRange(float.Parse(inner.Split(',')[2], CultureInfo.InvariantCulture), 107.9f, 108.1f);

		// Healing past the maximum is clamped, so 3 + 10 ends at 5 and the bar returns to 300.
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
		// A second hit after death must not repeat the death handling, so "Time Kayit" is logged
		// once and health stays at 0 rather than going negative.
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

		// The menu load lands between 4.9 s and 5.1 s after death.
		Engine.Run(4.9f);
		Assert.Equal(0, Logged("load mainmenu"));
		Engine.Run(0.2f);
		Assert.Equal(1, Logged("load mainmenu"));
		Assert.Equal(0, health.currentHealth);
	}

	[Fact]
	public void PickupsCountDownToTheGate()
	{
		var player = Player();
		player.AddComponent<AnimTriggers>().guilabelonluk = true;
		var gate = Thing("gate");
		gate.AddComponent<Renderer>();
		gate.AddComponent<capsuletrue>().guilabelonluk = true;
		Engine.Frame();
		// With guilabelonluk set the goal count starts at 10 and the gate stays hidden until it
		// reaches 0.
		Assert.Equal(10, AnimTriggers.ask);
		Assert.False(gate.renderer.enabled || gate.collider.enabled);

		var first = Thing("coin", "Pickup");
		Engine.Touch(player, first);
		// The second touch of the same coin does not count, since the first touch deactivates it.
		Engine.Touch(player, first);
		Assert.Equal(9, AnimTriggers.ask);
		Assert.False(first.activeSelf);

		// Nine of these ten coins bring the count from 9 to 0; the tenth must not push it below 0.
		for (int i = 0; i < 10; i++)
			Engine.Touch(player, Thing("coin", "Pickup"));
		Engine.Frame();
		Assert.Equal(0, AnimTriggers.ask);
		Assert.True(gate.renderer.enabled && gate.collider.enabled);
	}

	[Fact]
	public void WithoutAGoalAPickupLeavesTheCountAlone()
	{
		var player = Player();
		player.AddComponent<AnimTriggers>();
		// ask is static and shared across instances, so the test sets a known value rather than
		// relying on a start value.
		AnimTriggers.ask = 3;
		Engine.Frame();

		Engine.Touch(player, Thing("coin", "Pickup"));
		Assert.Equal(3, AnimTriggers.ask);
	}

	[Fact]
	public void JumpDiveAndPickZonesDriveTheAnimator()
	{
		var player = Player();
		player.AddComponent<AnimTriggers>().actionses = new AudioClip { name = "action" };
		var anim = player.GetComponent<Animator>();
		Engine.Frame();

		foreach (string zone in new[] { "JumpTrigger", "dive" })
		{
			string flag = zone == "dive" ? "dive" : "JumpDown";
			var area = Thing(zone);
			Engine.Touch(player, area);
			Assert.True(anim.GetBool(flag));
			Engine.Leave(player, area);
			Assert.False(anim.GetBool(flag));
		}
		// One action sound is expected per zone entry, two in all.
		Assert.Equal(2, Logged("sound action"));

		Engine.Touch(player, Thing("pick"));
		Assert.Equal(1, Logged("play Pick"));
	}
}
