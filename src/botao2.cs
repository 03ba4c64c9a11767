/*
 * Works the same way as the first button, but Shoot2 starts the active barrel's Shoot2 coroutine,
 * which fires its second projectile prefab.
 */
using UnityEngine;

[System.Serializable]
public class botao2 : MonoBehaviour {
	
	public GameObject player;
	public barrilComum script;
	
	void Start () {
		
	}
	
	void Update () {
		player = GameObject.Find("tongy2(Clone)");
		script = (barrilComum)player.GetComponent(typeof(barrilComum));
	}
	
	public void Shoot2 () 
	{
		StartCoroutine(script.Shoot2());
	}
	
	void Main () {
		
	}
}
