/*
 * Clicking this object's collider loads the scene "level11", which must be listed in the build.
 */
using UnityEngine;
using System;

[Serializable]
public class level11 : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnMouseDown()
    {
        Application.LoadLevel("level11");
    }
public virtual void Main() {
  }
}
