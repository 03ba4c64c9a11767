using UnityEngine;

[System.Serializable]
public class barrilExplode : MonoBehaviour {

	public GameObject player;
	public barrilComum script;
	public GameObject dinamite;
	public bool contagem;
	public float tempo;
	
	void Start () {
		
	}
	
	void Update () {
		if(contagem == true){
			tempo = tempo + Time.deltaTime;
			script = (barrilComum)player.GetComponent(typeof(barrilComum));
			if(tempo >= 4.5f){
				StartCoroutine(script.Shoot());
				tempo = 0;
				contagem = false;
			}
		}
}

	
	public void OnCollisionEnter(Collision other)
	{
		if(other.gameObject.tag == "bala"){
			Instantiate(dinamite, transform.position, Quaternion.identity);
			contagem = true;
		}
	}
	
	void Main () {
		
	}
}
