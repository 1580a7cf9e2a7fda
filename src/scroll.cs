/*
 * Moves a GUI text slowly upward, wraps it back down past the top, and hides its text while it is
 * low.
 */
using UnityEngine;

[System.Serializable]
public class scroll : MonoBehaviour {
   public string mytext;

   public void Start() {
      // The text is saved here so that Update can restore it after blanking it.
      this.mytext = this.gameObject.guiText.text;
   }

   public virtual void Update() {
      this.transform.position = new Vector3(this.transform.position.x, this.transform.position.y + 0.05f * Time.deltaTime, this.transform.position.z);
      // Past 0.55 it jumps to -0.25, so at 0.05 per second one cycle takes about 16 seconds.
      if (this.transform.position.y > 0.55f) {
         this.transform.position = new Vector3(this.transform.position.x, -0.25f, this.transform.position.z);
      }
      if (this.transform.position.y < 0.2f) {
         this.gameObject.guiText.text = string.Empty;
      } else {
         this.gameObject.guiText.text = this.mytext;
      }
   }
}
