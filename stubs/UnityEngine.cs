// A plain stand-in for the Unity engine: only what src/ calls and the little the engine does to run scripts.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class GameObject {
		public string tag;
		public bool activeSelf = true;
		internal List<Component> components = new List<Component> ();

		public GameObject () {
			AddComponent<Transform> ();
		}

		public T AddComponent<T> () where T : Component, new () {
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		/// <summary>
		/// A message that no component defines is skipped silently here, while Unity by default
		/// logs an error.
		/// </summary>
		public void SendMessage (string methodName, params object[] args) {
			foreach (Component component in components) {
				MethodInfo method = component.GetType ().GetMethod (methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				if (method != null) {
					method.Invoke (component, args);
				}
			}
		}
	}

	public class Component {
		public GameObject gameObject;

		public Transform transform {
			get { return GetComponent<Transform> (); }
		}

		public T GetComponent<T> () where T : Component {
			return (T)gameObject.components.Find (c => c is T);
		}
	}

	public class Transform : Component {
	}

	public class MonoBehaviour : Component {
	}

	public class Camera : Component {
		public bool enabled = true;
	}

	public class Rigidbody : Component {
		public Vector3 velocity;
	}

	public class MeshRenderer : Component {
		public Material material;
	}

	public class Material {
		public string name;
	}

	public class Collision {
		public GameObject gameObject;
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float magnitude {
			get { return (float)Math.Sqrt (x * x + y * y + z * z); }
		}

		/// <summary>
		/// A zero vector turns into NaN here, whereas Unity sets it to zero.
		/// </summary>
		public void Normalize () {
			this = (1 / magnitude) * this;
		}

		public static Vector3 operator * (float d, Vector3 v) {
			return new Vector3 (d * v.x, d * v.y, d * v.z);
		}
	}

	public static class Physics {
		public static Vector3 gravity;
	}

	public static class Random {
		public static float Range (float min, float max) {
			return min + (float)System.Random.Shared.NextDouble () * (max - min);
		}
	}

	public static class Application {
		/// <summary>
		/// This only prints the URL rather than opening it.
		/// </summary>
		public static void OpenURL (string url) {
			Console.WriteLine (url);
		}
	}
}

namespace UnityEngine.UI {
	public class Text {
		public string text;
	}
}
