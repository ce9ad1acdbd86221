// Stand-in for the Unity engine: scene loading. The starting program registers a builder for
// each scene index; a load runs it in a new, empty scene.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public int buildIndex;
		public string name;

		/// <summary>The scene's top objects, active or not, in the order they were made.</summary>
		public GameObject[] GetRootGameObjects()
		{
			return Engine.objects.FindAll(go => go.transform.parent == null).ToArray();
		}
	}

	public static class SceneManager
	{
		static readonly Dictionary<int, KeyValuePair<string, Action>> scenes = new Dictionary<int, KeyValuePair<string, Action>>();
		static int pending = -1;

		internal static int loadedIndex = -1;
		internal static string loadedName = "";

		/// <summary>Registers the builder that makes scene <paramref name="index"/>'s objects.</summary>
		public static void Register(int index, string name, Action build)
		{
			scenes[index] = new KeyValuePair<string, Action>(name, build);
		}

		/// <summary>Loads a scene: at once between frames, at the end of the frame inside one.</summary>
		public static void LoadScene(int index)
		{
			pending = index;
			if (!Engine.inFrame)
				LoadPending();
		}

		public static Scene GetActiveScene()
		{
			return new Scene { buildIndex = loadedIndex, name = loadedName };
		}

		/// <summary>
		/// Runs what an input event (a tap on a button) does inside the current frame: a load it
		/// asks for takes effect when it returns, as at the end of that frame.
		/// </summary>
		public static void RunInFrame(Action inputEvent)
		{
			Engine.inFrame = true;
			try
			{
				inputEvent();
			}
			finally
			{
				Engine.inFrame = false;
				LoadPending();
			}
		}

		/// <summary>Runs one frame of 1/60 s, scaled by Time.timeScale.</summary>
		public static void Step()
		{
			Engine.Step();
		}

		internal static void LoadPending()
		{
			if (pending < 0)
				return;
			int index = pending;
			pending = -1;
			loadedIndex = index;
			loadedName = scenes[index].Key;
			Engine.Load(scenes[index].Value);
		}
	}
}
