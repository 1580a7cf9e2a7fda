/*
 * Sends an enemy down and to the left at 2 units per second on each axis, spinning as it goes.
 * Each time it passes 2.5 units from its spawn x or leaves -3 to 3, its x velocity reverses. It is
 * destroyed below y = -5, and a bullet or laser hit explodes it for 50 points.
 */
using System;
using UnityEngine;
[System.Serializable]
public class enemy_movement32 : MonoBehaviour
{
	public GameObject explosion;
	private float radius;
	private float vy;
	private float vx;
	private float inix;
	public enemy_movement32()
	{
	}
	public virtual void Start()
	{
		base.transform.eulerAngles = new Vector3(0f, 270f, 270f);
		radius = 2.5f;
		inix = base.transform.position.x;
		vy = - 2f;
		// Starts leftward; spawned at x = 1, the first turn comes at -1.5, then at 3 on the way
		// back.
		vx = - 2f;
	}
	public virtual void FixedUpdate()
	{
		Vector3 position = base.transform.position;
		position.x = base.transform.position.x + vx * Time.deltaTime;
		base.transform.position = position;
		position = base.transform.position;
		position.y = base.transform.position.y + vy * Time.deltaTime;
		base.transform.position = position;
		Vector3 angles = base.transform.localEulerAngles;
		angles.y = base.transform.localEulerAngles.y + Time.deltaTime * 300f;
		base.transform.localEulerAngles = angles;
		// Evaluated after moving, so vx reverses on the frame the enemy first crosses a bound.
		if (base.transform.position.x > inix + radius || (base.transform.position.x < inix - radius || (base.transform.position.x < - 3f || base.transform.position.x > 3f)))
		{
			vx = - vx;
		}
		if (base.transform.position.y < - 5f)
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
		else
		{
			if (other.tag == "laser")
			{
				UnityEngine.Object.Instantiate(explosion, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Destroy(base.gameObject);
				update_score.score += 50;
			}
		}
	}
}
