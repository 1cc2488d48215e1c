// Stand-in for the Unity engine: quarter-second frames, Invoke, coroutines, scenes, a log.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class SerializeField : Attribute {}

	public record WaitForSeconds (float seconds);

	public record GameObject (string name) {
		/// <summary>
		/// Only logs the change in this stub; Unity activates or deactivates the object.
		/// </summary>
		public void SetActive (bool value) {
			Debug.Log(name + " " + value);
		}
	}

	public static class Time {
		public static float time { get; private set; }
		static float until;
		internal static List<(float due, Action run)> pending = new();

		// Work a frame adds runs in a later one.
		public static void Pass (float seconds) {
			for (until += seconds; time + .25f <= until;) {
				time += .25f;
				foreach (var task in pending.FindAll(t => t.due <= time))
					if (pending.Remove(task))
						task.run();
			}
		}
	}

	public class MonoBehaviour {
		public void SendMessage (string name) {
			// A name with no matching method is ignored here, while Unity by default logs an
			// error.
			GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}

		public void Invoke (string name, float delay) {
			Time.pending.Add((Time.time + delay, () => SendMessage(name)));
		}

		public void StartCoroutine (IEnumerator routine) {
			if (routine.MoveNext())
				Time.pending.Add((Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0), () => StartCoroutine(routine)));
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine(Time.time + " " + message);
		}
	}

	public static class Application {
		public static void Quit () {
			Environment.Exit(0);
		}
	}
}

namespace UnityEngine.UI {}

namespace UnityEngine.SceneManagement {
	public record Scene (string name);

	public static class SceneManager {
		public static string[] scenes;
		public static Func<string, MonoBehaviour[]> make;
		public static MonoBehaviour[] objects;
		static Scene active;

		public static Scene GetActiveScene () {
			return active;
		}

		public static void LoadScene (int index) {
			LoadScene(scenes[index]);
		}

		// Drops the old objects' pending work.
		public static void LoadScene (string name) {
			Time.pending.Clear();
			Debug.Log("Scene " + name);
			active = new Scene(name);
			objects = make(name);
			foreach (var o in objects)
				o.SendMessage("Awake");
		}
	}
}
