// Runs scenes as the example does: SceneFile builds them, Engine steps 1/60 s frames.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

static class Play
{
	public const string Bala = "prefab bala\ntag bala\ncollider 0.5 0.5\ncomponent bala\nvelocidade = 10\ncomponent Animator\n";

	/// <summary>Pairs of scene name and text in build order; loads the first and runs its first frame.</summary>
	public static void Open (params string[] scenes)
	{
		Engine.Reset ();
		Engine.BuildOrder = scenes.Where ((_, i) => i % 2 == 0).ToList ();
		Engine.LoadScene = name => Engine.scene.AddRange (SceneFile.Parse (scenes [scenes.ToList ().IndexOf (name) + 1]).objects);
		Engine.Load (0);
		Engine.Step (1f / 60);
	}

	public static void Wait (float seconds)
	{
		for (int i = 0; i < System.Math.Round (seconds * 60); i++)
			Engine.Step (1f / 60);
	}

	public static GameObject Find (string name) => Engine.scene.Find (obj => obj.name == name);

	public static int Count (string name) => Engine.scene.Count (obj => obj.name == name);

	public static void Click (string name) => Assert.True (Engine.Click (Find (name)));

	public static void Call (string name, string method) => Assert.True (Engine.Call (Find (name), method));
}
