/*
 * Destroys its GameObject once 1.5 seconds of frame time have accumulated since Start.
 */
using UnityEngine;
[System.Serializable]
public class contagem : MonoBehaviour {
	public float tempo;
	
	void Start () {
		tempo = 0;
	}
	
	void Update () {
		tempo = tempo + Time.deltaTime;
		if(tempo >= 1.5f){
			Destroy(gameObject);
		}
	}
	
	void Main () {
	}
}
