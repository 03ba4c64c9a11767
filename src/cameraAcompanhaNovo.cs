/*
 * Eases the camera toward the active barrel's position with SmoothDamp, which defaults to 0.3
 * seconds. It then forces z to -10 and y to 0, so only x follows the barrel.
 */
using UnityEngine;

[System.Serializable]
public class cameraAcompanhaNovo : MonoBehaviour {
	
	public GameObject player;
	public Transform posicao;
	public float smoothTime = 0.3F;
	/// <summary>
	/// Holds SmoothDamp's running velocity between frames and starts at zero in the constructor.
	/// </summary>
	private Vector3 velocity;
	public cameraAcompanhaNovo()
	{
		velocity = Vector3.zero;
	}
	void Start () {
		
	}
	
	void Update () {
		player = GameObject.Find("tongy2(Clone)");
		posicao = (Transform)player.gameObject.GetComponent(typeof(Transform));
		transform.position = Vector3.SmoothDamp(transform.position, posicao.position, ref velocity, smoothTime);
		Vector3 ajuste = transform.position;
		ajuste.z = -10;
		transform.position = ajuste;
		ajuste = transform.position;
		ajuste.y = 0;
		transform.position = ajuste;
	}

	void Main () {
		
	}
}
