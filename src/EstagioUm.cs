/*
 * Loads the scene named level1 when this object's collider is clicked or tapped.
 */
using UnityEngine;

[System.Serializable]
public class EstagioUm : MonoBehaviour
{
		void Start ()
		{
	
		}
	
		void Update ()
		{
	
		}

		public void OnMouseDown ()
		{
				Application.LoadLevel ("level1");
		}

		void Main ()
		{

		}
}
