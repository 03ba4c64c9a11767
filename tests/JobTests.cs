// One short test for each job of ../shared/jobs.md, played through the scripts of src/.
using UnityEngine;
using Xunit;
using static Play;

/// <summary>
/// Each Open call takes scene names, each followed by a text in SceneFile's format; an empty text
/// is a scene that only has to exist for LoadLevel, which throws on names outside the build order.
/// </summary>
public class JobTests
{
	[Fact]
	public void MenuButtonsLoadTheirScenes ()
	{
		Open ("start", "object inicio\ncollider 1 1\ncomponent inicio\nobject info\ncomponent info",
			"selecaoEstagios", "object voltar\ncomponent voltar\nobject telainicial\ncollider 1 1\ncomponent telainicial",
			"info", "");
		Click ("inicio");
		// LoadLevel only records pendingLevel and Engine.Step switches at the very end of a frame,
		// so every loadedLevelName check follows a short wait.
		Wait (0.02f);
		Assert.Equal ("selecaoEstagios", Application.loadedLevelName);
		Call ("voltar", "Voltar");
		Wait (0.02f);
		Assert.Equal ("start", Application.loadedLevelName);
		Click ("inicio");
		Wait (0.02f);
		Click ("telainicial");
		Wait (0.02f);
		Assert.Equal ("start", Application.loadedLevelName);
		// Call runs the first component's public parameterless method of that name, the way a UI
		// button does, with no frame stepped.
		Call ("info", "Info");
		Wait (0.02f);
		Assert.Equal ("info", Application.loadedLevelName);
	}

	[Fact]
	public void StageButtonsLoadTheirLevels ()
	{
		// The second button sits at x 5 so the two 1-by-1 boxes never overlap: twice the gap is
		// 10, not under 1 + 1.
		Open ("selecaoEstagios", "object um\ncollider 1 1\ncomponent EstagioUm\nobject vinteum\nposition 5 0 0\ncollider 1 1\ncomponent level21",
			"level1", "", "level21", "");
		Click ("um");
		Wait (0.02f);
		Assert.Equal ("level1", Application.loadedLevelName);
		// Engine.Load switches at once, clearing the scene, routines and contacts, with no frame
		// needed.
		Engine.Load (0);
		Click ("vinteum");
		Wait (0.02f);
		Assert.Equal ("level21", Application.loadedLevelName);
	}

	[Fact]
	public void BalaOnLiberaOpensTheLockOnStageSelect ()
	{
		// The shot's 0.5 box and libera's 1 box at x 3 touch only once the gap is under 0.75,
		// since Overlaps needs twice the gap below 0.5 + 1.
		Open ("level2", Bala + "object tiro\ntag bala\ncollider 0.5 0.5\ncomponent bala\nvelocidade = 10\nobject libera\nposition 3 0 0\ncollider 1 1\ncomponent liberaLevel2",
			"selecaoEstagios", "object cadeado\ncomponent destroiLevel2");
		Wait (0.5f);
		Assert.Equal (10, PlayerPrefs.GetInt ("level2"));
		// Load clears scene state but not PlayerPrefs, so the saved value survives into the
		// stage-select scene.
		Application.LoadLevel ("selecaoEstagios");
		Wait (0.05f);
		Assert.Null (Find ("cadeado"));
	}

	[Fact]
	public void FirstBarrelFiresOnClickRetagsAfterTwoSecondsAndSpins ()
	{
		// "bala = bala" names the block called bala and is resolved after the whole text is read;
		// rotacao is a plain number field.
		Open ("level1", Bala + "object e\ncollider 1 1\ncomponent e\nbala = bala\nrotacao = 100\ncomponent Animator");
		Click ("e");
		GameObject e = Find ("barril");
		// Instantiate appends its copy to Engine.scene at once with "(Clone)" added, so the shot
		// is countable before any frame.
		Assert.Equal (1, Count ("bala(Clone)"));
		// Checks at 1.4 s and 2.1 s bracket the two-second mark.
		Wait (1.4f);
		Assert.Equal (0, e.transform.rotation.angle);
		Assert.NotEqual ("barril", e.tag);
		Wait (0.7f);
		Assert.Equal ("barril", e.tag);
		Assert.True (e.transform.rotation.angle < 0);
	}

