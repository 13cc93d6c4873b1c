/*
 * Hit point holder damaged only by opposing ShotSniffer triggers; each such hit destroys the shot
 * and adds scoreValue, and hp at 0 or below destroys this object immediately.
 */
using UnityEngine;

public class Health_papukaija : MonoBehaviour 
{
	public int hp = 1;
	public bool isEnemy = true;
	public int scoreValue;
	private gameGUI gamegui;
	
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
			
			
			Destroy (gameObject);
		}
	}
	
	void OnTriggerEnter2D(Collider2D otherCollider) {
		ShotSniffer shot = otherCollider.gameObject.GetComponent<ShotSniffer>();
		if (shot != null) {
			if(shot.isEnemyShot != isEnemy) {
				Damage (shot.damage);
				
				Destroy(shot.gameObject);
				
				gamegui.AddScore(scoreValue);
			}
		}
	}
}
