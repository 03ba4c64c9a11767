/*
 * Button handler that looks up the active barrel by name each frame. Shoot starts that barrel's
 * barrilComum Shoot coroutine.
 */
using UnityEngine;

[System.Serializable]
public class botao : MonoBehaviour {
	
	public GameObject player;
	public barrilComum script;
	
	void Start () {
	
	}
	
	void Update () {
		player = GameObject.Find("tongy2(Clone)");
		script = (barrilComum)player.GetComponent(typeof(barrilComum));
	}

	public void Shoot () 
	{
			// The coroutine is hosted on this button, so the barrel's shot sequence still finishes
			// if the barrel itself stops updating.
			StartCoroutine(script.Shoot());
		}

	void Main () {
	
	}
}
