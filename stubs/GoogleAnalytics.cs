// Stand-in for the Google Analytics plugin: it sends no hits, it writes each screen view through
// Debug.Log.
using UnityEngine;

public class GoogleAnalytics : MonoBehaviour {
	public static GoogleAnalytics instance;

	void Awake () {
		instance = this;
	}

	public void LogScreen (string title) {
		Debug.Log("Analytics screen: " + title);
	}
}
