// The Unity player's part: builds the scenes, then reads seconds to pass or buttons to press.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program {
	public static void Main () {
		SceneManager.scenes = new[] { "Splash", "Main" };
		// Any name but "Splash" gets a new MainController.
		SceneManager.make = name => {
			if (name == "Splash")
				return new MonoBehaviour[] { new SplashController() };
			var main = new MainController { appodealDelay = 30 };
			// LoadPanel is non-public, so reflection sets it; if the field is absent, GetField
			// gives null and this line throws.
			typeof(MainController).GetField("LoadPanel", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, new GameObject("LoadPanel"));
			return new MonoBehaviour[] { main };
		};
		SceneManager.LoadScene(0);
		// Runs until end of input; a line that is not a number is sent as a method name to each
		// object of the current scene.
		for (string line; (line = Console.ReadLine()) != null;) {
			if (float.TryParse(line, out float seconds))
				Time.Pass(seconds);
			else
				foreach (var o in SceneManager.objects)
					o.SendMessage(line);
		}
	}
}
