/*
 * Clicking this object loads the scene "selecaoEstagios"; OnMouseDown only fires if it has a
 * collider.
 */
using UnityEngine;
using System;

[Serializable]
public class inicio : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnMouseDown()
    {
        Application.LoadLevel("selecaoEstagios");
    }
public virtual void Main() {
  }
}
