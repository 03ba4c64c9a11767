/*
 * The honey barrel. A projectile hit plays its audio, makes it the active barrel for the camera,
 * and starts the end animation. One second later it raises the final menu flag.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class barrildemel : MonoBehaviour {

	public Animator anim;
	
	void Start () {
		anim = GetComponent("Animator") as Animator;
	}
	
	void Update () {
	}
	
	public IEnumerator OnCollisionEnter(Collision other)
	{
		if(other.gameObject.tag == "bala"){
			gameObject.audio.Play();
		gameObject.name = "tongy2(Clone)";
			anim.SetBool( "fim", true );
			yield return new WaitForSeconds(1);
			instMenuFinal.menu = true;
	}
	}
	
	void Main () {
	}
}
