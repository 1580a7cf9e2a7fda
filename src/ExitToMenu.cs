/*
 * Loads the start menu scene when Escape is pressed or when this object is clicked.
 */
using UnityEngine;

[System.Serializable]
public class ExitToMenu : MonoBehaviour {
   public void Start() {
   }

   public virtual void Update() {
      if (Input.GetKeyDown(KeyCode.Escape))
         Application.LoadLevel("start menu");
   }

   public virtual void OnMouseDown() {
      Application.LoadLevel("start menu");
   }
}
