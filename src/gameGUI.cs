using UnityEngine;

/// <summary>
/// Score of the level being played, found through the object tagged "GUI". Every total is stored
/// under "SavelPointsLevel1", which each level's finish trigger reads as the run's score.
/// </summary>
public class gameGUI : MonoBehaviour {

	private int score;

	void Start () {
		PlayerPrefs.SetInt("SavelPointsLevel1", score);
	}

	public void AddScore (int pointsToAdd) {
		score += pointsToAdd;
		PlayerPrefs.SetInt("SavelPointsLevel1", score);
	}
}
