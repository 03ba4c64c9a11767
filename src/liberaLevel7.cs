/*
 * When an object tagged "bala" hits this one, saves 10 under "level7", the threshold destroiLevel7
 * checks.
 */
using UnityEngine;
using System;

[Serializable]
public class liberaLevel7 : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnCollisionEnter(Collision other) 
	{
        if(other.gameObject.tag == "bala")
        {
            PlayerPrefs.SetInt("level7", 10);
        }
	}
public virtual void Main() {
  }
}
