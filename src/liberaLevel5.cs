/*
 * When an object tagged "bala" hits this one, saves 10 under "level5", the threshold destroiLevel5
 * checks.
 */
using UnityEngine;
using System;

[Serializable]
public class liberaLevel5 : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnCollisionEnter(Collision other) 
	{
        if(other.gameObject.tag == "bala")
        {
            PlayerPrefs.SetInt("level5", 10);
        }
	}
public virtual void Main() {
  }
}
