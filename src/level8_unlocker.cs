/*
 * Acts as the level-eight finish trigger. When the Player enters it, it saves SavedLevel8, raises
 * Level8HighScore on a better run, shows Finish and loads Level8_count three seconds later.
 */
using UnityEngine;
using System.Collections;

public class level8_unlocker : MonoBehaviour {

	public GUIText Finish;
	
	void Awake() 
	{ 
		// The scene needs an object named GUI_finishtext that has a GUIText, since the trigger
		// enables what this lookup returns.
		Finish = GameObject.Find("GUI_finishtext").guiText; 
	}
	
	// Use this for initialization
		private void Start () 
	{
		if (GoogleAnalytics.instance) 
		{
            GoogleAnalytics.instance.LogScreen("Level 8");
			
        }
		
			
	}
	
	
		void OnTriggerEnter2D(Collider2D otherCollider){
			if(otherCollider.gameObject.tag == "Player"){
				
				PlayerPrefs.SetInt("SavedLevel8", 8);
				
				PlayerPrefs.SetInt("RealLevel8Score", PlayerPrefs.GetInt("SavelPointsLevel1")); //OSA PISTEET MAALITYSTA VARTEN
					
					if(PlayerPrefs.GetInt("RealLevel8Score") > PlayerPrefs.GetInt("Level8HighScore"))
					{
					PlayerPrefs.SetInt("Level8HighScore", PlayerPrefs.GetInt("RealLevel8Score"));
					}
				
				Finish.enabled = true;
				StartCoroutine(odota());
					
			   
		}
	}
		
	
	IEnumerator odota()
	{
	yield return new WaitForSeconds(3);
	Application.LoadLevel("Level8_count");
	}
	
	
}
