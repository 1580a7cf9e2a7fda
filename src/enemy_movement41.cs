/*
 * Flies an enemy in from the left at y = 4 and halts twice near the center. It fires one downward
 * bullet during each one-second pause, then turns back and is removed past x = -6. A player bullet
 * destroys it for 50 points.
 */
using System;
using UnityEngine;
[System.Serializable]
public class enemy_movement41 : MonoBehaviour
{
	public GameObject bullet;
	public GameObject explosion;
	public float vx;
	public float vy;
	private bool stop1_flag;
	private bool stop2_flag;
	private bool one_time_flag;
	/// <summary>
	/// Only the second stop resets this, so the first pause relies on the field starting at 0.
	/// </summary>
	private float one_second_timer;
	private bool one_second_timer_flag;
	public enemy_movement41()
	{
	}
	public virtual void Start()
	{
		base.transform.position = new Vector3(- 5f, 4f, 0f);
		base.transform.eulerAngles = new Vector3(66f, 270f, 90f);
		vx = 2f;
		vy = 0f;
		one_second_timer_flag = false;
		stop1_flag = true;
		stop2_flag = true;
	}
	public virtual void Update()
	{
		if (one_second_timer_flag)
		{
			one_second_timer += Time.deltaTime;
			if (one_second_timer <= 1f)
			{
				// one_time_flag limits each pause to a single shot, fired once 0.5 s have passed.
				if (one_time_flag && one_second_timer > 0.5f)
				{
					GameObject projectile = (GameObject)UnityEngine.Object.Instantiate(bullet, base.transform.position + new Vector3(0f, - 1f, 0f), base.transform.rotation);
					projectile.transform.eulerAngles = new Vector3(0f, 180f, 0f);
					one_time_flag = false;
				}
			}
			else
			{
				one_second_timer_flag = false;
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
			}
			// At 2 units per second it covers the 0.75 units from -1.25 to -0.5 in 0.375 s after
			// the first pause, then stops again and reverses.
			if (stop2_flag && base.transform.position.x > - 0.5f)
			{
				one_second_timer = 0f;
				one_second_timer_flag = true;
				one_time_flag = true;
				stop2_flag = false;
				vx = - vx;
			}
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
			UnityEngine.Object.Destroy(base.gameObject);
			UnityEngine.Object.Destroy(other.gameObject);
			update_score.score += 50;
		}
	}
}
