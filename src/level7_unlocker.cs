/*
 * Acts as the level-seven finish trigger. When the Player enters it, it saves SavedLevel7, keeps
 * the higher of the run score and Level7HighScore, shows Finish and loads Level7_count after three
 * seconds.
 */
using UnityEngine;
using System.Collections;

public class level7_unlocker : MonoBehaviour {

	public GUIText Finish;
	
	void Awake () 
	{
		Finish = GameObject.Find("GUI_finishtext").guiText; 
	}
	
	// Use this for initialization
	private void Start () {
		
		if (GoogleAnalytics.instance) 
		{
            GoogleAnalytics.instance.LogScreen("Level 7");
			
        }
			
	}
	
	
		void OnTriggerEnter2D(Collider2D otherCollider){
			if(otherCollider.gameObject.tag == "Player"){
				
				PlayerPrefs.SetInt("SavedLevel7", 7);
				
				PlayerPrefs.SetInt("RealLevel7Score", PlayerPrefs.GetInt("SavelPointsLevel1")); //OSA PISTEET MAALITYSTA VARTEN
					
					// The comparison is strictly greater. For example, with a stored 380, a run of
					// 390 becomes the new best and a run of 380 is ignored.
					if(PlayerPrefs.GetInt("RealLevel7Score") > PlayerPrefs.GetInt("Level7HighScore"))
					{
					PlayerPrefs.SetInt("Level7HighScore", PlayerPrefs.GetInt("RealLevel7Score"));
					}
				
				Finish.enabled = true;
				StartCoroutine(odota());
					
			   
		}
	}
		
	
	IEnumerator odota()
	{
	yield return new WaitForSeconds(3);
	Application.LoadLevel("Level7_count");
	}
	
	
}
