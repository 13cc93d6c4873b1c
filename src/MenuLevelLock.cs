/*
 * Drives the first world's level-select screen from saved progress. Start reads one PlayerPrefs
 * flag per level into the levelReached fields. Every frame, Update then shows either the unlocked
 * or the locked texture for each level. While any touch is down, it also calls the open methods
 * for the buttons that are unlocked. Each open method scans all touches and loads its scene when a
 * touch begins on its texture.
 */
using UnityEngine;

public class MenuLevelLock : MonoBehaviour {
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
	public GUITexture gotoWorld2;
	
	
	/// <summary>
	/// Progress flags copied from PlayerPrefs. The flag for level N unlocks level N+1 only when it
	/// equals N, and 0 locks it.
	/// </summary>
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
	
	
  /// <summary>
  /// Only the first four unlock textures and two navigation buttons are found here. The other
  /// texture fields, including gotoScores and every Locked texture, keep the references already set
  /// on the component. If GameObject.Find gets a name that matches no object, it returns null and
  /// reading guiTexture then throws.
  /// </summary>
  void Awake(){
		level1Unlock = GameObject.Find("goto_level1").guiTexture;
		level2Unlock = GameObject.Find("goto_level2").guiTexture;
		level3Unlock = GameObject.Find("goto_level3").guiTexture;
		level4Unlock = GameObject.Find("goto_level4").guiTexture;
		gotoBack = GameObject.Find("Back").guiTexture;
		gotoWorld2 = GameObject.Find("gotoworl2").guiTexture;
		
		// log level menu #1
		if (GoogleAnalytics.instance)
			GoogleAnalytics.instance.LogScreen("Level Menu 1");
	}
	// Use this for initialization
	void Start () {
		// GetInt returns 0 for a key never written, so a fresh install shows levels 2 to 10
		// locked. Flags are read once, and later saves are only seen when the scene starts again.
		levelReached1= PlayerPrefs.GetInt("SavedLevel1");
		levelReached2= PlayerPrefs.GetInt("SavedLevel2");
		levelReached3= PlayerPrefs.GetInt("SavedLevel3");
		levelReached4= PlayerPrefs.GetInt("SavedLevel4");
		levelReached5= PlayerPrefs.GetInt("SavedLevel5");
		levelReached6= PlayerPrefs.GetInt("SavedLevel6");
		levelReached7= PlayerPrefs.GetInt("SavedLevel7");
		levelReached8= PlayerPrefs.GetInt("SavedLevel8");
		levelReached9= PlayerPrefs.GetInt("SavedLevel9");
		levelReached10= PlayerPrefs.GetInt("SavedLevel10");
	}
	
	// Update is called once per frame
	void Update () {
		
		// Level 1 is open in both branches. A flag of 1 also opens level 2 and lets its button
		// respond, and touch handling is skipped when no finger is down.
		if (levelReached1 == 1){
			level1Unlock.enabled = true;	
			level1Locked.enabled = false;
			level2Unlock.enabled = true;				
			level2Locked.enabled = false;	
			if (Input.touches.Length>0){
				openLevel1 ();
				openLevel2();
				openBack();
				openScoresScene();
				openWorld2();
			}
		}
		// Same as the branch above, but level 2 is locked and openLevel2 is left out. A flag other
		// than 0 or 1 runs neither branch, so the textures keep their state and the back, scores
		// and world 2 buttons ignore touches.
		if (levelReached1 == 0){
			level1Unlock.enabled = true;
			level1Locked.enabled = false;
			level2Unlock.enabled = false;				
			level2Locked.enabled = true;	
			if (Input.touches.Length>0){
				openLevel1 ();
				openBack();
				openScoresScene();
				openWorld2();
			}
		}
		
		// Example: SavedLevel2 = 2 enables level 3's button and handler, and 0 locks it. Any other
		// value, such as 1, matches neither branch, so the pair keeps its current state and level
		// 3 cannot be opened.
		if(levelReached2 == 2){
			level3Unlock.enabled = true;	
			level3Locked.enabled = false;	
			if (Input.touches.Length>0) openLevel3();
		}
		if(levelReached2 == 0){
			level3Unlock.enabled = false;	
			level3Locked.enabled = true;	
		}
		
		if(levelReached3 == 3){
			level4Unlock.enabled = true;	
			level4Locked.enabled = false;	
			if (Input.touches.Length>0) openLevel4();
		}
		if(levelReached3 == 0){
			level4Unlock.enabled = false;	
			level4Locked.enabled = true;	
		}
		
		if(levelReached4 == 4){
			level5Unlock.enabled = true;	
			level5Locked.enabled = false;	
			if (Input.touches.Length>0) openLevel5();
		}
		if(levelReached4 == 0){
			level5Unlock.enabled = false;	
			level5Locked.enabled = true;	
		}
		
		if(levelReached5 == 5){
			level6Unlock.enabled = true;	
			level6Locked.enabled = false;	
			if (Input.touches.Length>0) openLevel6();
		}
		if(levelReached5 == 0){
			level6Unlock.enabled = false;	
			level6Locked.enabled = true;	
		}
		
		if(levelReached6 == 6){
			level7Unlock.enabled = true;	
			level7Locked.enabled = false;	
			if (Input.touches.Length>0) openLevel7();
		}
		if(levelReached6 == 0){
			level7Unlock.enabled = false;	
			level7Locked.enabled = true;	
		}
		
		if(levelReached7 == 7){
			level8Unlock.enabled = true;	
			level8Locked.enabled = false;	
			if (Input.touches.Length>0) openLevel8();
		}
		if(levelReached7 == 0){
			level8Unlock.enabled = false;	
			level8Locked.enabled = true;	
		}
		
		if(levelReached8 == 8){
			level9Unlock.enabled = true;	
			level9Locked.enabled = false;	
			if (Input.touches.Length>0) openLevel9();
		}
		if(levelReached8 == 0){
			level9Unlock.enabled = false;	
			level9Locked.enabled = true;	
		}
		
		if(levelReached9 == 9){
			level10Unlock.enabled = true;	
			level10Locked.enabled = false;	
			if (Input.touches.Length>0) openLevel10();
		}
		if(levelReached9 == 0){
			level10Unlock.enabled = false;	
			level10Locked.enabled = true;	
		}
	}
	
