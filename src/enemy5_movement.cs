/*
 * Drops an enemy at 4 units per second with a small random sideways drift and removes it below y =
 * -5. A bullet or laser hit spawns an explosion, destroys the enemy and adds 50 to
 * update_score.score.
 */
using System;
using UnityEngine;
[System.Serializable]
public class enemy5_movement : MonoBehaviour
{
	public GameObject explosion;
	public float vx;
	private float vy;
	public enemy5_movement()
	{
	}
	public virtual void Start()
	{
		// Integer Range excludes 3, so the start column is one of -3 to 2.
		int x = UnityEngine.Random.Range(- 3, 3);
		Vector3 position = base.transform.position;
		position.x = x;
		base.transform.position = position;
		vx = UnityEngine.Random.Range(- 0.5f, 0.5f);
		vy = 4f;
	}
	public virtual void Update()
	{
		Vector3 position = base.transform.position;
		position.y = base.transform.position.y - vy * Time.deltaTime;
		base.transform.position = position;
		position = base.transform.position;
		position.x = base.transform.position.x + vx * Time.deltaTime;
		base.transform.position = position;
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
			// Lasers give the same score as bullets, but the laser itself is not destroyed.
			if (other.tag == "laser")
			{
				UnityEngine.Object.Instantiate(explosion, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Destroy(base.gameObject);
				update_score.score += 50;
			}
		}
	}
}
