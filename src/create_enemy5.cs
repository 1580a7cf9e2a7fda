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
		// Integer cast: level 0 gives gap 2 and later levels 1; it never drops below 1.
		gap = Mathf.Max(1, (int)(2f - 0.1f * level.number));
		if (timer % gap > 0f && timer % gap < 0.5f && timer_once)
		{
			// Integer Range excludes the upper bound, so any index 0 to Length-1 is picked.
			index = UnityEngine.Random.Range(0, enemy5.Length);
			UnityEngine.Object.Instantiate(enemy5[index], base.transform.position, base.transform.rotation);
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
