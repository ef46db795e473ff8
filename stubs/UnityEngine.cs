// Stand-in for Unity and its Java bridge, with only what src/ and the start call. No Java runs: calls to it are printed.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.UI {
}

namespace UnityEngine {

	public enum KeyCode { None, Escape = 27, Space = 32 }

	public class Object {
		public string name;

		/// <summary>
		/// Unlike Unity, which calls Start only before the clone's first Update, this stub runs
		/// Awake and Start at once; components are copied memberwise, so their reference fields
		/// stay shared.
		/// </summary>
		public static GameObject Instantiate (GameObject original) {
			var clone = new GameObject (original.name + "(Clone)");
			foreach (var component in original.components) {
				var copy = (MonoBehaviour)component.MemberwiseClone ();
				copy.gameObject = clone;
				clone.components.Add (copy);
			}
			Scene.Load (clone);
			return clone;
		}

		/// <summary>
		/// Removes at once, unlike Unity, which destroys after the current frame; passing a
		/// component removes nothing here.
		/// </summary>
		public static void Destroy (Object obj) {
			Scene.objects.Remove (obj as GameObject);
		}

		public static void DontDestroyOnLoad (Object target) {
		}
	}

	public class GameObject : Object {
		public List<MonoBehaviour> components = new List<MonoBehaviour> ();

		public GameObject (string name) {
			this.name = name;
		}

		public T AddComponent<T> () where T : MonoBehaviour, new() {
			var component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public void SendMessage (string methodName, params object[] args) {
			foreach (var component in components)
				component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (component, args);
		}
	}

	public class MonoBehaviour : Object {
		public GameObject gameObject;
	}

	public static class Scene {
		public static List<GameObject> objects = new List<GameObject> ();

		public static void Load (params GameObject[] gameObjects) {
			objects.AddRange (gameObjects);
			foreach (var gameObject in gameObjects)
				gameObject.SendMessage ("Awake");
			foreach (var gameObject in gameObjects)
				gameObject.SendMessage ("Start");
		}

		public static void Frame (float deltaTime, KeyCode key) {
			Time.deltaTime = deltaTime;
			Input.keyDown = key;
			foreach (var gameObject in objects.ToArray ())
				gameObject.SendMessage ("Update");
		}
	}

	public static class Time {
		public static float deltaTime;
	}

	public static class Input {
		public static KeyCode keyDown;

		public static bool GetKeyDown (KeyCode key) {
			return key == keyDown;
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}

	// SetInt is for tests alone.
	public static class PlayerPrefs {
		static Dictionary<string, int> values = new Dictionary<string, int> ();

		public static int GetInt (string key) {
			return values.GetValueOrDefault (key);
		}

		public static void SetInt (string key, int value) {
			values [key] = value;
		}
	}

	public class AndroidJavaObject {
	}

	public class AndroidJavaClass (string className) : AndroidJavaObject {

		public T GetStatic<T> (string fieldName) {
			return default;
		}

		public void CallStatic (string methodName, params object[] args) {
			Console.WriteLine ("CallStatic " + className + " " + methodName + "(" + string.Join (", ", args) + ")");
		}
	}
}