	[Fact]
	public void BarrilRetagsAfterOneSecondAndReArmsWhenHit_Barril1ShootsFromAButton ()
	{
		Open ("level1", Bala + "object b\ncollider 1 1\ncomponent barril2\nbala = bala\nobject b1\nposition 0 20 0\ncomponent barril1\nbala = bala\ncomponent Animator");
		GameObject b = Find ("b");
		Click ("b");
		// The re-arm needs Touch, which only runs inside Engine.Step, so directly after the click
		// the flag is still false.
		Assert.False (b.GetComponent<barril2> ().tiro);
		Wait (0.02f);
		// Its own bala, spawned on it, touches it first and re-arms it.
		Assert.True (b.GetComponent<barril2> ().tiro);
		// Cumulative times of 0.92 s and 1.12 s bracket the one-second retag.
		Wait (0.9f);
		Assert.NotEqual ("barril", b.tag);
		Wait (0.2f);
		Assert.Equal ("barril", b.tag);
		Call ("b1", "Shoot");
		// Engine.scene[^1] is the newest object, since Instantiate appends, and it should sit at
		// b1's height of 20.
		Assert.Equal (("bala(Clone)", 20f), (Engine.scene [^1].name, Engine.scene [^1].transform.position.y));
		Assert.Null (Find ("b1"));
	}

	/// <summary>
	/// A tagged shot with a half-unit box and an Animator, appended to several scene texts.
	/// </summary>
	const string Capture = "object tiro\ntag bala\ncollider 0.5 0.5\ncomponent bala\nvelocidade = 10\ncomponent Animator\n";

	[Fact]
	public void ShootButtonsFireTheActiveBarrel ()
	{
		// The barrel's z of 3 does not keep it from being hit, because Overlaps ignores z.
		Open ("level1", Bala + Capture + "prefab bala2\ntag bala\ncomponent bala\nobject barrel\ntag barril\nposition 2 0 3\ncollider 1 1\ncomponent barrilComum\nbala = bala\nbala2 = bala2\nrotacao = 90\ncomponent Animator\n"
			+ "object botao\ncomponent botao\nobject botao2\ncomponent botao2");
		Wait (0.3f);
		// After capture the barrel is looked up by its new name.
		GameObject barrel = Find ("tongy2(Clone)");
		Call ("botao", "Shoot");
		float angle = barrel.transform.rotation.angle;
		GameObject shot = Find ("bala(Clone)");
		Assert.Equal ((2f, 0f, 0f, angle), (shot.transform.position.x, shot.transform.position.y, shot.transform.position.z, shot.transform.rotation.angle));
		Assert.Equal (("barril", true, false, false), (barrel.name, barrel.GetComponent<Animator> ().GetBool ("cospe"), barrel.GetComponent<Animator> ().GetBool ("normal"), barrel.collider.enabled));
		Wait (1.9f);
		Assert.Equal ((angle, ""), (barrel.transform.rotation.angle, barrel.tag));
		Wait (0.2f);
		Assert.Equal ("barril", barrel.tag);
		// The name and tiro flag are restored by hand before the second button is tried.
		barrel.name = "tongy2(Clone)";
		barrel.GetComponent<barrilComum> ().tiro = true;
		Wait (0.02f);
		Call ("botao2", "Shoot2");
		Assert.Equal (1, Count ("bala2(Clone)"));
	}

	[Fact]
	public void BalaCapturesABarrel ()
	{
		Open ("level1", Capture + "object barrel\ntag barril\nposition 2 0 0\ncollider 1 1\ncomponent barrilComum\nrotacao = 90\ncomponent Animator");
		GameObject barrel = Find ("barrel");
		Wait (0.3f);
		Assert.Null (Find ("tiro"));
		// The captured barrel loses its name, tag and collider but has tiro set.
		Assert.Equal (("tongy2(Clone)", "", false, true), (barrel.name, barrel.tag, barrel.collider.enabled, barrel.GetComponent<barrilComum> ().tiro));
		float angle = barrel.transform.rotation.angle;
		Wait (0.1f);
		Assert.True (barrel.transform.rotation.angle < angle);
	}

