// Test helpers: start the example's scenes with a fresh game, as after a new install, run frames
// and commands as the example does, and read the scene and the log.
using System;
using System.IO;
using System.Reflection;
using OnePF;
using UnityEngine;
using UnityEngine.SceneManagement;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

public static class Play
{
	static bool registered;

	/// <summary>Everything the game logged since the last Load.</summary>
	public static StringWriter Log = new StringWriter();

	/// <summary>Loads a scene as on a new install: no preferences, statics as the game starts them.</summary>
	public static void Load(int scene)
	{
		if (!registered)
			Scenes.Register();
		registered = true;
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
		adInitialize.initializeOnce = true;
		typeof(InappPurchases).GetField("initializeOnce", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, true);
		Show_turning_heavy.set_2_fast_biker = 0;
		Blinking.blinking = false;
		ToGameMode.once = false;
		how_many_enemies.knock_out_opponents_now = 12;
		knock_out_markers.reset();
		OpenIAB.answerPaid = false;
		Log = new StringWriter();
		Console.SetOut(Log);
		SceneManager.LoadScene(scene);
	}

	/// <summary>
	/// Loads the race as the menu leaves it for that mode, rival count and laps (one minute for
	/// time trial); setUp stores what else an earlier scene would have stored.
	/// </summary>
	public static void LoadRace(int opponents, int mode = 0, int laps = 1, Action setUp = null)
	{
		Load(0);
		PlayerPrefs.SetInt("mode", mode);
		PlayerPrefs.SetInt("opponent", opponents);
		PlayerPrefs.SetInt("lap", laps);
		PlayerPrefs.SetInt("min", 1);
		if (setUp != null)
			setUp();
		SceneManager.LoadScene(2);
	}

	/// <summary>Runs example commands, one a line.</summary>
	public static void Run(params string[] commands)
	{
		foreach (string command in commands)
			Commands.Run(command);
	}

	public static void Wait(float seconds)
	{
		Commands.Wait(seconds);
	}

	/// <summary>An object of the scene, active or not, by name or path.</summary>
	public static GameObject Find(string name)
	{
		GameObject go = Commands.FindAny(name);
		if (go == null)
			throw new ArgumentException("no object " + name);
		return go;
	}

	public static T Get<T>(string name) where T : class
	{
		return Find(name).GetComponent<T>();
	}

	public static string Text(string name)
	{
		return Get<UnityEngine.UI.Text>(name).text;
	}

	public static bool Active(string name)
	{
		return Find(name).activeInHierarchy;
	}

	public static bool NoException()
	{
		return !Log.ToString().Contains("Exception:");
	}
}
