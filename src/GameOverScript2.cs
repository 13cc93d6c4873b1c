/*
 * Game over menu that, on a touch beginning over GotoLevels, loads LevelMenu2 regardless of scene,
 * and on one over PlayAgain reloads the current scene index.
 */
using UnityEngine;

public class GameOverScript2 : MonoBehaviour {

	public GUITexture gotolevels;
	public GUITexture playAgain;

	void Awake () {
		// Looked up by object name, so inspector values are replaced and both objects must be in
		// the scene.
		gotolevels = GameObject.Find ("GotoLevels").guiTexture;
		playAgain = GameObject.Find ("PlayAgain").guiTexture;
	}
	
	void Update () {
		if (Input.touches.Length <= 0) {
			//No Input.
		} else 
		{
			for (var i=0; i < Input.touchCount; ++i)
			{
				if (gotolevels.HitTest (Input.GetTouch (i).position)) 
				{
					if (Input.GetTouch (i).phase == TouchPhase.Began) 
					{
						Application.LoadLevel ("LevelMenu2");
					}
				}
				if (playAgain.HitTest (Input.GetTouch (i).position)) 
				{
					if (Input.GetTouch (i).phase == TouchPhase.Began) 
					{
						Application.LoadLevel(Application.loadedLevel);		
					}
				}
			}	
		}
	}
}
