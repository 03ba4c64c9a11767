/*
 * Destroys this object once libera reaches 10. Main reads libera from the saved level10
 * preference.
 */
using UnityEngine;
[System.Serializable]
public class destroiLevel10 : MonoBehaviour {

	public int libera;

	void Start () {
		Main();
	
	}
	
	void Update () {
		if(libera >= 10){
			Destroy(this.gameObject);
		}
	}

	void Main () {
	libera = PlayerPrefs.GetInt("level10");

	}
}
