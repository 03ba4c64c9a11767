/*
 * Clicking this object's collider loads the scene "level16", which must be listed in the build.
 */
using UnityEngine;
using System;

[Serializable]
public class level16 : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnMouseDown()
    {
        Application.LoadLevel("level16");
    }
public virtual void Main() {
  }
}
