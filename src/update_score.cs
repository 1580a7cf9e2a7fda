using UnityEngine;

[System.Serializable]
public class update_score : MonoBehaviour {
   public GUIText score_text;

   [System.NonSerialized]
   public static int score;

   // Get all the proper things and used to correct text
   public virtual void Start() {
      // Font size follows screen width at 6 percent, so 30 pixels at 500 wide.
      this.score_text.fontSize = (int) (Screen.width * 0.06f);
      this.score_text.text = "Score : 0";
      update_score.score = 0;
   }

   // Make sure to update the score text
   public virtual void Update() {
      this.score_text.text = "Score : " + update_score.score;
   }
}
