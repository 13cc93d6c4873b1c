/*
 * Shows the saved best scores of levels 1 to 10 and their sum, and turns taps on two buttons into
 * scene changes. Each frame, Update rereads the scores into the text fields and then polls touches
 * for both buttons. Start only reports the screen view to analytics.
 */
using UnityEngine;

public class AllPointsScene : MonoBehaviour {
	
	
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
	

	void Start () {
	
		
		// The check skips logging when no analytics instance exists, so the scene still runs
		// without one.
		if( GoogleAnalytics.instance )
     	{
       	 	GoogleAnalytics.instance.LogScreen("High score world 1");
    	}
		
	
	}
	
	/// <summary>
	/// PlayerPrefs.GetInt gives 0 for a key never saved, so unplayed levels show 0 and add nothing;
	/// saved bests of 300 and 450 for levels 1 and 2 alone give "Total Score: 750".
	/// </summary>
	void UpdateScore() {
		
		Points1.text = "Level 1 :   " + PlayerPrefs.GetInt("Level1HighScore");	
		Points2.text = "Level 2 :   " + PlayerPrefs.GetInt("Level2HighScore");		
		Points3.text = "Level 3 :   " + PlayerPrefs.GetInt("Level3HighScore");			
		Points4.text = "Level 4 :   " + PlayerPrefs.GetInt("Level4HighScore");			
		Points5.text = "Level 5 :   " + PlayerPrefs.GetInt("Level5HighScore");			
		Points6.text = "Level 6 :   " + PlayerPrefs.GetInt("Level6HighScore");			
		Points7.text = "Level 7 :   " + PlayerPrefs.GetInt("Level7HighScore");			
		Points8.text = "Level 8 :   " + PlayerPrefs.GetInt("Level8HighScore");			
		Points9.text = "Level 9 :   " + PlayerPrefs.GetInt("Level9HighScore");			
		Points10.text = "Level 10 : " + PlayerPrefs.GetInt("Level10HighScore");							
		total.text = "Total Score: " + ( PlayerPrefs.GetInt("Level1HighScore") + PlayerPrefs.GetInt("Level2HighScore") + PlayerPrefs.GetInt("Level3HighScore") + PlayerPrefs.GetInt("Level4HighScore") + PlayerPrefs.GetInt("Level5HighScore") + PlayerPrefs.GetInt("Level6HighScore") + PlayerPrefs.GetInt("Level7HighScore") + PlayerPrefs.GetInt("Level8HighScore") + PlayerPrefs.GetInt("Level9HighScore") + PlayerPrefs.GetInt("Level10HighScore"));


		
	}
	
	void Update () {
			
		UpdateScore();
		goback();	
		goLeader();
	}
	
	public void goback() {
	for (var i = 0; i < Input.touchCount; ++i) {
	
		if (gomainlevel.HitTest(Input.GetTouch(i).position)) {
			
			
			// Only the Began phase counts, so a finger held on the button does not keep requesting
			// the scene every frame.
			if (Input.GetTouch(i).phase == TouchPhase.Began) {
	
				Application.LoadLevel("LevelMenu");
	}
	}
	}
	}
	public void goLeader() {
	for (var i = 0; i < Input.touchCount; ++i) {
	
		if (goLeaderBoard.HitTest(Input.GetTouch(i).position)) {
			
			
			if (Input.GetTouch(i).phase == TouchPhase.Began) {
	
				Application.LoadLevel("google_leaderboard");
	}
	}
	}
	}
}
