/*
 * When an object tagged "bala" hits this one, saves 10 under "level21", the threshold
 * destroiLevel21 checks.
 */
using UnityEngine;
using System;

[Serializable]
public class liberaLevel21 : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnCollisionEnter(Collision other) 
	{
        if(other.gameObject.tag == "bala")
        {
            PlayerPrefs.SetInt("level21", 10);
        }
	}
public virtual void Main() {
  }
}
