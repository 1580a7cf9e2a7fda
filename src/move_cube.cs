/*
 * Moves the object 0.1 units per frame left or right by the sign of the Horizontal axis, keeps x
 * within -3 to 3, and spins it 5 degrees per frame about y.
 */
using UnityEngine;

public class move_cube : MonoBehaviour {
public float i;
	// Use this for initialization
	void Start () {
		i=0;
	}
	
	// Update is called once per frame
	void Update () {
		float x=Input.GetAxis("Horizontal");
		Vector3 position;
		if(x<0)
		{	
			position=transform.position;
			position.x-=0.1f;
			transform.position=position;
		}
		else if(x>0)
		{	
			position=transform.position;
			position.x+=0.1f;
			transform.position=position;
		}
		if(transform.position.x>3)
		{
			position=transform.position;
			position.x=3;
			transform.position=position;
		}
		if(transform.position.x<-3)
		{
			position=transform.position;
			position.x=-3;
			transform.position=position;
		}
		transform.Rotate(new Vector3(0,5,0));
		}
	
}
