/*
 * Acts as the level-five finish trigger. When the Player enters it, it saves SavedLevel5, keeps
 * the best score in Level5HighScore, shows Finish and loads Level5_count three seconds later.
 */
using UnityEngine;
using System.Collections;

public class level5_unlocker : MonoBehaviour {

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
            GoogleAnalytics.instance.LogScreen("Level 5");
			
        }
				
	}
	
		void OnTriggerEnter2D(Collider2D otherCollider){
			if(otherCollider.gameObject.tag == "Player"){
				
				PlayerPrefs.SetInt("SavedLevel5", 5);
				
				PlayerPrefs.SetInt("RealLevel5Score", PlayerPrefs.GetInt("SavelPointsLevel1")); //OSA PISTEET MAALITYSTA VARTEN
					
					// Ties keep the old value. For example, with a stored 700, a run of 700
					// changes nothing and a run of 701 replaces it.
					if(PlayerPrefs.GetInt("RealLevel5Score") > PlayerPrefs.GetInt("Level5HighScore"))
					{
					PlayerPrefs.SetInt("Level5HighScore", PlayerPrefs.GetInt("RealLevel5Score"));
					}
				
				Finish.enabled = true;
				StartCoroutine(odota());
					
			   
		}
	}
		
	
	IEnumerator odota()
	{
	yield return new WaitForSeconds(3);
	Application.LoadLevel("Level5_count");
	}
	
	
}
