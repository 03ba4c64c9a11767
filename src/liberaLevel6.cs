/*
 * When an object tagged "bala" hits this one, saves 10 under "level6", the threshold destroiLevel6
 * checks.
 */
using UnityEngine;
using System;

[Serializable]
public class liberaLevel6 : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnCollisionEnter(Collision other) 
	{
        if(other.gameObject.tag == "bala")
        {
            PlayerPrefs.SetInt("level6", 10);
        }
	}
public virtual void Main() {
  }
}
