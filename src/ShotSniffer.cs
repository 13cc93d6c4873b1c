using UnityEngine;

/// <summary>
/// A shot: the damage it does and which side fired it.
/// </summary>
public class ShotSniffer : MonoBehaviour {
	public int damage = 1;
	public bool isEnemyShot;
}
