/*
 * Fires a ring of six projectiles from separate prefabs around the boss, each offset half a unit
 * from its centre. One goes below with a 180 degree y flip, and the others are turned 60, 120,
 * 180, 240 and 300 degrees about z. Volleys start after a 1.5 second delay and repeat whenever
 * timer passes fire_gap.
 */
using UnityEngine;
using Boo.Lang;

public class big_boss3_fire : MonoBehaviour {

	public GameObject bullet;
	public GameObject bullet60;
	public GameObject bullet120;
	public GameObject bullet180;
	public GameObject bullet240;
	public GameObject bullet300;

	private float start_timer;
	private float timer;
	private bool fire_once;
	
	private float fire_gap;

	public void Start () {
		
		start_timer = 0;
		timer = 0;
		fire_once = true;
		fire_gap = 1.5f;
		
	}

	public void Update () {
	
		if ( start_timer < 1.5f ) start_timer += Time.deltaTime;
		else {
			
			timer += Time.deltaTime;
			
			if ( timer > fire_gap ) {
				
				GameObject projectile;
				
				projectile = (GameObject) Instantiate(bullet, transform.position + new Vector3(0, -.5f, 0), transform.rotation);
				projectile.transform.eulerAngles = new Vector3(0, 180 ,0);

				// Offsets follow the angles: 60 degrees sits right and slightly below, 180
				// directly above, 300 left and slightly below.
				projectile = (GameObject) Instantiate(bullet60, transform.position + new Vector3(0.5f, -.25f, 0), transform.rotation);
				projectile.transform.eulerAngles = new Vector3(0, 0, 60);

				projectile = (GameObject) Instantiate(bullet120, transform.position + new Vector3(0.5f, .25f, 0), transform.rotation);
				projectile.transform.eulerAngles = new Vector3(0, 0, 120);

				projectile = (GameObject) Instantiate(bullet180, transform.position + new Vector3(0, .5f, 0), transform.rotation);
				projectile.transform.eulerAngles = new Vector3(0, 0, 180);

				projectile = (GameObject) Instantiate(bullet240, transform.position + new Vector3(-.5f, .25f, 0), transform.rotation);
				projectile.transform.eulerAngles = new Vector3(0, 0, 240);

				projectile = (GameObject) Instantiate(bullet300, transform.position + new Vector3(-.5f, -.25f, 0), transform.rotation);
				projectile.transform.eulerAngles = new Vector3(0, 0, 300);
				
				timer = 0;
				// The next gap is random between 0.75 and 2 seconds, while the first is fixed at
				// 1.5.
				fire_gap = Random.Range(0.75f,2f);
			}
			
		}

	}

}
