/*
 * Has the same flight and hit handling as the straight projectile. It also takes the active-barrel
 * name on Start, so the camera and buttons track it while it flies.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class balaCurva : MonoBehaviour {

	public float velocidade;
	public float rotacao;
	
	public Transform novaposicao;
	public Animator anim;
	public GameObject pai;
	public Vector3 posicaoPai;
	
	void Start () 
	{
		// The camera and button scripts find objects by this name, so from here until a barrel hit
		// they follow this projectile.
		gameObject.name = "tongy2(Clone)";
		anim = GetComponent( "Animator" ) as Animator; 
	}
	
	void Update () 
	{
		transform.Translate (velocidade * Time.deltaTime, 0, 0);
		transform.Rotate(0 , 0 , rotacao * Time.deltaTime);
	}
	
	public IEnumerator OnCollisionEnter (Collision other)
	{
		if (other.gameObject.tag == "barril") {
						other.gameObject.tag = "";
						other.gameObject.name = "tongy2(Clone)";
						// Once this projectile is destroyed, the struck barrel carries the name
						// that the camera and button scripts search for.
						Destroy (this.gameObject);
				}
		if (other.gameObject.tag == "abelha") {
			velocidade = 0;
			anim.SetBool("morreu", true);
			Destroy(this.gameObject.collider);
			yield return new WaitForSeconds(.5f);
			instanciarMenu.menu = true;
			yield return new WaitForSeconds(1f);
			Destroy(this.gameObject);
		}
	}
	
	void Main (){

	}
}
