/*
 * Re-enables the collider one second after any frame in which this object lacks the active-barrel
 * name. While it holds that name, a bee trigger ends the run.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class barrilColisor : MonoBehaviour {
	public bool colidiu;

	void Start () {
	
	}
	
	void Update () {
		// A new coroutine starts on each such frame, so many delayed enables can be pending at
		// once.
		if(gameObject.name != "tongy2(Clone)")
		StartCoroutine(Colisor());
	}

	public void OnTriggerEnter(Collider other)
	{
		if(gameObject.name == "tongy2(Clone)" && other.gameObject.tag == "abelha"){
			instanciarMenu.menu = true;
			Destroy(this.gameObject);
		}
		}

	public IEnumerator Colisor(){		
		yield return new WaitForSeconds(1);
		gameObject.collider.enabled = true;
	}

	
	void Main () {
	
	}
}
