/*
 * When an object tagged "bala" hits this one, saves 10 under "level16", the threshold
 * destroiLevel16 checks.
 */
using UnityEngine;
using System;

[Serializable]
public class liberaLevel16 : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnCollisionEnter(Collision other) 
	{
        if(other.gameObject.tag == "bala")
        {
            PlayerPrefs.SetInt("level16", 10);
        }
	}
public virtual void Main() {
  }
}
