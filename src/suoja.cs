using UnityEngine;

/// <summary>
/// The player's shield: the damage it does to what it touches and which side it belongs to.
/// </summary>
public class suoja : MonoBehaviour {
	public int damage = 1;
	public bool isEnemyShot;
}
