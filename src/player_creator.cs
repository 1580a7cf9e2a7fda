using UnityEngine;

/// <summary>
/// Holds a shared heart count and spawns a fresh player at the respawn point.
/// </summary>
public class player_creator : MonoBehaviour {
	
	public static int life;
	
	public GameObject player;
	
	// Use this for initialization
	public virtual void Start () {
		life = 3;
	}
	
	// Update is called once per frame
	public virtual void Update () {
	}
	
	public virtual void CreatePlayer()
	{
		// The count drops before the spawn, so each call costs one heart.
		life--;
		
		// Same spot that probe_movement uses when respawning after a lost heart.
		Instantiate(player, new Vector3(0,-2.25f,0), transform.rotation);
	}
}
