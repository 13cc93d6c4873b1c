/*
 * Acts as the level-four finish trigger. When the Player enters it, it saves SavedLevel4, raises
 * Level4HighScore if the run beats it, shows Finish and loads Level4_count after three seconds.
 */
using UnityEngine;
using System.Collections;

public class level4_unlocker : MonoBehaviour {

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
            GoogleAnalytics.instance.LogScreen("Level 4");
			
        }
				
	}
	
	
		void OnTriggerEnter2D(Collider2D otherCollider){
			if(otherCollider.gameObject.tag == "Player"){
				
				PlayerPrefs.SetInt("SavedLevel4", 4);
				
				PlayerPrefs.SetInt("RealLevel4Score", PlayerPrefs.GetInt("SavelPointsLevel1")); //OSA PISTEET MAALITYSTA VARTEN
					
					// The high score changes only on a strictly higher run. For example, a stored
					// 0 (never set) and a run of 450 give 450, and a run of 0 leaves it at 0.
					if(PlayerPrefs.GetInt("RealLevel4Score") > PlayerPrefs.GetInt("Level4HighScore"))
					{
					PlayerPrefs.SetInt("Level4HighScore", PlayerPrefs.GetInt("RealLevel4Score"));
					}
				
				Finish.enabled = true;
				StartCoroutine(odota());
					
			   
		}
	}
		
	
	IEnumerator odota()
	{
	yield return new WaitForSeconds(3);
	Application.LoadLevel("Level4_count");
	}
	
	
}
