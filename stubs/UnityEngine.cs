// A plain stand-in for the Unity engine: only the members that the scripts call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	/// <summary>
	/// Holds objects as component lists with child trees, without scene, positions or frames.
	/// </summary>
	public struct Vector3 {}
	public struct Quaternion {}

	public class Object {
		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) => Instantiate(original, null);
		public static GameObject Instantiate(GameObject original, Transform parent) {
			GameObject copy = new GameObject();
			copy.components.Clear();
			foreach(Component c in original.components)
				copy.AddComponent((Component)c.MemberwiseClone());
			foreach(GameObject child in original.children)
				copy.children.Add(Instantiate(child, null));
			parent?.gameObject.children.Add(copy);
			return copy;
		}
		/// <summary>
		/// Only empties this object's components, at once, keeping children; Unity destroys the
		/// object and its children at frame end.
		/// </summary>
		public static void Destroy(GameObject obj) => obj.components.Clear();
	}

	public class GameObject : Object {
		public List<Component> components = new();
		public List<GameObject> children = new();
		public GameObject () => AddComponent(new Transform());
		public Component AddComponent(Component component) {
			component.gameObject = this;
			components.Add(component);
			return component;
		}
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public T[] GetComponentsInChildren<T>() => components.OfType<T>().Concat(children.SelectMany(c => c.GetComponentsInChildren<T>())).ToArray();
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.GetComponent<Transform>();
		public void SendMessage(string name) => GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation;
	}

	public class MonoBehaviour : Component {}

	public static class Time {
		public static float fixedDeltaTime = 0.02f;
	}

	public static class Random {
		public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
	}
}
