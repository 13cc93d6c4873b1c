/*
 * Builds the level 10 result screen each frame from saved values: this run's score, the stored
 * level 10 best, and the summed bests of levels 1 to 10. A new tap on the button returns to
 * "LevelMenu".
 */
using UnityEngine;

public class CountPoints10 : MonoBehaviour {
	

	public GUIText points;	
	public GUIText Totalpoints;
	public GUIText highpoints;
	public GUIText NewRecordText;
	public GUITexture gomainlevel;
	
	void Awake() {

	// Finds the scene object named "NEWHIGH" and uses its GUIText, overriding whatever the
	// Inspector held.
	NewRecordText = GameObject.Find("NEWHIGH").guiText;

}

	void UpdateScore() {
		
		points.text = "Level 10 Score: " + PlayerPrefs.GetInt("RealLevel10Score");	
		Totalpoints.text = "Total Score: " + ( PlayerPrefs.GetInt("Level1HighScore") + PlayerPrefs.GetInt("Level2HighScore") + PlayerPrefs.GetInt("Level3HighScore") + PlayerPrefs.GetInt("Level4HighScore") + PlayerPrefs.GetInt("Level5HighScore") + PlayerPrefs.GetInt("Level6HighScore") + PlayerPrefs.GetInt("Level7HighScore") + PlayerPrefs.GetInt("Level8HighScore") + PlayerPrefs.GetInt("Level9HighScore") + PlayerPrefs.GetInt("Level10HighScore"));
		highpoints.text = "Level 10 High Score:" + PlayerPrefs.GetInt("Level10HighScore");

		
	}
	
	void Update () {
		
		
		
		UpdateScore();

		goNext();	

		// The comparison is strict: a run of 900 against a stored 850 shows the label, but 850
		// against 850 leaves it as it was.
		if (PlayerPrefs.GetInt("RealLevel10Score")>PlayerPrefs.GetInt("Level10HighScore")) {
			
			NewRecordText.enabled = true;
		}
	}
	
	public void goNext() {
		for (var i = 0; i < Input.touchCount; ++i) {
			
			if (gomainlevel.HitTest(Input.GetTouch(i).position)) {
				
				
				if (Input.GetTouch(i).phase == TouchPhase.Began) {
		
					Application.LoadLevel("LevelMenu");
		}
		}
		}
	}

}
