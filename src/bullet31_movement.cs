using UnityEngine;
using Boo.Lang;

/// <summary>
/// Moves up at 20 and left at 5 units per second, tilted 15 degrees, and is removed above y 7.
/// </summary>
public class bullet31_movement : MonoBehaviour {

	public void Start () {
		transform.eulerAngles = new Vector3(0, 0, 15);
	}

	public void Update () {

		// The variable holds a position, not a rotation.
		float newRotation =  transform.position.y + 20 * Time.deltaTime;
		transform.position = new Vector3(transform.position.x, newRotation, transform.position.z);
		
		newRotation =  transform.position.x - 5 * Time.deltaTime;
		transform.position = new Vector3(newRotation, transform.position.y, transform.position.z);

		if ( transform.position.y > 7 ) Destroy(gameObject);

	}

}
