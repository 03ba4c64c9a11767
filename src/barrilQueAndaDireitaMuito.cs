/*
 * Once hit by a projectile, this barrel takes the active-barrel name and moves along local x. Its
 * speed drops to zero after 45 seconds.
 */
using UnityEngine;

[System.Serializable]
public class barrilQueAndaDireitaMuito : MonoBehaviour {
	public float velocidade;
	public bool anda;
	public float tempo;
	
	void Start () {
		
	}
	
	void Update () {
		if (anda == true) {
			tempo = tempo + Time.deltaTime;
			transform.Translate (velocidade * Time.deltaTime, 0, 0);
		}
		// tempo only grows while anda is set, so the 45 seconds start at the projectile hit.
		if(tempo >= 45){
			velocidade = 0;
		}
		
	}
	
	public void OnCollisionEnter (Collision other)
	{
		if(other.gameObject.tag == "bala"){
			gameObject.name = "tongy2(Clone)";
			anda = true;
		}
	}
	
	
	
	void Main () {
		
	}
}
