/*
 * Fires the player's automatic volleys, choosing the pattern by the static bullet_powerup level
 * from 0 to 5, which other code raises and resets. Each level has its own timer that adds
 * Time.deltaTime only while that level is active and the game is not paused. When a timer reaches
 * its threshold the volley is spawned and that timer is set back to zero. Levels 4 and 5 add a
 * second timer for a slower laser shot. Start puts the level and every timer back to zero.
 */
using UnityEngine;

public class fire_bullets_continuously : MonoBehaviour {
	
	//0 = 1 bullet, 1 = 2 bullets, 2 = 3 bullets, 3 = 4 bullets, 4 = 2 bullets + laser, 5 = 2 bullets + 2 lasers
	public static int bullet_powerup;
	
	/// <summary>
	/// Timers are kept per level, so leaving a level keeps its partial count and it resumes from
	/// there if the level returns.
	/// </summary>
	float zero_timer; //to keep track when to make 1 bullet
	float one_timer;
	float two_timer;
	float three_timer;
	
	float four_timer;
	float four_timer2;
	
	float five_timer;
	float five_timer2;
	
	public GameObject bullet;
	public GameObject bullet31;
	public GameObject bullet32;
	public GameObject bullet41;
	public GameObject bullet42;
	public GameObject laser;
	public GameObject laser51;
	public GameObject laser52;
	
	// Use this for initialization
	public virtual void Start () {
		// The level is static, so starting another instance also drops the shared level back to a
		// single bullet.
		bullet_powerup = 0;
		zero_timer = 0;
		one_timer = 0;
		two_timer = 0;
		three_timer = 0;
		four_timer = 0;
		four_timer2 = 0;
		five_timer = 0;
		five_timer2 = 0;
	}
	
	// Update is called once per frame
	public virtual void Update () {
		
		//If game is not pause-> fire m bullets from top of character
		if(!pause.Paused)
		{
			if(bullet_powerup == 0)
			{
				zero_timer = zero_timer + Time.deltaTime;
				
				// Setting the timer to zero drops the frame's overshoot past the threshold, so the
				// real interval is slightly longer than 0.5 s; the other levels use 0.7 s.
				if(zero_timer >= 0.5f)
				{
					Instantiate(bullet, transform.position+new Vector3(0,1,0), transform.rotation);
					
					zero_timer = 0;
					
				}
			}
			else if (bullet_powerup == 1)
			{
				one_timer = one_timer + Time.deltaTime;
				
				if(one_timer >= 0.7f)
				{
					Instantiate(bullet, transform.position+new Vector3(-0.5f,0,0), transform.rotation);
					Instantiate(bullet, transform.position+new Vector3(0.5f,0,0), transform.rotation);
					
					one_timer = 0;
					
				}
			}
			else if (bullet_powerup == 2)
			{
				two_timer = two_timer + Time.deltaTime;
				
				if(two_timer >= 0.7f)
				{
					Instantiate(bullet, transform.position+new Vector3(-0.5f,0,0), transform.rotation);
					Instantiate(bullet, transform.position+new Vector3(0.5f,0,0), transform.rotation);
					Instantiate(bullet, transform.position+new Vector3(0,1,0), transform.rotation);
					two_timer = 0;
					
				}
			}
			else if (bullet_powerup == 3)
			{
				three_timer = three_timer + Time.deltaTime;
				
				if(three_timer >= 0.7f)
				{
					// Level 3 fires four shots: two plain bullets at 0.5 to each side and the
					// bullet31 and bullet32 prefabs close together at 0.1 to each side.
					Instantiate(bullet, transform.position+new Vector3(-0.5f,0.5f,0), transform.rotation);
					Instantiate(bullet, transform.position+new Vector3(0.5f,0.5f,0), transform.rotation);
					 
					Instantiate(bullet31, transform.position+new Vector3(-0.1f,0.5f,0), transform.rotation);
					Instantiate(bullet32, transform.position+new Vector3(0.1f,0.5f,0), transform.rotation);
					three_timer = 0;
					
				}
			}
			else if (bullet_powerup == 4) 
			{
				// Both timers run at once: the bullet41 and bullet42 pair every 0.7 s and one
				// laser every 2 s.
				four_timer = four_timer + Time.deltaTime;
				four_timer2 = four_timer2 + Time.deltaTime;
				
				if(four_timer >= 0.7f) 
				{
					Instantiate(bullet41, transform.position+new Vector3(-0.1f,0.5f,0), transform.rotation);
					Instantiate(bullet42, transform.position+new Vector3(0.1f,0.5f,0), transform.rotation);
					
					four_timer = 0;
				}
				
				if(four_timer2 >= 2)
				{
					Instantiate(laser, transform.position+new Vector3(0,5.5f,0), transform.rotation);
					four_timer2 = 0;
				}
				
			}
			else if (bullet_powerup == 5) 
			{
				five_timer = five_timer + Time.deltaTime;
				five_timer2 = five_timer2 + Time.deltaTime;
				
				if(five_timer >= 0.7f)
				{
					Instantiate(bullet, transform.position+new Vector3(-0.5f,0,0), transform.rotation);
					Instantiate(bullet, transform.position+new Vector3(0.5f,0,0), transform.rotation);
					five_timer = 0;
				}
				
				if(five_timer2 >2)
				{
					// Level 5 places its two laser prefabs 1.3 to each side and 5.4 above this
					// object, every 2 s.
					Instantiate(laser51, transform.position+new Vector3(-1.3f,5.4f,0), transform.rotation);
					Instantiate(laser52, transform.position+new Vector3(1.3f,5.4f,0), transform.rotation);
					five_timer2 = 0;
				}
				
			}
		}
	}
}
