/*
 * Removes its own collider on the first projectile hit, so later projectiles pass through it.
 */
using UnityEngine;

[System.Serializable]
public class barrilSemCollider : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}

	public void OnCollisionEnter(Collision other)
	{
		if(other.gameObject.tag == "bala")
		Destroy(this.gameObject.collider);
	}
	
	void Main () {
	
	}
}
