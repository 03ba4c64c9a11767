/*
 * When an object tagged "bala" hits this one, saves 10 under "level14", the threshold
 * destroiLevel14 checks.
 */
using UnityEngine;
using System;

[Serializable]
public class liberaLevel14 : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnCollisionEnter(Collision other) 
	{
        if(other.gameObject.tag == "bala")
        {
            PlayerPrefs.SetInt("level14", 10);
        }
	}
public virtual void Main() {
  }
}
