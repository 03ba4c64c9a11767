/*
 * Clicking this object's collider loads the scene "level9", which must be listed in the build.
 */
using UnityEngine;
using System;

[Serializable]
public class level9 : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnMouseDown()
    {
        Application.LoadLevel("level9");
    }
public virtual void Main() {
  }
}
