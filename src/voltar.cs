/*
 * Voltar loads the scene "start"; unlike telainicial, it handles no mouse event itself.
 */
using UnityEngine;
using System;

[Serializable]
public class voltar : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void Voltar()
    {
        Application.LoadLevel("start");
    }
public virtual void Main() {
  }
}
