/*
 * Spawns a life copy at a random x from -3 to 2 about every 29 seconds, and a whole_life copy
 * about every 59 seconds.
 */
using UnityEngine;

public class life_creator : MonoBehaviour {
	public GameObject life;
	public GameObject whole_life;
    private float timer;
	private float timer2;
	void Start () {
		timer=0;
	}
	
	void Update () {
		timer+=Time.deltaTime;
		timer2+=Time.deltaTime;
		GameObject copy;
		int rand;
		if(timer%30>29)
		{
				copy=Instantiate(life,transform.position,transform.rotation)as GameObject;
				rand=Random.Range(-3,3);
				Vector3 position=copy.transform.position;
				position.x=rand;
				copy.transform.position=position;
	            timer=0;
		}
		
		// timer2 relies on its default of zero, as Start only resets timer.
		if(timer2%60>59)
		{
			Instantiate(whole_life,transform.position,transform.rotation);
	        timer2=0;
		}
	}
}
