/*
 * Releasing the mouse over this object loads the scene one build index after the current one, e.g.
 * 4 to 5.
 */
using UnityEngine;
using System;

[Serializable]
public class proximaFase : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnMouseUp()
    {
        Application.LoadLevel(Application.loadedLevel+1);
    }
public virtual void Main() {
  }
}
