// Plain stand-in for Unity, the host, which is not rebuilt: only the members that the scripts call,
// plus Engine, the player's frame loop. Nothing is rendered and no scene is loaded.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public static class Engine {
		public const float Frame = 0.125f;
		public static MonoBehaviour[] Scene = { };
		internal static float time;
		internal static (float x, float y)? click;

		// Each frame: Start once, Update, the coroutines whose wait is over, then OnGUI.
		public static void Run (float seconds) {
			for (int i = 0; i < seconds / Frame; i++) {
				foreach (var b in Scene) if (!b.started) { b.started = true; b.SendMessage("Start"); }
				foreach (var b in Scene) b.SendMessage("Update");
				foreach (var b in Scene) b.routines.RemoveAll(r => ((WaitForSeconds)r.Current).end <= time && !r.MoveNext());
				foreach (var b in Scene) b.SendMessage("OnGUI");
				time += Frame * Time.timeScale;
			}
		}

		public static void Click (float x, float y) {
			click = (x, y);
			Run(Frame);
			click = null;
		}
	}

	public class MonoBehaviour {
		internal bool started;
		internal List<IEnumerator> routines = new List<IEnumerator>();

		public void StartCoroutine (IEnumerator routine) {
			if (routine.MoveNext()) routines.Add(routine);
		}

		/// <summary>
		/// A missing method is skipped silently here, while Unity's SendMessage logs an error by
		/// default when nothing receives it.
		/// </summary>
		public void SendMessage (string methodName) {
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}

		public static void print (object message) {
			Debug.Log(message);
		}
	}

	public class WaitForSeconds {
		internal float end;

		public WaitForSeconds (float seconds) {
			end = Engine.time + seconds;
		}
	}

	public class Texture { }

	public class GUIStyle { }

	public class GUISkin {
		public GUIStyle[] customStyles;
	}

	public record struct Rect (float x, float y, float width, float height);

	public static class Screen {
		public static int width = 1280, height = 720;
	}

	public static class Time {
		public static float timeScale = 1;
	}

	public static class AudioListener {
		public static float volume = 1;
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine(message);
		}
	}

	public static class Application {
		public static int loadedLevel;

		public static void LoadLevel (int index) {
			loadedLevel = index;
			Debug.Log("LoadLevel " + index);
		}
	}

	public static class PlayerPrefs {
		static Dictionary<string, string> prefs = new Dictionary<string, string>();

		public static void SetString (string key, string value) {
			prefs[key] = value;
		}

		public static string GetString (string key) {
			return prefs.GetValueOrDefault(key, "");
		}

		/// <summary>
		/// Save does nothing here, so prefs last only for the process, unlike Unity, which writes
		/// them to disk.
		/// </summary>
		public static void Save () { }
	}

	public static class GUI {
		public static GUISkin skin;

		public static void DrawTexture (Rect position, Texture image) {
			Debug.Log("DrawTexture " + position);
		}

		// True in the frame of a click that the host posted inside position.
		public static bool Button (Rect position, string text, GUIStyle style) {
			return Engine.click is (float x, float y) && x >= position.x && x < position.x + position.width
				&& y >= position.y && y < position.y + position.height;
		}
	}
}
