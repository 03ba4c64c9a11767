/*
 * When an object tagged "bala" hits this one, saves 10 under "level15", the threshold
 * destroiLevel15 checks.
 */
using UnityEngine;
using System;

[Serializable]
public class liberaLevel15 : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnCollisionEnter(Collision other) 
	{
        if(other.gameObject.tag == "bala")
        {
            PlayerPrefs.SetInt("level15", 10);
        }
	}
public virtual void Main() {
  }
}
