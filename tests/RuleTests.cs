// The rules and branches that the jobs rest on, related cases grouped.
using UnityEngine;
using Xunit;
using static Play;

/// <summary>
/// Each test builds its scene from text through Play.Open, which also runs the first frame, so each
/// Wait afterwards adds round(seconds × 60) frames.
/// </summary>
public class RuleTests
{
	[Fact]
	public void TapOrShootWithTiroClearedFiresNothing ()
	{
		Open ("level1", Bala + "object e\ncollider 1 1\ncomponent e\nbala = bala\ncomponent Animator\n"
			+ "object tongy2(Clone)\nposition 0 20 0\ncollider 1 1\ncomponent barrilComum\nbala = bala\ncomponent Animator\nobject botao\ncomponent botao");
		// Click asserts that Engine.Click returned true, so the "barril" object must exist by the
		// next line.
		Click ("e");
		Click ("barril");
		Call ("botao", "Shoot");
		Wait (0.1f);
		// Tapping, clicking the barrel and calling Shoot together must still leave exactly one
		// bala clone.
		Assert.Equal (1, Count ("bala(Clone)"));
	}

	[Fact]
	public void BalaPassesABarrelNotYetRetagged ()
	{
		Open ("level1", Bala + "object e\ncollider 1 1\ncomponent e\nbala = bala\ncomponent Animator");
		Click ("e");
		Wait (0.5f);
		// After 30 frames the single bala is still there and the barrel still carries the name
		// "barril".
		Assert.Equal ((1, "barril"), (Count ("bala(Clone)"), Find ("barril").name));
	}

	[Fact]
	public void BarrilIncomumSpinsThroughItsWaitWhileBarrilComumStopsAtTheShot ()
	{
		Open ("level1", Bala + "object a\ntag bala\ncollider 0.5 0.5\ncomponent bala\nvelocidade = 10\nobject b\ntag bala\nposition 0 5 0\ncollider 0.5 0.5\ncomponent bala\nvelocidade = 10\n"
			+ "object comum\ntag barril\nposition 2 0 0\ncollider 1 1\ncomponent barrilComum\nbala = bala\nrotacao = 90\ncomponent Animator\n"
			+ "object incomum\ntag barril\nposition 2 5 0\ncollider 1 1\ncomponent barrilIncomum\nbala = bala\nrotacao = 90\ncomponent Animator");
		GameObject comum = Find ("comum"), incomum = Find ("incomum");
		Wait (0.3f);
		// Within 18 frames the uncommon barrel has been renamed and its collider turned off.
		Assert.Equal (("tongy2(Clone)", false), (incomum.name, incomum.collider.enabled));
		Engine.Call (comum, "Shoot");
		Engine.Call (incomum, "Shoot");
		// Angles are sampled right after Shoot, so the next checks measure only rotation after the
		// shot.
		float stopped = comum.transform.rotation.angle, spinning = incomum.transform.rotation.angle;
		// 114 frames: the common barrel's angle must not move, while the uncommon one's angle must
		// drop.
		Wait (1.9f);
		Assert.Equal (stopped, comum.transform.rotation.angle);
		Assert.True (incomum.transform.rotation.angle < spinning);
		Wait (0.2f);
		spinning = incomum.transform.rotation.angle;
		Wait (0.1f);
		// The 12 frames before this sample end the spin, so six further frames leave the angle
		// unchanged.
		Assert.Equal (spinning, incomum.transform.rotation.angle);
	}

	[Fact]
	public void MenuFlagGivesOneCopyAndALevelStartClearsIt ()
	{
		instanciarMenu.menu = true;
		instMenuFinal.menu = true;
		Open ("level1", "prefab menuOpcoes\nprefab fim\nobject a\ncomponent instanciarMenu\nmenuOpcoes = menuOpcoes\nobject b\ncomponent instanciarMenu\nmenuOpcoes = menuOpcoes\n"
			+ "object final\ncomponent instMenuFinal\nfim = fim");
		Wait (0.1f);
		// Both flags were set before Open, yet loading the level leaves no copies of either
		// prefab.
		Assert.Equal ((0, 0), (Count ("menuOpcoes(Clone)"), Count ("fim(Clone)")));
		instanciarMenu.menu = true;
		Wait (0.1f);
		// Two instanciarMenu objects exist, but one raised flag must yield a single menu copy.
		Assert.Equal (1, Count ("menuOpcoes(Clone)"));
	}

	[Fact]
	public void ActiveBarrelTouchingABeeRaisesTheMenu ()
	{
		Open ("level1", "prefab menuOpcoes\nobject menu\ncomponent instanciarMenu\nmenuOpcoes = menuOpcoes\nobject bee\ntag abelha\ncollider 1 1\n"
			+ "object tongy2(Clone)\ncollider 1 1 trigger\ncomponent barrilColisor\nobject parado\nposition 10 0 0\ncollider 1 1 trigger\ncomponent barrilColisor\nobject mover\nposition 10 0 0\ncollider 1 1\ncomponent barrilColisor2\nobject bateu\nposition 20 0 0\ncollider 1 1\ncomponent somBateu\ncomponent AudioSource");
		Wait (0.1f);
		Assert.Equal ((1, null), (Count ("menuOpcoes(Clone)"), Find ("tongy2(Clone)")));
		Find ("bee").transform.position = new Vector3 (10, 0, 0);
		// Moving the bee onto both colliders and renaming mover tests which barrel kind reacts to
		// it.
		Find ("mover").name = "tongy2(Clone)";
		Wait (0.1f);
		Assert.NotNull (Find ("parado"));
		Assert.Equal (2, Count ("menuOpcoes(Clone)"));
		Wait (0.2f);
		Assert.Null (Find ("tongy2(Clone)"));
		Find ("bee").transform.position = new Vector3 (20, 0, 0);
		// Wait(0.02f) is one frame, since round(1.2) = 1.
		Wait (0.02f);
		Assert.Equal (1, Find ("bateu").audio.plays);
	}

	[Fact]
	public void LockStaysWhileItsKeyIsUnsetOrBelowTen ()
	{
		Open ("selecaoEstagios", "object cadeado\ncomponent destroiLevel3");
		Wait (0.1f);
		Assert.NotNull (Find ("cadeado"));
		PlayerPrefs.SetInt ("level3", 9);
		// Reloading build-order scene 0 makes the lock re-check the key, now set to 9.
		Engine.Load (0);
		Wait (0.1f);
		Assert.NotNull (Find ("cadeado"));
	}

	[Fact]
	public void PausedGameDelaysDoNotRunOn ()
	{
		Open ("level1", Bala + "object e\ncollider 1 1\ncomponent e\nbala = bala\ncomponent Animator\nobject pause\ncomponent pause\ncanvas = canvas\ncanvas2 = canvas2\nobject canvas\nobject canvas2");
		Click ("e");
		Call ("pause", "Pause");
		Wait (5);
		Assert.NotEqual ("barril", Find ("barril").tag);
		Call ("pause", "Play");
		// 2.05 s is 123 frames, which is enough once play resumes, though 300 paused frames were
		// not.
		Wait (2.05f);
		Assert.Equal ("barril", Find ("barril").tag);
	}
}
