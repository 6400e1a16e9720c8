// A plain stand-in for the Unity engine. Transforms have no parent, so local is world.
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;

namespace UnityEngine {
	public class MonoBehaviour {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() where T : MonoBehaviour => gameObject.components.Find(component => component is T) as T;
	}

	public class GameObject {
		internal List<MonoBehaviour> components = new();
		public Transform transform = new();
		public bool activeSelf = true;

		public T AddComponent<T>() where T : MonoBehaviour, new() {
			T component = new() { gameObject = this };
			components.Add(component);
			return component;
		}

		public void SetActive(bool value) => activeSelf = value;
	}

	public class Transform {
		public Vector3 position, eulerAngles;
		/// <summary>
		/// Angles add up here unwrapped, unlike Unity, which keeps eulerAngles within 0 to 360.
		/// </summary>
		public void Rotate(Vector3 eulers) => eulerAngles += eulers;
	}

	public static class Time {
		public static float deltaTime;
	}
}
