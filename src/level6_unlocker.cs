/*
 * Acts as the level-six finish trigger. When the Player enters it, it saves SavedLevel6, updates
 * Level6HighScore on a better run, shows Finish and loads Level6_count after a three-second wait.
 */
using UnityEngine;
using System.Collections;

public class level6_unlocker : MonoBehaviour {

	public GUIText Finish;
	
	void Awake() 
	{ 
		Finish = GameObject.Find("GUI_finishtext").guiText; 
	}
	
	// Use this for initialization
	
	
	private void Start (){
		if (GoogleAnalytics.instance) 
		{
            GoogleAnalytics.instance.LogScreen("Level 6");
			
        }
	
			
	}
	
	
		void OnTriggerEnter2D(Collider2D otherCollider){
			if(otherCollider.gameObject.tag == "Player"){
				
				// SavedLevel6 stores the level number 6 itself, not a flag of 1, and each unlocker
				// writes its own number the same way.
				PlayerPrefs.SetInt("SavedLevel6", 6);
				
				PlayerPrefs.SetInt("RealLevel6Score", PlayerPrefs.GetInt("SavelPointsLevel1")); //OSA PISTEET MAALITYSTA VARTEN
					
					if(PlayerPrefs.GetInt("RealLevel6Score") > PlayerPrefs.GetInt("Level6HighScore"))
					{
					PlayerPrefs.SetInt("Level6HighScore", PlayerPrefs.GetInt("RealLevel6Score"));
					}
				
				Finish.enabled = true;
				StartCoroutine(odota());
					
			   
		}
	}
		
	
	IEnumerator odota()
	{
	yield return new WaitForSeconds(3);
	Application.LoadLevel("Level6_count");
	}
	
	
}
