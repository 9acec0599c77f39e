// A plain stand-in for the Unity engine, which is not rebuilt here: objects, components and
// messages, with no rendering, physics or navigation.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static void Destroy(Object obj, float t = 0f)
		{
			// Only a GameObject may be passed here. Unity also accepts a component and then
			// removes just that component.
			Engine.destroys.Add(((GameObject)obj, Time.time + t));
		}

		// A prefab is an inactive object the host made; the clone is active and copies each
		// component field for field.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var source = (GameObject)original;
			var clone = new GameObject(source.name + "(Clone)") { tag = source.tag };
			foreach (var c in source.components.Where(c => !(c is Transform)))
				clone.components.Add(c.CopyTo(clone));
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			return clone;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

		public void SendMessageUpwards(string methodName, SendMessageOptions options)
		{
			gameObject.SendMessageUpwards(methodName, null, options);
		}

		internal Component CopyTo(GameObject owner)
		{
			var copy = (Component)MemberwiseClone();
			copy.gameObject = owner;
			if (copy is Animator animator) animator.values = new Dictionary<string, float>(animator.values);
			if (copy is MonoBehaviour behaviour) behaviour.awoken = behaviour.started = false;
			return copy;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			Engine.invokes.Add(new Engine.Invoke { owner = this, method = methodName, due = Time.time + time, rate = repeatRate });
		}

		// Runs to the first yield at once; the rest runs in the frames that follow.
		public void StartCoroutine(IEnumerator routine)
		{
			var invoke = new Engine.Invoke { owner = this, routine = routine };
			if (Engine.Step(invoke)) Engine.coroutines.Add(invoke);
		}
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform { get; private set; }
		public bool activeSelf { get; private set; }
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			transform = AddComponent<Transform>();
			Engine.scene.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }

		public T GetComponent<T>() where T : Component { return components.OfType<T>().FirstOrDefault(); }

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		/// <summary>
		/// Unity calls OnEnable and OnDisable on the object's behaviours when it is activated or
		/// deactivated; this stub only flips the flag.
		/// </summary>
		public void SetActive(bool value) { activeSelf = value; }

		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			Require(Receive(methodName, value), methodName, options);
		}

		public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			bool received = false;
			for (var go = this; go != null; go = go.transform.parent == null ? null : go.transform.parent.gameObject)
				received |= go.Receive(methodName, value);
			Require(received, methodName, options);
		}

		static void Require(bool received, string methodName, SendMessageOptions options)
		{
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.Log("SendMessage " + methodName + " has no receiver!");
		}

		// Calls the method of that name, public or private, on every behaviour, enabled or not.
		internal bool Receive(string methodName, object value)
		{
			bool received = false;
			if (!activeSelf) return false;
			foreach (var behaviour in components.OfType<MonoBehaviour>().ToList())
				received |= Engine.Call(behaviour, methodName, value);
			return received;
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			// A tag that is not defined gives null in this stub, unlike Unity, which throws.
			return Engine.scene.FirstOrDefault(go => go.activeSelf && go.tag == tag);
		}

		public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }
	}

	// No hierarchy transforms: positions and rotations are kept in world space.
	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Transform parent;

		public Quaternion localRotation { get { return rotation; } set { rotation = value; } }

		public void Rotate(Vector3 eulers) { rotation = rotation * Quaternion.Euler(eulers); }

		public void LookAt(Transform target)
		{
			Vector3 d = target.position - position;
			float flat = System.MathF.Sqrt(d.x * d.x + d.z * d.z), deg = 180 / System.MathF.PI;
			if (flat == 0 && d.y == 0) return;
			rotation = Quaternion.Euler(new Vector3(System.MathF.Atan2(-d.y, flat) * deg, System.MathF.Atan2(d.x, d.z) * deg, 0));
		}
	}
}
