// The start: does the engine's part for one short round. It builds the scenes sokak1 and Upgrade
// in code, as the editor would, runs frames, clicks GUI buttons, touches the gate with the player
// and prints what a player would see.
using System;
using UnityEngine;

static class Program
{
	static GameObject player;
	static GameObject gate;

	static void Main()
	{
		Engine.Scenes["sokak1"] = BuildSokak1;
		Engine.Scenes["Upgrade"] = BuildUpgrade;

		PlayerPrefs.DeleteAll();
		Application.LoadLevel("sokak1");
		Engine.Frame();
		Engine.Frame();
		Print("Start screen");

		Engine.Click("start");
		Engine.Run(3.5f);
		Print("After 3.5 s");

		Engine.Touch(player, gate);
		Engine.Frame();
		Engine.Frame();
		Print("Upgrade screen");

		Engine.Click("10/100\n200 GOLD");
		Engine.Frame();
		Console.WriteLine("== Log");
		foreach (string line in Engine.Log)
			Console.WriteLine(line);
		Console.WriteLine("== Saved: paradus " + PlayerPrefs.GetInt("paradus") + ", HealthUp " + PlayerPrefs.GetInt("HealthUp"));
	}

	static void BuildSokak1()
	{
		player = new GameObject("player") { tag = "Player" };
		player.AddComponent<Collider>();
		player.AddComponent<Rigidbody>();
		player.AddComponent<Animator>();
		player.AddComponent<AudioSource>();
		player.AddComponent<PlayerHealth>();
		player.AddComponent<BotControlScript>();
		player.AddComponent<AnimTriggers>();

		var hud = new GameObject("HUD").AddComponent<GameManagement>();
		hud.gorev = "Reach the gate when the time is up.";

		gate = new GameObject("gate");
		gate.AddComponent<Collider>();
		gate.AddComponent<Renderer>();
		var exit = gate.AddComponent<capsuletrue>();
		exit.zamanlik = true;
		exit.zamanyok = true;
		exit.zaman = 3;
		exit.kazanc = 250;
		exit.aktiflvlname = "sokak1";
		exit.next = "Upgrade";
		exit.nextlvlname = "sokak2zombi";
	}

	// Missing art: blank placeholders that carry only a name.
	static void BuildUpgrade()
	{
		var shop = new GameObject("Upgrade").AddComponent<Mainmenu>();
		shop.coin = new Texture2D { name = "coin" };
		shop.kalplogo = new Texture2D { name = "kalplogo" };
		shop.silahlogo = new Texture2D { name = "silahlogo" };
		shop.zombikafa = new Texture2D { name = "zombikafa" };
	}

	static void Print(string title)
	{
		Console.WriteLine("== " + title);
		foreach (string line in Engine.Drawn)
			Console.WriteLine("  " + line.Replace("\n", "\\n"));
	}
}