	/// <summary>
	/// The scene loads only on the frame a touch begins over the button. Touches already held or
	/// moved onto it are ignored, and every touch is checked, not just the first.
	/// </summary>
	public void openLevel1 ()
	{
		for(int i = 0; i < Input.touchCount;i++){
			if (level1Unlock.HitTest(Input.GetTouch(i).position)){
				if (Input.GetTouch(i).phase == TouchPhase.Began){
					Application.LoadLevel("sniffer1");
				}
			}
		}
	}
	/// <summary>
	/// Each openLevelN follows this pattern with its own texture and scene. Update calls it only
	/// after that level's unlock check passes.
	/// </summary>
	public void openLevel2 ()
	{
		for(int i = 0; i < Input.touchCount;i++){
			if (level2Unlock.HitTest(Input.GetTouch(i).position)){
				if (Input.GetTouch(i).phase == TouchPhase.Began){
				Application.LoadLevel("Level2");
				}
			}
		}
	}
	public void openLevel3 ()
	{
		for(int i = 0; i < Input.touchCount;i++){
			if (level3Unlock.HitTest(Input.GetTouch(i).position)){
				if (Input.GetTouch(i).phase == TouchPhase.Began){
				Application.LoadLevel("Level3");
				}
			}
		}
	}
	public void openLevel4 ()
	{
		for(int i = 0; i < Input.touchCount;i++){
			if (level4Unlock.HitTest(Input.GetTouch(i).position)){
				if (Input.GetTouch(i).phase == TouchPhase.Began){
				Application.LoadLevel("Level4");
				}
			}
		}
	}
	public void openLevel5 ()
	{
		for(int i = 0; i < Input.touchCount;i++){
			if (level5Unlock.HitTest(Input.GetTouch(i).position)){
				if (Input.GetTouch(i).phase == TouchPhase.Began){
				Application.LoadLevel("Level5");
				}
			}
		}
	}
	public void openLevel6 ()
	{
		for(int i = 0; i < Input.touchCount;i++){
			if (level6Unlock.HitTest(Input.GetTouch(i).position)){
				if (Input.GetTouch(i).phase == TouchPhase.Began){
				Application.LoadLevel("Level6");
				}
			}
		}
	}
	public void openLevel7 ()
	{
		for(int i = 0; i < Input.touchCount;i++){
			if (level7Unlock.HitTest(Input.GetTouch(i).position)){
				if (Input.GetTouch(i).phase == TouchPhase.Began){
				Application.LoadLevel("Level7");
				}
			}
		}
	}
	public void openLevel8 ()
	{
		for(int i = 0; i < Input.touchCount;i++){
			if (level8Unlock.HitTest(Input.GetTouch(i).position)){
				if (Input.GetTouch(i).phase == TouchPhase.Began){
				Application.LoadLevel("Level8");
				}
			}
		}
	}
	public void openLevel9 ()
	{
		for(int i = 0; i < Input.touchCount;i++){
			if (level9Unlock.HitTest(Input.GetTouch(i).position)){
				if (Input.GetTouch(i).phase == TouchPhase.Began){
				Application.LoadLevel("Level9");
				}
			}
		}
	}
	public void openLevel10 ()
	{
		for(int i = 0; i < Input.touchCount;i++){
			if (level10Unlock.HitTest(Input.GetTouch(i).position)){
				if (Input.GetTouch(i).phase == TouchPhase.Began){
				Application.LoadLevel("Level10");
				}
			}
		}
	}
	
	
	/// <summary>
	/// Returns to scene MenuWorld. Like openScoresScene, it is only reached from the level 1
	/// branches in Update.
	/// </summary>
	public void openBack() {
		for(int i = 0; i < Input.touchCount;i++){
			if (gotoBack.HitTest(Input.GetTouch(i).position)){
				if (Input.GetTouch(i).phase == TouchPhase.Began){
				Application.LoadLevel("MenuWorld");
				}
			}
		}	
		
	}
	public void openScoresScene() {
		for(int i = 0; i < Input.touchCount;i++){
			if (gotoScores.HitTest(Input.GetTouch(i).position)){
				if (Input.GetTouch(i).phase == TouchPhase.Began){
				Application.LoadLevel("AllScores");
				}
			}
		}	
	}
	
	
	/// <summary>
	/// Opens LevelMenu2 whenever SavedLevel1 is 0 or 1, because no flag for a later level gates
	/// this button.
	/// </summary>
	public void openWorld2 () {
		for(int i = 0; i < Input.touchCount;i++){
			if (gotoWorld2.HitTest(Input.GetTouch(i).position)){
				if (Input.GetTouch(i).phase == TouchPhase.Began){
				Application.LoadLevel("LevelMenu2");
				}
			}
		}	
	}
	
	
	
}
