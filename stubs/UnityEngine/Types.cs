/*
 * Stand-in for the Unity engine, not the engine itself: the value types, clocks, level loading,
 * saved settings and the few components (Animator, AudioSource, colliders) that the scripts in src/ call.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero => new Vector3 (0, 0, 0);

		/// <summary>Moves towards target as a critically damped spring, over Time.deltaTime.</summary>
		public static Vector3 SmoothDamp (Vector3 current, Vector3 target, ref Vector3 currentVelocity, float smoothTime)
		{
			float vx = currentVelocity.x, vy = currentVelocity.y, vz = currentVelocity.z;
			Vector3 result = new Vector3 (Damp (current.x, target.x, ref vx, smoothTime), Damp (current.y, target.y, ref vy, smoothTime), Damp (current.z, target.z, ref vz, smoothTime));
			currentVelocity = new Vector3 (vx, vy, vz);
			return result;
		}

		static float Damp (float current, float target, ref float velocity, float smoothTime)
		{
			float omega = 2 / Math.Max (0.0001f, smoothTime);
			float step = omega * Time.deltaTime;
			float decay = 1 / (1 + step + 0.48f * step * step + 0.235f * step * step * step);
			float change = current - target;
			float temp = (velocity + omega * change) * Time.deltaTime;
			velocity = (velocity - omega * temp) * decay;
			return target + (change + temp) * decay;
		}

		public override string ToString () => $"({x:0.##}, {y:0.##}, {z:0.##})";
	}

	/// <summary>A rotation about z only, kept as an angle in degrees: the game is 2D.</summary>
	public struct Quaternion
	{
		public float angle;

		public static Quaternion identity => new Quaternion ();
	}

	public static class Time
	{
		public static float deltaTime;
		public static float timeScale = 1;
		/// <summary>Scaled time since the run began.</summary>
		public static float time;
	}

	public class WaitForSeconds
	{
		public readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	/// <summary>Level loading on the build order that the host gives Engine; the switch happens at the end of the frame.</summary>
	public static class Application
	{
		public static int loadedLevel;

		public static string loadedLevelName => Engine.BuildOrder [loadedLevel];

		public static void LoadLevel (string name)
		{
			int index = Engine.BuildOrder.IndexOf (name);
			if (index < 0)
				throw new ArgumentException ("Level '" + name + "' is not in the build order");
			LoadLevel (index);
		}

		public static void LoadLevel (int index)
		{
			if (index < 0 || index >= Engine.BuildOrder.Count)
				throw new ArgumentException ("Level " + index + " is not in the build order");
			Engine.pendingLevel = index;
		}
	}

	/// <summary>Saved values, kept for the run.</summary>
	public static class PlayerPrefs
	{
		public static readonly SortedDictionary<string, int> values = new SortedDictionary<string, int> ();

		public static int GetInt (string key) => values.TryGetValue (key, out int value) ? value : 0;

		public static void SetInt (string key, int value)
		{
			values [key] = value;
		}
	}

	/// <summary>Keeps the bools its animations would read; nothing is drawn.</summary>
	public class Animator : Component
	{
		public Dictionary<string, bool> bools = new Dictionary<string, bool> ();

		public void SetBool (string name, bool value)
		{
			bools [name] = value;
		}

		public bool GetBool (string name) => bools.TryGetValue (name, out bool value) && value;

		protected internal override void Copied ()
		{
			bools = new Dictionary<string, bool> (bools);
		}
	}

	/// <summary>Records each Play; no sound is made.</summary>
	public class AudioSource : Component
	{
		public int plays;

		public void Play ()
		{
			plays++;
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;

		internal virtual bool Overlaps (Collider other) => false;
	}

	public class BoxCollider : Collider
	{
		/// <summary>The box's full width, height and depth around the object's position.</summary>
		public Vector3 size = new Vector3 (1, 1, 1);

		internal override bool Overlaps (Collider other)
		{
			if (!(other is BoxCollider box))
				return false;
			Vector3 a = transform.position, b = box.transform.position;
			return Math.Abs (a.x - b.x) * 2 < size.x + box.size.x && Math.Abs (a.y - b.y) * 2 < size.y + box.size.y;
		}
	}

	public class Collision
	{
		public GameObject gameObject;
	}
}
