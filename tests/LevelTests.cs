/*
 * Checks the level map, the exit gates, the upgrade shop, the reward and finish clicks, the HUD
 * and the wipe scene. Each test builds its objects in code, runs frames through Engine, and
 * asserts on what OnGUI drew in Engine.Drawn, on Engine.Log, on saved PlayerPrefs and on
 * Application.loadedLevelName. GameTest's constructor gives every test a fresh engine and fresh
 * game statics, and the tests run one at a time because they share that static state.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : GameTest
{
	[Fact]
	public void TheMapShowsUnlockedLevelsAndOpensOnlyThose()
	{
		// Thing gives each of the 37 markers a Collider, and the Renderer added here lets the test
		// read both flags the map sets on a marker.
		var markers = Enumerable.Range(0, 37).Select(i => Thing("level" + i)).ToArray();
		foreach (var marker in markers)
			marker.AddComponent<Renderer>();
		var map = new GameObject("map").AddComponent<LevelSystem>();
		map.nextLevel = markers;
		PlayerPrefs.SetInt("sokak2", 1);
		PlayerPrefs.SetInt("yolgetto", 1);
		// One frame runs Awake, Start, Update and OnGUI, so the map has read the two saved keys by
		// the time the asserts run.
		Engine.Frame();
		Assert.True(markers[18].renderer.enabled && markers[18].collider.enabled);
		Assert.False(markers[17].activeSelf);
		Assert.True(markers[0].renderer.enabled);
		Assert.False(markers[3].renderer.enabled || markers[3].collider.enabled);

		// Application.LoadLevel always logs a "load" line, so an empty log means neither call
		// opened a level: sokak3 was never saved, and the test expects yolgetto, though saved, not
		// to open through LevelAc either.
		map.LevelAc("sokak3");
		map.LevelAc("yolgetto");
		Assert.Empty(Engine.Log);
		map.LevelAc("sokak2");
		// LoadLevel sets loadedLevelName at once; the scene is only rebuilt at the end of the next
		// frame, so no frame is needed for this check.
		Assert.Equal("sokak2", Application.loadedLevelName);
	}

	[Fact]
	public void ATimedGateOpensAndPaysOutOnlyInItsOwnLevel()
	{
		Application.LoadLevel("sokak1");
		// This frame clears the scene and records sokak1 as the loaded level, so only the objects
		// made after it exist. No builder is registered in Engine.Scenes here, so nothing else is
		// built.
		Engine.Frame();
		var player = Player();
		var elsewhere = Thing("other gate");
		elsewhere.AddComponent<capsuletrue>().aktiflvlname = "sokak3";
		var gate = Thing("gate");
		gate.AddComponent<Renderer>();
		var exit = gate.AddComponent<capsuletrue>();
		exit.zamanlik = exit.zamanyok = true;
		exit.zaman = 1;
		exit.kazanc = 250;
		exit.aktiflvlname = "sokak1";
		exit.next = "Upgrade";
		exit.nextlvlname = "sokak2zombi";
		// Starting para at 100 keeps the payout visible: 100 + kazanc 250 = 350.
		capsuletrue.para = 100;
		Engine.Frame();
		Assert.Contains("Label 1020,50,200,100 Time : 0", Engine.Drawn);
		Assert.False(gate.renderer.enabled || gate.collider.enabled);

		// Touching the gate of another level and touching this gate before its time is up must
		// both leave para and the level unchanged.
		Engine.Touch(player, elsewhere);
		Engine.Touch(player, gate);
		Assert.Equal(100, capsuletrue.para);
		Assert.Equal("sokak1", Application.loadedLevelName);

		// Run(1f) runs ceil(1 / 0.02 - 0.001) = 50 frames of 0.02 s, so exactly 1 s of game time
		// passes at timeScale 1, which matches zaman = 1.
		Engine.Run(1f);
		Assert.Contains("Label 1020,50,200,100 Gate is Open", Engine.Drawn);
		Engine.Touch(player, gate);
		// Once the gate is open, touching it saves the new total as paradus, marks nextlvlname
		// sokak2zombi as 1 and loads next, which is Upgrade.
		Assert.Equal(350, capsuletrue.para);
		Assert.Equal(350, PlayerPrefs.GetInt("paradus"));
		Assert.Equal(1, PlayerPrefs.GetInt("sokak2zombi"));
		Assert.Equal("Upgrade", Application.loadedLevelName);
	}

	[Fact]
	public void KillGatesOpenWhenTheirOwnCounterRunsOut()
	{
		var gates = new[] { Thing("gate10"), Thing("gate20"), Thing("gate30") };
		foreach (var gate in gates)
			gate.AddComponent<Renderer>();
		gates[0].AddComponent<capsuletrue>().zombikesonluk = true;
		gates[1].AddComponent<capsuletrue>().zombikesyirmilik = true;
		gates[2].AddComponent<capsuletrue>().zombikesotuzluk = true;

		// Only the twenty counter is non-zero, and only its gate stays closed. The second frame
		// then shows that a gate closes again when its own counter rises.
		ZombieAI.zombikesyirmi = 1;
		Engine.Frame();
		Assert.Equal(new[] { true, false, true }, gates.Select(g => g.renderer.enabled && g.collider.enabled));

		ZombieAI.zombikesyirmi = 0;
		ZombieAI.zombikesotuz = 2;
		Engine.Frame();
		Assert.Equal(new[] { true, true, false }, gates.Select(g => g.renderer.enabled && g.collider.enabled));
	}

	[Fact]
	public void TheShopSpendsGoldOnUpgradesAndSavesThem()
	{
		// With 5300 gold and no upgrades saved, the first frame is expected to set startingHealth
		// to 9, leave hasar at 1 and show the gold label.
		PlayerPrefs.SetInt("paradus", 5300);
		new GameObject("shop").AddComponent<Mainmenu>();
		Engine.Frame();
		Assert.Equal(9, PlayerHealth.startingHealth);
		Assert.Equal(1, ZombieAI.hasar);
		Assert.Contains("Label 250,75,400,100 : 5300", Engine.Drawn);

		// The two purchases cost 200 + 5000 = 5200, leaving 5300 - 5200 = 100. Health goes from 9
		// to 10 and hasar from 1 to 2, and all three values are saved.
		Engine.Click("10/100\n200 GOLD");
		Engine.Frame();
		Engine.Click("2/10\n5000 GOLD");
		Engine.Frame();
		Assert.Equal(100, capsuletrue.para);
		Assert.Equal(new[] { 10, 2 }, new[] { PlayerHealth.startingHealth, ZombieAI.hasar });
		Assert.Equal(new[] { 100, 10, 2 }, new[] { "paradus", "HealthUp", "hasarver" }.Select(PlayerPrefs.GetInt));

		// The next health step costs 300, more than the 100 left, so it logs "Not enough gold"
		// once, changes nothing and still draws the same button.
		Engine.Click("11/100\n300 GOLD");
		Engine.Frame();
		Assert.Equal(1, Logged("Not enough gold"));
		Assert.Equal(100, capsuletrue.para);
		Assert.Equal(10, PlayerHealth.startingHealth);
		Assert.Contains("Button 50,200,400,150 11/100\n300 GOLD", Engine.Drawn);
	}

	[Fact]
	public void TheShopResumesWhereItLeftOffAndPaysEachBonusOnce()
	{
		// These saved values stand for a later session. The shop is expected to restore health 13,
		// damage 3 and gold 50 from them and to label the next steps 14/100 and 4/10.
		foreach (string key in new[] { "gui1", "gui2", "gui3", "gui4", "hasar1", "hasar2" })
			PlayerPrefs.SetInt(key, 1);
		PlayerPrefs.SetInt("paradus", 50);
		PlayerPrefs.SetInt("HealthUp", 13);
		PlayerPrefs.SetInt("hasarver", 3);
		new GameObject("shop").AddComponent<Mainmenu>();
		Engine.Frame();
		Assert.Equal(new[] { 13, 3, 50 }, new[] { PlayerHealth.startingHealth, ZombieAI.hasar, capsuletrue.para });
		Assert.Contains("Button 50,200,400,150 14/100\n600 GOLD", Engine.Drawn);
		Assert.Contains("Button 50,400,400,150 4/10\n11000 GOLD", Engine.Drawn);

		// The bonus adds 600 to the 50 saved, giving 650, and loads reklamlar. A fresh shop then
		// no longer draws that button, so the bonus is paid only once.
		Engine.Click("W\u0131N\n600 GOLD");
		Engine.Frame();
		Assert.Equal(650, PlayerPrefs.GetInt("paradus"));
		Assert.Equal("reklamlar", Application.loadedLevelName);

		new GameObject("shop").AddComponent<Mainmenu>();
		Engine.Frame();
		Assert.DoesNotContain("Button 400,200,400,150 W\u0131N\n600 GOLD", Engine.Drawn);
	}

	[Fact]
	public void FreeHuntOffersThreeHunts()
	{
		var hunts = new[] { ("WiN\n1000 GOLD", "yolgetto"), ("WiN\n5000 GOLD", "orman"), ("WiN\n25000 GOLD", "cikmaz") };
		foreach (var (button, level) in hunts)
		{
			new GameObject("shop").AddComponent<Mainmenu>();
			Engine.Frame();
			// The hunt buttons appear only after FREE HUNT is clicked. Each loop builds a new shop
			// because the load at the end of the previous frame cleared the old one.
			Assert.DoesNotContain(Engine.Drawn, d => d.EndsWith(button));
			Engine.Click("FREE HUNT");
			Engine.Frame();
			Engine.Click(button);
			Engine.Frame();
			Assert.Equal(level, Application.loadedLevelName);
		}
	}

	[Fact]
	public void AClickedRewardUnlocksItsKeyAndOpensTheShop()
	{
		var reward = new GameObject("reward").AddComponent<NextHealth>();
		reward.nexthealth = "sokak3";
		Engine.Frame();

		// SendMessage calls OnMouseDown directly, and the saved key and the level name change at
		// once, so no frame follows.
		reward.gameObject.SendMessage("OnMouseDown");
		Assert.Equal(1, PlayerPrefs.GetInt("sokak3"));
		Assert.Equal("Upgrade", Application.loadedLevelName);
	}

	[Fact]
	public void AClickedFinishLoadsTheLevelBehindATransitionImage()
	{
		var finish = new GameObject("finish").AddComponent<lvlfinish>();
		finish.levelsec = "levelsec";
		finish.gecis2resim = new Texture2D { name = "gecis" };
		Engine.Frame();
		// Nothing is drawn before the click. Afterwards one frame draws only the transition
		// texture and sets the level name.
		Assert.Empty(Engine.Drawn);

		finish.gameObject.SendMessage("OnMouseDown");
		Engine.Frame();
		Assert.Equal(new[] { "Texture 300,250,800,400 gecis" }, Engine.Drawn);
		Assert.Equal("levelsec", Application.loadedLevelName);
	}

	[Fact]
	public void TheHudShowsTheMissionThenPausesResumesAndLeaves()
	{
		var hud = new GameObject("HUD").AddComponent<GameManagement>();
		hud.gorev = "find the keys";
		hud.guilabelonluk = true;
		AnimTriggers.ask = 7;
		Engine.Frame();
		Assert.Contains("Label 100,200,1000,200 find the keys", Engine.Drawn);
		// ask 7 is shown with guilabelonluk set, in a label whose text begins with a tab.
		Assert.Contains("Label 0,50,900,900 \t: 7", Engine.Drawn);

		// The test gives the start click two frames before the mission label must be gone.
		Engine.Click("start");
		Engine.Frame();
		Engine.Frame();
		Assert.DoesNotContain("Label 100,200,1000,200 find the keys", Engine.Drawn);

		Engine.Click("P");
		Engine.Frame();
		// At timeScale 0, Engine.Frame sets deltaTime to 0, so game time stands still while the
		// pause menu is up.
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(3, Engine.Drawn.Count(d => d.EndsWith(" Resume Game") || d.EndsWith(" main menu") || d.EndsWith(" quit game")));
		Engine.Click("Resume Game");
		Engine.Frame();
		Engine.Frame();
		Assert.Equal(1, Time.timeScale);
		Assert.DoesNotContain(Engine.Drawn, d => d.EndsWith(" Resume Game"));

		Engine.Click("P");
		Engine.Frame();
		Engine.Click("quit game");
		Engine.Frame();
		// Quit in this engine saves PlayerPrefs, logs "quit" and leaves the HUD running, so the
		// main menu button can still be clicked afterwards.
		Assert.Equal(1, Logged("quit"));
		Engine.Click("main menu");
		Engine.Frame();
		Assert.Equal("mainmenu", Application.loadedLevelName);
		// Leaving through the main menu is expected to restore timeScale to 1.
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void TheWipeSceneDeletesEverySavedValue()
	{
		PlayerPrefs.SetInt("paradus", 900);
		PlayerPrefs.SetInt("sokak3", 1);
		// One frame is enough for the wipe scene to delete every saved key.
		new GameObject("wipe").AddComponent<deleteall>();
		Engine.Frame();
		Assert.Equal(0, PlayerPrefs.GetInt("paradus") + PlayerPrefs.GetInt("sokak3"));
	}
}
