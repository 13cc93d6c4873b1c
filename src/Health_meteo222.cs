/*
 * Tracks hit points that drop when a trigger touches a ShotSniffer or suoja from the other side;
 * at 0 or below the object hides, stops colliding and is destroyed 0.8 s later.
 */
using UnityEngine;
using System.Collections;

public class Health_meteo222 : MonoBehaviour 
{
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
	}
	
	public void Damage(int damageCount) {
		hp -= damageCount;
		if (hp <= 0) {
			
			// Disabling the collider and renderer first stops further hits during the 0.8 s wait
			// in odota.
			gameObject.GetComponent<PolygonCollider2D>().enabled = false;
			gameObject.GetComponent<SpriteRenderer>().enabled = false;
			StartCoroutine (odota ());
		}
	}
	
	void OnTriggerEnter2D(Collider2D otherCollider) {
		ShotSniffer shot = otherCollider.gameObject.GetComponent<ShotSniffer>();
		if (shot != null) {
			if(shot.isEnemyShot != isEnemy) {
				Damage (shot.damage);
				
				Destroy(shot.gameObject);
				
				// Score is added on every opposing shot hit, not only the killing one.
				gamegui.AddScore(scoreValue);
				
				
				animaatio5.GetComponent<GUITexture>().enabled = true;
				animaatio5.animation.Play("plus5");
				StartCoroutine (odota2 ());
			}
		}
		suoja suoja = otherCollider.gameObject.GetComponent<suoja>();
		if (suoja != null) {
			if(suoja.isEnemyShot != isEnemy) {
				// suoja deals damage but gives no score and is not destroyed here.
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
		yield return new WaitForSeconds (0.8f); 
		animaatio5.GetComponent<GUITexture>().enabled = false;
	}
}
