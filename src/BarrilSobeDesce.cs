/*
 * Moves the object up its local y axis for 2.5 seconds, then down for 2.5, repeating every five
 * seconds.
 */
using UnityEngine;

[System.Serializable]
public class BarrilSobeDesce : MonoBehaviour {
	
public float tempo;
public float velocidade;
	
	void Start () {
		Main();
		
	}
	
	void Update () {
		tempo = tempo + Time.deltaTime;
		if (tempo < 2.5f) {
						transform.Translate (0, Time.deltaTime * velocidade, 0);
				}
		// Both comparisons are strict, so a frame that lands exactly on 2.5 moves neither up nor
		// down.
		if (tempo > 2.5f) {
						transform.Translate (0, -Time.deltaTime * velocidade, 0);
				}
		if (tempo >= 5) {
						tempo = 0;
				}
	}

	void Main () {
		tempo = 0;
	}
}
