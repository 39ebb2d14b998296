// Stand-in for the Unity engine: only what src/ calls, and the little a host needs to drive the scripts.
// What the engine would do outside the scripts is printed, one line each.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class GameObject {
		public bool activeSelf { get; private set; }
		public void SetActive(bool value) { activeSelf = value; }
	}

	public class MonoBehaviour {
		// As the engine does, runs a method of the script by name, even a private one such as Start.
		public void SendMessage(string methodName) {
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key) { return ints.GetValueOrDefault(key); }
		public static void SetInt(string key, int value) { ints[key] = value; }
	}

	public static class Application {
		public static string identifier = "com.example.game";
		public static void OpenURL(string url) { Console.WriteLine("Open URL: " + url); }
	}
}

namespace UnityEngine.UI {

	public class Text {
		public string text;
	}

	public class Button {
		public ClickEvent onClick = new ClickEvent();

		public class ClickEvent {
			// A delegate never changes, so a click runs the listeners as they were when it began.
			Action listeners;
			public void AddListener(Action call) { listeners += call; }
			public void RemoveAllListeners() { listeners = null; }
			public void Invoke() { listeners?.Invoke(); }
		}
	}
}

namespace UnityEngine.SceneManagement {

	public static class SceneManager {
		public static void LoadScene(string sceneName) { Console.WriteLine("Load scene: " + sceneName); }
	}
}
