/*
 * Spins the object about its vertical axis at 50 degrees per second, independent of frame rate.
 */
using UnityEngine;

[System.Serializable]
public class YawRotator : MonoBehaviour {
   public void Start() {
   }

   public virtual void Update() {
      this.transform.eulerAngles = new Vector3(this.transform.eulerAngles.x, this.transform.eulerAngles.y + Time.deltaTime * 50, this.transform.eulerAngles.z);
   }
}
