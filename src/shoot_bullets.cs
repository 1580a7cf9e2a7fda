/*
 * Spawns a copy of the bullet prefab at this object's position and rotation when the Jump button
 * is pressed.
 */
using UnityEngine;

[System.Serializable]
public class shoot_bullets : MonoBehaviour {
   public GameObject bullet;

   public void Start() {
   }

   public virtual void Update() {
      if (Input.GetButtonDown("Jump")) {
         // Each press spawns one bullet, then shifts it 0.5 units along world y.
         GameObject clone = (GameObject) Instantiate(this.bullet, this.transform.position, this.transform.rotation);

         // Make the bullet go forward
         clone.transform.position = new Vector3(clone.transform.position.x, clone.transform.position.y + 0.5f, clone.transform.position.z);
      }
   }
}
