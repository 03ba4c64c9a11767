/*
 * Slides the object back and forth along local x on an eight-second cycle: right for four seconds,
 * then left for four.
 */
using UnityEngine;

[System.Serializable]
public class BarrilLado2 : MonoBehaviour {

	public float tempo;
	public float velocidade;
	
	void Start () {
		Main();
		
	}
	
	void Update () {
		tempo = tempo + Time.deltaTime;
		if(tempo >= 4){
			transform.Translate (-Time.deltaTime * velocidade , 0, 0);
		}
		if(tempo < 4){
			transform.Translate (Time.deltaTime * velocidade , 0, 0);
		}
		if(tempo >= 8){
			tempo = 0;
		}
	}

	void Main () {
		tempo = 0;
	}
}
