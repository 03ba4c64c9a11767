/*
 * Moves the object down its local y axis for three seconds, then up for three, on a six-second
 * cycle.
 */
using UnityEngine;

[System.Serializable]
public class BarrilSobeDesceContrario : MonoBehaviour {
	
	/// <summary>
	/// Static, so every instance shares this timer and each instance's Update advances the same
	/// cycle.
	/// </summary>
	public static float tempo;
	public float velocidade;
	
	void Start () {
		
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
