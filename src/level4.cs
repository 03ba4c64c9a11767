/*
 * Clicking this object's collider loads the scene "level4", which must be listed in the build.
 */
using UnityEngine;
using System;

[Serializable]
public class level4 : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnMouseDown()
    {
        Application.LoadLevel("level4");
    }
public virtual void Main() {
  }
}
