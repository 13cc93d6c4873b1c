/*
 * Acts as the level-nine finish trigger. When the Player enters it, it saves SavedLevel9, keeps
 * the best run in Level9HighScore, shows Finish and loads Level9_count after a three-second wait.
 */
using UnityEngine;
using System.Collections;

public class level9_unlocker : MonoBehaviour {

	public GUIText Finish;
	
	void Awake() 
	{
		Finish = GameObject.Find("GUI_finishtext").guiText; 
	}
	
	// Use this for initialization
	
	private void Start () 
	{
		if (GoogleAnalytics.instance) 
		{
            GoogleAnalytics.instance.LogScreen("Level 9");
			
        }
	
		}
	
	
		void OnTriggerEnter2D(Collider2D otherCollider){
			if(otherCollider.gameObject.tag == "Player"){
				
				PlayerPrefs.SetInt("SavedLevel9", 9);
				
				// Like every level trigger, this reads the run score from SavelPointsLevel1 and
				// copies it into RealLevel9Score before comparing.
				PlayerPrefs.SetInt("RealLevel9Score", PlayerPrefs.GetInt("SavelPointsLevel1")); //OSA PISTEET MAALITYSTA VARTEN
					
					if(PlayerPrefs.GetInt("RealLevel9Score") > PlayerPrefs.GetInt("Level9HighScore"))
					{
					PlayerPrefs.SetInt("Level9HighScore", PlayerPrefs.GetInt("RealLevel9Score"));
					}
				
				Finish.enabled = true;
				StartCoroutine(odota());
					
			   
		}
	}
		
	
	IEnumerator odota()
	{
	yield return new WaitForSeconds(3);
	Application.LoadLevel("Level9_count");
	}
	
	
}
