/*
 * Flies a four-life enemy in from the left at y = 4 and stops at x = -1.25 and x = -0.5. Halfway
 * through each one-second pause it fires one downward bullet, and it spins about y until the pause
 * ends. After the second stop it reverses and is removed past x = -6. Each player bullet costs one
 * life, and running out adds 300 to update_score.score.
 */
using System;
using UnityEngine;
[System.Serializable]
public class enemy_movement61 : MonoBehaviour
{
	public GameObject bullet;
	public GameObject explosion;
	/// <summary>
	/// Hits left; the fourth bullet triggers the 300-point kill.
	/// </summary>
	private int life;
	public float vx;
	public float vy;
	private bool stop1_flag;
	private bool stop2_flag;
	private bool one_time_flag;
	private float one_second_timer;
	private bool one_second_timer_flag;
	private bool rotate_flag;
	public enemy_movement61()
	{
	}
	public virtual void Start()
	{
		life = 4;
		base.transform.position = new Vector3(- 5f, 4f, 0f);
		base.transform.eulerAngles = new Vector3(270f, 0f, 0f);
		vx = 2f;
		vy = 0f;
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
					projectile = (GameObject)UnityEngine.Object.Instantiate(bullet, base.transform.position + new Vector3(0f, - 1f, 0f), base.transform.rotation);
					projectile.transform.eulerAngles = new Vector3(0f, 180f, 0f);
					one_time_flag = false;
				}
			}
			else
			{
				one_second_timer_flag = false;
				rotate_flag = false;
				// Zeroing the y angle ends the spin at a fixed heading instead of wherever the
				// turn stopped.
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
			if (stop1_flag && base.transform.position.x > - 1.25f)
			{
				one_time_flag = true;
				one_second_timer_flag = true;
				stop1_flag = false;
				rotate_flag = true;
			}
			if (stop2_flag && base.transform.position.x > - 0.5f)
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
			// 800 degrees per second, about 2.2 turns over a one-second pause.
			spin.y = base.transform.eulerAngles.y + Time.deltaTime * 800f;
			base.transform.eulerAngles = spin;
		}
		if (base.transform.position.x < - 6f)
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}
	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "bullet" || other.name == "bullet(Clone)")
		{
			UnityEngine.Object.Instantiate(explosion, base.transform.position, base.transform.rotation);
			// The bullet is used up but the enemy survives until life reaches 0.
			UnityEngine.Object.Destroy(other.gameObject);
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
		// Checked after either hit type, so the fourth bullet both removes itself and kills the
		// enemy.
		if (life <= 0)
		{
			update_score.score += 300;
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}
}
