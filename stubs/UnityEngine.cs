// Stand-in for the Unity engine, which is not rebuilt here: only what src/ and example/ call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public static void DontDestroyOnLoad (Object target) {
		}
	}

	public class GameObject : Object {
	}

	public class MonoBehaviour : Object {
		public GameObject gameObject = new GameObject ();

		public MonoBehaviour () {
			GetType ().GetMethod ("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (this, null);
		}
	}

	public static class Debug {
		public static void Log (object message) {
			System.Console.WriteLine (message);
		}
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static void SetInt (string key, int value) {
			ints [key] = value;
		}

		public static int GetInt (string key) {
			return ints.GetValueOrDefault (key);
		}
	}
}
