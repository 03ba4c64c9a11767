/*
 * Instantiates fim at this object's position and rotation in any frame where the static menu flag
 * is true.
 */
using UnityEngine;
using System;

[Serializable]
public class instMenuFinal : MonoBehaviour
{
  public GameObject fim;
  
  [NonSerialized]
  public static bool menu;
public virtual void Start()
    { Main(); }
public virtual void Update ()
    {
        if(menu == true)
        {
            Instantiate(fim, transform.position,transform.rotation);
            // Resetting the shared static flag gives one copy per request; with several instances,
            // whichever updates first consumes it.
            menu = false;
        }
    }
public virtual void Main() {
  menu = false;
  }
}
