// Stand-in for the Unity engine, which is not rebuilt here: only what src/ and example/ call.
using System;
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
			Console.WriteLine (message);
		}
	}

	public static class PlayerPrefs {
		/// <summary>
		/// Values stay in this process's memory only, whereas Unity's PlayerPrefs keep them across
		/// runs.
		/// </summary>
		static Dictionary<String, int> ints = new Dictionary<String, int> ();

		public static void SetInt (String key, int value) {
			ints [key] = value;
		}

		public static int GetInt (String key) {
			return ints.GetValueOrDefault (key);
		}
	}
}
