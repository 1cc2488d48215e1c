/*
 * Waits nine seconds after waking, then loads the scene at build index 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SplashController : MonoBehaviour { 

	private void Awake () {
		Invoke("LoadMainScene", 9f);
	}
		
	private void LoadMainScene () {
		SceneManager.LoadScene (1);
	}
}
