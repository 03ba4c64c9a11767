/*
 * When an object tagged "bala" hits this one, saves 10 under "level4", the threshold destroiLevel4
 * checks.
 */
using UnityEngine;
using System;

[Serializable]
public class liberaLevel4 : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnCollisionEnter(Collision other) 
	{
        if(other.gameObject.tag == "bala")
        {
            PlayerPrefs.SetInt("level4", 10);
        }
	}
public virtual void Main() {
  }
}
