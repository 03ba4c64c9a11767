/*
 * Each frame, finds the active barrel by name and eases the camera toward a point seven units to
 * its right. It then pins y to 0 and z to -10, so the camera tracks only x.
 */
using UnityEngine;

[System.Serializable]
public class cameraAcompanha : MonoBehaviour {
	public GameObject player;
	public Transform posicao;
	public float smoothTime;
	private Vector3 velocity;
	public cameraAcompanha()
	{
		velocity = Vector3.zero;
	}
	void Start () {
		
	}
	
	void Update () {
		player = GameObject.Find("tongy2(Clone)");
		posicao = (Transform)player.gameObject.GetComponent(typeof(Transform));
		// With the barrel at x 3, the target x is 10. Because velocity carries over between
		// frames, SmoothDamp reaches it in roughly smoothTime seconds.
		transform.position = Vector3.SmoothDamp(transform.position, new Vector3(posicao.position.x + 7, posicao.position.y, posicao.position.z), ref velocity, smoothTime);
		Vector3 ajuste = transform.position;
		ajuste.y = 0;
		transform.position = ajuste;
		ajuste = transform.position;
		ajuste.z = -10;
		transform.position = ajuste;
	}

	void Main () {
		
	}
}
