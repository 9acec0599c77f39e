// A plain stand-in for the Unity engine, which is not rebuilt here. Engine is the host's side, not
// Unity's API: it runs frames, says what touches and what is clicked, holds input, and records
// what the GUI drew and what the engine did.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public static readonly List<string> Drawn = new List<string>();
		public static readonly List<string> Log = new List<string>();
		public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();

		internal class Invoke
		{
			public MonoBehaviour owner;
			public string method;
			public IEnumerator routine;
			public float due, rate;
		}

		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<Invoke> invokes = new List<Invoke>();
		internal static readonly List<Invoke> coroutines = new List<Invoke>();
		internal static readonly List<(GameObject go, float due)> destroys = new List<(GameObject, float)>();
		internal static readonly Dictionary<string, float> held = new Dictionary<string, float>();
		internal static readonly Dictionary<string, int> pressed = new Dictionary<string, int>();
		internal static string click, level;
		internal static int frame;

		public static void Frame(float seconds = 0.02f)
		{
			frame++;
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (var b in Behaviours().Where(b => !b.awoken)) { b.awoken = true; Call(b, "Awake", null); }
			foreach (var b in Behaviours().Where(b => b.awoken && !b.started && b.enabled)) { b.started = true; Call(b, "Start", null); }
			Each("FixedUpdate");
			Each("Update");
			foreach (var i in invokes.ToList().Where(i => i.due <= Time.time))
			{
				if (Alive(i.owner)) Call(i.owner, i.method, null);
				i.due += i.rate;
			}
			foreach (var c in coroutines.ToList().Where(c => c.due <= Time.time))
				if (!Alive(c.owner) || !Step(c)) coroutines.Remove(c);
			Drawn.Clear();
			Each("OnGUI");
			click = null;
			foreach (var d in destroys.ToList().Where(d => d.due <= Time.time))
			{
				destroys.Remove(d);
				if (scene.Remove(d.go)) Log.Add("destroy " + d.go.name);
			}
			invokes.RemoveAll(i => !scene.Contains(i.owner.gameObject));
			if (level != null) Load();
		}

		public static void Run(float seconds)
		{
			for (int i = 0; i < Math.Ceiling(seconds / 0.02f - 0.001f); i++) Frame();
		}

		public static void Click(string text) { click = text; }

		public static void Touch(GameObject a, GameObject b) { Trigger(a, b, "OnTriggerEnter"); }

		public static void Leave(GameObject a, GameObject b) { Trigger(a, b, "OnTriggerExit"); }

		public static void Hold(string name, float value)
		{
			if (value != 0 && Input.GetAxis(name) == 0) pressed[name] = frame + 1;
			held[name] = value;
		}

		public static void Reset()
		{
			Clear();
			Drawn.Clear(); Log.Clear(); held.Clear();
			click = level = null;
			Time.time = Time.deltaTime = 0;
			Time.timeScale = 1;
			Application.loadedLevelName = "";
		}

		static void Trigger(GameObject a, GameObject b, string message)
		{
			Collider ca = a.collider, cb = b.collider;
			// Unity sends trigger messages only when at least one collider is a trigger and at
			// least one of the two objects has a Rigidbody; this stub checks neither and needs
			// just two active, enabled colliders.
			if (!a.activeSelf || !b.activeSelf || ca == null || cb == null || !ca.enabled || !cb.enabled) return;
			a.Receive(message, cb);
			b.Receive(message, ca);
		}

		static void Load()
		{
			string name = level;
			Clear();
			level = null;
			Action build;
			if (Scenes.TryGetValue(name, out build)) build();
		}

		static void Clear()
		{
			scene.Clear(); invokes.Clear(); coroutines.Clear(); destroys.Clear();
		}

		static List<MonoBehaviour> Behaviours()
		{
			return scene.Where(go => go.activeSelf).SelectMany(go => go.components.OfType<MonoBehaviour>()).ToList();
		}

		static void Each(string message)
		{
			foreach (var b in Behaviours())
				if (b.started && b.enabled && b.gameObject.activeSelf) Call(b, message, null);
		}

		static bool Alive(MonoBehaviour b) { return scene.Contains(b.gameObject) && b.gameObject.activeSelf; }

		// Resumes a coroutine; false once it has finished. WaitForSeconds counts scaled time.
		internal static bool Step(Invoke c)
		{
			if (!c.routine.MoveNext()) return false;
			var wait = c.routine.Current as WaitForSeconds;
			c.due = Time.time + (wait == null ? 0 : wait.seconds);
			return true;
		}

		internal static bool Call(MonoBehaviour target, string method, object value)
		{
			var m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null) return false;
			m.Invoke(target, m.GetParameters().Length == 0 ? null : new[] { value });
			return true;
		}
	}
}
