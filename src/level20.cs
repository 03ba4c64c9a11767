/*
 * Clicking this object's collider loads the scene "level20", which must be listed in the build.
 */
using UnityEngine;
using System;

[Serializable]
public class level20 : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnMouseDown()
    {
        Application.LoadLevel("level20");
    }
public virtual void Main() {
  }
}
