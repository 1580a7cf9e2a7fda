/*
 * Start creates the "highscore" and "score" PlayerPrefs keys at 0 if absent, and OnGUI draws Play,
 * Credits and Exit buttons that load scenes or quit.
 */
using UnityEngine;

public class menu : MonoBehaviour {
	public Texture Play_button;
	public Texture Credits_button;
	public Texture Exit_button;
	public GUIStyle btnstyle;
	
	void Start () 
	{
		if(!PlayerPrefs.HasKey("highscore"))
			PlayerPrefs.SetInt("highscore",0);
		if(!PlayerPrefs.HasKey("score"))
			PlayerPrefs.SetInt("score",0);
		
	}
	
	void Update ()
	{
		// Keeps the screen awake while the menu runs.
		Screen.sleepTimeout=SleepTimeout.NeverSleep;
	}
	void OnGUI()
	{
		// Each button is a third of the screen wide, centred, an eighth tall, with bottoms at 60%,
		// 75% and 90% of screen height.
		if(GUI.Button(new Rect(Screen.width*0.5f-Screen.width/6, Screen.height*0.6f-Screen.height/8, Screen.width/3, Screen.height/8 ), Play_button,btnstyle ))
		{
			// Play zeroes the saved score before loading the game scene.
			PlayerPrefs.SetInt("score",0);
			Application.LoadLevel("game");
		}
		if(GUI.Button(new Rect(Screen.width*0.5f-Screen.width/6, Screen.height*0.75f-Screen.height/8, Screen.width/3, Screen.height/8 ),Credits_button,btnstyle))
			Application.LoadLevel("credits");
		if(GUI.Button(new Rect(Screen.width*0.5f-Screen.width/6, Screen.height*0.9f-Screen.height/8, Screen.width/3, Screen.height/8 ),Exit_button,btnstyle))
			Application.Quit();
	}
}
