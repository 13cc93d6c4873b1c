/*
 * Drives a ten-button level-select menu. Start reads saved progress ints from PlayerPrefs once.
 * Every frame, Update shows either the unlocked or the locked texture for each level. While
 * fingers are on screen, Update also polls the open handlers, which hit-test touches against the
 * textures and load a scene. Awake replaces the level 1–4 and Back textures through Find before
 * Update uses them, and every other texture must already be assigned.
 */
using UnityEngine;

public class MenuLevelLock2 : MonoBehaviour {
public GUITexture level1Unlock;
public GUITexture level1Locked;

public GUITexture level2Unlock;
public GUITexture level2Locked;

public GUITexture level3Unlock;
public GUITexture level3Locked;

public GUITexture level4Unlock;
public GUITexture level4Locked;

public GUITexture level5Unlock;
public GUITexture level5Locked;

public GUITexture level6Unlock;
public GUITexture level6Locked;

public GUITexture level7Unlock;
public GUITexture level7Locked;

public GUITexture level8Unlock;
public GUITexture level8Locked;

public GUITexture level9Unlock;
public GUITexture level9Locked;

public GUITexture level10Unlock;
public GUITexture level10Locked;

public GUITexture gotoBack;
public GUITexture gotoScores;
public GUITexture goShop;
public GUITexture lockpicture;
public GUITexture locktausta;

/// <summary>
/// Progress values copied from PlayerPrefs in Start. Each one gates the next button:
/// levelReachedStart gates level 1, and levelReachedN gates level N+1.
/// </summary>
public int levelReachedStart;
public int levelReached1;
public int levelReached2;
public int levelReached3;
public int levelReached4;
public int levelReached5;
public int levelReached6;
public int levelReached7;
public int levelReached8;
public int levelReached9;
public int levelReached10;

void Awake() {

// Replaces any Inspector value with the GUITexture of the named scene object; the Locked textures
// and levels 5–10 are not looked up here.
level1Unlock = GameObject.Find("goto_level1").guiTexture;
level2Unlock = GameObject.Find("goto_level2").guiTexture;
level3Unlock = GameObject.Find("goto_level3").guiTexture;
level4Unlock = GameObject.Find("goto_level4").guiTexture;

gotoBack = GameObject.Find("Back").guiTexture;
}

void Start() {
// GetInt yields 0 for a missing key, so on a first run every value is 0 and Update takes each
// locked branch.
levelReachedStart = PlayerPrefs.GetInt ("SavedLevelStartW2");
levelReached1 = PlayerPrefs.GetInt("SavedLevel11");
levelReached2 = PlayerPrefs.GetInt("SavedLevel12");
levelReached3 = PlayerPrefs.GetInt("SavedLevel13");
levelReached4 = PlayerPrefs.GetInt("SavedLevel14");
levelReached5 = PlayerPrefs.GetInt("SavedLevel15");
levelReached6 = PlayerPrefs.GetInt("SavedLevel16");
levelReached7 = PlayerPrefs.GetInt("SavedLevel17");
levelReached8 = PlayerPrefs.GetInt("SavedLevel18");
levelReached9 = PlayerPrefs.GetInt("SavedLevel19");
levelReached10 = PlayerPrefs.GetInt("SavedLevel20");

}

void Update () {

// Only the exact marker value unlocks: 100 here, and 10+N for levelReachedN below. Any other
// nonzero value matches neither branch, so the textures keep whatever state they already had.
if (levelReachedStart == 100)
	{
		level1Unlock.enabled=true;
		level1Locked.enabled=false;
		lockpicture.enabled=false;
		locktausta.enabled=false;
		gotoScores.enabled=true;
		
		// The empty branch skips touch polling when no finger is down; each handler below still
		// checks its own texture and the Began phase.
		if ( Input.touches.Length <= 0){}
		else{
				openLevel1();
				openBack();
				openScoresScene();
				shop();
			}
	}
	else if (levelReachedStart==0) 
		{
		// The locked state also hides the scores button, so openScoresScene ignores touches on it
		// even though the levelReached1 == 0 branch still polls it.
		level1Unlock.enabled=false;
		level1Locked.enabled=true;
		lockpicture.enabled=true;
		locktausta.enabled=true;
		gotoScores.enabled=false;
		
		if (Input.touches.Length <= 0){}
		else{
			openBack();
			shop();
			}
		}
		
		
	
	// levelReached1 comes from key SavedLevel11, and its marker 11 unlocks the second button; the
	// pattern repeats up to levelReached9 == 19 unlocking button 10.
	if (levelReached1 == 11)
	{
		level2Unlock.enabled=true;
		level2Locked.enabled=false;
		if ( Input.touches.Length <= 0){}
		else{
				openLevel2();
				openBack();
				openScoresScene();
			}
	}
	else if (levelReached1==0) 
		{
		level2Unlock.enabled=false;
		level2Locked.enabled=true;
		if (Input.touches.Length <= 0){}
		else{
			openBack();
			openScoresScene();
			shop();
			}
		}
		
		
	
		// From here on, each block polls only its own level button, so back, scores and shop are
		// reached only through the first two blocks.
		if (levelReached2 == 12)
	{
		level3Unlock.enabled=true;
		level3Locked.enabled=false;
		if ( Input.touches.Length <= 0){}
		else{
				openLevel3();
			}
	}
	else if (levelReached2==0) 
		{
		level3Unlock.enabled=false;
		level3Locked.enabled=true;
		}
		
		
		
		if (levelReached3 == 13)
	{
		level4Unlock.enabled=true;
		level4Locked.enabled=false;
		if ( Input.touches.Length <= 0){}
		else{
				openLevel4();
			}
	}
	else if (levelReached3==0) 
		{
		level4Unlock.enabled=false;
		level4Locked.enabled=true;
		}
		
		
		
	if (levelReached4 == 14)
	{
		level5Unlock.enabled=true;
		level5Locked.enabled=false;
		if ( Input.touches.Length <= 0){}
		else{
				openLevel5();
			}
	}
	else if (levelReached4==0) 
		{
		level5Unlock.enabled=false;
		level5Locked.enabled=true;
		}
		
		
		
	if (levelReached5 == 15)
	{
		level6Unlock.enabled=true;
		level6Locked.enabled=false;
		if ( Input.touches.Length <= 0){}
		else{
				openLevel6();
			}
	}
	else if (levelReached5==0) 
		{
		level6Unlock.enabled=false;
		level6Locked.enabled=true;
		}
		
		
			if (levelReached6 == 16)
	{
		level7Unlock.enabled=true;
		level7Locked.enabled=false;
		if ( Input.touches.Length <= 0){}
		else{
				openLevel7();
			}
	}
	else if (levelReached6==0) 
		{
		level7Unlock.enabled=false;
		level7Locked.enabled=true;
		}
		
		
		
	if (levelReached7 == 17)
	{
		level8Unlock.enabled=true;
		level8Locked.enabled=false;
		if ( Input.touches.Length <= 0){}
		else{
				openLevel8();
			}
	}
	else if (levelReached7==0) 
		{
		level8Unlock.enabled=false;
		level8Locked.enabled=true;
		}
		
		
		
	if (levelReached8 == 18)
	{
		level9Unlock.enabled=true;
		level9Locked.enabled=false;
		if ( Input.touches.Length <= 0){}
		else{
				openLevel9();
			}
	}
	else if (levelReached8==0) 
		{
		level9Unlock.enabled=false;
		level9Locked.enabled=true;
		}
		
		
		if (levelReached9 == 19)
	{
		level10Unlock.enabled=true;
		level10Locked.enabled=false;
		if ( Input.touches.Length <= 0){}
		else{
				openLevel10();
			}
	}
	else if (levelReached9==0) 
		{
		level10Unlock.enabled=false;
		level10Locked.enabled=true;
		}
		
	
}

/// <summary>
/// Scans every active touch and loads scene Level11 when one that began this frame lies inside the
/// level 1 texture; the Began check keeps a held finger from firing again on later frames.
/// </summary>
public void openLevel1() {
	for(int c=0; c<Input.touchCount; c++)
		{ 
			if (level1Unlock.HitTest( Input.GetTouch(c).position ) )
			{
				if (Input.GetTouch(c).phase == TouchPhase.Began)
				{
					Application.LoadLevel("Level11");
				}
			}
		}
	
}
/// <summary>
/// Scene names are offset by ten: button N loads scene Level(N+10), so this loads Level12 and
/// openLevel10 loads Level20.
/// </summary>
public void openLevel2() {
	for(int c=0; c<Input.touchCount; c++)
		{ 
			if (level2Unlock.HitTest( Input.GetTouch(c).position ) )
			{
				if (Input.GetTouch(c).phase == TouchPhase.Began)
				{
					Application.LoadLevel("Level12");
				}
			}
		}
	
}
public void openLevel3() {
	for(int c=0; c<Input.touchCount; c++)
		{ 
			if (level3Unlock.HitTest( Input.GetTouch(c).position ) )
			{
				if (Input.GetTouch(c).phase == TouchPhase.Began)
				{
					Application.LoadLevel("Level13");
				}
			}
		}
	
}
public void openLevel4() {
	for(int c=0; c<Input.touchCount; c++)
		{ 
			if (level4Unlock.HitTest( Input.GetTouch(c).position ) )
			{
				if (Input.GetTouch(c).phase == TouchPhase.Began)
				{
					Application.LoadLevel("Level14");
				}
			}
		}
	
}
public void openLevel5() {
	for(int c=0; c<Input.touchCount; c++)
		{ 
			if (level5Unlock.HitTest( Input.GetTouch(c).position ) )
			{
				if (Input.GetTouch(c).phase == TouchPhase.Began)
				{
					Application.LoadLevel("Level15");
				}
			}
		}
	
}
public void openLevel6() {
	for(int c=0; c<Input.touchCount; c++)
		{ 
			if (level6Unlock.HitTest( Input.GetTouch(c).position ) )
			{
				if (Input.GetTouch(c).phase == TouchPhase.Began)
				{
					Application.LoadLevel("Level16");
				}
			}
		}
	
}
public void openLevel7() {
	for(int c=0; c<Input.touchCount; c++)
		{ 
			if (level7Unlock.HitTest( Input.GetTouch(c).position ) )
			{
				if (Input.GetTouch(c).phase == TouchPhase.Began)
				{
					Application.LoadLevel("Level17");
				}
			}
		}
	
}
public void openLevel8() {
	for(int c=0; c<Input.touchCount; c++)
		{ 
			if (level8Unlock.HitTest( Input.GetTouch(c).position ) )
			{
				if (Input.GetTouch(c).phase == TouchPhase.Began)
				{
					Application.LoadLevel("Level18");
				}
			}
		}
	
}
public void openLevel9() {
	for(int c=0; c<Input.touchCount; c++)
		{ 
			if (level9Unlock.HitTest( Input.GetTouch(c).position ) )
			{
				if (Input.GetTouch(c).phase == TouchPhase.Began)
				{
					Application.LoadLevel("Level19");
				}
			}
		}
	
}
public void openLevel10() {
	for(int c=0; c<Input.touchCount; c++)
		{ 
			if (level10Unlock.HitTest( Input.GetTouch(c).position ) )
			{
				if (Input.GetTouch(c).phase == TouchPhase.Began)
				{
					Application.LoadLevel("Level20");
				}
			}
		}
	
}

/// <summary>
/// Returns to MenuWorld on a new touch over the back texture; it has no enabled check, so it
/// responds whenever it is polled.
/// </summary>
public void openBack() {
	
	for(int c=0; c<Input.touchCount; c++) { 
			if (gotoBack.HitTest( Input.GetTouch(c).position ) )
			{
				if (Input.GetTouch(c).phase == TouchPhase.Began)
				{
					Application.LoadLevel("MenuWorld");
				}
			}
	}
	
	
	}

	/// <summary>
	/// Unlike the other handlers, this also requires gotoScores to be enabled, which Update turns
	/// off while level 1 is locked.
	/// </summary>
	public void openScoresScene () {
	for(int c=0; c<Input.touchCount; c++) { 
			if (gotoScores.enabled && gotoScores.HitTest( Input.GetTouch(c).position ) )
			{
				if (Input.GetTouch(c).phase == TouchPhase.Began)
				{
					Application.LoadLevel("AllScores2");
				}
			}
	}
	}
	
	/// <summary>
	/// Loads the kauppa scene; goShop is not looked up in Awake, so it must be assigned beforehand.
	/// </summary>
	public void shop () {
	for(int c=0; c<Input.touchCount; c++) { 
			if (goShop.HitTest( Input.GetTouch(c).position ) )
			{
				if (Input.GetTouch(c).phase == TouchPhase.Began)
				{
					Application.LoadLevel("kauppa");
				}
			}
	}
	}
}
