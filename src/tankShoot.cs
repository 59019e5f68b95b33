using UnityEngine;

public class tankShoot : MonoBehaviour {
	
	//BULLET
	public GameObject bullet;
	public float speed = 40;
	public float interval = 0.5f;
	//BULLET
	
	public bool Tankfire;
	private float nextFire;
	
	// Update is called once per frame
	void Update () {
	
	// While Tankfire is on, a bullet leaves this point every interval seconds, sent forward.
	if (Tankfire && Time.time >= nextFire)
	{
		nextFire = Time.time + interval;
		GameObject shot = (GameObject)Instantiate(bullet, transform.position, transform.rotation);
		shot.rigidbody.velocity = transform.forward * speed;
	}
	
	}
}
