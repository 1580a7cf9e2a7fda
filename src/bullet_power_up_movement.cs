/*
 * Starts the object at y = 7, then each frame lowers it 5 units per second and spins it 200
 * degrees per second about y.
 */
using UnityEngine;

public class bullet_power_up_movement : MonoBehaviour {
	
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
		// From y = 7 that takes about 3.4 seconds.
		if(transform.position.y<-10)
			Destroy(this.gameObject);
	}
}
