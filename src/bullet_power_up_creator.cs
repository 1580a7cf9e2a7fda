/*
 * Spawns a power_up copy here roughly every 39 seconds, at a random x.
 */
using UnityEngine;

public class bullet_power_up_creator : MonoBehaviour {
	public GameObject power_up;
    private float timer;
	void Start () {
        timer=0;
	}
	
	void Update () {
        timer+=Time.deltaTime;
		int rand;
		if(timer%40>39)
		{
				GameObject copy;
				copy=Instantiate(power_up,transform.position,transform.rotation)as GameObject;
				// Integer Random.Range excludes the maximum, so x is -3 to 2.
				rand=Random.Range(-3,3);
				Vector3 position=copy.transform.position;
				position.x=rand;
				copy.transform.position=position;
	            timer=0;
		}
	
	}
}
