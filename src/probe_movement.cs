using UnityEngine;
using System.Collections;

/// <summary>
/// The player craft: tilt or key movement, pickups, damage with blinking, and game over.
/// </summary>
public class probe_movement : MonoBehaviour {
	
	
	public GameObject explosion;
	public GameObject fireworks;
	
	//for game over screen (fire and explosion)
	bool fire_once;
	public GameObject fire;
	
	public GUITexture health_bar_green;
	public GUITexture health_bar_yellow;
	public GUITexture health_bar_red;

	public GUITexture life1;
	public GUITexture life2;
	public GUITexture life3;
	public GUITexture life4;
	
	/// <summary>
	/// Hearts, 0 to 4; 3 at start. The icons life1 to life4 show this value.
	/// </summary>
	int life;
	/// <summary>
	/// Health per heart, 1 to 3; reaching 0 takes a heart and refills it to 3.
	/// </summary>
	int health;
	
	bool blink;
	float blink_timer;
	int blink_counter; //keep track of number of blinks so after 10 blinks player is back to original
	bool blink_on; //keep blining i.e. back and forth
	Vector3 blink_position; //record blink position
	
	float invisible_timer; //for the extra blink after dying
	bool invisible_flag;
	
	// Use this for initialization
	public virtual void Start () {
		life = 3;
		health = 3;
		blink = false;
		blink_timer = 0;
		blink_counter = 0;
		blink_on = true;
		blink_position = transform.position;
		invisible_timer = 0;
		invisible_flag = true;
		
		life4.enabled = false;
		
		fire_once = true;
	}
	
	// Update is called once per frame
	public virtual void Update () {
		//keep screen turned on
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		// Tilt scaled by 3; keys scaled by 2 stand in only when the x tilt reads exactly 0, as on
		// a machine without an accelerometer.
		float moveHorizontal = 3 * Input.acceleration.x;
		//yeh yeh, should be z -> making all axis relative to screen 
		float moveVertical = 3 * Input.acceleration.y;
		
		if(moveHorizontal == 0)
		{
			moveHorizontal = 2 * Input.GetAxis("Horizontal");
			moveVertical = 2 * Input.GetAxis("Vertical");
		}
		
		// Scaled by frame time, so speed does not depend on frame rate.
		moveHorizontal = moveHorizontal * Time.deltaTime * 8;
		moveVertical = moveVertical * Time.deltaTime * 8;
		
		//rudimentary movement & boundaries
		transform.position = new Vector3(transform.position.x + moveHorizontal, transform.position.y, transform.position.z);
		
		// Each axis is moved and then clamped before the other: x stays in -2.5 to 2.5, y in -2.25
		// to 0.
		if(transform.position.x < -2.5f)
		{
			transform.position = new Vector3(-2.5f, transform.position.y, transform.position.z);
		}
		else if(transform.position.x > 2.5f)
		{
			transform.position = new Vector3(2.5f, transform.position.y, transform.position.z);
		}
		
		transform.position = new Vector3(transform.position.x, transform.position.y + moveVertical, transform.position.z);
		
		if(transform.position.y < -2.25f)
		{
			transform.position = new Vector3(transform.position.x, -2.25f, transform.position.z);
		}
		else if (transform.position.y > 0)
		{
			transform.position = new Vector3(transform.position.x, 0, transform.position.z);
		}
		
		//flare movement for player tilt
		transform.eulerAngles = new Vector3(transform.eulerAngles.x, 180 - moveHorizontal*200, transform.eulerAngles.z);
		
		//For blinking when hit
		//invisibility flag
		if(blink && invisible_flag)
		{
			//make invisible
			invisible_timer = invisible_timer + Time.deltaTime;
			// Hiding works by pushing z to 100; the collider goes with it, which is also why hits
			// miss during the blink.
			transform.position = new Vector3(transform.position.x, transform.position.y, 100);
			
			// After 1.5 s hidden, the normal 0.25 s on/off blinking starts.
			if(invisible_timer > 1.5f)
			{
				invisible_timer = 0;
				invisible_flag = false;
			}
		}
		else if(blink) //if died blink until 8 times
		{
			//amount of blinking code
			blink_timer = blink_timer + Time.deltaTime;
			
			//shorter time for more epileptic blinking
			if(blink_timer > 0.25f)
			{
				if(blink_on)
				{
					//turn visible
					transform.position = new Vector3(transform.position.x, transform.position.y, 0);
					blink_on = false;
				}
				else if(!blink_on)//turn invisible
				{
					// Records where the craft was when it disappeared.
					blink_position = transform.position;
					transform.position = new Vector3(transform.position.x, transform.position.y, 100);
					blink_on = true;
					blink_counter++;
				}
				
				blink_timer = 0;
			}
			
		}
		
		//after 8 blinks, stop blinking
		if(blink_counter > 8)
		{
			blink = false;
			blink_timer = 0;
			blink_counter = 0;
			blink_on = true;
			transform.position = new Vector3(transform.position.x, transform.position.y, 0);
		}
		
		// Checked every frame, so once life is 0 a new gameOver coroutine starts each frame until
		// the scene loads.
		if(life <= 0) //death
		{
			StartCoroutine(gameOver());
			
		}
		
	}	
	
