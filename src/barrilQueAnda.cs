/*
 * Once hit by a projectile, this barrel takes the active-barrel name and moves up its local y
 * axis. Its speed is set to zero after 21.5 seconds of movement.
 */
using UnityEngine;

[System.Serializable]
public class barrilQueAnda : MonoBehaviour {
	public float velocidade;
	public bool anda;
	public float tempo;

	
	void Start () {
		
	}
	
	void Update () {
		if(anda == true){
			tempo = tempo + Time.deltaTime;
		transform.Translate (0, velocidade * Time.deltaTime, 0);
		// tempo only grows while anda is set, so the 21.5 seconds count only movement time.
		if(tempo >= 21.5f){
			velocidade = 0;
		}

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
