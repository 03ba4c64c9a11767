/*
 * Turns the canvas object on after tempo accumulates 1.5 seconds, then restarts the count, so
 * activation repeats every 1.5 seconds.
 */
using UnityEngine;

[System.Serializable]
public class ativaCanvas : MonoBehaviour
{
		public float tempo;
		public GameObject canvas;
		public GameObject canvas2;
		void Start ()
		{

		}

		void Update ()
		{
				tempo = tempo + Time.deltaTime;
				if (tempo >= 1.5f) {
						canvas.SetActive (true);
						tempo = 0;
				}
		}

		void Main ()
		{

		}
}
