using UnityEngine;

public class bullet_power_up_life : MonoBehaviour {
	private float timer;
	// Use this for initialization
	void Start () {
		timer=0;
	}
	
	// Update is called once per frame
	void Update () {
		// The power-up flag is shared; it switches off 25 seconds after it is seen set.
		if(fire_bullet.bullet_power_up)
			{
				timer+=Time.deltaTime;
				if(timer>25)
				{
				fire_bullet.bullet_power_up=false;	
				timer=0;
				}
				
				
			}
	}
}
