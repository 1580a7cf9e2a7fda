/*
 * Draws a pause button that freezes the game by setting the time scale to zero, and while paused
 * shows resume and back buttons in its place. Resume sets the time scale back to 1. Back also sets
 * it to 1, saves the shared score and any higher high score to PlayerPrefs, resets the score and
 * loads the start menu. The static Paused flag is reset in Start.
 */
using UnityEngine;

public class pause : MonoBehaviour {
   public Texture pause_btn;
   public Texture resume_btn;
   public Texture back_btn;
   public GUIStyle btnstyle;

   [System.NonSerialized]
   public static bool Paused;

   public virtual void Start() {
      Paused = false;
   }

   public virtual void Update() {
   }

   public virtual void OnGUI() {
      if (Paused) {
         // Both buttons are a third of the screen wide and centered horizontally, with resume
         // above back.
         if (GUI.Button(new Rect(Screen.width * 0.5f - Screen.width / 6, Screen.height * 0.6f - Screen.height / 8, Screen.width / 3, Screen.height / 8), resume_btn, btnstyle)) {
            Paused = false;
            Time.timeScale = 1;
         }


         if (GUI.Button(new Rect(Screen.width * 0.5f - Screen.width / 6, Screen.height * 0.75f - Screen.height / 8, Screen.width / 3, Screen.height / 8), back_btn, btnstyle)) {
            Time.timeScale = 1;

            PlayerPrefs.SetInt("score", update_score.score);

            // GetInt returns 0 when no high score is stored, so the first positive score becomes
            // the high score.
            int highscore = PlayerPrefs.GetInt("highscore");
            if (update_score.score > highscore)
               PlayerPrefs.SetInt("highscore", update_score.score);
            update_score.score = 0;

            Application.LoadLevel("start menu");
         }
      }
      else if (!Paused && GUI.Button(new Rect(Screen.width * 0.95f - Screen.width / 10, Screen.height * 0.15f - Screen.height / 8, Screen.width / 5, Screen.height / 15), pause_btn, btnstyle)) {
         Paused = true;
         Time.timeScale = 0;
      }
   }
}
