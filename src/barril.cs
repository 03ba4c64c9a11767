/*
 * Spins at a fixed 100 degrees per second and fires one projectile per release. A projectile
 * tagged bala hitting it rearms the shot.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class barril : MonoBehaviour {
	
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
			// Until the retag, the barrel keeps the tag an incoming projectile cleared, so its own
			// departing shot fails the barril check.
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