	/// <summary>
	/// Pickups are told apart by the instance name Unity gives a prefab copy, so renaming a prefab
	/// breaks this matching.
	/// </summary>
	public virtual void OnTriggerEnter(Collider other) {
		
		
		//to recover health
		if(other.name == "life(Clone)")
		{
			audio.Play();
			Instantiate(fireworks, transform.position, transform.rotation);
			Destroy(other.gameObject);//destroy pickup
			
			health = health + 1;
			
			if(health > 3)//cap health at 3
			{
				health = 3;
			}
			
			//change color according to health
			if(health == 3)
			{
				health_bar_green.enabled = true;
				health_bar_yellow.enabled = false;
				health_bar_red.enabled = false;
			}
			else if (health == 2)
			{
				health_bar_green.enabled = false;
				health_bar_yellow.enabled = true;
				health_bar_red.enabled = false;
			}
			else if (health == 1)
			{
				health_bar_green.enabled = false;
				health_bar_yellow.enabled = false;
				health_bar_red.enabled = true;
			}
			
		}
		else if(other.name == "whole_life(Clone)") //to recover hearts
		{
			audio.Play();
			Instantiate(fireworks, transform.position, transform.rotation);
			Destroy(other.gameObject);//destroy pickup
			
			// Hearts are capped at 4; a pickup at 4 is still used up and plays its effect.
			if(life < 4)
			{
				life = life + 1;
				
				print(life);
				//change heart amount according to hearts lost
				if(life == 4)
				{
					print("inside life4");
					life1.enabled = true;
					life2.enabled = true;
					life3.enabled = true;
					life4.enabled = true; //new heart
					print("LIFE4 MUST BE ENABLED NOW");
				}
				else if(life == 3)
				{
					life1.enabled = true;
					life2.enabled = true;
					life3.enabled = true;
					life4.enabled = false;
				}
				else if(life == 2)
				{
					life1.enabled = true;
					life2.enabled = true;
					life3.enabled = false;
					life4.enabled = false;
				}
				else if(life == 1)
				{
					life1.enabled = true;
					life2.enabled = false;
					life3.enabled = false;
					life4.enabled = false;
				}
				else if(life == 0)
				{
					life1.enabled = false;
					life2.enabled = false;
					life3.enabled = false;
					life4.enabled = false;
				}
			}
			
		}
		else if(other.name == "Bullet_power_up(Clone)") //to increase number of bullets
		{
			audio.Play();
			Instantiate(fireworks, transform.position, transform.rotation);
			Destroy(other.gameObject);//destroy pickup
			
			if(fire_bullets_continuously.bullet_powerup < 5)
			{
				fire_bullets_continuously.bullet_powerup++;
			}
		}
		else if(other.tag == "enemy" || other.tag == "enemy_bullet")
		{
		
		// While blinking the craft can't be hurt, and the enemy or bullet is not destroyed either.
		if(!blink)
		{
			Instantiate(explosion, transform.position, transform.rotation);
			Destroy(other.gameObject);//destroy enemy
			
			blink = true;
			health = health - 1;
			
			//if health = 0, die -> lose 1 heart
			if(health == 0)
			{
				life = life - 1;
				//destroy power up
				fire_bullets_continuously.bullet_powerup = 0;
				
				// Health refills on every heart lost, so it is 3 again even when that was the last
				// heart.
				health = 3;
				
				//if there's more hearts, stay alive and respawn
				if(life > 0)
				{
					//dropping down while flashing, no obstacles at respawn
					transform.position = new Vector3(0,-2.25f,0);
					//reset flag(s)
					invisible_flag = true;
					// Resetting invisible_flag makes the respawn begin with the 1.5 s hidden
					// phase.
					blink = true;
				}
				
			}
			
			//cap
			if(health > 3) //numebr of health (3) is same as number of green, yellow and red
			{
				health = 3;
			}
			
			//cap
			if(life > 4)
			{
				life = 4;
			}
			
			//change heart amount according to hearts lost
			if(life == 4)
			{
				life1.enabled = true;
				life2.enabled = true;
				life3.enabled = true;
				life4.enabled = true; //new heart
			}
			else if(life == 3)
			{
				life1.enabled = true;
				life2.enabled = true;
				life3.enabled = true;
				life4.enabled = false;
			}
			else if(life == 2)
			{
				life1.enabled = true;
				life2.enabled = true;
				life3.enabled = false;
				life4.enabled = false;
			}
			else if(life == 1)
			{
				life1.enabled = true;
				life2.enabled = false;
				life3.enabled = false;
				life4.enabled = false;
			}
			else if(life == 0)
			{
				life1.enabled = false;
				life2.enabled = false;
				life3.enabled = false;
				life4.enabled = false;
			}
			
			//change color according to health
			if(health == 3)
			{
				health_bar_green.enabled = true;
				health_bar_yellow.enabled = false;
				health_bar_red.enabled = false;
			}
			else if (health == 2)
			{
				health_bar_green.enabled = false;
				health_bar_yellow.enabled = true;
				health_bar_red.enabled = false;
			}
			else if (health == 1)
			{
				health_bar_green.enabled = false;
				health_bar_yellow.enabled = false;
				health_bar_red.enabled = true;
			}
			
			// Also starts gameOver straight away, besides the per-frame check in Update.
			if(life == 0)//-> game over
			{
				StartCoroutine(gameOver());
			}
		}
		}
	}
	
