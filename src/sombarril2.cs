/*
 * Som plays the AudioSource attached to this object, restarting it if it is already playing.
 */
using UnityEngine;
using System;

[Serializable]
public class sombarril2 : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void Som()
    {
			GetComponent<AudioSource>().Play();
    }
public virtual void Main() {
  }
}
