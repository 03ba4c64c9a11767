/*
 * Slides the object back and forth along its local x axis on a six-second cycle: right for three
 * seconds, then left for three.
 */
using UnityEngine;

[System.Serializable]
public class BarrilLado : MonoBehaviour {

 public float tempo;
 public float velocidade;

	void Start () {
		Main();
	
	}
	
	void Update () {
		tempo = tempo + Time.deltaTime;
		if(tempo >= 3){
			transform.Translate (-Time.deltaTime * velocidade , 0, 0);
		}
		if(tempo < 3){
			transform.Translate (Time.deltaTime * velocidade , 0, 0);
		}
		// The frame that reaches 6 still moves left before the reset, so the next cycle starts
		// moving right again.
		if(tempo >= 6){
			tempo = 0;
		}
	}

	void Main () {
		tempo = 0;
	}
}
