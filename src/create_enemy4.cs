/*
 * From level.number 1 on, rolls once per gap seconds and, at a 0.75 chance, spawns the left and
 * right enemy prefabs together at this spawner's transform.
 */
using System;
using UnityEngine;
[System.Serializable]
public class create_enemy4 : MonoBehaviour
{
	public GameObject enemy41_left;
	public GameObject enemy42_right;
	private float gap;
	private float timer;
	private bool timer_once;
	public create_enemy4()
	{
	}
	public virtual void Start()
	{
		gap = 10f - 0.5f * level.number;
		timer = 0f;
		timer_once = true;
	}
	public virtual void Update()
	{
		if (level.number >= 1f)
		{
			timer += Time.deltaTime;
			// Recomputed every frame so a level change applies at once; level 4 gives 10 - 2 = 8
			// seconds.
			gap = 10f - 0.5f * level.number;
			// One roll in the first second of each period; timer_once stops repeats within that
			// second.
			if (timer % gap > 0f && timer % gap < 1f && timer_once)
			{
				if (UnityEngine.Random.value < 0.75f)
				{
					UnityEngine.Object.Instantiate(enemy41_left, base.transform.position, base.transform.rotation);
					UnityEngine.Object.Instantiate(enemy42_right, base.transform.position, base.transform.rotation);
				}
				timer_once = false;
			}
			else
			{
				// Re-arm only once 2 s into the period, after the roll window has passed.
				if (timer % gap > 2f && !timer_once)
				{
					timer_once = true;
				}
			}
		}
	}
}
