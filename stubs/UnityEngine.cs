// A plain stand-in for the Unity 4.x engine, with only the members that src/ uses: no physics, rendering or real input.
using System;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator * (Vector3 a, float f) { return new Vector3(a.x * f, a.y * f, a.z * f); }
	}

	public enum Space { World }

	public class Transform {
		public Transform parent;
		public Vector3 position, eulerAngles;
		public void Translate (Vector3 v, Space relativeTo) { position = position + v; }
		/// <summary>
		/// Adds angles without wrapping them, whereas Unity reports eulerAngles in the range 0 to
		/// 360.
		/// </summary>
		public void Rotate (Vector3 v) { eulerAngles = eulerAngles + v; }
	}

	public class GameObject { public string tag; public Transform transform = new Transform(); }
	public class Collider2D { public GameObject gameObject; }
	public class GUIText { public string text; }
	public class MonoBehaviour { public Transform transform = new Transform(); public GUIText guiText = new GUIText(); }
	public struct Rect { public Rect (float x, float y, float width, float height) { } }
	public static class Screen { public static int width = 800, height = 600; }
	public static class GUI { public static string clicked; public static bool Button (Rect position, string text) { return text == clicked; } }
	public static class Input { public static string key; public static bool GetKeyDown (string name) { return name == key; } }
	/// <summary>
	/// Fixed at 0.1 here, whereas Unity gives each frame's real duration.
	/// </summary>
	public static class Time { public static float deltaTime = 0.1f; }
	public static class Debug { public static void Log (object message) { Console.WriteLine(message); } }

	public static class Application {
		public static string[] levels = { "Menu", "Level0", "GameOver" };
		public static int loadedLevel, levelCount = levels.Length, next = -1;
		public static bool quit;
		public static void LoadLevel (string name) { next = Array.IndexOf(levels, name); }
		public static void LoadLevel (int index) { next = index; }
		public static void Quit () { quit = true; }
	}
}
