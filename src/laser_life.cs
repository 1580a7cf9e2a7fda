/*
 * Holds the laser 5.5 units above the Player for half a second, then destroys it.
 */
using UnityEngine;

public class laser_life : MonoBehaviour {

    private float timer;
	void Start () {
		timer = 0;
		transform.eulerAngles=new Vector3(0,0,0);
	}
	


	void Update () {
		// If Find returns null, the exception is printed and the timer still runs.
		try{Vector3 position=transform.position;
	position.x=GameObject.Find ("Player").transform.position.x;
	transform.position=position;
	position=transform.position;
	position.y=GameObject.Find ("Player").transform.position.y+5.5f;
	transform.position=position;}
		catch(System.Exception e){
			print(e);
		}
		timer += Time.deltaTime;
		if(timer>0.5f)
		{
			Destroy(this.gameObject);
		}
	}
}
