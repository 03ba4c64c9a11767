/*
 * Only holds an inspector-assigned barrel GameObject reference and runs no logic.
 */
using UnityEngine;

[System.Serializable]
public class atira : MonoBehaviour
{

		public GameObject barrilAtivo;
		
		void Start ()
		{
	
		}
	
		void Update ()
		{
	
		}

		void Main ()
		{
	
		}
}
