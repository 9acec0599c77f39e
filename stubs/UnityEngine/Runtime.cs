// A plain stand-in for the Unity engine, which is not rebuilt here: time, input, the screen, the
// immediate-mode GUI (recorded in Engine.Drawn, not drawn), saved preferences and level loading.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static float timeScale = 1;
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed values here, whereas Unity reports the real size of the game window.
		/// </summary>
		public static int width { get { return 1280; } }
		public static int height { get { return 800; } }
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		public static int Range(int min, int max) { return random.Next(min, max); }
		/// <summary>
		/// The result is always below max, whereas Unity's float Range can return max itself.
		/// </summary>
		public static float Range(float min, float max) { return min + (float)random.NextDouble() * (max - min); }
	}

	public enum KeyCode { Z }

	public static class Input
	{
		public static float GetAxis(string axisName)
		{
			float value;
			return Engine.held.TryGetValue(axisName, out value) ? value : 0;
		}

		public static bool GetButton(string buttonName) { return GetAxis(buttonName) != 0; }

		public static bool GetButtonDown(string buttonName)
		{
			int frame;
			return GetButton(buttonName) && Engine.pressed.TryGetValue(buttonName, out frame) && frame == Engine.frame;
		}

		public static bool GetKeyDown(KeyCode key) { return GetButtonDown(key.ToString()); }
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Log.Add(message.ToString()); }
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	// Kept in memory, read at first use from PlayerPrefs.txt in the current folder, written by Save.
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";
		static Dictionary<string, int> prefs;

		static Dictionary<string, int> Prefs
		{
			get
			{
				if (prefs == null)
					prefs = !System.IO.File.Exists(FileName) ? new Dictionary<string, int>() : System.IO.File.ReadAllLines(FileName)
						.Select(line => line.Split('\t')).ToDictionary(kv => kv[0], kv => int.Parse(kv[1], CultureInfo.InvariantCulture));
				return prefs;
			}
		}

		public static int GetInt(string key)
		{
			int value;
			return Prefs.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value) { Prefs[key] = value; }

		public static void DeleteAll() { Prefs.Clear(); }

		public static void Save()
		{
			System.IO.File.WriteAllLines(FileName, Prefs.Select(kv => kv.Key + "\t" + kv.Value.ToString(CultureInfo.InvariantCulture)));
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }

		// The level is built at the end of the frame, by the scene builder the host registered.
		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			Engine.level = name;
			Engine.Log.Add("load " + name);
		}

		public static void Quit()
		{
			// Here Quit only saves the prefs and logs, and the program keeps running, whereas a
			// Unity player closes.
			PlayerPrefs.Save();
			Engine.Log.Add("quit");
		}
	}

	public static class GUI
	{
		static GUISkin current = new GUISkin();

		public static GUISkin skin { get { return current; } set { current = value ?? new GUISkin(); } }
		public static Matrix4x4 matrix { get; set; }

		public static void Label(Rect position, string text) { Draw("Label", position, text); }

		// True once for the first button whose text matches the host's pending click.
		public static bool Button(Rect position, string text)
		{
			Draw("Button", position, text);
			if (text != Engine.click) return false;
			Engine.click = null;
			return true;
		}

		public static void Box(Rect position, string text) { Draw("Box", position, text); }
		public static void Box(Rect position, Texture2D image) { Draw("Box", position, Name(image)); }
		public static void DrawTexture(Rect position, Texture2D image) { Draw("Texture", position, Name(image)); }
		public static void BeginGroup(Rect position) { Draw("Group", position, null); }
		public static void EndGroup() { }

		static string Name(Texture2D image) { return image == null ? "null" : image.name; }

		static void Draw(string kind, Rect r, string text)
		{
			Engine.Drawn.Add(string.Format(CultureInfo.InvariantCulture, "{0} {1},{2},{3},{4}{5}",
				kind, r.x, r.y, r.width, r.height, text == null ? "" : " " + text));
		}
	}

	public static class GUILayout
	{
		public static void BeginArea(Rect screenRect) { }
		public static void EndArea() { }
	}
}
