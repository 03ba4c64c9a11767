/*
 * Saves 10 under the key "level10" when an object tagged "bala" collides with this one.
 */
using UnityEngine;
using System;

[Serializable]
public class liberaLevel10 : MonoBehaviour
{
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void OnCollisionEnter(Collision other) 
	{
        if(other.gameObject.tag == "bala")
        {
            // Repeat hits rewrite the same 10; PlayerPrefs keeps it between sessions.
            PlayerPrefs.SetInt("level10", 10);
        }
	}
public virtual void Main() {
  }
}
