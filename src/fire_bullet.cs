/*
 * Spawns player bullets on demand while pause.Paused is false. Each new touch and each "Jump"
 * button press fires one bullet one unit above this object, plus two more at 0.5 to each side and
 * 0.5 up when the static bullet_power_up flag is set, and plays the object's audio. Start resets
 * the static score and bullet_power_up whenever an instance starts.
 */
using UnityEngine;

public class fire_bullet : MonoBehaviour {

	public GameObject bullet;
	
	public static int score;
	
	public static bool bullet_power_up;
	
	// Use this for initialization
	public virtual void Start () {
		score = 0;
		bullet_power_up = false;
	}
	
	// Update is called once per frame
	public virtual void Update () {
		
		//If game is not pause-> shoot bullets from top of character
		//Shoots when touching the touch panel
		if(!pause.Paused)
		{
			// Every touch is checked but only the Began phase fires, so a held finger shoots once
			// and two fingers landing in one frame shoot twice.
			for(int i = 0; i < Input.touchCount; i++)
			{ 
				if (Input.GetTouch(i).phase == TouchPhase.Began) {
								GameObject clone =  (GameObject)Instantiate(bullet, transform.position, transform.rotation);
							
								// The first bullet keeps its x and z but is moved to one unit
								// above this object's y.
								float y = transform.position.y + 1;
								Vector3 clonepos = clone.transform.position;
								clonepos.y = y;
								clone.transform.position = clonepos;
								clone.transform.eulerAngles = new Vector3(0, 0, 0);
				
								if(bullet_power_up)
								{
									clone =  (GameObject)Instantiate(bullet, transform.position+new Vector3(-0.5f,0.5f,0), transform.rotation);
									clone.transform.eulerAngles = new Vector3(0, 0, 0);
									
									clone =  (GameObject)Instantiate(bullet, transform.position+new Vector3(0.5f,0.5f,0), transform.rotation);
									clone.transform.eulerAngles = new Vector3(0, 0, 0);
								}
								
								gameObject.audio.Play();
							
				}
				
				
			}
			// Keyboard path mirrors the touch path, so a touch and a Jump press in the same frame
			// both fire.
			if(Input.GetButtonDown("Jump"))
			{
				GameObject clone2 =  (GameObject)Instantiate(bullet, transform.position, transform.rotation);
				float y = transform.position.y + 1;
				Vector3 clonepos = clone2.transform.position;
				clonepos.y = y;
				clone2.transform.position = clonepos;
				clone2.transform.eulerAngles = new Vector3(0, 0, 0);
				
				if(bullet_power_up)
				{
					clone2 =  (GameObject)Instantiate(bullet, transform.position+new Vector3(-0.5f,0.5f,0), transform.rotation);
					clone2.transform.eulerAngles = new Vector3(0, 0, 0);
					
					clone2 =  (GameObject)Instantiate(bullet, transform.position+new Vector3(0.5f,0.5f,0), transform.rotation);
					clone2.transform.eulerAngles = new Vector3(0, 0, 0);
				}
				gameObject.audio.Play();
			}
		}
	}
}
