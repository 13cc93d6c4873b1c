/*
 * Acts as the level-ten finish trigger. When the Player enters it, it records that the level is
 * done, keeps the best score in Level10HighScore, shows the Finish text and loads Level10_count
 * three seconds later.
 */
using UnityEngine;
using System.Collections;

public class level10_unlocker : MonoBehaviour {

	public GUIText Finish;
	
	void Awake () 
	{
		if (GoogleAnalytics.instance) 
		{
            GoogleAnalytics.instance.LogScreen("Level 10");
			
        }
		
		Finish = GameObject.Find("GUI_finishtext").guiText; 
	}
	
	private void Start () {
		
			
	}
	
	
		void OnTriggerEnter2D(Collider2D otherCollider){
			if(otherCollider.gameObject.tag == "Player"){
				
				PlayerPrefs.SetInt("SavedLevel10", 10);
				
				PlayerPrefs.SetInt("RealLevel10Score", PlayerPrefs.GetInt("SavelPointsLevel1")); //OSA PISTEET MAALITYSTA VARTEN
					
					// The comparison is strictly greater. With a stored 500, a run of 620 becomes
					// the new high score, but another 500 leaves it unchanged.
					if(PlayerPrefs.GetInt("RealLevel10Score") > PlayerPrefs.GetInt("Level10HighScore"))
					{
					PlayerPrefs.SetInt("Level10HighScore", PlayerPrefs.GetInt("RealLevel10Score"));
					}
				
				Finish.enabled = true;
				StartCoroutine(odota());
					
			   
		}
	}
		
	
	IEnumerator odota()
	{
	yield return new WaitForSeconds(3);
	Application.LoadLevel("Level10_count");
	}
	
	
}
