/*
 * Starts rotating once 1.5 seconds have accumulated. Shoot, when started as a coroutine by a
 * caller, fires one projectile from the barrel's pose if tiro is set.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class barril1 : MonoBehaviour {
	
	public GameObject bala;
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
		tempo = tempo + Time.deltaTime;
		if(tempo >= 1.5f){
			transform.Rotate(0, 0, - rotacao * Time.deltaTime);
		}
		}
	
	public IEnumerator Shoot () 
	{
		if(tiro == true){
			Instantiate(this.bala, transform.position, transform.rotation);
			anim.SetBool( "normal", false );
		anim.SetBool( "cospe", true );
		gameObject.name = "barril";
			// Clearing tiro before the two-second wait means any further Shoot calls in that
			// window fire nothing.
			tiro = false;
			yield return new WaitForSeconds(2);
			gameObject.tag = "barril";
			gira = false;
		}
	}

	
	void Main () {
		tempo = 0;
		gira = true;
		tiro = true;
	}
}