	[Fact]
	public void BalaHittingABeeRaisesTheMenuOnce ()
	{
		// The bee has only a tag and collider; menuOpcoes is a prefab, so no copy exists until one
		// is instantiated.
		Open ("level1", Capture + "object bee\ntag abelha\nposition 2 0 0\ncollider 1 1\nprefab menuOpcoes\nobject menu\ncomponent instanciarMenu\nmenuOpcoes = menuOpcoes");
		GameObject bala = Find ("tiro");
		Wait (0.3f);
		// A null collider means the Collider component was removed, which Destroy does at the end
		// of a frame.
		Assert.Equal ((0f, true, null), (bala.GetComponent<bala> ().velocidade, bala.GetComponent<Animator> ().GetBool ("morreu"), bala.collider));
		Assert.Equal (0, Count ("menuOpcoes(Clone)"));
		Wait (0.5f);
		Assert.Equal (1, Count ("menuOpcoes(Clone)"));
		// Still one menu after another second, so the hit raises it only once.
		Wait (1);
		Assert.Equal ((1, null), (Count ("menuOpcoes(Clone)"), Find ("tiro")));
	}

	[Fact]
	public void HoneyBarrelEndsTheLevelAndEndMenuButtonsWork ()
	{
		// The three buttons sit at y 10, x 0, 5 and 10, clear of each other and of mel, so they
		// never raise contacts.
		Open ("level1", Capture + "object mel\ntag barril\nposition 2 0 0\ncollider 1 1\ncomponent barrildemel\ncomponent Animator\ncomponent AudioSource\n"
			+ "prefab fim\nobject final\ncomponent instMenuFinal\nfim = fim\nobject proxima\nposition 0 10 0\ncollider 1 1\ncomponent proximaFase\n"
			+ "object retry\nposition 5 10 0\ncollider 1 1\ncomponent Retry\nobject play\nposition 10 10 0\ncollider 1 1\ncomponent play", "level2", "");
		GameObject mel = Find ("mel");
		Wait (0.3f);
		Assert.Equal (("tongy2(Clone)", 1, true), (mel.name, mel.audio.plays, mel.GetComponent<Animator> ().GetBool ("fim")));
		Assert.Equal (0, Count ("fim(Clone)"));
		Wait (1);
		Assert.Equal (1, Count ("fim(Clone)"));
		// Click sends OnMouseDown and OnMouseUp directly without stepping a frame, so the button
		// works while time is frozen.
		Time.timeScale = 0;
		Click ("play");
		Assert.Equal (1, Time.timeScale);
		Click ("retry");
		Wait (0.02f);
		// Load clears the scene, so the end-menu copy is gone after the retry.
		Assert.Equal (("level1", 0), (Application.loadedLevelName, Count ("fim(Clone)")));
		Click ("proxima");
		Wait (0.02f);
		Assert.Equal ("level2", Application.loadedLevelName);
	}

	[Fact]
	public void PauseFreezesAndItsButtonsResume ()
	{
		Open ("level1", "object pause\ncomponent pause\ncanvas = canvas\ncanvas2 = canvas2\nobject canvas\nobject canvas2\ninactive", "selecaoEstagios", "");
		Call ("pause", "Pause");
		Assert.Equal ((false, true, 0f), (Find ("canvas").activeSelf, Find ("canvas2").activeSelf, Time.timeScale));
		Call ("pause", "Play");
		Assert.Equal ((true, false, 1f), (Find ("canvas").activeSelf, Find ("canvas2").activeSelf, Time.timeScale));
		Call ("pause", "Pause");
		Call ("pause", "Retry");
		// Step still runs at scale 0, where only deltaTime is zero, so the pending switch happens
		// whatever scale the script left.
		Wait (0.02f);
		Assert.Equal (("level1", 1f, false), (Application.loadedLevelName, Time.timeScale, Find ("canvas2").activeSelf));
		Call ("pause", "Pause");
		Call ("pause", "Cenas");
		Wait (0.02f);
		Assert.Equal (("selecaoEstagios", 1f), (Application.loadedLevelName, Time.timeScale));
	}

