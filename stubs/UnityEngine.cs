// Stand-in for the Unity engine: only what the game's scripts call.
using System;

namespace UnityEngine {
	public enum KeyCode { Escape }
	public struct Vector3 { }
	public class Renderer { public bool enabled = true; }
	public class Transform { public Vector3 position; }
	public class AudioClip { public string name; }

	public class MonoBehaviour {
		public Renderer renderer = new Renderer();
		public Transform transform = new Transform();
	}

	public static class Input {
		public static string[] Keys;
		public static int touchCount { get { return Array.FindAll(Keys, "touch".Equals).Length; } }
		/// <summary>
		/// Both calls are true on every frame whose line holds the lower-case name, unlike Unity,
		/// where they are true only on the press or release frame.
		/// </summary>
		public static bool GetKeyDown(KeyCode key) { return GetKeyUp(key.ToString().ToLower()); }
		public static bool GetKeyUp(string name) { return Array.IndexOf(Keys, name) >= 0; }
	}

	public static class Application {
		public static bool HasQuit;
		public static string LoadedLevel;
		public static void Quit() { HasQuit = true; }
		public static void LoadLevel(string name) { LoadedLevel = name; }
	}

	public static class GUILayout {
		public static string Drawn;
		public static void Label(string text) { Drawn = text; }
	}

	public static class Debug { public static void LogError(object message) { Console.Error.WriteLine(message); } }

	public class AudioSource { public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { Console.WriteLine("Playing " + clip.name); } }
}
