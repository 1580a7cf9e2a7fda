using UnityEngine;

public class big_boss_fire : MonoBehaviour {
	
	public GameObject bullet;
	
	float start_timer; //for initial delay when boss pops up
	float timer;
	bool fire_once;
	
	// Use this for initialization
	public virtual void Start () {
		start_timer = 0;
		timer = 0;
		fire_once = true;
	}
	
	// Update is called once per frame
	public virtual void Update () {
		// A 3 s grace time before firing, then one shot per second.
		if(start_timer < 3)
		{
			start_timer = start_timer + Time.deltaTime;
		}
		else
		{
			timer = timer + Time.deltaTime;
			
			//if greater than 1 second -> fire bullets
			if(timer > 1)
			{
				GameObject clone =  (GameObject)Instantiate(bullet, transform.position+new Vector3(0,-2,0), transform.rotation);
				// Turned 180 degrees on y so the bullet heads down toward the player.
				clone.transform.eulerAngles = new Vector3(0, 180, 0);
				timer = 0;
			}
		}
	}
}
