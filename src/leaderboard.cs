/*
 * Runs the world-one leaderboard screen. Start turns on Google Play Games, sets the sign-in label
 * from the saved SavedLogIn flag and stores the sum of the ten level high scores as
 * HighScoreToPost. Update reports achievement progress from that stored sum and checks touches
 * against the GUITexture buttons: sign in, post the score, open the leaderboard or achievements
 * UI, sign out, or return to LevelMenu. The world-two screen also writes SavedLogIn and PostLogo,
 * so a sign-in on either screen shows on both.
 */
using UnityEngine;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

public class leaderboard : MonoBehaviour {

	public string leaderboard22 = "YOUR_LEADERBOARD_ID_WORLD1";
	public string leaderboard_world2 = "YOUR_LEADERBOARD_ID_WORLD2";
	public string acheivement1 = "YOUR_ACHIEVEMENT_ID_1";
	public string acheivement2 = "YOUR_ACHIEVEMENT_ID_2";
	public string acheivement3 = "YOUR_ACHIEVEMENT_ID_3";
	public string acheivement4 = "YOUR_ACHIEVEMENT_ID_4";
	public string acheivement5 = "YOUR_ACHIEVEMENT_ID_5";
	
	public GUITexture signIn;
	public GUITexture signOut;
	public GUITexture post;
	public GUITexture showLead;
	public GUITexture back;
	public GUITexture saavutukset;
	public GUIText signedIn;
	public GUIText signedOut;
	public GUIText posted;
	public GUIText otsikko;
	
	// Use this for initialization
	private void Start () 
	{
	 if (GoogleAnalytics.instance) 
	 {
            GoogleAnalytics.instance.LogScreen("Leaderboard 1");
			
        }
	
    // Activate the Google Play Games platform
    PlayGamesPlatform.Activate();
	
	// The two checks cover every value of SavedLogIn. A key that was never written reads as 0, so
	// the signed-out label shows.
	if (PlayerPrefs.GetInt("SavedLogIn") > 0)
			    		{
							signedIn.enabled = true;
							signedOut.enabled = false;
						}
	
	if (PlayerPrefs.GetInt("SavedLogIn") <= 0)
			    		{
							signedIn.enabled = false;
							signedOut.enabled = true;
						}
	
	// This sum is computed once per scene load. For example, ten levels at 300 each store 3000,
	// which the Update checks turn into achievements one to three.
	PlayerPrefs.SetInt("HighScoreToPost", PlayerPrefs.GetInt("Level1HighScore") + PlayerPrefs.GetInt("Level2HighScore") + 
		PlayerPrefs.GetInt("Level3HighScore") + PlayerPrefs.GetInt("Level4HighScore") + PlayerPrefs.GetInt("Level5HighScore") + 
		PlayerPrefs.GetInt("Level6HighScore") + PlayerPrefs.GetInt("Level7HighScore") + PlayerPrefs.GetInt("Level8HighScore") + 
		PlayerPrefs.GetInt("Level9HighScore") + PlayerPrefs.GetInt("Level10HighScore") );
	}
	
