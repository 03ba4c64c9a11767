/*
 * Reloads the current scene by its index when this object's collider is clicked.
 */
using UnityEngine;

[System.Serializable]
public class Retry : MonoBehaviour
{
		void Start ()
		{
	
		}
	
		void Update ()
		{
	
		}

		public void OnMouseDown ()
		{
				Application.LoadLevel (Application.loadedLevel);
		}

		void Main ()
		{
	
		}
}
