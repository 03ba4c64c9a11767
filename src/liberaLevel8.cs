/*
 * When an object tagged "bala" hits this one, saves 10 under "level8", the threshold destroiLevel8
 * checks.
 */
using UnityEngine;
using System;

[Serializable]
public class liberaLevel8 : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnCollisionEnter(Collision other) 
	{
        if(other.gameObject.tag == "bala")
        {
            PlayerPrefs.SetInt("level8", 10);
        }
	}
public virtual void Main() {
  }
}
