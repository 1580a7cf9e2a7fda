/*
 * Moves a projectile up at 20 and right at 5 units per second, tilted −15 degrees about z, and
 * destroys it once y passes 7.
 */
using UnityEngine;
using Boo.Lang;

public class bullet32_movement : MonoBehaviour {

	public void Start () {
		transform.eulerAngles = new Vector3(0, 0, -15);
	}

	public void Update () {

		float newCoordinate =  transform.position.y + 20 * Time.deltaTime;
		transform.position = new Vector3(transform.position.x, newCoordinate, transform.position.z);
		
		newCoordinate =  transform.position.x + 5 * Time.deltaTime;
		transform.position = new Vector3(newCoordinate, transform.position.y, transform.position.z);

		if ( transform.position.y > 7 ) Destroy(gameObject);
	}
}
