/*
 * Reads a scene from plain text. Each block starts with "object NAME" or "prefab NAME" (a prefab is
 * kept out of the scene and only copied by Instantiate); its lines are "tag T", "inactive",
 * "position X Y Z", "angle Z", "collider WIDTH HEIGHT [trigger]", "component CLASS" and, for the
 * last component, "FIELD = VALUE": a number, true/false, a string, or the name of an object of
 * the file.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Holds the result of one parse: only the "object" blocks become scene objects, while prefabs are
/// reachable solely through reference fields.
/// </summary>
public class SceneFile
{
	/// <summary>
	/// Objects in the order their blocks appear in the text; Program adds them to Engine.scene when
	/// the scene loads.
	/// </summary>
	public readonly List<GameObject> objects = new List<GameObject> ();

	public static SceneFile Parse (string text)
	{
		SceneFile file = new SceneFile ();
		// Every object and prefab by name, for reference fields; if two blocks share a name, the
		// later block wins.
		Dictionary<string, GameObject> named = new Dictionary<string, GameObject> ();
		// Reference fields are set after the whole text is read, so a field may name an object
		// whose block comes further down.
		List<Action> references = new List<Action> ();
		GameObject obj = null;
		// The component that "FIELD = VALUE" lines go to; it is reset at each new block, so a
		// field line before any "component" line falls through to the final error.
		Component part = null;
		string[] lines = text.Split ('\n');
		// Counted from 1 so the messages match the text as an editor counts it.
		for (int number = 1; number <= lines.Length; number++) {
			string line = lines [number - 1].Trim ();
			if (line == "" || line.StartsWith ("#"))
				continue;
			string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			// Everything after the first word, inner spaces kept, so a name such as "Main Camera"
			// stays whole.
			string rest = line.Substring (words [0].Length).Trim ();
			if (words [0] == "object" || words [0] == "prefab") {
				obj = new GameObject (rest);
				part = null;
				named [rest] = obj;
				if (words [0] == "object")
					file.objects.Add (obj);
			} else if (obj == null)
				throw new FormatException ("line " + number + ": an object or prefab line must come first");
			else if (words [0] == "tag")
				obj.tag = rest;
			else if (words [0] == "inactive")
				obj.SetActive (false);
			else if (words [0] == "position")
				obj.transform.position = new Vector3 (Number (words [1]), Number (words [2]), Number (words [3]));
			else if (words [0] == "angle")
				obj.transform.rotation = new Quaternion { angle = Number (words [1]) };
			else if (words [0] == "collider") {
				// Depth is fixed at 1; BoxCollider.Overlaps compares only x and y.
				BoxCollider box = (BoxCollider)obj.AddComponent (typeof(BoxCollider));
				box.size = new Vector3 (Number (words [1]), Number (words [2]), 1);
				box.isTrigger = words.Length > 3 && words [3] == "trigger";
			} else if (words [0] == "component") {
				// The name as written is looked up in the assembly of e first, then as
				// UnityEngine.NAME, so "Animator" finds UnityEngine.Animator.
				Type type = typeof(e).Assembly.GetType (rest) ?? typeof(GameObject).Assembly.GetType ("UnityEngine." + rest);
				if (type == null)
					throw new FormatException ("line " + number + ": no component class " + rest);
				part = obj.AddComponent (type);
			} else if (words.Length > 2 && words [1] == "=" && part != null) {
				// GetField with only a name finds public fields, so private fields cannot be set
				// from the text.
				FieldInfo field = part.GetType ().GetField (words [0]);
				if (field == null)
					throw new FormatException ("line " + number + ": " + part.GetType ().Name + " has no field " + words [0]);
				// Everything after the first '=', so string values may hold spaces.
				string value = line.Substring (line.IndexOf ('=') + 1).Trim ();
				// The loop variable and part change later, so the deferred setter captures its own
				// copies of the component and position.
				Component target = part;
				int at = number;
				// Fields typed as GameObject or as any component wait for the second pass;
				// anything else that is neither string nor bool is read as a float, e.g.
				// "velocidade = 10" gives 10f, which is then converted to the field's type.
				if (typeof(UnityEngine.Object).IsAssignableFrom (field.FieldType))
					references.Add (() => field.SetValue (target, Reference (named, value, field.FieldType, at)));
				else if (field.FieldType == typeof(string))
					field.SetValue (part, value);
				else if (field.FieldType == typeof(bool))
					field.SetValue (part, bool.Parse (value));
				else
					field.SetValue (part, Convert.ChangeType (Number (value), field.FieldType));
			} else
				throw new FormatException ("line " + number + ": cannot read '" + line + "'");
		}
		// By now every block exists; a name that no block declared throws here.
		foreach (Action set in references)
			set ();
		return file;
	}

	/// <summary>
	/// Invariant culture, so "0.5" reads as one half whatever the machine's locale.
	/// </summary>
	static float Number (string text) => float.Parse (text, CultureInfo.InvariantCulture);

	static object Reference (Dictionary<string, GameObject> named, string name, Type type, int number)
	{
		if (!named.TryGetValue (name, out GameObject obj))
			throw new FormatException ("line " + number + ": no object " + name);
		// A GameObject field gets the object itself; a component field gets that object's first
		// component of the type, or null if it has none.
		return type == typeof(GameObject) ? obj : obj.GetComponent (type);
	}
}
