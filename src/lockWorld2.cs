using UnityEngine;

/// <summary>
/// Each time this scene starts, the saved world 2 start value is set back to 0.
/// </summary>
public class lockWorld2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
		
	PlayerPrefs.SetInt("SavedLevelStartW2", 0);
		
		
	
	}
	
	// Update is called once per frame
	void Update () {
	
	
	}
}
