/*
 * Acts as the level-two finish trigger. When the Player enters it, it saves SavedLevel2, keeps the
 * better of the run score and Level2HighScore, shows Finish and loads Level2_count after three
 * seconds.
 */
using UnityEngine;
using System.Collections;

public class level2_unlocker : MonoBehaviour {

	public GUIText Finish;
	
	void Awake() 
	{
		// The scene needs an object named GUI_finishtext that has a GUIText, because
		// OnTriggerEnter2D enables whatever this lookup returns.
		Finish = GameObject.Find("GUI_finishtext").guiText; 
	}
	
	// Use this for initialization
	
	private void Start () 
	{
		if (GoogleAnalytics.instance) 
		{
            GoogleAnalytics.instance.LogScreen("Level 2");
			
        }
	
	
	}
	
	
		void OnTriggerEnter2D(Collider2D otherCollider){
			if(otherCollider.gameObject.tag == "Player"){
				
				PlayerPrefs.SetInt("SavedLevel2", 2);
				
				PlayerPrefs.SetInt("RealLevel2Score", PlayerPrefs.GetInt("SavelPointsLevel1")); //OSA PISTEET MAALITYSTA VARTEN
					
					if(PlayerPrefs.GetInt("RealLevel2Score") > PlayerPrefs.GetInt("Level2HighScore"))
					{
					PlayerPrefs.SetInt("Level2HighScore", PlayerPrefs.GetInt("RealLevel2Score"));
					}
				
				Finish.enabled = true;
				StartCoroutine(odota());
					
			   
		}
	}
		
	
	IEnumerator odota()
	{
	yield return new WaitForSeconds(3);
	Application.LoadLevel("Level2_count");
	}
	
	
}
