// Stand-in for the Unity engine, with only what TimeOfDay calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;

namespace UnityEngine;

/// <summary>
/// Every constructed Object joins one never-pruned static list that FindObjectsByType filters.
/// </summary>
public class ExecuteInEditMode : Attribute { }

public enum FindObjectsSortMode { None }

public class Object
{
	static readonly List<Object> scene = new();

	public Object() => scene.Add(this);

	public static T[] FindObjectsByType<T>(FindObjectsSortMode sortMode) => scene.OfType<T>().ToArray();
}

public class GameObject : Object { }

public class Transform
{
	public Quaternion rotation = Quaternion.Identity;
}

public class Component : Object
{
	public Transform transform = new();
}

public class LightAnchor : Component { }

public class Light : Component { }

public static class Application
{
	public static bool isPlaying;
}

public static class RenderSettings
{
	public static Light sun;
}
