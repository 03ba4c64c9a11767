/*
 * When an object tagged "bala" hits this one, saves 10 under "level3", the threshold destroiLevel3
 * checks.
 */
using UnityEngine;
using System;

[Serializable]
public class liberaLevel3 : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnCollisionEnter(Collision other) 
	{
        if(other.gameObject.tag == "bala")
        {
            PlayerPrefs.SetInt("level3", 10);
        }
	}
public virtual void Main() {
  }
}
