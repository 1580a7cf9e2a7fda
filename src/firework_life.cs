using UnityEngine;

public class firework_life : MonoBehaviour {
	public float timer;
	// Use this for initialization
	void Start () {
		timer=0;
	}
	
	// Update is called once per frame
	void Update () {
		timer+=Time.deltaTime;
		// The firework removes itself about 2 seconds after Start.
		if(timer>2)
			Destroy(this.gameObject);
	}
	
}
