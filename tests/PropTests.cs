/*
 * Exercises the scenery scripts: doors that are kicked and broken, a hidden mesh, a gate, and two
 * spinners. Door builds the door fixture shared by the first two tests.
 */
using UnityEngine;
using Xunit;

public class PropTests : GameTest
{
	static GameObject Door()
	{
		var doorway = Thing("door");
		doorway.AddComponent<Animator>();
		doorway.AddComponent<AudioSource>();
		var script = doorway.AddComponent<door>();
		script.opendoor = new AudioClip { name = "opendoor" };
		// kapikirma is set so the door reacts to lock and foot touches.
		script.kapikirma = true;
		return doorway;
	}

	[Fact]
	public void ADoorIsKickedAtItsLockAndBrokenByAFoot()
	{
		var doorway = Door();
		var anim = doorway.GetComponent<Animator>();
		var lockObj = Thing("lock", "Lock");
		Engine.Frame();

		Engine.Touch(doorway, lockObj);
		Assert.True(anim.GetBool("kick"));
		Engine.Leave(doorway, lockObj);
		Assert.False(anim.GetBool("kick"));
		Assert.False(anim.GetBool("broken"));

		Engine.Touch(doorway, Thing("foot", "Foot"));
		Assert.True(anim.GetBool("broken"));
	}

	[Fact]
	public void ADoorBreaksOnTheFifthHitToItsLock()
	{
		var doorway = Door();
		Engine.Frame();
		// A per-door hit count starts at five and drops by one per brokendoor message, so four
		// hits leave the label showing 1 with the collider still on and no sound.
		for (int i = 0; i < 4; i++)
			doorway.SendMessage("brokendoor");
		Engine.Frame();
		Assert.Contains("Label 950,50,250,150 door = 1", Engine.Drawn);
		Assert.True(doorway.collider.enabled);
		Assert.False(doorway.GetComponent<Animator>().GetBool("broken"));
		Assert.Empty(Engine.Log);

		// The fifth hit opens the way: collider off, "broken" set, and exactly one opendoor sound.
		doorway.SendMessage("brokendoor");
		Assert.False(doorway.collider.enabled);
		Assert.True(doorway.GetComponent<Animator>().GetBool("broken"));
		Assert.Equal(new[] { "sound opendoor" }, Engine.Log);
	}

	[Fact]
	public void AHiddenMeshShowsWhenAMeshTouchesIt()
	{
		var wall = Thing("wall");
		wall.AddComponent<Renderer>();
		wall.AddComponent<meshrenderer>();
		Engine.Frame();
		Assert.False(wall.renderer.enabled);

		Engine.Touch(wall, Thing("rock"));
		Assert.False(wall.renderer.enabled);
		// Only a toucher tagged "mesh" reveals the wall; the untagged rock leaves it hidden.
		Engine.Touch(wall, Thing("rock", "mesh"));
		Assert.True(wall.renderer.enabled);
	}

	[Fact]
	public void AGateStartsWithItsColliderOff()
	{
		var gate = Thing("gate");
		gate.AddComponent<setactivegate>();
		Engine.Frame();
		Assert.False(gate.collider.enabled);
	}

	[Fact]
	public void SpinnersTurnAboutYOnTopOfTheirStartRotation()
	{
		var flange = new GameObject("flange");
		flange.AddComponent<Samoflange>();
		var rotator = new GameObject("rotator");
		rotator.transform.localRotation = Quaternion.Euler(new Vector3(0, 90, 0));
		rotator.AddComponent<SimpleRotatorCS>();
		Engine.Run(1f);

		Vector3 flangeForward = flange.transform.rotation * Vector3.forward;
		// A forward vector of (0.5, 0.866) is sin 30° and cos 30°, so the flange turns 30° about Y
		// in one second.
		Assert.Equal(0.5f, flangeForward.x, 2);
		Assert.Equal(0.866f, flangeForward.z, 2);
		Vector3 rotatorForward = rotator.transform.rotation * Vector3.forward;
		// The rotator started at 90° and faces (0, -1), i.e. 180°, so it added 90° in the second
		// on top of its start rotation.
		Assert.Equal(0f, rotatorForward.x, 2);
		Assert.Equal(-1f, rotatorForward.z, 2);
	}
}
