/*
 * Flies the projectile along its local x axis while it spins. Hitting a barrel makes that barrel
 * the active one. Hitting a bee plays the death animation and raises the menu flag.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class bala : MonoBehaviour
{
		public float velocidade;
		public float rotacao;
		public Transform novaposicao;
		public Animator anim;

		void Start ()
		{
				anim = GetComponent ("Animator") as Animator;
		}

		void Update ()
		{
				transform.Translate (velocidade * Time.deltaTime, 0, 0);
				transform.Rotate (0, 0, rotacao * Time.deltaTime);
		}

		public IEnumerator OnCollisionEnter (Collision other)
		{
				// Clearing the tag and taking the name that the camera and button scripts search
				// for makes the struck barrel the active one.
				if (other.gameObject.tag == "barril") {
						other.gameObject.tag = "";
						other.gameObject.name = "tongy2(Clone)";
						Destroy (this.gameObject);
				}
				if (other.gameObject.tag == "abelha") {
					velocidade = 0;
					anim.SetBool("morreu", true);
					Destroy(this.gameObject.collider);
					// The half-second wait lets the death animation play before the menu flag is
					// set, and the object lingers one more second.
					yield return new WaitForSeconds(.5f);
					instanciarMenu.menu = true;
					yield return new WaitForSeconds(1f);
					Destroy(this.gameObject);
				}
		}

		void Main ()
		{

		}

}
