using UnityEngine;
using RAIN.Core;

public class enemyHit : MonoBehaviour {

	
	private AIRig agent;
	
	public GameObject player; 
	
	public int bullets;
	
	// Use this for initialization
	void Start () {
		bullets = 0;
		agent = GetComponentInChildren<AIRig>();
		player = GameObject.FindGameObjectWithTag("Player");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Each hit sets the RAIN working-memory flag "Hit" so the agent's behaviour can react. The
	/// body turns kinematic so physics no longer moves it, and the enemy is removed 2.4 s later.
	/// </summary>
	public void GotHit()
	
	{
		bullets = bullets+1;
		
		// The first hit kills the enemy, so only it counts on the GameMaster.
		if (bullets == 1)
		{
			GameObject.Find("GameMaster").GetComponent<GameMaster>().killed += 1;
		}
		
		agent.AI.WorkingMemory.SetItem<bool>("Hit",true);
		
		
		 Destroy(this.gameObject,2.4f);
		rigidbody.isKinematic = true;
		rigidbody.useGravity = false;
		
		
		
	}
}
