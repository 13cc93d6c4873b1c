/*
 * Per-frame results display for Level 6, reading RealLevel16Score and Level16HighScore from
 * PlayerPrefs; a touch that begins over gomainlevel loads LevelMenu2.
 */
using UnityEngine;

public class CountPoints16 : MonoBehaviour {
	public GUIText points;
	public GUIText Totalpoints;
	public GUIText highpoints;

	public GUIText NewRecordText;

	public GUITexture gomainlevel;

	void Awake(){
		// The NEWHIGH object must exist in the scene when Awake runs, since the field is taken
		// from it.
		NewRecordText = GameObject.Find("NEWHIGH").guiText;
	}
	
	void UpdateScore () {
		points.text = "Level 6 Score: " + PlayerPrefs.GetInt ("RealLevel16Score");
		Totalpoints.text = "Total Score: " + (PlayerPrefs.GetInt("Level11HighScore")+PlayerPrefs.GetInt("Level12HighScore")+PlayerPrefs.GetInt("Level13HighScore")+PlayerPrefs.GetInt("Level14HighScore")+PlayerPrefs.GetInt("Level15HighScore")+PlayerPrefs.GetInt("Level16HighScore")+PlayerPrefs.GetInt("Level17HighScore")+PlayerPrefs.GetInt("Level18HighScore")+PlayerPrefs.GetInt("Level19HighScore")+PlayerPrefs.GetInt("Level20HighScore"));
		highpoints.text = "Level 6 High Score:" + PlayerPrefs.GetInt ("Level16HighScore");
	}
	
	void Update () {
		UpdateScore ();
		goNext ();

		// Ties do not count as a record: the saved best must be strictly exceeded, e.g. 101 over
		// 100.
		if(PlayerPrefs.GetInt("RealLevel16Score") > PlayerPrefs.GetInt("Level16HighScore"))
		{
			NewRecordText.enabled = true;
		}
	}

	public void goNext(){
		for (int i = 0; i < Input.touchCount; i++)
		{
			if (gomainlevel.HitTest(Input.GetTouch(i).position))
			{
				if (Input.GetTouch(i).phase == TouchPhase.Began)
				{
					Application.LoadLevel("LevelMenu2");
				}
			}
		}
	}
}
