/*
 * Holds a beam tilted 15 degrees at 1.3 left of and 5.4 above the Player each frame, destroying it
 * after 0.25 seconds.
 */
using System;
using UnityEngine;
[System.Serializable]
public class laser51_life : MonoBehaviour
{
	private float timer;
	public laser51_life()
	{
	}
	public virtual void Start()
	{
		timer = 0f;
		base.transform.eulerAngles = new Vector3(0f, 0f, 15f);
	}
	public virtual void Update()
	{
		// Without a Player, Find yields null and this throws; the catch lets the timer still
		// expire the beam.
		try
		{
			Vector3 position = base.transform.position;
			position.x = GameObject.Find("Player").transform.position.x - 1.3f;
			base.transform.position = position;
			position = base.transform.position;
			position.y = GameObject.Find("Player").transform.position.y + 5.4f;
			base.transform.position = position;
		}
		catch (Exception ex)
		{
			print(ex);
		}
		timer += Time.deltaTime;
		if (timer > 0.25f)
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}
}
