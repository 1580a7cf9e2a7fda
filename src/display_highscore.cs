using UnityEngine;

public class display_highscore : MonoBehaviour {
	public GUIText score_text;
	private int highscore;
	// Use this for initialization
	void Start () {
		// Font size follows screen width, e.g. 1000 pixels wide gives size 70.
		score_text.fontSize=(int)(Screen.width*0.07f);
		
		// Read once in Start, so later changes to the stored best show only after reload.
		highscore=PlayerPrefs.GetInt("highscore");
		
	}
	
	// Update is called once per frame
	void Update () {
		score_text.text=highscore.ToString();
		
	}
}
