/*
 * Spawns enemies at this object's position, paced by frame timers and one-shot flags. About every
 * 3 seconds Update spawns enemy41 and enemy42, then randomly starts an enemy2 wave and sometimes
 * an enemy3 or enemy32 wave. A boss spawns when the score hits a multiple of SPAWN_INTERVAL, armed
 * 50 points before; enemyboss_flag then stops the enemy41, enemy42 and enemy2 spawning.
 */
using UnityEngine;


public class create_enemies : MonoBehaviour {
	public GameObject enemy1;
	public GameObject enemy2;
	public GameObject enemy3;
	public GameObject enemy32;
	public GameObject enemy41;
	public GameObject enemy42;
	public GameObject enemyboss;
	private float timer;
	private float timer2;
	private float timer3;
	private bool creating_gap_flag;
	public static bool enemyboss_flag;
	private bool enemyboss_once;
	private bool create_once;
	private bool create_enemy1_once;
	private bool create_enemy2_once;
	private bool create_enemy2_flag;
	private bool create_enemy3_flag;
	private bool create_enemy32_flag;
	private bool gap;
	const int SPAWN_INTERVAL=3000;
	// Use this for initialization
	void Start () {
		timer=0;
		timer2=0;
		timer3=0;
		enemyboss_once=false;
		create_once=true;
		create_enemy1_once=true;
		create_enemy2_once=true;
		creating_gap_flag=true;
		enemyboss_flag=false;
		gap=false;
	}
	
	// Update is called once per frame
	void  Update () {
		// Needs the exact score: after arming at 2950, a score of exactly 3000 spawns one boss and
		// disarms.
		if(update_score.score%SPAWN_INTERVAL==0 && update_score.score!=0 && enemyboss_once)
		{
			GameObject copy;
			copy=Instantiate(enemyboss,transform.position,transform.rotation)as GameObject;
			copy.transform.eulerAngles=new Vector3(270,0,0);
			enemyboss_once=false;
			enemyboss_flag=true;
			print ("Inside boss creation");
		}
		
		// While a boss is active this empty branch skips boss arming and enemy2 waves.
		if(enemyboss_flag==true)
		{
			
			
			
		}
		else if(update_score.score%SPAWN_INTERVAL==SPAWN_INTERVAL-50 && enemyboss_flag==false)
		{	
			enemyboss_once=true;
			print("Inside boss once on");
		}
		else if(create_enemy2_flag==true)
		{
			CreateEnemy2();
			print ("Inside create enemy2");
		}
		// While an enemy3 or enemy32 wave runs, timer stops and no enemy41 and enemy42 pair is
		// spawned.
		if(create_enemy3_flag==true)
		{
			CreateEnemy3();
			print("Inside create_enemy3");
		}
		else if(create_enemy32_flag==true)
		{
			CreateEnemy32();
			print("Inside create_enemy32");
		}
		else if(enemyboss_flag==false)
		{	print("Inside else");
			timer+=Time.deltaTime;
			// Fires once per 3-second cycle: timer 3.1 gives 0.1, inside the window; the flags
			// re-arm once timer%3 passes 2.
			if((timer%3>0)&&(timer%3<0.5)&&create_once&&create_enemy1_once)
			{
				CreateEnemy1();
				// Odds: half enemy2 alone, a quarter enemy3 plus enemy2, a quarter enemy32 plus
				// enemy2.
				float rand=Random.value;
				if(rand<0.5)
					create_enemy2_flag=true;
				else if(rand<1)
				{     
					// CreateEnemy3 and CreateEnemy32 only add to timer3, so it restarts here.
					timer3=0;
					if(Random.value<0.5)
					{
						create_enemy3_flag=true;
						create_enemy2_flag=true;
					}
					else
					{
						timer3=0;
						create_enemy32_flag=true;
						create_enemy2_flag=true;
					}
				}
				create_once=false;
				create_enemy1_once=false;
				print(rand);
			}
			else if(timer%3>2)
			{
				create_once=true;
				create_enemy1_once=true;
			}
		}
	
	}
	public void CreateEnemy1()
	{
		if(create_enemy1_once)
		{
			Instantiate(enemy41,transform.position,transform.rotation);
			Instantiate(enemy42,transform.position,transform.rotation);
		}
		
		create_enemy1_once=false;
	}	
	
	public void CreateEnemy2()
	{
		timer2+=Time.deltaTime;
		// Spawns at most once per second, in its first half; re-armed between 0.5 and 0.75.
		if((timer2%1>0)&&(timer2%1<0.5)&&create_enemy2_once)
		{
			GameObject copy;
			copy=Instantiate(enemy2,transform.position,transform.rotation)as GameObject;
			copy.transform.eulerAngles= new Vector3(0,270,270);
			create_enemy2_once=false;
		}
		if((timer2%1>0.5)&&(timer2%1<0.75))
			create_enemy2_once=true;
		
		// A wave lasts 5 seconds; timer2 starts again for the next one.
		if(timer2>5)
		{
			create_enemy2_flag=false;
			timer2=0;
		}
	}
	public void CreateEnemy3()
	{
		timer3+=Time.deltaTime;
		// Same pattern per half second, so a 3-second wave yields about six; creating_gap_flag is
		// shared with CreateEnemy32.
		if((timer3%0.5>0)&&(timer3%0.5<0.25)&&creating_gap_flag)
		{
			Instantiate(enemy3,transform.position,transform.rotation);
			creating_gap_flag=false;
		}
		else if(timer3%0.5>0.25)
			creating_gap_flag=true;
		
		if(timer3>3)
			create_enemy3_flag=false;
	}
	public void CreateEnemy32()
	{
		timer3+=Time.deltaTime;
		if((timer3%0.5>0)&&(timer3%0.5<0.25)&&creating_gap_flag)
		{
			Instantiate(enemy32,transform.position,transform.rotation);
			creating_gap_flag=false;
		}
		else if(timer3%0.5>0.25)
			creating_gap_flag=true;
		
		if(timer3>3)
			create_enemy32_flag=false;
	}
	
	
}
