/*
 * Each frame finds the camera, smooth-damps this object toward it, then pins y to 0 and z to -5,
 * so in effect only x tracks the camera.
 */
using UnityEngine;
using System;

[Serializable]
public class menuAcompanhaCamera : MonoBehaviour
{
public GameObject camera1;
public Transform posicao;
public float smoothTime;
    /// <summary>
    /// SmoothDamp reads and updates this across frames, so it must persist between calls.
    /// </summary>
    private Vector3 velocity;
public menuAcompanhaCamera() {
        velocity = Vector3.zero ;
  }
public virtual void Start()
    {}
public virtual void Update ()
    {
        // Looked up every frame, so inspector values for camera1 and posicao are overwritten; an
        // object named exactly "Main Camera" must exist.
        camera1 = GameObject.Find("Main Camera");
		posicao = camera1.gameObject.GetComponent(typeof(Transform)) as Transform;
		GetComponent<Transform>().position = Vector3.SmoothDamp(GetComponent<Transform>().position, posicao.position, ref velocity, smoothTime);
		{
			Vector3 ajuste = GetComponent<Transform>().position;
			// For a camera at (12, 3, -10), the damped y and z are overwritten here, leaving this
			// object easing toward x 12 at y 0, z -5.
			ajuste.y = 0;
			GetComponent<Transform>().position = ajuste;
		}
		{
			Vector3 ajuste = GetComponent<Transform>().position;
			ajuste.z =  -5;
			GetComponent<Transform>().position = ajuste;
		}
    }
public virtual void Main() {
  }
}
