/*
 * Acts as the level-three finish trigger. When the Player enters it, it saves SavedLevel3, updates
 * Level3HighScore when the run beats it, shows Finish and loads Level3_count after a three-second
 * wait.
 */
using UnityEngine;
using System.Collections;

public class level3_unlocker : MonoBehaviour {

	public GUIText Finish;
	
	void Awake () 
	{
		Finish = GameObject.Find("GUI_finishtext").guiText; 
	}
	
	// Use this for initialization
	private void Start () 
	{
		if (GoogleAnalytics.instance) 
		{
            GoogleAnalytics.instance.LogScreen("Level 3");
			
        }
				
	}
	
	
		void OnTriggerEnter2D(Collider2D otherCollider){
			if(otherCollider.gameObject.tag == "Player"){
				
				PlayerPrefs.SetInt("SavedLevel3", 3);
				
				// The run score comes from the SavelPointsLevel1 key, the same key each level's
				// trigger reads. It is copied into RealLevel3Score before the comparison.
				PlayerPrefs.SetInt("RealLevel3Score", PlayerPrefs.GetInt("SavelPointsLevel1")); //OSA PISTEET MAALITYSTA VARTEN
					
					if(PlayerPrefs.GetInt("RealLevel3Score") > PlayerPrefs.GetInt("Level3HighScore"))
					{
					PlayerPrefs.SetInt("Level3HighScore", PlayerPrefs.GetInt("RealLevel3Score"));
					}
				
				Finish.enabled = true;
				StartCoroutine(odota());
					
			   
		}
	}
		
	
	IEnumerator odota()
	{
	yield return new WaitForSeconds(3);
	Application.LoadLevel("Level3_count");
	}
	
	
}
