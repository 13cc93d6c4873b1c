/*
 * Acts as a pickup. When the Player touches it, it shows animaatio5 and plays its plus5 animation
 * and sound, sets NykSuojaPref to 3.0, and destroys itself one second later.
 */
using UnityEngine;
using System.Collections;

public class lisaSuoja : MonoBehaviour {

public GameObject animaatio5;

		void OnTriggerEnter2D(Collider2D otherCollider){
			if(otherCollider.gameObject.tag == "Player"){
			

			
  animaatio5.GetComponent<GUITexture>().enabled = true;
				animaatio5.animation.Play("plus5");
	
			
	// Hiding the sprite and turning off the collider at once stops a second pickup during the
	// one-second wait.
	gameObject.GetComponent<SpriteRenderer>().enabled = false;
	gameObject.GetComponent<BoxCollider2D>().enabled = false;
 animaatio5.audio.Play();

PlayerPrefs.SetFloat("NykSuojaPref", 3.0f);


  StartCoroutine(odota());
		}	

}

IEnumerator odota(){
	yield return new WaitForSeconds(1);
	animaatio5.GetComponent<GUITexture>().enabled = false;
	Destroy(gameObject);
	
}
}
