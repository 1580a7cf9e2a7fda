using UnityEngine;

public class big_boss_health : MonoBehaviour {
	
	public GameObject explosion;
	
	int life;
	
	// Use this for initialization
	public virtual void Start () {
		// Hit points grow with level.number: 20 at level 0, 40 at level 1.
		life = (level.number + 1) * 20;
	}
	
	// Update is called once per frame
	public virtual void Update () {
		
	}
	
	public virtual void OnTriggerEnter(Collider other) {
		if(other.tag == "bullet" || other.tag == "laser")
		{
			//counts down by 1 on hit
			Instantiate(explosion, transform.position, transform.rotation);
			
			// A laser stays alive, so one beam can hit again each time it re-enters the boss
			// trigger.
			if(other.tag == "bullet") //if bullet, destroy obj; if laser don't destroy-> lasers are too damaging otherwise
				Destroy(other.gameObject);
			
			
			life = life - 1;
			
			// Every hit gives 50 points, lasers included.
			update_score.score = update_score.score + 50;
		}
		
		if(life <= 0 && big_boss_creator.big_boss_exists)
		{
			big_boss_creator.big_boss_exists = false;
			// Raising level.number changes the next boss type and its hit points, and lets enemy
			// spawning resume.
			level.number++;
			Destroy(gameObject);
		}
	}
}
