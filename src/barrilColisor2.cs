/*
 * While this object holds the active-barrel name, a bee collision raises the menu flag and
 * destroys the object 0.2 seconds later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class barrilColisor2 : MonoBehaviour {
	
	void Start () {
		
	}
	
	void Update () {
	
	}
	
	public IEnumerator OnCollisionEnter(Collision other)
	{
		
		if(gameObject.name == "tongy2(Clone)" && other.gameObject.tag == "abelha"){
				instanciarMenu.menu = true;
			yield return new WaitForSeconds(.2f);
				Destroy (this.gameObject);
		}
	}
	
	void Main () {
		
	}
}