	/// <summary>
	/// Hides the health bar, plays fire and explosion once, waits 2 s, saves the score and best
	/// score, then loads the end menu.
	/// </summary>
	public virtual IEnumerator gameOver()
	{
		//make health red so no extra collision
		health = 0;
		
		//needed because red health bar isn't completely underneath
		health_bar_green.enabled = false;
		health_bar_yellow.enabled = false;
		health_bar_red.enabled = false;
		
		// Keeps repeated calls from stacking more fire and explosions.
		if(fire_once)
		{		
			Instantiate(fire, transform.position, transform.rotation);
			
			Instantiate(explosion, transform.position, transform.rotation);
			fire_once = false;
		}
			
			//for extra dramatic effect
			yield return new WaitForSeconds(2);
			
		PlayerPrefs.SetInt ("score", update_score.score); 
		
		// Reads 0 when no best score has been saved yet, so any positive score becomes the first
		// best.
		int old_highscore = PlayerPrefs.GetInt("highscore");
		if(update_score.score > old_highscore)
			PlayerPrefs.SetInt("highscore", update_score.score);
		
		fire_once = true;
		// Score is cleared after saving, so the end menu should read it from PlayerPrefs.
		update_score.score = 0;
		
		Application.LoadLevel( "end menu");
	}
}
