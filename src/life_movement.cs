/*
 * Places the object at y = 7, then makes it fall 5 units per second while spinning 200 degrees per
 * second about y; unlike the power-up mover, nothing here destroys it.
 */
using UnityEngine;

public class life_movement : MonoBehaviour {
	
	// Use this for initialization
	void Start ()
	{
		int y;
		y=7;
		Vector3 position=transform.position;
		position.y=y;
		transform.position=position;
		
	}
	
	// Update is called once per frame
	void Update () {
		float new_y;
		float new_y_angle;
		new_y=transform.position.y - 5* Time.deltaTime;
		Vector3 position=transform.position;
		position.y = new_y;
		transform.position=position;
		new_y_angle=transform.eulerAngles.y + 2 * 100 * Time.deltaTime;
		Vector3 angles=transform.eulerAngles;
		angles.y=new_y_angle;
		transform.eulerAngles=angles;
	}
}
