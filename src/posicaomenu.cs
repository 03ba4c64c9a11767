/*
 * Every frame forces this object's x to 80, keeping y and z, so any other x change is undone.
 */
using UnityEngine;
using System;

[Serializable]
public class posicaomenu : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {
        Vector3 ajuste = GetComponent<Transform>().position;
		ajuste.x = 80;
		GetComponent<Transform>().position = ajuste;
    }
public virtual void Main() {
  }
}
