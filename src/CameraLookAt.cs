/*
 * Turns this object every frame to face the target Transform.
 */
using UnityEngine;

public class CameraLookAt : MonoBehaviour {
public Transform target;

void Update () {
	transform.LookAt (target);
}
}
