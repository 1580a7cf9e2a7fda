/*
 * Enters a four-life enemy from the right at y = 4, heading left. It pauses at x = 1.25 and x =
 * 0.5, and in each one-second pause it spins the opposite way to the left-entry version and fires
 * one bullet downward. It then flies back right and is destroyed past x = 6. Bullets each remove
 * one life, and losing the last one scores 300.
 */
using System;
using UnityEngine;
[System.Serializable]
public class enemy_movement62 : MonoBehaviour
{
	public GameObject bullet;
	public GameObject explosion;
	private int life;
	public float vx;
	public float vy;
	private bool stop1_flag;
	private bool stop2_flag;
	private bool one_time_flag;
	/// <summary>
	/// Only the second stop zeroes this; the first pause starts from the field's default 0.
	/// </summary>
	private float one_second_timer;
	private bool one_second_timer_flag;
	private bool rotate_flag;
	public enemy_movement62()
	{
	}
	public virtual void Start()
	{
		life = 4;
		vx = - 2f;
		vy = 0f;
		base.transform.position = new Vector3(5f, 4f, 0f);
		base.transform.eulerAngles = new Vector3(270f, 0f, 0f);
		one_second_timer_flag = false;
		stop1_flag = true;
		stop2_flag = true;
		rotate_flag = false;
	}
	public virtual void Update()
	{
		GameObject projectile;
		if (one_second_timer_flag)
		{
			one_second_timer += Time.deltaTime;
			if (one_second_timer <= 1f)
			{
				if (one_time_flag && one_second_timer > 0.5f)
				{
					// Spawned 1 unit below and turned 180 degrees about y, once per pause at the
					// 0.5 s mark.
					projectile = (GameObject)UnityEngine.Object.Instantiate(bullet, base.transform.position + new Vector3(0f, - 1f, 0f), base.transform.rotation);
					projectile.transform.eulerAngles = new Vector3(0f, 180f, 0f);
					one_time_flag = false;
				}
			}
			else
			{
				one_second_timer_flag = false;
				rotate_flag = false;
				// Clearing the y angle leaves the enemy at a fixed heading once spinning stops.
				Vector3 angles = base.transform.eulerAngles;
				angles.y = 0f;
				base.transform.eulerAngles = angles;
			}
		}
		else
		{
			Vector3 position = base.transform.position;
			position.x = base.transform.position.x + vx * Time.deltaTime;
			base.transform.position = position;
			position = base.transform.position;
			position.y = base.transform.position.y + vy * Time.deltaTime;
			base.transform.position = position;
			if (stop1_flag && base.transform.position.x < 1.25f)
			{
				one_time_flag = true;
				one_second_timer_flag = true;
				stop1_flag = false;
				rotate_flag = true;
			}
			if (stop2_flag && base.transform.position.x < 0.5f)
			{
				one_second_timer = 0f;
				one_second_timer_flag = true;
				one_time_flag = true;
				stop2_flag = false;
				rotate_flag = true;
				vx = - vx;
			}
		}
		if (rotate_flag)
		{
			Vector3 spin = base.transform.eulerAngles;
			// Subtracting turns it at -800 degrees per second, the reverse of the left-entry
			// spinner.
			spin.y = base.transform.eulerAngles.y - Time.deltaTime * 800f;
			base.transform.eulerAngles = spin;
		}
		if (base.transform.position.x > 6f)
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}
	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "bullet" || other.name == "bullet(Clone)")
		{
			UnityEngine.Object.Instantiate(explosion, base.transform.position, base.transform.rotation);
			UnityEngine.Object.Destroy(other.gameObject);
			// Each bullet costs one life; the enemy stays until all four are gone.
			life--;
		}
		else
		{
			if (other.tag == "laser")
			{
				UnityEngine.Object.Instantiate(explosion, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Destroy(base.gameObject);
				life--;
			}
		}
		if (life <= 0)
		{
			// Destroy takes effect at the end of the frame, so the score line below still runs.
			UnityEngine.Object.Destroy(base.gameObject);
			update_score.score += 300;
		}
	}
}
