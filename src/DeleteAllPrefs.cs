/*
 * Wipes every PlayerPrefs key on start, so every saved score then reads 0.
 */
using UnityEngine;

public class DeleteAllPrefs : MonoBehaviour {


	void Start () {
		PlayerPrefs.DeleteAll();
	}

}
