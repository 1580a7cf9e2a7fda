using System;
using UnityEngine;
/// <summary>
/// Spawns a random enemy5 prefab roughly every gap seconds, faster as the level rises.
/// </summary>
[System.Serializable]
public class create_enemy5 : MonoBehaviour
{
	public GameObject[] enemy5;
	private float timer;
	private bool timer_once;
	private int index;
	private int gap;
	public create_enemy5()
	{
	}
	public virtual void Start()
	{
		timer = 0f;
		timer_once = true;
		gap = 2;
	}
	public virtual void Update()
	{
		timer += Time.deltaTime;
		// Integer cast: level 0..10 gives gap 1 or 2; from level 11 gap becomes 0 and the modulo
		// yields NaN, so spawning stops.
		gap = (int)(2f - 0.1f * level.r);
		if (timer % gap > 0f && timer % gap < 0.5f && timer_once)
		{
			// Integer Range excludes the upper bound, so only indices 1 to Length-2 are picked.
			index = (int)Mathf.Round(UnityEngine.Random.Range(1, enemy5.Length - 1));
			GameObject gameObject = (GameObject)UnityEngine.Object.Instantiate(enemy5[index], base.transform.position, base.transform.rotation);
			timer_once = false;
		}
		else
		{
			// Re-arms after half a second into the period.
			if (timer % gap > 0.5f && !timer_once)
			{
				timer_once = true;
			}
		}
	}
}
