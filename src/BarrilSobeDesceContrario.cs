/*
 * Moves the object down its local y axis for three seconds, then up for three, on a six-second
 * cycle.
 */
using UnityEngine;

[System.Serializable]
public class BarrilSobeDesceContrario : MonoBehaviour {
	
	public float tempo;
	public float velocidade;
	
	void Start () {
		Main();
		
	}
	
	void Update () {
		tempo = tempo + Time.deltaTime;
		if(tempo >= 3){
			transform.Translate (0, Time.deltaTime * velocidade , 0);
		}
		if(tempo < 3){
			transform.Translate (0, -Time.deltaTime * velocidade , 0);
		}
		if(tempo >= 6){
			tempo = 0;
		}
	}

	void Main () {
		tempo = 0;
	}
}
