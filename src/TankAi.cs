/*
 * Counts bullet collisions on a tank until three destroy it, and each frame turns on firing at
 * point1 once the GameMaster has at least two kills.
 */
using UnityEngine;
using RAIN.Core;

public class TankAi : MonoBehaviour {
	
	private AIRig agent;
	
	public GameObject player;
	public GameObject point1;
	
	public GameObject Tank1;
	public GameObject explosion;
	public int bullets;
	
	public int enemy_killed;

	// Use this for initialization
	void Start () {
		
		agent = transform.root.GetComponent<AIRig>();
		// A copy taken once at start; later kills do not change it.
		enemy_killed = GameObject.Find("GameMaster").GetComponent<GameMaster>().killed;
		bullets = 0;
	}
	
	// Update is called once per frame
	void Update () {
	
	if (bullets >= 3)
	{
		Instantiate(explosion, this.transform.position, this.transform.rotation);
		gameObject.rigidbody.useGravity = true;
		Destroy(this.gameObject, 0.4f);
		// Stops Update so the explosion is not spawned again each frame during the 0.4 second wait
		// before Destroy.
		enabled = false;
	}
	
	if (GameObject.Find("GameMaster").GetComponent<GameMaster>().killed >= 2)
	{
		point1.GetComponent<tankShoot>().Tankfire = true;
	}
    
	}
	
	
	
	void OnCollisionEnter(Collision coll)
	{
		
		if (coll.collider.tag == "Bullet")
		{
			Debug.Log ("Tank hit");
			bullets = bullets +1;
		}
	}
}
