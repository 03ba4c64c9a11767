/*
 * Once hit by a projectile, this barrel takes the active-barrel name and moves right along local
 * x. Its speed drops to zero after six seconds of movement.
 */
using UnityEngine;

[System.Serializable]
public class barrilQueAndaDireita : MonoBehaviour {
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
		// tempo only advances inside the anda branch, so this check is met six seconds after the
		// hit.
		if(tempo >= 6f){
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
