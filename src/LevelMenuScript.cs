/*
 * Level-select menu that finds its button textures by object name in Awake. Each frame it checks
 * every touch and loads the first level or the main menu when a touch begins on that button.
 */
using UnityEngine;


public class LevelMenuScript : MonoBehaviour {
	public GUITexture gotolevel1;
	public GUITexture gotolevel2;
	public GUITexture gotoBack;

	void Awake(){
		gotolevel1 = GameObject.Find("goto_level1").guiTexture;
		gotolevel2 = GameObject.Find("goto_level2").guiTexture;
		gotoBack = GameObject.Find("Back").guiTexture;
	}
	
	
	void  Update (){
		
		if (Input.touches.Length>0) {
			for (int i=0; i<Input.touchCount; i++){
				if(gotolevel1.HitTest(Input.GetTouch(i).position)){
					if(Input.GetTouch(i).phase == TouchPhase.Began){
						Application.LoadLevel("sniffer1");
						
					}
				} 	
				if (gotoBack.HitTest(Input.GetTouch(i).position)){
					if(Input.GetTouch(i).phase == TouchPhase.Began){
						Application.LoadLevel("Menu");
					}
				}
			}
			
		}	
	}
}
