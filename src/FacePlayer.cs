/*
 * Rotates this object each frame to face horizontally away from the Player object; nested
 * PlayerScript drives a 2D body from input.
 */
using UnityEngine;

public class FacePlayer : MonoBehaviour {

	private Transform player;

	void Start () {
		player = GameObject.Find("Player").transform;
	}
	
	void Update () {
		Vector3 direction = player.position - transform.position;
		direction.y = 0;

		// Flattened and negated; e.g. player at (3,5,0) seen from the origin gives forward
		// (-1,0,0).
		transform.rotation = Quaternion.LookRotation(-direction);
	}

	public class PlayerScript : MonoBehaviour {
		public Transform target;
		private Vector2 movement;
		public Vector2 speed = new Vector2(50, 50);
		
		void Update () {
			float inputX = Input.GetAxis("Horizontal");
			float inputY = Input.GetAxis("Vertical");
			
			movement = new Vector2(
				speed.x * inputX,
				speed.y * inputY);
			if(Input.GetKey(KeyCode.DownArrow)){
				transform.Rotate(0,0, (-17));
			}
			if(Input.GetKey(KeyCode.UpArrow)){
				transform.LookAt(target);
			}	}

		void FixedUpdate(){
			// Applies the movement computed in Update during the physics step.
			rigidbody2D.velocity = movement;
		}
	}
}
