// Unity engine stand-in: the members that the scripts use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		public static List<MonoBehaviour> All = new ();
		public string name;
		public bool activeSelf;
		public GameObject gameObject => this;
		/// <summary>
		/// This stub also finds behaviours on inactive objects, unlike Unity, whose
		/// FindObjectOfType skips them by default.
		/// </summary>
		public static T FindObjectOfType<T> () where T : MonoBehaviour => (T) All.Find (b => b is T);
		public T AddComponent<T> () where T : MonoBehaviour, new () => new T { gameObject = this };

		public void SetActive (bool value)
		{
			if (value == activeSelf)
				return;
			activeSelf = value;
			// Deactivating calls no OnDisable here, unlike Unity, which calls it on each enabled
			// behaviour.
			foreach (MonoBehaviour b in All.FindAll (b => b.gameObject == this)) {
				b.routines.Clear ();
				if (value)
					b.Call ("OnEnable");
			}
		}

		public static void Step (float seconds)
		{
			List<MonoBehaviour> live = All.FindAll (b => b.gameObject.activeSelf);
			// Update runs even when enabled is false, unlike Unity.
			live.ForEach (b => b.Call ("Update"));
			live.ForEach (b => b.routines.RemoveAll (r => !(r.Current is WaitForSeconds w && (w.left -= seconds * Time.timeScale) > 0 || r.MoveNext ())));
		}
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;
		public bool enabled = true;
		internal List<IEnumerator> routines = new ();

		public MonoBehaviour () { GameObject.All.Add (this); }

		public void StartCoroutine (IEnumerator routine)
		{
			if (routine.MoveNext ())
				routines.Add (routine);
		}

		internal void Call (string method) => GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (this, null);
	}

	public class HideInInspector : Attribute { }

	public class WaitForSeconds (float seconds) { internal float left = seconds; }

	public static class Time { public static float timeScale = 1; }

	public static class PlayerPrefs
	{
		static Dictionary<string, string> prefs = new ();
		public static string GetString (string key, string defaultValue) => prefs.GetValueOrDefault (key, defaultValue);
		public static void SetString (string key, string value) => prefs [key] = value;
	}

	public static class Application
	{
		public static int loadedLevel;
		public static void OpenURL (string url) => Console.WriteLine ("Open " + url);
		public static void Quit () => Console.WriteLine ("Quit");
		public static void LoadLevel (int level) => Console.WriteLine ("Load level " + level);
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene (string name) => Console.WriteLine ("Load scene " + name);
	}
}

namespace UnityEngine.EventSystems { }
namespace UnityEngine.UI { }
