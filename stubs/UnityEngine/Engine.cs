/*
 * Stand-in for the Unity engine, not the engine itself: the frame loop that a host steps. It keeps
 * the running scene, sends the scripts' messages by name (Start, Update, collisions, clicks),
 * resumes coroutines on scaled time, applies destroys and switches levels on the host's build order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>Scene names in build order; LoadLevel looks them up here.</summary>
		public static List<string> BuildOrder = new List<string> ();
		/// <summary>Called with a scene's name when it is loaded; the host adds its objects.</summary>
		public static Action<string> LoadScene;
		/// <summary>Where a script's exception is printed, as the engine's console prints it.</summary>
		public static Action<string> Error = Console.WriteLine;
		public static readonly List<GameObject> scene = new List<GameObject> ();
		internal static readonly List<Object> destroys = new List<Object> ();
		internal static int pendingLevel = -1;
		static readonly List<Routine> routines = new List<Routine> ();
		static HashSet<(Collider, Collider)> contacts = new HashSet<(Collider, Collider)> ();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo> ();
		static double clock;
		static int frame;

		internal class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator steps;
			public double resumeAt;
			public int frame;
		}

		public static void Add (GameObject obj)
		{
			scene.Add (obj);
		}

		/// <summary>Drops the running scene and loads the one at that index of the build order now.</summary>
		public static void Load (int index)
		{
			Clear ();
			Application.loadedLevel = index;
			LoadScene?.Invoke (BuildOrder [index]);
		}

		/// <summary>Clears the scene, the saved values and the clocks.</summary>
		public static void Reset ()
		{
			Clear ();
			PlayerPrefs.values.Clear ();
			Time.timeScale = 1;
			Time.time = 0;
			clock = 0;
		}

		static void Clear ()
		{
			scene.Clear ();
			routines.Clear ();
			contacts.Clear ();
			destroys.Clear ();
			pendingLevel = -1;
		}

		static bool Live (GameObject obj) => obj.active && !obj.destroyed;

		/// <summary>One frame of seconds real time: Start, Update, coroutines, contacts, destroys, level switch.</summary>
		public static void Step (float seconds)
		{
			frame++;
			Time.deltaTime = seconds * Time.timeScale;
			clock += Time.deltaTime;
			Time.time = (float)clock;
			foreach (GameObject obj in scene.ToArray ())
				foreach (Component part in obj.components.ToArray ())
					if (Live (obj) && !part.started) {
						part.started = true;
						Send (part, "Start", null);
					}
			foreach (GameObject obj in scene.ToArray ())
				foreach (Component part in obj.components.ToArray ())
					if (Live (obj) && part.started)
						Send (part, "Update", null);
			foreach (Routine routine in routines.ToArray ()) {
				if (!Live (routine.owner.gameObject))
					routines.Remove (routine);
				else if (routine.frame < frame && clock >= routine.resumeAt - 1e-4 && routines.Remove (routine))
					Resume (routine);
			}
			Touch ();
			foreach (Object obj in destroys) {
				if (obj is GameObject gone) {
					gone.destroyed = true;
					scene.Remove (gone);
				} else if (obj is Component part)
					part.gameObject.components.Remove (part);
			}
			destroys.Clear ();
			if (pendingLevel >= 0)
				Load (pendingLevel);
		}

		static void Touch ()
		{
			List<Collider> colliders = new List<Collider> ();
			foreach (GameObject obj in scene)
				if (Live (obj))
					colliders.AddRange (obj.components.OfType<Collider> ().Where (c => c.enabled));
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)> ();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
					if (colliders [i].gameObject != colliders [j].gameObject && colliders [i].Overlaps (colliders [j]))
						now.Add ((colliders [i], colliders [j]));
			foreach ((Collider a, Collider b) in now)
				if (!contacts.Contains ((a, b))) {
					if (a.isTrigger || b.isTrigger) {
						SendAll (a.gameObject, "OnTriggerEnter", b);
						SendAll (b.gameObject, "OnTriggerEnter", a);
					} else {
						SendAll (a.gameObject, "OnCollisionEnter", new Collision { gameObject = b.gameObject });
						SendAll (b.gameObject, "OnCollisionEnter", new Collision { gameObject = a.gameObject });
					}
				}
			foreach ((Collider a, Collider b) in contacts)
				if (!now.Contains ((a, b)) && !a.isTrigger && !b.isTrigger && scene.Contains (a.gameObject) && scene.Contains (b.gameObject)
				    && !destroys.Contains (a.gameObject) && !destroys.Contains (b.gameObject)) {
					SendAll (a.gameObject, "OnCollisionExit", new Collision { gameObject = b.gameObject });
					SendAll (b.gameObject, "OnCollisionExit", new Collision { gameObject = a.gameObject });
				}
			contacts = now;
		}

		/// <summary>OnMouseDown, then OnMouseUp, on an object with an enabled collider; false if it has none.</summary>
		public static bool Click (GameObject obj)
		{
			if (obj.collider == null || !obj.collider.enabled)
				return false;
			SendAll (obj, "OnMouseDown", null);
			SendAll (obj, "OnMouseUp", null);
			return true;
		}

		/// <summary>A UI button's call: the first component with that public method; false if none has it.</summary>
		public static bool Call (GameObject obj, string method)
		{
			foreach (Component part in obj.components) {
				MethodInfo found = part.GetType ().GetMethod (method, BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes);
				if (found != null) {
					Invoke (part, found, null);
					return true;
				}
			}
			return false;
		}

		static void SendAll (GameObject obj, string message, object argument)
		{
			foreach (Component part in obj.components.ToArray ())
				Send (part, message, argument);
		}

		static void Send (Component part, string message, object argument)
		{
			Type type = part.GetType ();
			if (!methods.TryGetValue ((type, message), out MethodInfo method)) {
				method = type.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
					.FirstOrDefault (m => m.Name == message && m.GetParameters ().Length <= 1);
				methods [(type, message)] = method;
			}
			if (method != null)
				Invoke (part, method, method.GetParameters ().Length == 1 ? new[] { argument } : null);
		}

		static void Invoke (Component part, MethodInfo method, object[] arguments)
		{
			try {
				if (method.Invoke (part, arguments) is IEnumerator steps && part is MonoBehaviour owner)
					owner.StartCoroutine (steps);
			} catch (TargetInvocationException thrown) {
				Report (part, method.Name, thrown.InnerException);
			}
		}

		static void Report (Component part, string method, Exception thrown)
		{
			Error (thrown.GetType ().Name + " in " + part.GetType ().Name + "." + method + ": " + thrown.Message);
		}

		/// <summary>Runs a coroutine to its next yield: WaitForSeconds waits scaled time, anything else one frame.</summary>
		internal static void Resume (Routine routine)
		{
			try {
				if (!routine.steps.MoveNext ())
					return;
			} catch (Exception thrown) {
				Report (routine.owner, "coroutine", thrown);
				return;
			}
			routine.frame = frame;
			routine.resumeAt = routine.steps.Current is WaitForSeconds wait ? clock + wait.seconds : clock;
			routines.Add (routine);
		}
	}
}
