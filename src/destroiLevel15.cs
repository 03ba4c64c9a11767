/*
 * Destroys this object once libera, loaded from the saved "level15" key, reaches 10.
 */
using UnityEngine;
using System;

[Serializable]
public class destroiLevel15 : MonoBehaviour
{
  public int libera;
public virtual void Start()
    { Main(); }
public virtual void Update ()
    {
        if(libera >= 10) Destroy (gameObject);
    }
public virtual void Main() {
  // An unset key reads as 0; liberaLevel15 stores 10 under this key.
  libera = PlayerPrefs.GetInt("level15");}
}
