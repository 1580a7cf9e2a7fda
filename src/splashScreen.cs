/*
 * Shows splash textures centered on the screen one after another, then loads scene index 1. OnGUI
 * counts its own calls, and every tenth call starts a coroutine that waits half a second and
 * advances the texture index, up to 5. When the index reaches 5, another half-second wait runs
 * before the scene loads.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class splashScreen : MonoBehaviour {
   public Texture[] screens;
   public int check;
   public int count;
   public int pcount;

   public void Start() {
   }

   public virtual void Update() {
   }

   public virtual void OnGUI() {
      if (this.screens == null) {
         Debug.LogError("Assign a Texture in the inspector.");
         return;
      } else {
         // The screens array needs at least six entries, because the index reaches 5 and OnGUI
         // keeps drawing during the final wait.
         GUI.DrawTexture(new Rect(Screen.width / 2 - Screen.width / 4, Screen.height / 2 - Screen.height / 8, Screen.width / 2, Screen.height / 4), this.screens[this.check]);

         count++;
         int calls_since_switch = count - pcount;
         // OnGUI can run several times per frame, so the pace of switching depends on GUI events
         // rather than on time.
         if (calls_since_switch == 10) {
            this.draw();
            pcount = count;
            return;
         } else {
            return;
         }
      }
   }

   public virtual void draw() {
      StartCoroutine(this.next_screen());
   }

   // Handle the splash
   public virtual IEnumerator next_screen() {
      yield return new WaitForSeconds(0.5f);
      if (this.check < 5) this.check++;
      if (this.check == 5)
         StartCoroutine(this.start_game());
   }

   // Start the game when all done
   public virtual IEnumerator start_game() {
      yield return new WaitForSeconds(0.5f);
      Application.LoadLevel(1);
   }
}
