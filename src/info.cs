/*
 * Info loads the scene named "info"; the remaining methods have empty bodies.
 */
using UnityEngine;
using System;

[Serializable]
public class info : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void Info()
    {
        Application.LoadLevel("info");
    }
public virtual void Main() {
  }
}
