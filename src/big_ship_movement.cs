/*
 * Flies a ship that enters from y 9 and then repeats a sweep to one side, across to the other and
 * back to centre, firing single shots and pairs at set times. FixedUpdate runs the chosen side's
 * sequence until timer reaches 11.9, then picks a side at random and restarts. Each side keeps its
 * own clock, and start_flag limits the entry descent to the first pass.
 */
using UnityEngine;
using Boo.Lang;

public class big_ship_movement : MonoBehaviour {

	public GameObject bullet;
	public int speed = 10;

	public float timer;
	public float timer1;
	public float timer2;
	public bool right_flag;
	public bool start_flag;

	public void Start () {
		transform.position = new Vector3(0, 9, -5.513433e-07f);
		timer = 0;
		timer1 = 0;
		timer2 = 0;
		start_flag = true;
		if ( Random.value < .5f ) right_flag = true;
		else right_flag = false;
	}

	public void FixedUpdate () {

			// Inside FixedUpdate, Time.deltaTime returns the fixed step, so the timers grow by a
			// constant amount per call.
			timer += Time.deltaTime;

			if ( timer < 11.9f ) {
				if ( right_flag ) 
					right_first_movement();
				else
					left_first_movement();
			}
			else if ( timer < 12.5f ) {
				
				// The side is chosen on the call where timer passes 11.9, and timer resets on that
				// same call, so there is one choice per pass.
				if ( Random.value < .5f ) right_flag = true;
				else right_flag = false;

				timer = 0;

			}


	}

	public void right_first_movement() {

		timer1 += Time.deltaTime;

		// After the first pass start_flag is false, so with timer1 under 3 the only action is the
		// single shot in the 1.45–1.5 window.
		if ( timer1 < 3 && start_flag ) start_movement();
		else if ( timer1 < 1.5f && timer1 > 1.45f ) fire_one_bullet();

		else if ( timer1 >= 3 ) {

				// These 0.1 s windows act on every step inside them; with a 0.02 s fixed step that
				// gives about five shots or pairs per window.
				if ( timer1 < 3.1f ) {
					fire_one_bullet();
					start_flag = false;
				}
				else if ( timer1 < 6 ) right_movement();
				else if ( timer1 < 6.1f ) fire_bullet_pair();
				else if ( timer1 < 9 ) left_movement();
				else if ( timer1 < 9.1f ) fire_bullet_pair();
				else if ( timer1 < 11.8f ) left_to_center_movement();
				else if (timer1 < 11.88f ) fire_bullet_pair();
				else if ( timer1 < 11.9f ) timer1 = 0;
			}
	}

		/// <summary>
		/// Mirrors right_first_movement with left and right swapped, running on its own clock,
		/// timer2.
		/// </summary>
		public void left_first_movement() {

			timer2 += Time.deltaTime;
			
			if ( timer2 < 3 && start_flag ) start_movement();
			else if ( timer2 < 1.5f && timer2 > 1.45f ) fire_one_bullet();
			
			else if ( timer2 >= 3 ) {
				
				if ( timer2 < 3.1f ) {
					fire_one_bullet();
					start_flag = false;
				}
				else if ( timer2 < 6 ) left_movement();
				else if ( timer2 < 6.1f ) fire_bullet_pair();
				else if ( timer2 < 9 ) right_movement();
				else if ( timer2 < 9.1f ) fire_bullet_pair();
				else if ( timer2 < 11.8f ) right_to_center_movement();
				else if (timer2 < 11.88f ) fire_bullet_pair();
				else if ( timer2 < 11.9f ) timer2 = 0;
			}
		}

	public void start_movement () {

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

	public void fire_one_bullet () {

		Instantiate(bullet, transform.position + new Vector3(0, -2, 0), transform.rotation);

	}

	/// <summary>
	/// A pair spawns half a unit either side and one unit below, while a single shot spawns two
	/// units below.
	/// </summary>
	public void fire_bullet_pair () {
		
		Instantiate(bullet, transform.position + new Vector3(.5f, -1, 0), transform.rotation);
		Instantiate(bullet, transform.position + new Vector3(-.5f, -1, 0), transform.rotation);

	}

}
