// The example's scenes, built the way the game's scene files would hold them: the objects the
// scripts find by name, the fields they read and the arrays at the lengths they index.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static partial class Scenes
{
	public static void Register()
	{
		SceneManager.Register(0, "newMENU", BuildMenu);
		SceneManager.Register(1, "garage", BuildGarage);
		SceneManager.Register(2, "Level_1", BuildRace);
	}

	/// <summary>A new object, under parent when one is given.</summary>
	public static GameObject Make(string name, GameObject parent = null, bool active = true)
	{
		GameObject go = new GameObject(name);
		if (parent != null)
			go.transform.parent = parent.transform;
		go.SetActive(active);
		return go;
	}

	/// <summary>A new object carrying a Text.</summary>
	public static Text Label(string name, GameObject parent = null, bool active = true)
	{
		return Make(name, parent, active).AddComponent<Text>();
	}

	/// <summary>A new object carrying an Image.</summary>
	public static Image Picture(string name, GameObject parent = null, bool active = true)
	{
		return Make(name, parent, active).AddComponent<Image>();
	}

	/// <summary>
	/// Gives each still-unset GameObject, Text or Image field of the component, and each empty
	/// element of such an array, a blank placeholder object named after the field, under the
	/// component's object.
	/// </summary>
	public static T Fill<T>(T component) where T : Component
	{
		foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
		{
			if (field.IsPrivate && field.GetCustomAttribute<SerializeField>() == null)
				continue;
			Type type = field.FieldType.IsArray ? field.FieldType.GetElementType() : field.FieldType;
			if (type != typeof(GameObject) && type != typeof(Text) && type != typeof(Image))
				continue;
			if (!field.FieldType.IsArray)
			{
				if (field.GetValue(component) == null)
					field.SetValue(component, Placeholder(type, field.Name, component.gameObject));
				continue;
			}
			Array array = (Array)field.GetValue(component);
			if (array == null)
				continue;
			for (int i = 0; i < array.Length; i++)
				if (array.GetValue(i) == null)
					array.SetValue(Placeholder(type, field.Name + i, component.gameObject), i);
		}
		return component;
	}

	static object Placeholder(Type type, string name, GameObject parent)
	{
		if (type == typeof(Text))
			return Label(name, parent);
		if (type == typeof(Image))
			return Picture(name, parent);
		return Make(name, parent);
	}
}
