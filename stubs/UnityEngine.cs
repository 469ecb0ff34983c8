// Stand-in for the Unity engine, with its part that calls scripts by name and runs a clock.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public struct Vector3 {
	public float x, y, z;
}

public class Transform {
	public Vector3 localPosition, eulerAngles;

	/// <summary>
	/// Adds raw angles to eulerAngles; Unity rotates in local space and reports eulerAngles in 0 to
	/// 360, so -2 reads 358.
	/// </summary>
	public void Rotate (float x, float y, float z) {
		eulerAngles.x += x;
		eulerAngles.y += y;
		eulerAngles.z += z;
	}
}

public class GameObject {
	public string name;
	public Transform transform = new();
	public bool activeSelf = true;
	List<MonoBehaviour> components = new();

	public void SetActive (bool value) {
		activeSelf = value;
	}

	public T AddComponent<T> () where T : MonoBehaviour, new() {
		T component = new T();
		component.gameObject = this;
		components.Add(component);
		component.Call("Awake");
		return component;
	}

	/// <summary>
	/// Components lacking the method are skipped silently; Unity's default logs a no-receiver
	/// error.
	/// </summary>
	public void SendMessage (string methodName) {
		foreach (MonoBehaviour component in components.ToArray())
			component.Call(methodName);
	}
}

public class MonoBehaviour {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;

	public void Invoke (string methodName, float time) {
		Time.invokes.Add((Time.time + time, () => Call(methodName)));
	}

	internal void Call (string methodName) {
		GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
	}
}

public static class Time {
	public static float time, deltaTime;
	internal static List<(float due, Action call)> invokes = new();

	public static void Tick (float seconds) {
		deltaTime = seconds;
		time += seconds;
		var due = invokes.FindAll(invoke => invoke.due <= time);
		invokes.RemoveAll(due.Contains);
		due.ForEach(invoke => invoke.call());
	}
}

public static class Debug {
	public static void Log (object message) {
		Console.WriteLine(message);
	}
}

public static class Random {
	public static int Range (int min, int max) {
		return System.Random.Shared.Next(min, max);
	}
}

public static class Application {
	public static string loadedLevelName;
}

public static class PlayerPrefs {
	static Dictionary<string, object> prefs = new();

	public static int GetInt (string key, int value = 0) { return prefs.TryGetValue(key, out object v) ? (int)v : value; }
	public static string GetString (string key, string value = "") { return prefs.TryGetValue(key, out object v) ? (string)v : value; }
	public static void SetInt (string key, int value) { prefs[key] = value; }
	public static void SetFloat (string key, float value) { prefs[key] = value; }
	public static void SetString (string key, string value) { prefs[key] = value; }
}
