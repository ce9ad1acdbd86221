// The example's commands: what the engine passes on to the scripts (frames, taps, keys and
// collision reports), and a look at what the scene shows.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Reads text commands, each run inside Run so that a thrown exception is logged and never stops
/// the command loop. Execute splits a line on spaces and dispatches on its first word: advancing
/// frames, pressing a key, calling a component's public method, delivering a collision or trigger
/// message, or printing UI state. Call and Send locate their objects with GameObject.Find, so they
/// reach active objects only. Show and FindAny instead walk every root of the active scene depth
/// first, so they also see inactive objects.
/// </summary>
public static class Commands
{
	/// <summary>Runs one command; what it throws is logged, as the engine logs a script's exception.</summary>
	public static void Run(string line)
	{
		try
		{
			Execute(line);
		}
		catch (Exception e)
		{
			// Exceptions thrown by the method that Call invokes through reflection arrive wrapped
			// in TargetInvocationException, so the inner exception is logged instead.
			Debug.LogException(e is TargetInvocationException ? e.InnerException : e);
		}
	}

	static void Execute(string line)
	{
		string[] words = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		// Program skips blank lines, so words has at least one entry here; a missing argument word
		// throws IndexOutOfRangeException, which Run logs.
		switch (words[0])
		{
			case "wait":
				Wait(float.Parse(words[1], CultureInfo.InvariantCulture));
				break;
			case "call":
				Call(words[1], words[2], words.Skip(3).ToArray());
				break;
			case "key":
				Input.Press((KeyCode)Enum.Parse(typeof(KeyCode), words[1]));
				// One frame is stepped right after the press, so scripts read the key in that
				// frame.
				SceneManager.Step();
				break;
			case "send":
				Send(words[1], words[2], words[3]);
				break;
			case "show":
				Show(words.Length > 1 ? string.Join(" ", words.Skip(1)) : null);
				break;
			default:
				Console.WriteLine("unknown command: " + words[0]);
				break;
		}
	}

	/// <summary>Runs the frames of that many seconds of unscaled time.</summary>
	public static void Wait(float seconds)
	{
		// Converts seconds to frames at 60 per second, so "wait 1.5" runs 90 steps.
		for (int i = 0; i < Math.Round(seconds * 60); i++)
			SceneManager.Step();
	}

	/// <summary>What a button does: calls a public method of a component on an active object.</summary>
	public static void Call(string objectName, string componentMethod, string[] args)
	{
		GameObject go = Need(objectName);
		string[] parts = componentMethod.Split('.');
		// Components are matched by their short type name, and the first match on the object wins.
		Component component = go.GetComponents<Component>().FirstOrDefault(c => c.GetType().Name == parts[0]);
		if (component == null)
			throw new ArgumentException(objectName + " has no " + parts[0]);
		MethodInfo method = component.GetType().GetMethod(parts[1], BindingFlags.Public | BindingFlags.Instance);
		if (method == null)
			throw new ArgumentException(parts[0] + " has no public " + parts[1]);
		ParameterInfo[] parameters = method.GetParameters();
		// A method with one parameter receives every argument word, joined back with spaces, so
		// text arguments with spaces survive the split.
		if (parameters.Length == 1)
			args = new[] { string.Join(" ", args) };
		// Each argument is converted to its parameter's type with the invariant culture. Extra
		// words are ignored, and too few words throw.
		object[] values = parameters.Select((p, i) => Convert.ChangeType(args[i], p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
		SceneManager.RunInFrame(() => method.Invoke(component, values));
	}

	/// <summary>The engine's trigger or collision report to OBJECT about OTHER.</summary>
	public static void Send(string objectName, string message, string otherName)
	{
		GameObject other = Need(otherName);
		// OnCollisionEnter receives a Collision built around the other object, while any other
		// message receives the other object's Collider.
		object report = message == "OnCollisionEnter" ? (object)new Collision(other) : other.GetComponent<Collider>();
		GameObject target = Need(objectName);
		SceneManager.RunInFrame(() => target.SendMessage(message, report));
	}

	public static void Show(string objectName)
	{
		System.Collections.Generic.IEnumerable<GameObject> shown = All();
		if (objectName != null)
		{
			GameObject go = FindAny(objectName);
			if (go == null)
			{
				Console.WriteLine(objectName + ": not in the scene");
				return;
			}
			Console.WriteLine(objectName + ": " + (go.activeInHierarchy ? "active" : "inactive") + " at " + go.transform.position);
			// After the summary line only the named object's subtree is listed. If the object is
			// inactive, the activeInHierarchy filter drops every entry.
			shown = Tree(go);
		}
		else
		{
			Scene scene = SceneManager.GetActiveScene();
			Console.WriteLine("scene " + scene.buildIndex + " " + scene.name);
		}
		foreach (GameObject go in shown.Where(o => o.activeInHierarchy))
		{
			Text text = go.GetComponent<Text>();
			Image image = go.GetComponent<Image>();
			if (text != null)
				Console.WriteLine("  " + go.name + ": " + text.text);
			if (image != null && image.enabled)
				Console.WriteLine("  " + go.name + ": fill " + image.fillAmount.ToString("0.##", CultureInfo.InvariantCulture) + " alpha " + image.color.a.ToString("0.##", CultureInfo.InvariantCulture));
		}
	}

	static GameObject Need(string name)
	{
		GameObject go = GameObject.Find(name);
		if (go == null)
			throw new ArgumentException("no active object " + name);
		return go;
	}

	/// <summary>Any object of the scene, active or not, by name or path.</summary>
	public static GameObject FindAny(string name)
	{
		// Matches a bare name, a full path or a path tail, so "Garage/coinText" finds
		// "Canvas/Garage/coinText". The first match in depth-first order wins.
		return All().FirstOrDefault(o => o.name == name || Path(o) == name || Path(o).EndsWith("/" + name));
	}

	static System.Collections.Generic.IEnumerable<GameObject> All()
	{
		return SceneManager.GetActiveScene().GetRootGameObjects().SelectMany(Tree);
	}

	static System.Collections.Generic.IEnumerable<GameObject> Tree(GameObject go)
	{
		// Yields the object before its children, in child index order.
		yield return go;
		for (int i = 0; i < go.transform.childCount; i++)
			foreach (GameObject o in Tree(go.transform.GetChild(i).gameObject))
				yield return o;
	}

	static string Path(GameObject go)
	{
		return go.transform.parent == null ? go.name : Path(go.transform.parent.gameObject) + "/" + go.name;
	}
}
