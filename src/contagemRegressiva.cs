/*
 * Destroys its GameObject once 4.5 seconds of frame deltaTime have accumulated.
 */
using UnityEngine;
[System.Serializable]
public class contagemRegressiva : MonoBehaviour {

	public float tempo;

	void Start () {

	}
	
	void Update () {
		tempo = tempo + Time.deltaTime;
		if(tempo >= 4.5f){
			Destroy(gameObject);
		}
	}

	void Main () {

	}
}
