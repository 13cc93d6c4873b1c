/*
 * Ends level 1 on player contact: it saves progress and score to PlayerPrefs, shows the finish
 * text, then loads the count scene after three seconds.
 */
using UnityEngine;
using System.Collections;

public class Level1_unlocker : MonoBehaviour {

	public GUIText Finish;

	void Awake(){
		Finish= GameObject.Find("GUI_finishtext").guiText;
	}

	// Use this for initialization
	void Start () {
		// log level #1
		if (GoogleAnalytics.instance)
			GoogleAnalytics.instance.LogScreen("Level 1");
	}
	
	
	void OnTriggerEnter2D(Collider2D otherCollider){
		if (otherCollider.gameObject.tag == "Player"){
			PlayerPrefs.SetInt("SavedLevel1", 1);
			PlayerPrefs.SetInt("RealLevel1Score", PlayerPrefs.GetInt("SavelPointsLevel1"));
			// Missing keys read as 0. For example, a score of 120 against a high score of 100
			// stores 120, while a tie keeps the old value.
			if (PlayerPrefs.GetInt("RealLevel1Score") > PlayerPrefs.GetInt("Level1HighScore")){
				PlayerPrefs.SetInt("Level1HighScore", PlayerPrefs.GetInt("RealLevel1Score"));
			}
			Finish.enabled = true;
			StartCoroutine(odota());
		}
	}

	IEnumerator odota(){
		yield return new WaitForSeconds(3);
		Application.LoadLevel("Level1_count");
	}
}
