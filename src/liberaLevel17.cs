/*
 * When an object tagged "bala" hits this one, saves 10 under "level17", the threshold
 * destroiLevel17 checks.
 */
using UnityEngine;
using System;

[Serializable]
public class liberaLevel17 : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnCollisionEnter(Collision other) 
	{
        if(other.gameObject.tag == "bala")
        {
            PlayerPrefs.SetInt("level17", 10);
        }
	}
public virtual void Main() {
  }
}
