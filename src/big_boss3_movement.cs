/*
 * Drives a boss that descends for three seconds and then repeats a three-second cycle. In each
 * cycle it can fire one torpedo, faces forward until the first second ends, and then spins about
 * y. It then moves out to z 100 and finally jumps to a random spot. torpedo_once links frames,
 * allowing one torpedo per cycle, and is set again at the end of each cycle.
 */
using UnityEngine;
using Boo.Lang;

public class big_boss3_movement : MonoBehaviour {

	public GameObject torpedo;
	/// <summary>
	/// Start leaves this at its default false, so the first cycle after the entry fires no torpedo;
	/// it is first set at the end of a cycle.
	/// </summary>
	private bool torpedo_once;

	private float start_timer;
	private bool start_once;
	private float timer;

	public void Start () {

		transform.position = new Vector3(0, 9, -5.513433e-07f);
		start_timer = 0;
		timer = 0;
		start_once = true;

	}

	public void Update () {

		if ( start_timer < 3 ) {
			start_timer += Time.deltaTime;
			start_movement();
		}
		
		else {
			timer += Time.deltaTime;

			// The torpedo fires on the first frame of the cycle's first second with torpedo_once
			// true, and the branches below run from the next frame.
			if ( timer % 3 < 1f && torpedo_once == true) {

				GameObject projectile = (GameObject) Instantiate(this.torpedo, transform.position, transform.rotation);
				projectile.transform.eulerAngles = new Vector3(0, 0, 180);
				torpedo_once = false;
			}

			else {

				if ( timer % 3 < 1f ) {

					// For the rest of the first second, y rotation is held at 0, which clears the
					// previous cycle's spin.
					float newRotation =  0;
					transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, newRotation, transform.localEulerAngles.z);

				}

				else if ( timer % 3 < 2.5f ) {

					// From 1 to 2.5 seconds, the y angle grows by 400 degrees per second, about
					// 600 degrees over the phase.
					float newRotation = transform.localEulerAngles.y + 400 * Time.deltaTime;
					transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, newRotation, transform.localEulerAngles.z);

				}

				else if ( timer % 3 > 2.5f && timer % 3 < 2.9f){

					// Between 2.5 and 2.9 seconds, z is set to 100, away from the z 0 used
					// elsewhere.
					transform.position = new Vector3(transform.position.x,
					                                 transform.position.y,100);

				}

				else if ( timer % 3 > 2.9f ) {

					transform.position = new Vector3(transform.position.x,
					                                 transform.position.y, 0);

					// On the first frame past 2.9 seconds, the boss returns to z 0 at a random x
					// in −2.5..2.5 and y in 0..4.5. timer is reset to 0 on that frame, so the jump
					// happens once per cycle.
					float x = Random.Range(-2.5f, 2.5f);

					transform.position = new Vector3(x,
					                                 transform.position.y, 0);

					float y = Random.Range(0f, 4.5f);
					
					transform.position = new Vector3(transform.position.x,
					                                 y, 0);

					timer = 0;
					torpedo_once = true;
				}

			}

		}
		
		
	}

	public void start_movement () {
		
		if ( transform.position.y > 4 ) 
			transform.position = new Vector3(transform.position.x,
			                                 transform.position.y-Time.deltaTime*3,
			                                 transform.position.z);
		
	}
	
	public void right_movement () {
		
		if ( transform.position.x < 2 ) 
			transform.position = new Vector3(transform.position.x+Time.deltaTime*3,
			                                 transform.position.y,
			                                 transform.position.z);
	}
	
	public void left_movement () {
		
		if ( transform.position.x > -2 ) 
			transform.position = new Vector3(transform.position.x-Time.deltaTime*3,
			                                 transform.position.y,
			                                 transform.position.z);
		
	}
	
	public void right_to_center_movement () {
		
		if ( transform.position.x > 0 ) 
			transform.position = new Vector3(transform.position.x-Time.deltaTime*3,
			                                 transform.position.y,
			                                 transform.position.z);
		
	}
	
	public void left_to_center_movement () {
		
		if ( transform.position.x < 0 ) 
			transform.position = new Vector3(transform.position.x+Time.deltaTime*3,
			                                 transform.position.y,
			                                 transform.position.z);
		
	}
	
	public void forward_movement () {
		
		if ( transform.position.y > -2.5f ) 
			transform.position = new Vector3(transform.position.x,
			                                 transform.position.y-Time.deltaTime*3,
			                                 transform.position.z);
		
	}
	
	public void backward_movement () {
		
		if ( transform.position.y < 4 ) 
			transform.position = new Vector3(transform.position.x,
			                                 transform.position.y+Time.deltaTime*3,
			                                 transform.position.z);
		
	}

}
