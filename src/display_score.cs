/*
 * Shows the "score" PlayerPrefs value, read once at Start, in a font sized to 7% of screen width.
 */
using UnityEngine;

public class display_score : MonoBehaviour {
	public GUIText score_text;
	private int score;
	// Use this for initialization
	void Start (){
		score_text.fontSize=(int)(Screen.width*0.07f);
		
		score=PlayerPrefs.GetInt("score");
		
		
	}
	
	void Update ()
	{
		score_text.text="Score: "+score.ToString();
	}
}
