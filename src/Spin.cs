/*
 * Turns the object about its local forward axis at speed degrees per second.
 */
using UnityEngine;

public class Spin : MonoBehaviour {
	public float speed = 10.0F;
	
	
	void Update() {
		transform.Rotate(Vector3.forward, speed * Time.deltaTime);

	}

}
