/*
 * Stand-in for the Unity engine, not the engine itself: the object model that the scripts in src/
 * use (Object, GameObject, Component, MonoBehaviour, Transform), with Instantiate and Destroy
 * doing their work through the frame loop in Engine.cs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		/// <summary>Makes a live copy in the running scene; it gets Start on its first frame.</summary>
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject (source.name + "(Clone)");
			copy.tag = source.tag;
			copy.active = source.active;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Component part in source.components) {
				if (part is Transform)
					continue;
				copy.AddComponent (part.GetType ());
			}
			for (int i = 1; i < source.components.Count; i++)
				CopyFields (source, source.components [i], copy, copy.components [i]);
			Engine.Add (copy);
			return copy;
		}

		/// <summary>Copies field values; references to the original or its parts point at the copy.</summary>
		static void CopyFields (GameObject source, Component from, GameObject copy, Component to)
		{
			for (Type type = from.GetType (); type != typeof(Component); type = type.BaseType) {
				foreach (FieldInfo field in type.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					object value = field.GetValue (from);
					if (value == source)
						value = copy;
					else if (value is Component part && part.gameObject == source)
						value = copy.components [source.components.IndexOf (part)];
					field.SetValue (to, value);
				}
			}
			to.Copied ();
		}

		/// <summary>A GameObject leaves the scene at the end of the frame; a component leaves its object.</summary>
		public static void Destroy (Object obj)
		{
			Engine.destroys.Add (obj);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		internal bool started;

		public override string name { get => gameObject.name; set => gameObject.name = value; }

		public Transform transform => gameObject.transform;

		public Component GetComponent (string type) => gameObject.GetComponent (type);

		public Component GetComponent (Type type) => gameObject.GetComponent (type);

		public T GetComponent<T> () where T : Component => gameObject.GetComponent<T> ();

		/// <summary>Called on a copy made by Instantiate once its fields are set.</summary>
		protected internal virtual void Copied ()
		{
		}
	}

	public class MonoBehaviour : Component
	{
		/// <summary>Runs the routine up to its first yield now, and on from there in later frames.</summary>
		public void StartCoroutine (IEnumerator routine)
		{
			Engine.Resume (new Engine.Routine { owner = this, steps = routine });
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		internal bool active = true;
		internal bool destroyed;
		internal readonly List<Component> components = new List<Component> ();

		public GameObject (string name)
		{
			this.name = name;
			AddComponent (typeof(Transform));
		}

		public GameObject gameObject => this;

		public Transform transform => (Transform)components [0];

		public Collider collider => GetComponent<Collider> ();

		public AudioSource audio => GetComponent<AudioSource> ();

		public bool activeSelf => active;

		public void SetActive (bool value)
		{
			active = value;
		}

		public Component AddComponent (Type type)
		{
			Component part = (Component)Activator.CreateInstance (type);
			part.gameObject = this;
			components.Add (part);
			return part;
		}

		public Component GetComponent (Type type) => components.Find (type.IsInstanceOfType);

		public Component GetComponent (string type) => components.Find (part => part.GetType ().Name == type);

		public T GetComponent<T> () where T : Component => (T)GetComponent (typeof(T));

		/// <summary>An active object of the running scene with that name, else null.</summary>
		public static GameObject Find (string name)
		{
			return Engine.scene.Find (obj => obj.active && obj.name == name);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		/// <summary>Turns by the angles in degrees; the game is 2D, so only z counts.</summary>
		public void Rotate (float x, float y, float z)
		{
			rotation.angle += z;
		}

		/// <summary>Moves along the object's own axes.</summary>
		public void Translate (float x, float y, float z)
		{
			double radians = rotation.angle * Math.PI / 180;
			float cos = (float)Math.Cos (radians), sin = (float)Math.Sin (radians);
			position = new Vector3 (position.x + x * cos - y * sin, position.y + x * sin + y * cos, position.z + z);
		}
	}
}
