/*
 * An empty behaviour whose Start, Update and Main do nothing.
 */
using UnityEngine;
[System.Serializable]
public class colisao : MonoBehaviour {

	void Start () {
	}
	void Update () {
	}
	void Main () {
	}
}
