/*
 * On a projectile hit, finds the object named TapHere and sets mudaPosicao on its tapHere2
 * component.
 */
using UnityEngine;

[System.Serializable]
public class barril3 : MonoBehaviour {
	
	public GameObject tap;
	public tapHere2 script2;
	
	void Start () {
	}
	
	void Update () {

	}

	public void OnCollisionEnter (Collision other)
	{
		if(other.gameObject.tag == "bala"){
			tap = GameObject.Find("TapHere");
			script2 = (tapHere2)tap.GetComponent(typeof(tapHere2));
			script2.mudaPosicao = true;
		}
	}

	void Main () {
	
		}
}