	[Fact]
	public void CameraAndMenuFollowTheActiveBarrel ()
	{
		Open ("level1", "object tongy2(Clone)\nposition 10 3 0\nobject Main Camera\ncomponent cameraAcompanha\nsmoothTime = 0.3\nobject novo\ncomponent cameraAcompanhaNovo\n"
			+ "object menu\ncomponent menuAcompanhaCamera\nsmoothTime = 0.3\nobject fixo\ncomponent posicaomenu");
		// Four seconds is over 13 smoothTimes of 0.3, so SmoothDamp has settled to within the
		// two-place rounding.
		Wait (4);
		Vector3 camera = Find ("Main Camera").transform.position, novo = Find ("novo").transform.position, menu = Find ("menu").transform.position;
		Assert.Equal ((17, 0, -10), (System.Math.Round (camera.x, 2), camera.y, camera.z));
		Assert.Equal ((10, 0, -10), (System.Math.Round (novo.x, 2), novo.y, novo.z));
		Assert.Equal ((17, 0, -5), (System.Math.Round (menu.x, 2), menu.y, menu.z));
		Assert.Equal (80, Find ("fixo").transform.position.x);
	}

	[Fact]
	public void MoversTurnBackOnTheirOwnCycles ()
	{
		Open ("level1", "object lado\ncomponent BarrilLado\nvelocidade = 1\nobject sobe\ncomponent BarrilSobeDesce\nvelocidade = 1\n"
			+ "object lado2\ncomponent BarrilLado2\nvelocidade = 1\nobject outro\ncomponent BarrilLado2\nvelocidade = 1\n"
			+ "object desce\ncomponent BarrilSobeDesceContrario\nvelocidade = 1\nobject outro2\ncomponent BarrilSobeDesceContrario\nvelocidade = 1");
		// With velocidade 1, the checks at cumulative 2.5, 3, 4 and 8 s land on points of each
		// mover's own cycle.
		Wait (2.5f);
		Assert.Equal (2.5, Find ("sobe").transform.position.y, 0.05);
		Wait (0.5f);
		Assert.Equal ((3, -3, -3), (System.Math.Round (Find ("lado").transform.position.x, 1), System.Math.Round (Find ("desce").transform.position.y, 1), System.Math.Round (Find ("outro2").transform.position.y, 1)));
		Wait (1);
		Assert.Equal ((4, 4), (System.Math.Round (Find ("lado2").transform.position.x, 1), System.Math.Round (Find ("outro").transform.position.x, 1)));
		Wait (4);
		Assert.Equal (0, Find ("lado2").transform.position.x, 0.05);
	}

	[Fact]
	public void TimersDestroyReactivateAndExplode ()
	{
		// tiro2 is the captured shot moved to x -70, so it reaches the barrel at x 2 much later
		// than tiro.
		Open ("level1", Bala + Capture + "object contagem\ncomponent contagem\nobject regressiva\ncomponent contagemRegressiva\nobject ativa\ncomponent ativaCanvas\ncanvas = canvas\nobject canvas\ninactive\n"
			+ "prefab dinamite\nobject explode\ntag barril\nposition 2 0 0\ncollider 1 1\ncomponent barrilComum\nbala = bala\ncomponent Animator\ncomponent barrilColisor\ncomponent barrilExplode\nplayer = explode\ndinamite = dinamite\n"
			+ Capture.Replace ("object tiro\n", "object tiro2\nposition -70 0 0\n"));
		Wait (0.3f);
		// Cumulative times are 0.3, 1.5, 4.5, 4.8, 7.3 and 11.8 s.
		Assert.Equal ((1, false, 0), (Count ("dinamite(Clone)"), Find ("canvas").activeSelf, Count ("bala(Clone)")));
		Wait (1.2f);
		Assert.Equal ((true, null), (Find ("canvas").activeSelf, Find ("contagem")));
		Assert.NotNull (Find ("regressiva"));
		Wait (3);
		Assert.Null (Find ("regressiva"));
		Wait (0.3f);
		Assert.Equal (1, Count ("bala(Clone)"));
		// A later hit re-arms the barrel and starts a fresh 4.5 s count, not an instant shot.
		Wait (2.5f);
		Assert.Equal ((2, 1), (Count ("dinamite(Clone)"), Count ("bala(Clone)")));
		Wait (4.5f);
		Assert.Equal (2, Count ("bala(Clone)"));
	}

	[Fact]
	public void SoundButtonPlays ()
	{
		Open ("level1", "object som\ncomponent sombarril2\ncomponent AudioSource");
		// Play only counts, so one call gives plays 1.
		Call ("som", "Som");
		Assert.Equal (1, Find ("som").audio.plays);
	}
}
