/*
 * Clicking this object loads the scene named "start"; OnMouseDown needs a collider on it.
 */
using UnityEngine;
using System;

[Serializable]
public class telainicial : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnMouseDown()
    {
        Application.LoadLevel("start");
    }
public virtual void Main() {
  }
}
