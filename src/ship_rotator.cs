using UnityEngine;

/// <summary>
/// Ship_Rotator.
/// </summary>
[System.Serializable]
public class ship_rotator : MonoBehaviour {
   public float speed;

   // Make sure the ship is the correct speed
   public ship_rotator() {
      this.speed = 1000;
   }

   public virtual void Start() {
   }

   public virtual void Update() {
      // Spins about z at speed degrees per second; at 1000 that is nearly three turns a second.
      this.transform.localEulerAngles = new Vector3(this.transform.localEulerAngles.x, this.transform.localEulerAngles.y, this.transform.localEulerAngles.z + Time.deltaTime * this.speed);
   }
}
