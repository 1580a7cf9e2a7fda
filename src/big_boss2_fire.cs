/*
 * Spawns a four-shot volley from the boss: two straight shots half a unit either side and one unit
 * below, plus two shots from its centre tilted 30 degrees either way about z. Nothing fires for
 * the first 1.5 seconds. After that, each volley waits until timer passes fire_gap.
 */
using UnityEngine;
using Boo.Lang;

public class big_boss2_fire : MonoBehaviour {

	public GameObject bullet;
	public GameObject bullet_left;
	public GameObject bullet_right;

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
			
			projectile = (GameObject) Instantiate(bullet, transform.position + new Vector3(.5f, -1, 0), transform.rotation);
			projectile.transform.eulerAngles = new Vector3(0, 180 ,0);
			
			projectile = (GameObject) Instantiate(bullet, transform.position + new Vector3(-.5f, -1, 0), transform.rotation);
			projectile.transform.eulerAngles = new Vector3(0, 180 ,0);
			
			projectile = (GameObject) Instantiate(bullet_left, transform.position, transform.rotation);
			projectile.transform.eulerAngles = new Vector3(0, 180 ,30);
			
			projectile = (GameObject) Instantiate(bullet_right, transform.position, transform.rotation);
			projectile.transform.eulerAngles = new Vector3(0, 180 ,-30);
			
			timer = 0;
			// The next gap is random between 0.75 and 2 seconds, while the first gap is fixed at
			// 1.5, so volleys never come closer than 0.75 s.
			fire_gap = Random.Range(0.75f,2f);
		}

		}

	}

}
