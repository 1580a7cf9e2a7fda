/*
 * Moves the boss along a fixed, repeating path. For three seconds it descends from y 9 toward y 4.
 * After that, a 9-second cycle of six 1.5-second phases steps it right, back to centre, down, up,
 * left and back to centre. Each helper moves it 3 units per second and stops at its own bound, so
 * a phase can end early and hold position.
 */
using UnityEngine;
using Boo.Lang;

public class big_boss2_movement : MonoBehaviour {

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

			// timer keeps growing, and the modulo picks the phase; timer 10.2 gives 1.2, the right
			// phase, and 13.9 gives 4.9, the backward phase.
			if ( timer % 9 < 1.5f ) right_movement();
			else if ( timer % 9 < 3) right_to_center_movement();
			else if ( timer % 9 < 4.5f ) forward_movement();
			else if ( timer % 9 < 6) backward_movement();
			else if ( timer % 9 < 7.5f ) left_movement();
			else if ( timer % 9 < 9) left_to_center_movement();

		}


	}

	public void start_movement () {

		// From y 9 at 3 units per second, reaching y 4 takes about 1.67 of the 3 entry seconds,
		// and the rest is spent still.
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

		// The bound is checked before the step, so the position can pass it by up to one frame's
		// movement.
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
