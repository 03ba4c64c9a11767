/*
 * When an object tagged "bala" hits this one, saves 10 under "level20", the threshold
 * destroiLevel20 checks.
 */
using UnityEngine;
using System;

[Serializable]
public class liberaLevel20 : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnCollisionEnter(Collision other) 
	{
        if(other.gameObject.tag == "bala")
        {
            PlayerPrefs.SetInt("level20", 10);
        }
	}
public virtual void Main() {
  }
}
