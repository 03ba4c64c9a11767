/*
 * Plays this object's AudioSource when something tagged "abelha" collides with it; other
 * collisions stay silent.
 */
using UnityEngine;
using System;

[Serializable]
public class somBateu : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnCollisionEnter(Collision other) 
	{   
        if (other.gameObject.tag == "abelha")
		{
			GetComponent<AudioSource>().Play();
		}
	}
public virtual void Main() {
  }
}
