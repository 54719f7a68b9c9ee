// Stand-in for the Unity engine: only what the game's scripts, the start and the tests call. No scenes, frames or rendering.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public enum RuntimePlatform { LinuxPlayer, IPhonePlayer, Android }

	public static class Application {
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
	}

	public static class Debug {
		public static void Log(object message) { Console.WriteLine(message); }
	}

	// Kept in memory for the run.
	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static int GetInt(string key) { int value; ints.TryGetValue(key, out value); return value; }
		public static void Save() { }
	}

	public class MonoBehaviour {
		public GameObject gameObject;
		// There are no scene loads to survive.
		public static void DontDestroyOnLoad(GameObject target) { }
	}

	public class GameObject {
		List<MonoBehaviour> components = new List<MonoBehaviour>();

		public T AddComponent<T>() where T : MonoBehaviour {
			T component = (T)Activator.CreateInstance(typeof(T));
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : MonoBehaviour {
			return (T)components.Find(c => c is T);
		}

		// Calls the named method, private ones too, on each component that has it.
		public void SendMessage(string methodName) {
			foreach (MonoBehaviour component in components.ToArray()) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null) method.Invoke(component, null);
			}
		}
	}
}

namespace UnityEngine.UI {
	public class Text : MonoBehaviour {
		public string text;
	}
}
