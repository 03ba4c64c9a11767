/*
 * Destroys this object once libera, loaded from the saved "level5" key, reaches 10.
 */
using UnityEngine;
using System;

[Serializable]
public class destroiLevel5 : MonoBehaviour
{
  public int libera;
public virtual void Start()
    { Main(); }
public virtual void Update ()
    {
        if(libera >= 10) Destroy (gameObject);
    }
public virtual void Main() {
  // An unset key reads as 0; liberaLevel5 stores 10 here.
  libera = PlayerPrefs.GetInt("level5");}
}
