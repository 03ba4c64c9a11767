/*
 * The standard barrel the player rides. A projectile tagged bala arms a shot, starts the spin and
 * gives the barrel the name the camera and button scripts find. Shoot or Shoot2 fires bala or
 * bala2 at this barrel's x and y with z forced to zero, and restores the barrel tag two seconds
 * later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class barrilComum : MonoBehaviour {
	
	public GameObject bala;
	public GameObject bala2;
	public Animator anim;
	public bool tiro;
	public bool gira;
	public float tempo;
	public float rotacao;

	void Start () {
		Main();
		anim = GetComponent( "Animator" ) as Animator; 
		
	}
	
	void Update () {
		if(gira == true){
		transform.Rotate(0, 0, -rotacao * Time.deltaTime);
	}
		if(gameObject.name == "tongy2(Clone)"){
			BoxCollider colisor = (BoxCollider)gameObject.GetComponent(typeof(BoxCollider));
			colisor.enabled = false;
		}
		}

	public void OnCollisionEnter (Collision other)
	{
		if(other.gameObject.tag == "bala"){
			tiro = true;
			gira = true;
			gameObject.name = "tongy2(Clone)";
		}
	}
	
	public void OnCollisionExit (Collision other)
	{
		if(other.gameObject.tag == "bala")
			gameObject.name = "barril";
	}
	
	public IEnumerator Shoot () 
	{
		if(tiro == true){
			// Forcing z to zero keeps the projectile on the play plane whatever depth the barrel
			// has.
			Instantiate(this.bala, new Vector3(transform.position.x,
			                                                transform.position.y, 
			           0), transform.rotation);
			anim.SetBool( "normal", false );
			anim.SetBool( "cospe", true );
			gameObject.name = "barril";
			tiro = false;
			// Disabling the collider keeps the new projectile, spawned at this barrel's position,
			// from colliding with the barrel as it leaves.
			gameObject.collider.enabled = false;
			// The spin stops at the moment of firing, so the barrel holds the angle it shot at.
			gira = false;
			yield return new WaitForSeconds(2);
			// The barrel tag only returns after the delay, and the projectile's hit check compares
			// against this tag.
			gameObject.tag = "barril";
		}
	}
	public IEnumerator Shoot2 () 
	{
		if(tiro == true){
			Instantiate(bala2, new Vector3(transform.position.x,
			                                                transform.position.y, 0), transform.rotation);
			anim.SetBool( "normal", false );
			anim.SetBool( "cospe", true );
			gameObject.name = "barril";
			tiro = false;
			gameObject.collider.enabled = false;
			gira = false;
			yield return new WaitForSeconds(2);
			gameObject.tag = "barril";
		}
	}
	
	void Main () {
		tempo = 0;
		gira = false;
		tiro = false;
	}
}
