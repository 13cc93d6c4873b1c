/*
 * Runs the world-two copy of the leaderboard screen. Start turns on Google Play Games, sets the
 * sign-in labels from SavedLogIn and stores the sum of the level 11 to 20 high scores as
 * HighScoreToPost_w2. Update checks touches to sign in, post, open the leaderboard, sign out or go
 * back to LevelMenu2. Unlike world one, it reports no achievements and has no achievements button,
 * and it shares the SavedLogIn and PostLogo flags with that screen.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;
using GooglePlayGames;
using GooglePlayGames.BasicApi;

public class leaderboard_world2 : MonoBehaviour {

	public string leaderboard22 = "YOUR_LEADERBOARD_ID_WORLD1";
	/// <summary>
	/// Both posting and the leaderboard UI on this screen use this leaderboard.
	/// </summary>
	public string leaderboard_w2 = "YOUR_LEADERBOARD_ID_WORLD2";
	
	public GUITexture signIn;
	public GUITexture signOut;
	public GUITexture post;
	public GUITexture showLead;
	public GUITexture back;
	public GUIText signedIn;
	public GUIText signedOut;
	public GUIText posted;
	public GUIText otsikko;
	
	// Use this for initialization
	private void Start () 
	{
	 if (GoogleAnalytics.instance) 
	 {
            GoogleAnalytics.instance.LogScreen("Leaderboard 2");
			
        }
	
    // Activate the Google Play Games platform
    PlayGamesPlatform.Activate();
	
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
	
	// This sum is only stored here; for example, levels 11 to 20 at 250 each give 2500. Posting
	// works out the sum again on its own.
	PlayerPrefs.SetInt("HighScoreToPost_w2", PlayerPrefs.GetInt("Level11HighScore") + PlayerPrefs.GetInt("Level12HighScore") + 
		PlayerPrefs.GetInt("Level13HighScore") + PlayerPrefs.GetInt("Level14HighScore") + PlayerPrefs.GetInt("Level15HighScore") + 
		PlayerPrefs.GetInt("Level16HighScore") + PlayerPrefs.GetInt("Level17HighScore") + PlayerPrefs.GetInt("Level18HighScore") + 
		PlayerPrefs.GetInt("Level19HighScore") + PlayerPrefs.GetInt("Level20HighScore") );
	}
	
	// Update is called once per frame
	private void Update () 
	{
	
	// A successful sign-in on either screen sets PostLogo, so the post button can appear here
	// without signing in again.
	if (PlayerPrefs.GetInt("PostLogo") > 0)
	{
	post.enabled = true;
	}
	
	posted.text = "high score posted \n to leaderboard";
	
	otsikko.text = " sign in to google account  to compare \n your high score with other players";
	
		if (Input.touches.Length > 0) //jos tulee jonkinlainen kosketus
		{
		
			// Only a touch's Began phase triggers a button, so holding a finger down does not
			// repeat the action.
			for(int i=0; i < Input.touchCount; i++)
			{
				
			    if (signIn.HitTest(Input.GetTouch(i).position))
			    {
			        if (Input.GetTouch(i).phase == TouchPhase.Began)
			        {
						// The callback runs later, and it sets SavedLogIn and PostLogo to 1 only
						// on success.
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
					// The posted label appears at once, whatever the callback reports later.
					Social.ReportScore (PlayerPrefs.GetInt("Level11HighScore") + PlayerPrefs.GetInt("Level12HighScore") + 
						PlayerPrefs.GetInt("Level13HighScore") + PlayerPrefs.GetInt("Level14HighScore") + PlayerPrefs.GetInt("Level15HighScore") + 
						PlayerPrefs.GetInt("Level16HighScore") + PlayerPrefs.GetInt("Level17HighScore") + PlayerPrefs.GetInt("Level18HighScore") + 
						PlayerPrefs.GetInt("Level19HighScore") + PlayerPrefs.GetInt("Level20HighScore"), leaderboard_w2, (bool success) => {
		            });
					posted.enabled = true;
					
					}
				}
				
				
				if (showLead.HitTest(Input.GetTouch(i).position))
			    {
			        if (Input.GetTouch(i).phase == TouchPhase.Began)
			        {
					((PlayGamesPlatform) Social.Active).ShowLeaderboardUI(leaderboard_w2);
					
					}
				}
				
				if (signOut.HitTest(Input.GetTouch(i).position))
			    {
			        if (Input.GetTouch(i).phase == TouchPhase.Began)
			        {
			        	
						((PlayGamesPlatform) Social.Active).SignOut();
					// Resetting SavedLogIn and PostLogo keeps both this screen and the world-one
					// screen signed out on their next load.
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
				Application.LoadLevel("LevelMenu2");
					
				   }
				}
				
			}
		}	
	}
}
