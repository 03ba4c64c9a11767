/*
 * Destroys this object once libera reaches 10. Main reads libera from the saved level11
 * preference.
 */
using UnityEngine;
[System.Serializable]
public class destroiLevel11 : MonoBehaviour {
	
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
		libera = PlayerPrefs.GetInt("level11");
		
	}
}
