/*
 * Main menu: Start logs a screen view when the analytics singleton exists. Update checks each
 * touch against six GUITexture buttons and acts only on touches in the Began phase. The buttons
 * load scenes, quit, or open store and social URLs, the last one through OpenFacebookPage.
 */
using UnityEngine;

public class MenuScript : MonoBehaviour {

public GUITexture PlayButton;
public GUITexture QuitButton;
public GUITexture info;
public GUITexture rate;
public GUITexture tweet;
public GUITexture fbshare;
private string urlString = "market://details?id=com.ExampleStudio.Sniffer";
private string twittershare = "https://mobile.twitter.com/ExampleGamePage";
private string facebookshare = "https://www.facebook.com/examplegamepage";
private string facebookapp = "https://m.facebook.com/examplegamepage";



void Awake () {
}

void Start () {
// The null check lets the menu run in scenes where no analytics object exists.
if (GoogleAnalytics.instance) {
  GoogleAnalytics.instance.LogScreen("Main Menu"); 
}
}


void Update () {
	if ( Input.touches.Length <= 0){}
		else{
			
		// Every button check runs for every touch, so one touch can trigger each button it
		// overlaps.
		for(int c=0; c<Input.touchCount; c++) {
			if (PlayButton.HitTest( Input.GetTouch(c).position ) )
			{
				if (Input.GetTouch(c).phase == TouchPhase.Began)
				{
					
					Application.LoadLevel("MenuWorld");
				}
			}
			
			if (QuitButton.HitTest( Input.GetTouch(c).position ) )
			{
				if (Input.GetTouch(c).phase == TouchPhase.Began)
				{
				 Application.Quit();
				}
			}
			
			if (info.HitTest( Input.GetTouch(c).position ) )
			{
				if (Input.GetTouch(c).phase == TouchPhase.Began)
				{
				 Application.LoadLevel("info");
				}
			}
			
			if (rate.HitTest( Input.GetTouch(c).position ) )
			{
				if (Input.GetTouch(c).phase == TouchPhase.Began)
				{
					Application.OpenURL(urlString);
				}
			}
			
			if (tweet.HitTest( Input.GetTouch(c).position ) )
			{
				if (Input.GetTouch(c).phase == TouchPhase.Began)
				{
					Application.OpenURL(twittershare);
				}
			}
			
			if (fbshare.HitTest( Input.GetTouch(c).position ) )
			{
				if (Input.GetTouch(c).phase == TouchPhase.Began)
				{
					OpenFacebookPage();
				}
			}
			
			
				}
				}
}

public void OpenFacebookPage () {
  // Opens the second URL only when at most one second of level time separates these two reads.
  float appwaschecked = Time.timeSinceLevelLoad; // remember when we started
  Application.OpenURL (facebookapp);
  if (Time.timeSinceLevelLoad - appwaschecked <= 1.0f) {
  Application.OpenURL(facebookshare);
  }
}
 


public void OnGUI () {

}

}
