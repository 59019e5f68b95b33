using UnityEngine;

public class destoryBullet : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	 // Destroy is requested again on every frame.
	 Destroy(this.gameObject, 1.0f);
	
	}
	
	
	void OnCollisionEnter(Collision coll)
	
	{
		
		// A hit on the Player asks for removal after 1.5 s. An earlier pending destroy may still
		// remove the bullet sooner.
		if (coll.gameObject.tag == "Player")
		{
			Destroy(this.gameObject, 1.5f);
			
		
			Debug.Log ("Player health decreasing");
		}
	}
	
	
	
}
