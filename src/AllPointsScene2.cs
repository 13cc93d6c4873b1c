/*
 * Shows a second set of best scores: rows labelled "Level 1" to "Level 10" read the saved keys for
 * levels 11 to 20, and a total sums those ten. Update refreshes the texts every frame and then
 * polls touches. A new tap on one button loads "LevelMenu2", and a new tap on the other loads the
 * second leaderboard scene.
 */
using UnityEngine;

public class AllPointsScene2 : MonoBehaviour {
	
	
	public GUIText Points1;	
	public GUIText Points2;			
	public GUIText Points3;			
	public GUIText Points4;			
	public GUIText Points5;			
	public GUIText Points6;			
	public GUIText Points7;			
	public GUIText Points8;			
	public GUIText Points9;			
	public GUIText Points10;			
	public GUIText total;
	public GUITexture gomainlevel;
	public GUITexture goLeaderBoard;
	
	/// <summary>
	/// Row n reads key Level(10+n)HighScore, so the "Level 3" row shows Level13HighScore; missing
	/// keys read as 0 and add nothing to the total.
	/// </summary>
	void UpdateScore() {
		
		Points1.text = "Level 1 :   " + PlayerPrefs.GetInt("Level11HighScore");	
		Points2.text = "Level 2 :   " + PlayerPrefs.GetInt("Level12HighScore");		
		Points3.text = "Level 3 :   " + PlayerPrefs.GetInt("Level13HighScore");			
		Points4.text = "Level 4 :   " + PlayerPrefs.GetInt("Level14HighScore");			
		Points5.text = "Level 5 :   " + PlayerPrefs.GetInt("Level15HighScore");			
		Points6.text = "Level 6 :   " + PlayerPrefs.GetInt("Level16HighScore");			
		Points7.text = "Level 7 :   " + PlayerPrefs.GetInt("Level17HighScore");			
		Points8.text = "Level 8 :   " + PlayerPrefs.GetInt("Level18HighScore");			
		Points9.text = "Level 9 :   " + PlayerPrefs.GetInt("Level19HighScore");			
		Points10.text = "Level 10 : " + PlayerPrefs.GetInt("Level20HighScore");							
		total.text = "Total Score: " + ( PlayerPrefs.GetInt("Level11HighScore") + PlayerPrefs.GetInt("Level12HighScore") + PlayerPrefs.GetInt("Level13HighScore") + PlayerPrefs.GetInt("Level14HighScore") + PlayerPrefs.GetInt("Level15HighScore") + PlayerPrefs.GetInt("Level16HighScore") + PlayerPrefs.GetInt("Level17HighScore") + PlayerPrefs.GetInt("Level18HighScore") + PlayerPrefs.GetInt("Level19HighScore") + PlayerPrefs.GetInt("Level20HighScore"));


		
	}
	
	void Update () {
			
		UpdateScore();
		goback();	
		goLeader();
	}
	
	public void goback() {
	for (var i = 0; i < Input.touchCount; ++i) {
	
		if (gomainlevel.HitTest(Input.GetTouch(i).position)) {
			
			
			// Acting only on Began means a resting finger does not fire the load again on later
			// frames.
			if (Input.GetTouch(i).phase == TouchPhase.Began) {
	
				Application.LoadLevel("LevelMenu2");
	}
	}
	}
	}
	public void goLeader() {
	for (var i = 0; i < Input.touchCount; ++i) {
	
		if (goLeaderBoard.HitTest(Input.GetTouch(i).position)) {
			
			
			if (Input.GetTouch(i).phase == TouchPhase.Began) {
	
				Application.LoadLevel("google_leaderboard_world2");
	}
	}
	}
	}
}
