// A plain stand-in for the Unity engine, which is not rebuilt here: the built-in components and
// assets the game uses. Nothing is drawn, simulated or navigated; sounds and animation states go
// to Engine.Log, and animator parameters are kept for a host to read.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class MeshRenderer : Renderer { }

	public class Rigidbody : Component
	{
		public bool useGravity = true;
		public RigidbodyConstraints constraints;
	}

	[System.Flags]
	public enum RigidbodyConstraints
	{
		FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8, FreezeRotation = 112
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1, pitch = 1;

		public void PlayOneShot(AudioClip clip)
		{
			Engine.Log.Add("sound " + (clip == null ? "null" : clip.name));
		}
	}

	// Parameters are set at once, damped or not; a set trigger reads true.
	public class Animator : Behaviour
	{
		internal Dictionary<string, float> values = new Dictionary<string, float>();

		public void SetBool(string name, bool value) { values[name] = value ? 1 : 0; }
		public void SetFloat(string name, float value) { values[name] = value; }
		public void SetFloat(string name, float value, float dampTime, float deltaTime) { values[name] = value; }
		public void SetTrigger(string name) { values[name] = 1; }
		public void Play(string stateName) { Engine.Log.Add("play " + stateName); }

		public bool GetBool(string name) { return GetFloat(name) != 0; }
		public float GetFloat(string name) { float v; return values.TryGetValue(name, out v) ? v : 0; }
	}

	// Navigation is not rebuilt: the agent keeps its destination and nothing moves.
	public class NavMeshAgent : Behaviour
	{
		public Vector3 destination;

		public void Stop() { }
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }

		public void Play() { isPlaying = true; }
	}

	public class AudioClip : Object { }

	public class Texture2D : Object { }

	public class GUIStyle
	{
		public int fontSize;
	}

	public class GUISkin : Object
	{
		public GUIStyle label = new GUIStyle();
	}

	public sealed class AddComponentMenu : System.Attribute
	{
		public AddComponentMenu(string menuName) { }
	}
}
