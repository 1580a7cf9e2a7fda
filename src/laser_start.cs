/*
 * Starts the object with zero height, then grows its y scale at 5 units per second until it
 * reaches 3.
 */
using UnityEngine;

/// <summary>
/// Laser_Start.
/// </summary>
[System.Serializable]
public class laser_start : MonoBehaviour {
   public laser_start() {
   }

   public virtual void Start() {
      this.transform.localScale = new Vector3(this.transform.localScale.x, 0, this.transform.localScale.z);
   }

   public virtual void Update() {
      // Growth can end slightly past 3; for example, 2.95 plus a 0.1 step gives 3.05.
      if (!(this.transform.localScale.y >= 3)) {
         this.transform.localScale = new Vector3(this.transform.localScale.x, this.transform.localScale.y + 5 * Time.deltaTime, this.transform.localScale.z);
      }
   }
}
