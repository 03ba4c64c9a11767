/*
 * The start: does the engine's part for the scripts of src/ on the stand-in. The scene files named
 * on the command line are the build order; the first is loaded. Standard input gives a player's
 * actions, one a line: "click NAME", "call NAME METHOD", "wait SECONDS" and "show".
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Program
{
	const float Frame = 1f / 60;

	public static int Main (string[] args)
	{
		if (args.Length == 0) {
			Console.WriteLine ("usage: Example SCENE.txt... < actions");
			return 1;
		}
		Engine.BuildOrder = args.Select (Path.GetFileNameWithoutExtension).ToList ();
		Engine.LoadScene = name => {
			Engine.scene.AddRange (SceneFile.Parse (File.ReadAllText (args [Engine.BuildOrder.IndexOf (name)])).objects);
			Console.WriteLine ("loaded " + name + " (" + Engine.BuildOrder.IndexOf (name) + ")");
		};
		Dictionary<string, int> errors = new Dictionary<string, int> ();
		Engine.Error = message => {
			errors.TryGetValue (message, out int count);
			errors [message] = count + 1;
			if (count == 0)
				Console.WriteLine ("error: " + message);
		};
		Engine.Load (0);
		// The first frame runs before the player can act, as on screen.
		Engine.Step (Frame);
		string line;
		while ((line = Console.ReadLine ()) != null) {
			string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				continue;
			GameObject obj = words.Length > 1 ? Find (words [1]) : null;
			if ((words [0] == "click" || words [0] == "call") && words.Length > 1 && obj == null)
				Console.WriteLine ("no object " + words [1]);
			else if (words [0] == "click" && words.Length == 2) {
				if (!Engine.Click (obj))
					Console.WriteLine (obj.name + " has no enabled collider to click");
			} else if (words [0] == "call" && words.Length == 3) {
				if (!Engine.Call (obj, words [2]))
					Console.WriteLine (obj.name + " has no public method " + words [2]);
			} else if (words [0] == "wait" && words.Length == 2 && float.TryParse (words [1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds)) {
				for (int i = 0; i < Math.Round (seconds / Frame); i++)
					Engine.Step (Frame);
			} else if (words [0] == "show" && words.Length == 1)
				Show ();
			else
				Console.WriteLine ("unknown command: " + line);
		}
		foreach (KeyValuePair<string, int> error in errors.Where (error => error.Value > 1))
			Console.WriteLine ("error repeated " + error.Value + " times: " + error.Key);
		return 0;
	}

	/// <summary>An object of the running scene by name, an active one first.</summary>
	static GameObject Find (string name)
	{
		return Engine.scene.Find (obj => obj.activeSelf && obj.name == name) ?? Engine.scene.Find (obj => obj.name == name);
	}

	static void Show ()
	{
		Console.WriteLine ("scene " + Application.loadedLevelName + " (" + Application.loadedLevel + "), timeScale " + Time.timeScale);
		foreach (GameObject obj in Engine.scene) {
			string text = "  " + obj.name + " [" + obj.tag + "] " + (obj.activeSelf ? "active" : "inactive") + " at " + obj.transform.position + " angle " + obj.transform.rotation.angle.ToString ("0.#", CultureInfo.InvariantCulture);
			if (obj.collider != null)
				text += ", collider " + (obj.collider.enabled ? "on" : "off");
			if (obj.GetComponent<Animator> () is Animator anim && anim.bools.Count > 0)
				text += ", animator " + string.Join (" ", anim.bools.Select (pair => pair.Key + "=" + pair.Value.ToString ().ToLower ()));
			if (obj.audio != null)
				text += ", audio played " + obj.audio.plays;
			Console.WriteLine (text);
		}
		Console.WriteLine ("PlayerPrefs: " + string.Join (" ", PlayerPrefs.values.Select (pair => pair.Key + "=" + pair.Value)));
	}
}
