/*
 * Every frame forces this object's x to 80, keeping y and z, so any other x change is undone.
 */
using UnityEngine;
using System;

[Serializable]
public class posicaomenu : MonoBehaviour
{
public posicaomenu() {
  }
public virtual void Start()
    {}
public virtual void Update ()
    {
        Vector3 tempVar3 = GetComponent<Transform>().position;
		tempVar3.x = 80;
		GetComponent<Transform>().position = tempVar3;
    }
public virtual void Main() {
  }
}
