// The example start: it does the engine's part for the game's scripts. It builds the three scenes
// as their scene files would hold them, loads scene 0 and reads one command a line.
using System;
using UnityEngine.SceneManagement;

public static class Program
{
	public static void Main()
	{
		Scenes.Register();
		SceneManager.LoadScene(0);
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#"))
				continue;
			Console.WriteLine("> " + line);
			Commands.Run(line);
		}
	}
}
