/*
 * Slides the object back and forth along local x on an eight-second cycle: right for four seconds,
 * then left for four.
 */
using UnityEngine;

[System.Serializable]
public class BarrilLado2 : MonoBehaviour {

	/// <summary>
	/// Static, so every instance shares this one timer and each instance's Update adds deltaTime to
	/// it; with two instances it advances twice per frame.
	/// </summary>
	public static float tempo;
	public float velocidade;
	
	void Start () {
		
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
