/*
 * Hit point holder for an animated target: opposing ShotSniffer or suoja triggers lower hp, shot
 * hits add scoreValue and flash animaatio5 with the plus5 clip for 0.8 s, and death plays audio,
 * triggers die and destroys the object 0.8 s later.
 */
using UnityEngine;
using System.Collections;

public class Health_papukaija222 : MonoBehaviour 
{
	private Animator anim;
	public int hp = 1;
	public bool isEnemy = true;
	public int scoreValue;
	private gameGUI gamegui;
	public GameObject animaatio5;
	
	void Start() 
	{
		GameObject gameGUIObject = GameObject.FindWithTag ("GUI");
		if (gameGUIObject != null) 
		{
			gamegui = gameGUIObject.GetComponent<gameGUI>();		
		}
		anim = GetComponent<Animator>();
	}
	
	public void Damage(int damageCount) {
		hp -= damageCount;
		if (hp <= 0) {
			audio.Play ();
			// Turning off the BoxCollider2D stops further hits while the die animation runs.
			gameObject.GetComponent<BoxCollider2D>().enabled = false;
			StartCoroutine (odota ());
			anim.SetTrigger ("die");
		}
	}
	
	void OnTriggerEnter2D(Collider2D otherCollider) {
		ShotSniffer shot = otherCollider.gameObject.GetComponent<ShotSniffer>();
		if (shot != null) {
			if(shot.isEnemyShot != isEnemy) {
				Damage (shot.damage);
				
				Destroy(shot.gameObject);
				
				gamegui.AddScore(scoreValue);
				
				animaatio5.GetComponent<GUITexture>().enabled = true;
				animaatio5.animation.Play("plus5");
				StartCoroutine (odota2 ());
			}
		}
		suoja suoja = otherCollider.gameObject.GetComponent<suoja>();
		if (suoja != null) {
			if(suoja.isEnemyShot != isEnemy) {
				Damage (suoja.damage);
			}
		}
	}
	IEnumerator odota ()
	{
		yield return new WaitForSeconds (0.8f); 
		Destroy (gameObject);
	}
	IEnumerator odota2 ()
	{
		// Hides the score popup 0.8 s after the hit that started this call.
		yield return new WaitForSeconds (0.8f); 
		animaatio5.GetComponent<GUITexture>().enabled = false;
	}
}
