// Stand-in for the Unity engine, which this machine lacks: only the members that the game's scripts call,
// and what the start (example/) needs to play Unity's part. Not Unity's code.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		// The live objects of the scene that are active, and their scripts, of the given type.
		public static Object[] FindObjectsOfType(Type type) =>
			GameObject.scene.Where(o => o.activeSelf).SelectMany(o => o.scripts.Prepend<Object>(o)).Where(type.IsInstanceOfType).ToArray();

		public static Object FindObjectOfType(Type type) => FindObjectsOfType(type).FirstOrDefault();
	}

	public class MonoBehaviour : Object {}
	public class Animator : Object {}
	public class Sprite : Object {}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public void SetActive(bool value) => activeSelf = value;

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			var script = new T { name = name };
			scripts.Add(script);
			return script;
		}

		public static GameObject Find(string name) => scene.FirstOrDefault(o => o.activeSelf && o.name == name);

		// Calls the method, private or not, on each of this object's scripts that has it.
		public void SendMessage(string methodName, object value = null)
		{
			foreach (var script in scripts)
				script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					?.Invoke(script, value == null ? null : new[] { value });
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
	}

	public static class Input
	{
		// The key that the host releases for one frame.
		public static string keyUp;

		public static bool GetKeyUp(string name) => keyUp == name;
	}

	public static class Application
	{
		static readonly string[] levels = { "MainMenu", "TeamMenu", "Football_match" };

		public static int loadedLevel { get; private set; }
		public static string loadedLevelName => levels[loadedLevel];
		public static event Action quitting;

		public static void Quit() => quitting?.Invoke();

		// Ends the current scene's objects; the host builds the level recorded here.
		public static void LoadLevel(int index)
		{
			GameObject.scene.Clear();
			loadedLevel = index;
		}

		public static void LoadLevel(string name) => LoadLevel(Array.IndexOf(levels, name));
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	// Kept in memory; an unsaved key reads "" or 0.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();

		public static string GetString(string key, string defaultValue = "") => prefs.GetValueOrDefault(key) as string ?? defaultValue;
		public static int GetInt(string key) => prefs.GetValueOrDefault(key) as int? ?? 0;
		public static void SetString(string key, string value) => prefs[key] = value;
		public static void SetInt(string key, int value) => prefs[key] = value;
		public static void DeleteAll() => prefs.Clear();
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text = string.Empty;
	}

	public class Image : MonoBehaviour
	{
		public Sprite sprite;
	}

	public class Button : MonoBehaviour
	{
		public Image image = new Image();
	}
}
