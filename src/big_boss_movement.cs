/*
 * Moves the first boss. A three-second entry drops it from y 9 toward y 4 at 2 units per second.
 * Then an 8-second loop of four 2-second phases sends it right to x 2, back to centre, left to x
 * −2 and back to centre.
 */
using UnityEngine;
using Boo.Lang;

public class big_boss_movement : MonoBehaviour {

	private float start_timer;
	private float timer;
	private bool start_once;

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

			// For example, timer 9.5 gives 1.5, still the right phase; at 2 units per second the
			// move from 0 to 2 takes about a second, and the boss holds for the rest.
			if ( timer % 8 < 2 ) right_movement();
			else if ( timer % 8 < 4 ) right_to_center_movement();
			else if ( timer % 8 < 6 ) left_movement();
			else if ( timer % 8 < 8 ) left_to_center_movement();

		}


	}

	public void start_movement () {

		// At this speed, going from y 9 to y 4 takes 2.5 of the 3 entry seconds.
		if ( transform.position.y > 4 ) 
			transform.position = new Vector3(transform.position.x,
		                                 transform.position.y-Time.deltaTime*2,
		                                 transform.position.z);

	}

	public void right_movement () {

		if ( transform.position.x < 2 ) 
			transform.position = new Vector3(transform.position.x+Time.deltaTime*2,
		                                 transform.position.y,
		                                 transform.position.z);

	}

	public void left_movement () {

		if ( transform.position.x > -2 ) 
			transform.position = new Vector3(transform.position.x-Time.deltaTime*2,
		                                 transform.position.y,
		                                 transform.position.z);

	}

	public void right_to_center_movement () {
		
		if ( transform.position.x > 0 ) 
			transform.position = new Vector3(transform.position.x-Time.deltaTime*2,
		                                 transform.position.y,
		                                 transform.position.z);

	}

	public void left_to_center_movement () {
		
		if ( transform.position.x < 0 ) 
			transform.position = new Vector3(transform.position.x+Time.deltaTime*2,
		                                 transform.position.y,
		                                 transform.position.z);

	}

}
