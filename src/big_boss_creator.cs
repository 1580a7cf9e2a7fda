using UnityEngine;

public class big_boss_creator : MonoBehaviour {
	
	public static bool big_boss_exists;
	
	/// <summary>
	/// Armed only near the end of a score_gap window, so each window spawns at most one boss.
	/// </summary>
	bool big_boss_once; //to ensure BB only called once
	public GameObject big_boss1;
	public GameObject big_boss2;	
	public GameObject big_boss3;
	
	public GameObject enemy_creator; //to stop enemests while big boss fight
	
	int score_gap;
	
	// Use this for initialization
	public virtual void Start () {
		big_boss_exists = false;
		big_boss_once = false;
		score_gap = 5000;
	}
	
	// Update is called once per frame
	public virtual void Update () {
		
		// A boss comes when the score lands 1 to 499 past a multiple of score_gap. Example: gap
		// 5000 arms past 9000 and spawns between 10001 and 10499.
		if(update_score.score%score_gap > 0 &&
		   update_score.score%score_gap < 500 &&
		   big_boss_once)
		{
			print(level.number);
			
			//different boss for different levels
			if(level.number%3 == 0)
			{
				GameObject clone =  (GameObject)Instantiate(big_boss1, transform.position, transform.rotation);
				clone.transform.eulerAngles = new Vector3(0, 270, 90);
			}
			else if(level.number%3 == 1)
			{
				GameObject clone =  (GameObject)Instantiate(big_boss2, transform.position, transform.rotation);
				clone.transform.eulerAngles = new Vector3(0, 180, 90);
			}
			else if (level.number%3 == 2)
			{
				GameObject clone =  (GameObject)Instantiate(big_boss3, transform.position, transform.rotation);
				clone.transform.eulerAngles = new Vector3(90, 0, 0);
			}
			 
			big_boss_exists = true;
			big_boss_once = false;
			
			enemy_creator.SetActive(false);
			
			// With level.number at 0 the gap grows from 5000 to 15000; each later boss makes the next
			// gap longer.
			score_gap = score_gap + (level.number + 2) * 5000;
		}
		else if(update_score.score%score_gap > score_gap-1000)
		{
			//to ensure big boss doesn't come more than once
			big_boss_once = true;
		}
		
		
		// Enemies start again as soon as big_boss_health clears the flag.
		if(!big_boss_exists)
			enemy_creator.SetActive(true);
		
	}
}
