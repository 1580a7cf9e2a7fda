using UnityEngine;
using System.Collections;

[System.Serializable]
public class splash2 : MonoBehaviour {
   public void Start() {
   }

   public virtual void Update() {
      StartCoroutine(this.wait());
   }

   // Wait the proper amount of time and then move on
   public virtual IEnumerator wait() {
      // WaitForSeconds uses scaled time, so this stalls if time scale is zero.
      yield return new WaitForSeconds(3.5f);
      Application.LoadLevel("start menu");
   }
}
