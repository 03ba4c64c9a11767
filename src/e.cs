/*
 * Starts spinning once 1.5 seconds have accumulated. When tapped with tiro set, it fires one
 * projectile, switches to the spit animation, and two seconds later retags itself as a barrel.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class e : MonoBehaviour {
	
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

	public IEnumerator OnMouseUp () 
	{
		if(tiro == true){
		Instantiate(this.bala, transform.position, transform.rotation);
		anim.SetBool( "normal", false );
		anim.SetBool( "cospe", true );
		gameObject.name = "barril";
			// Clearing tiro before the wait makes repeated taps during the delay fire nothing.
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
