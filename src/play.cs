/*
 * Clicking this object sets Time.timeScale to 1, resuming time frozen by pause.Pause.
 */
using UnityEngine;
using System;

[Serializable]
public class play : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnMouseDown()
    {
        Time.timeScale = 1f;
    }
public virtual void Main() {
  }
}
