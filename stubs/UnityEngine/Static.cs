// Stand-in for the Unity engine: time, saved preferences (kept in memory), the log, the
// application, the screen and key input.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime;
		public static float timeScale = 1;
		public static float timeSinceLevelLoad;
		public static int frameCount;
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();

		static T Get<T>(string key, T defaultValue)
		{
			object value;
			return prefs.TryGetValue(key, out value) && value is T ? (T)value : defaultValue;
		}

		public static int GetInt(string key, int defaultValue = 0) { return Get(key, defaultValue); }
		public static float GetFloat(string key, float defaultValue = 0) { return Get(key, defaultValue); }
		public static string GetString(string key, string defaultValue = "") { return Get(key, defaultValue); }
		public static void SetInt(string key, int value) { prefs[key] = value; }
		public static void SetFloat(string key, float value) { prefs[key] = value; }
		public static void SetString(string key, string value) { prefs[key] = value; }

		public static void DeleteAll()
		{
			prefs.Clear();
		}

		/// <summary>
		/// Does nothing: the stub keeps prefs in memory only, while Unity's Save writes them to
		/// disk.
		/// </summary>
		public static void Save()
		{
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogException(Exception exception)
		{
			Console.WriteLine("Exception: " + exception);
		}
	}

	public static class Application
	{
		public static int targetFrameRate;

		public static int loadedLevel { get { return SceneManager.loadedIndex; } }

		public static string loadedLevelName { get { return SceneManager.loadedName; } }

		public static void LoadLevel(int index)
		{
			SceneManager.LoadScene(index);
		}

		/// <summary>
		/// OpenURL and Quit only write a log line here; Unity opens the URL or quits the player.
		/// </summary>
		public static void OpenURL(string url)
		{
			Debug.Log("Application.OpenURL: " + url);
		}

		public static void Quit()
		{
			Debug.Log("Application.Quit");
		}
	}

	public static class Screen
	{
		public static int sleepTimeout;
	}

	public enum KeyCode
	{
		None, Escape, Return, Space
	}

	public static class Input
	{
		static HashSet<KeyCode> queued = new HashSet<KeyCode>(), down = new HashSet<KeyCode>();

		/// <summary>Holds a key down during the next frame, as the starting program's key command.</summary>
		public static void Press(KeyCode key)
		{
			queued.Add(key);
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return down.Contains(key);
		}

		internal static void BeginFrame()
		{
			down = queued;
			queued = new HashSet<KeyCode>();
		}

		internal static void EndFrame()
		{
			down.Clear();
		}
	}
}
