/*
 * While mudaPosicao is true, every frame moves this object to x 1070, keeping y and z.
 */
using UnityEngine;
using System;

[Serializable]
public class tapHere2 : MonoBehaviour
{
  /// <summary>
  /// Clearing it stops the pinning but leaves the object wherever it was last placed.
  /// </summary>
  public bool mudaPosicao;
public virtual void Start()
    {}
public virtual void Update ()
    {
        if(mudaPosicao == true)
        {
            Vector3 ajuste = GetComponent<Transform>().position;
            ajuste.x = 1070;
		    GetComponent<Transform>().position = ajuste;
        }
    }
public virtual void Main() {
  }
}
