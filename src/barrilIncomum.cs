/*
 * A variant of the standard barrel. A projectile hit arms a shot, starts the spin and gives it the
 * active-barrel name. Shoot or Shoot2 fires bala or bala2 from its x and y at z zero and disables
 * its collider. Unlike the standard barrel, the spin continues through the two-second wait.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class barrilIncomum : MonoBehaviour {
	
	public GameObject bala;
	public GameObject bala2;
	public Animator anim;
	public bool tiro;
	public bool gira;
	public float tempo;
	public float rotacao;
	
	void Start () {
		Main();
		anim = GetComponent("Animator") as Animator;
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
	
	/// <summary>
	/// Runs as a coroutine, so the name reverts to barril one second after the projectile leaves
	/// contact rather than at once.
	/// </summary>
	public IEnumerator OnCollisionExit (Collision other)
	{
		if(other.gameObject.tag == "bala"){
			yield return new WaitForSeconds(1);
			gameObject.name = "barril";
		}
	}
	
	public IEnumerator Shoot () 
	{
		if(tiro == true){
			Instantiate(this.bala, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
			anim.SetBool( "normal", false );
			anim.SetBool( "cospe", true );
			gameObject.name = "barril";
			// Clearing tiro before the wait makes repeat Shoot calls during the delay do nothing.
			tiro = false;
			gameObject.collider.enabled = false;
			yield return new WaitForSeconds(2);
			gameObject.tag = "barril";
			// The spin stops only here, two seconds after the shot, together with the retag.
			gira = false;
		}
	}
	
	public IEnumerator Shoot2 () 
	{
		if(tiro == true){
			Instantiate(bala2, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
			anim.SetBool( "normal", false );
			anim.SetBool( "cospe", true );
			gameObject.name = "barril";
			tiro = false;
			gameObject.collider.enabled = false;
			yield return new WaitForSeconds(2);
			gameObject.tag = "barril";
			gira = false;
		}
	}
	
	void Main () {
		tempo = 0;
		gira = false;
		tiro = false;
	}
}
