/*
 * When an object tagged "bala" hits this one, saves 10 under "level2", the threshold destroiLevel2
 * checks.
 */
using UnityEngine;
using System;

[Serializable]
public class liberaLevel2 : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnCollisionEnter(Collision other) 
	{
        if(other.gameObject.tag == "bala")
        {
            PlayerPrefs.SetInt("level2", 10);
        }
	}
public virtual void Main() {
  }
}
