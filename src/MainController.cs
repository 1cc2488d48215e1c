/*
 * Runs the main menu: waking hides the loading panel and starts a self-restarting coroutine that
 * shows an Appodeal ad every appodealDelay seconds. Load shows the panel and counts whole seconds
 * into timer, reloading the active scene after the count passes crushDelay.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;

public class MainController : MonoBehaviour {
	[SerializeField]
	private GameObject LoadPanel;
 	private float timer;
	public float appodealDelay;
 	public float crushDelay = 5f;

	private void Awake () {
		LoadPanel.SetActive (false);
		StartCoroutine(ShowAppodeal(appodealDelay));
		GoogleAnalytics.instance.LogEvent("Scene", "ApplicationStars");
	}

	public void Exit () {
		Application.Quit();
	}
		
	public void Load () {
		LoadPanel.SetActive (true);
		StartCoroutine(FillBar());
		GoogleAnalytics.instance.LogEvent("OnStart", "ClickedNextButton");
	}

	/// <summary>
	/// Each pass waits a second and starts a fresh pass; with timer at 0 and crushDelay 5, six
	/// waits run before timer is 6 and the scene reloads.
	/// </summary>
	IEnumerator FillBar() {
		if (timer <= crushDelay) {
			yield return new WaitForSeconds (1);
			timer += 1;
			StartCoroutine(FillBar());
		} else {
			ReloadScene();
		}
	}

	IEnumerator ShowAppodeal(float delay) {
		yield return new WaitForSeconds(delay);
		Debug.Log("Appodeal");
		Appodeal.show(129);
		StartCoroutine(ShowAppodeal(delay));
	}

	void ReloadScene() {
		GoogleAnalytics.instance.LogEvent("Scene", "SceneWasReloaded");
		SceneManager.LoadScene (SceneManager.GetActiveScene().name);
	}
}
