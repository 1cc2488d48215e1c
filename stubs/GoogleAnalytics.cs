// Stand-in for Google Analytics: logs each event, sends nothing.
public class GoogleAnalytics {
	public static GoogleAnalytics instance = new GoogleAnalytics();

	public void LogEvent (string category, string action) {
		UnityEngine.Debug.Log(category + " / " + action);
	}
}
