/*
 * When an object tagged "bala" hits this one, saves 10 under "level18", the threshold
 * destroiLevel18 checks.
 */
using UnityEngine;
using System;

[Serializable]
public class liberaLevel18 : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnCollisionEnter(Collision other) 
	{
        if(other.gameObject.tag == "bala")
        {
            PlayerPrefs.SetInt("level18", 10);
        }
	}
public virtual void Main() {
  }
}
