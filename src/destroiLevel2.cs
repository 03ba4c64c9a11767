/*
 * Destroys this object once libera, loaded from the saved "level2" key, reaches 10.
 */
using UnityEngine;
using System;

[Serializable]
public class destroiLevel2 : MonoBehaviour
{
  public int libera;
public virtual void Start()
    { Main(); }
public virtual void Update ()
    {
        if(libera >= 10) Destroy (gameObject);
    }
public virtual void Main() {
  // An unset key reads as 0; liberaLevel2 stores 10 here.
  libera = PlayerPrefs.GetInt("level2");}
}
