/*
 * Destroys this object once libera reaches 10. Main reads libera from the saved level13
 * preference.
 */
using UnityEngine;
[System.Serializable]
public class destroiLevel13 : MonoBehaviour {
	
	public int libera;
	
	void Start () {
		Main();
		
	}
	
	void Update () {
		if(libera >= 10){
			Destroy(gameObject);
		}
	}
	
	void Main () {
		libera = PlayerPrefs.GetInt("level13");
		
	}
}
