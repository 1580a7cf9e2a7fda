using UnityEngine;
using Boo.Lang;

public class big_boss2_health : MonoBehaviour {

	public GameObject explosion;
	private int life;

	public void Start () {

		// Forty hits at 50 points each add 2000 score before death.
		life = 40;

	}

	public void Update () {
		print (level.number + "from big boss");
	}

	public void OnTriggerEnter (Collider other) {
		
		if (other.tag == "bullet" || other.tag == "laser" ) {
			
			Instantiate(explosion, transform.position, transform.rotation);
			
			// Only bullets are destroyed on contact; lasers pass through and may hit again.
			if (other.tag == "bullet") Destroy(other.gameObject);
			
			life -= 1;
			update_score.score += 50;
		}
		
		// Checked on every trigger; the first contact once life is at or below zero ends the boss
		// and clears big_boss_exists, so later contacts in the same step raise no level.
		if ( life <= 0 && big_boss_creator.big_boss_exists ) {

			big_boss_creator.big_boss_exists = false;
			// Advancing the level and clearing the boss flag must both happen before Destroy
			// removes this object.
			level.number += 1;
			Destroy(gameObject);
		}
	}

}