	// Update is called once per frame
	private void Update () 
	{
	
	if (PlayerPrefs.GetInt("PostLogo") > 0)
	{
	post.enabled = true;
	}
	
	posted.text = "high score posted \n to leaderboard";
	
	otsikko.text = " sign in to google account  to compare \n your high score with other players";
	
	//acheivements
	
	if (PlayerPrefs.GetInt("HighScoreToPost") >= 1000)
	{
		Social.ReportProgress(acheivement1, 100.0, (bool success) => {
            });
	}
	
	if (PlayerPrefs.GetInt("HighScoreToPost") >= 2000)
	{
		Social.ReportProgress(acheivement2, 100.0, (bool success) => {
            });
	}
	
	if (PlayerPrefs.GetInt("HighScoreToPost") >= 3000)
	{
		Social.ReportProgress(acheivement3, 100.0, (bool success) => {
            });
	}
	
	if (PlayerPrefs.GetInt("HighScoreToPost") >= 4000)
	{
		Social.ReportProgress(acheivement4, 100.0, (bool success) => {
            });
	}
	
	if (PlayerPrefs.GetInt("HighScoreToPost") >= 5000)
	{
		Social.ReportProgress(acheivement5, 100.0, (bool success) => {
            });
	}
	
		if (Input.touches.Length > 0) //jos tulee jonkinlainen kosketus
		{
		
			// Every touch is tested against every button, and only the Began phase acts, so a
			// finger held on a button fires its action once.
			for(int i=0; i < Input.touchCount; i++)
			{
				
			    if (signIn.HitTest(Input.GetTouch(i).position))
			    {
			        if (Input.GetTouch(i).phase == TouchPhase.Began)
			        {
						// Authentication is asynchronous, so the labels and flags change inside
						// the callback. Success also sets PostLogo, so the next Update shows the
						// post button.
						Social.localUser.Authenticate ((bool success) => {
		                if (success) {
							Debug.Log ("onnistui log in");
							signedIn.enabled = true;
							signedOut.enabled = false;
							
							PlayerPrefs.SetInt("SavedLogIn", 1);
							
							PlayerPrefs.SetInt("PostLogo", 1);
		                } else {
							Debug.Log ("ei onnistunu log in");
							
							signedIn.enabled = false;
							signedOut.enabled = true;
							
							}

						});
					
					}
				}
				
			    if (post.HitTest(Input.GetTouch(i).position))
			    {
			        if (Input.GetTouch(i).phase == TouchPhase.Began)
			        {
					// This adds up the ten level high scores again instead of reading
					// HighScoreToPost. The posted label shows right away without waiting for the
					// callback's result.
					Social.ReportScore (PlayerPrefs.GetInt("Level1HighScore") + PlayerPrefs.GetInt("Level2HighScore") + 
		PlayerPrefs.GetInt("Level3HighScore") + PlayerPrefs.GetInt("Level4HighScore") + PlayerPrefs.GetInt("Level5HighScore") + 
		PlayerPrefs.GetInt("Level6HighScore") + PlayerPrefs.GetInt("Level7HighScore") + PlayerPrefs.GetInt("Level8HighScore") + 
		PlayerPrefs.GetInt("Level9HighScore") + PlayerPrefs.GetInt("Level10HighScore") , leaderboard22, (bool success) => {
		            });
					posted.enabled = true;
					
					}
				}
				
				
				// The cast to PlayGamesPlatform here and at sign-out relies on
				// PlayGamesPlatform.Activate in Start having made it Social.Active.
				if (showLead.HitTest(Input.GetTouch(i).position))
			    {
			        if (Input.GetTouch(i).phase == TouchPhase.Began)
			        {
					((PlayGamesPlatform) Social.Active).ShowLeaderboardUI(leaderboard22);
					
					}
				}
				
				if (signOut.HitTest(Input.GetTouch(i).position))
			    {
			        if (Input.GetTouch(i).phase == TouchPhase.Began)
			        {
			        	
						((PlayGamesPlatform) Social.Active).SignOut();
					// This clears both saved flags and hides the post button, so a later Start or
					// Update shows the signed-out state.
					signedIn.enabled = false;
					signedOut.enabled = true;
					
					PlayerPrefs.SetInt("SavedLogIn", 0);
					
						PlayerPrefs.SetInt("PostLogo", 0);
						post.enabled = false;
					
					}
				}
				
				
				if (back.HitTest(Input.GetTouch(i).position))
				{
				if (Input.GetTouch(i).phase == TouchPhase.Began)
                   {
					
				Application.LoadLevel("LevelMenu");
					
				   }
				}
				
				if (saavutukset.HitTest(Input.GetTouch(i).position))
				{
				if (Input.GetTouch(i).phase == TouchPhase.Began)
                   {
				
				Social.ShowAchievementsUI();
				
				
				   }
				}
				
			}
		}	
	}
}
