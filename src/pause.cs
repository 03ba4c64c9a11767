/*
 * Pause swaps canvas for canvas2 and freezes time, Play swaps back and restores it, and Cenas and
 * Retry reset time before loading a scene.
 */
using UnityEngine;
using System;

[Serializable]
public class pause : MonoBehaviour
{
public float tempo;
    public GameObject canvas;
    public GameObject canvas2;
public virtual void Start()
    {}
public virtual void Update ()
    {}
public virtual void Pause()
    {
        canvas.SetActive(false);
        canvas2.SetActive(true);
        Time.timeScale = 0f;
    }
public virtual void Play()
    {
        canvas.SetActive(true);
        canvas2.SetActive(false);
        Time.timeScale = 1f;
    }
public virtual void Cenas()
    {
        // timeScale is global and survives scene loads, so it is set to 1 before leaving.
        Time.timeScale = 1f;
        Application.LoadLevel("selecaoEstagios");
    }
public virtual void Retry()
    {
        Time.timeScale = 1f;
        // Reloads the current scene by its build index.
        Application.LoadLevel(Application.loadedLevel);
    }
public virtual void Main() {
  }
}
