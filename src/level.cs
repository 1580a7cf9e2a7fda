using UnityEngine;

/// <summary>
/// The level number, raised when a boss dies; it picks the next boss, its hit points and the enemy gaps.
/// </summary>
public class level : MonoBehaviour {
	
	public static int number;
	
	// Each new game starts at level 0.
	public virtual void Start () {
		number = 0;
	}
}
