/*
 * When an object tagged "bala" hits this one, saves 10 under "level9", the threshold destroiLevel9
 * checks.
 */
using UnityEngine;
using System;

[Serializable]
public class liberaLevel9 : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnCollisionEnter(Collision other) 
	{
        if(other.gameObject.tag == "bala")
        {
            PlayerPrefs.SetInt("level9", 10);
        }
	}
public virtual void Main() {
  }
}
