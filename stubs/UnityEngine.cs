// Stand-in for the Unity engine: only what src/ and the example use.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z);

public class Transform { public Vector3 localPosition; }

public class GameObject {
	public string tag = "Untagged";
	public bool activeSelf = true;
	public Transform transform = new();
	internal List<Component> components = new();
	public void SetActive(bool value) => activeSelf = value;
}

public class Component {
	static List<Component> created = new();
	GameObject attached;
	public Component() => created.Add(this);

	public GameObject gameObject {
		get => attached ?? (gameObject = new GameObject());
		set { attached = value; value.components.Add(this); }
	}

	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => (T)(object)gameObject.components.Find(c => c is T);

	public static Component FindObjectOfType(System.Type type) => created.Find(type.IsInstanceOfType);

	/// <summary>
	/// Reaches only this component and throws on a missing method, unlike Unity, which messages
	/// every script on the object.
	/// </summary>
	public void SendMessage(string name, object value = null) =>
		GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
			.Invoke(this, value == null ? null : new[]{ value });
}

public class Collider : Component {}

public record WaitForSeconds(float seconds);

public class MonoBehaviour : Component {
	static float time;
	static List<(float due, IEnumerator routine)> waiting = new();
	public void StartCoroutine(IEnumerator routine) => Wait(routine);

	static void Wait(IEnumerator routine){
		// Any other yield ends the routine here, unlike Unity.
		if (routine.MoveNext() && routine.Current is WaitForSeconds wait) waiting.Add((time + wait.seconds, routine));
	}

	public static void Advance(float seconds){
		time += seconds;
		foreach (var w in waiting.FindAll(w => w.due <= time)){ waiting.Remove(w); Wait(w.routine); }
	}
}
