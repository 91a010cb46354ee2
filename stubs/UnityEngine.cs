// Stands in for the Unity engine.
global using Vector2 = System.Numerics.Vector2;
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;
using static System.Reflection.BindingFlags;
namespace UnityEngine;

public static class Time {
	public static float deltaTime, time;
	internal static List<Component> components = new();
	internal static List<(float at, System.Action call)> invoked = new();
	// One frame: Update, then the Invokes that are due.
	public static void Frame(float deltaTime){
		time += Time.deltaTime = deltaTime;
		foreach(Component component in components.ToArray())
			component.Call("Update");
		foreach(var invoke in invoked.FindAll(invoke => invoke.at <= time)){
			invoked.Remove(invoke);
			invoke.call();
		}
	}
}

public static class Random {
	public static int Range(int min, int max){
		return System.Random.Shared.Next(min, max);
	}
}

public static class Quaternion {
	/// <summary>
	/// Returns the three angles as a Vector3, where Unity's Euler builds a Quaternion.
	/// </summary>
	public static Vector3 Euler(float x, float y, float z){
		return new Vector3(x, y, z);
	}
}

public class AudioClip {}

public static class AudioSource {
	/// <summary>
	/// Plays nothing, unlike Unity, which plays the clip at the point.
	/// </summary>
	public static void PlayClipAtPoint(AudioClip clip, Vector3 point){}
}

public class GameObject {
	public Transform transform;
	public bool activeSelf = true;
	public GameObject(){
		transform = AddComponent<Transform>();
	}
	public T AddComponent<T>() where T : Component, new(){
		T component = new T { gameObject = this };
		Time.components.Add(component);
		component.Call("Awake");
		return component;
	}
	public T GetComponentInParent<T>() where T : Component {
		return transform.GetComponent<T>() ?? transform.parent?.gameObject.GetComponentInParent<T>();
	}
	public void SetActive(bool value){
		activeSelf = value;
	}
}

public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public Rigidbody2D rigidbody2D => GetComponent<Rigidbody2D>();
	public T GetComponent<T>() where T : Component {
		return Time.components.Find(component => component is T && component.gameObject == gameObject) as T;
	}
	internal void Call(string method){
		if(gameObject.activeSelf)
			GetType().GetMethod(method, Instance | Public | NonPublic)?.Invoke(this, null);
	}
	public void Invoke(string method, float seconds){
		Time.invoked.Add((Time.time + seconds, () => Call(method)));
	}
	/// <summary>
	/// Only deactivates the object, whereas Unity destroys it.
	/// </summary>
	public static void Destroy(GameObject gameObject){
		gameObject.SetActive(false);
	}
}

public class Transform : Component {
	public Vector3 position, localScale, rotation;
	public Transform parent;
}

public class Rigidbody2D : Component {
	/// <summary>
	/// No physics runs in this stub, so velocity never moves the transform as Unity's would.
	/// </summary>
	public Vector2 velocity;
}

public class Animator : Component {
	public void SetTrigger(string trigger){}
}

public class MonoBehaviour : Component {}
