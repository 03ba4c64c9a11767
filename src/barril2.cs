/*
 * Spins at 100 degrees per second and fires one projectile per release. A projectile tagged bala
 * hitting it sets tiro so it can fire again.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class barril2 : MonoBehaviour {
	
	public GameObject bala;
	public bool tiro;
	
	void Start () {
		Main();
		
		
	}
	
	void Update () {
		transform.Rotate(0, 0, -100 * Time.deltaTime);
		
	}
	
	
	public IEnumerator OnMouseUp () 
	{
		if(tiro == true){
			Instantiate(this.bala, transform.position, transform.rotation);
			tiro = false;
			// The barrel tag returns only after one second, while the fired projectile moves away.
			yield return new WaitForSeconds(1);
			gameObject.tag = "barril";
		}
	}
	public void OnCollisionEnter (Collision other)
	{
		if(other.gameObject.tag == "bala")
			tiro = true;
	}
	
	void Main () {
		
		tiro = true;
	}
}
