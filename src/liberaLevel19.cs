/*
 * When an object tagged "bala" hits this one, saves 10 under "level19", the threshold
 * destroiLevel19 checks.
 */
using UnityEngine;
using System;

[Serializable]
public class liberaLevel19 : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnCollisionEnter(Collision other) 
	{
        if(other.gameObject.tag == "bala")
        {
            PlayerPrefs.SetInt("level19", 10);
        }
	}
public virtual void Main() {
  }
}
