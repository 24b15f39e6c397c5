// A stand-in for the Unity engine, not the real one: only what src/ and example/Scene.cs call.
namespace UnityEngine;

using System;
using System.Collections.Generic;
using System.Reflection;

public class GameObject
{
	public bool activeSelf = true;
	public Transform transform;
	internal List<Component> components = new ();
	public GameObject () => transform = AddComponent<Transform> ();
	public GameObject gameObject => this;
	public void SetActive (bool value) => activeSelf = value;
	public T AddComponent<T> () where T : Component, new ()
	{
		T component = new () { gameObject = this };
		components.Add (component);
		return component;
	}
}

public class Component
{
	public GameObject gameObject;
	public AudioSource audio => GetComponent<AudioSource> ();
	public T GetComponent<T> () where T : Component => (T)gameObject.components.Find (component => component is T);
}

public class MonoBehaviour : Component
{
	// Play runs frames once a frame.
	static Action frames;
	Action frame;
	public MonoBehaviour ()
	{
		frame = () => {
			frame = () => SendMessage ("Update");
			SendMessage ("Start");
			SendMessage ("Update");
		};
		frames += () => {
			if (gameObject.activeSelf) {
				frame ();
			}
		};
	}
	/// <summary>
	/// Destroy only deactivates the object in this stub, while Unity removes it at the end of the
	/// frame.
	/// </summary>
	public static void Destroy (GameObject target) => target.SetActive (false);
	public void InvokeRepeating (string methodName, float time, float repeatRate) => frame += () => {
		if ((time -= Time.deltaTime) <= 0) {
			time += repeatRate;
			SendMessage (methodName);
		}
	};
	/// <summary>
	/// Calls only this component's own method and silently skips a missing one, while Unity's
	/// reaches every script on the object.
	/// </summary>
	public void SendMessage (string methodName) => GetType ().GetMethod (methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke (this, null);
	public static void Play (float seconds)
	{
		for (int played = 0; played < seconds / Time.deltaTime; played++) {
			frames ();
		}
	}
}

public class Transform : Component
{
	public Vector3 localScale = Vector3.one;
	public List<Transform> children = new ();
	public Transform GetChild (int index) => children[index];
}

public class AudioSource : Component
{
	public bool loop, isPlaying;
	public AudioClip clip;
	public void Play () => isPlaying = true;
}

public class AudioClip { }
public class ParticleEmitter : Component { public bool emit; }

public record struct Vector3 (float x, float y, float z) { public static Vector3 one => new (1, 1, 1); }

/// <summary>
/// Fixed in this stub, while in Unity it varies with each frame's length.
/// </summary>
public static class Time { public static float deltaTime => 0.02f; }
public static class Debug { public static void Log (object message) => Console.WriteLine (message); }
public static class Application { public static void OpenURL (string url) => Console.WriteLine ("open " + url); }
// Nothing is saved here, so every key reads as its default.
public static class PlayerPrefs { public static int GetInt (string key, int defaultValue) => defaultValue; }
