// Plays the engine: builds the scenes, runs typed clicks and frames.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Host
{
	/// <summary>
	/// Every object made by Make, keyed by name; Click accepts only a first word found here, and
	/// Frames prints the active ones.
	/// </summary>
	static Dictionary<string, GameObject> Objects;

	static GameObject Make (string name) => Objects [name] = new GameObject { name = name };

	public static void Main ()
	{
		Build ();
		while (Console.ReadLine () is string line)
			Click (line);
	}

	public static void Build ()
	{
		// Behaviours add themselves to the static All list, so it is cleared first; otherwise each
		// new Build, one per test, would leave old behaviours receiving Step and Click.
		GameObject.All.Clear ();
		Objects = new ();
		GameObject menuObject = Make ("Menu"), selection = Make ("CharacterSelection"), game = Make ("Game");
		My_UI_Controller menu = menuObject.AddComponent<My_UI_Controller> ();
		(menu.cpDlg, menu.Exit_Dialogue, menu.Loading, menu.noAdsBtn) = (Make ("Copyright"), Make ("Exit"), Make ("Loading"), Make ("NoAds"));
		menu.tweens = new [] { menuObject.AddComponent<Jun_TweenRuntime> () };
		menuObject.AddComponent<MyCustome_Funtions> ();
		Make ("UIManager").AddComponent<UIManager> ().menus = new [] { menuObject, selection };
		selection.AddComponent<CharacterSelectionController> ().Models = new [] { Make ("Knight"), Make ("Archer"), Make ("Mage") };
		My_Game_UI_Controller pause = game.AddComponent<My_Game_UI_Controller> ();
		(pause.Resume_Dialogue, pause.tweens) = (Make ("Resume"), new [] { game.AddComponent<Jun_TweenRuntime> () });
		foreach (string name in "Menu NoAds UIManager Knight Game".Split ())
			Objects [name].SetActive (true);
		Frames ();
	}

	public static void Click (string line)
	{
		// Splits into at most three parts, so "UIManager ShowMenu Menu" gives object, method and
		// one string argument; a two-word line leaves words[2..] empty, which fits only
		// parameterless methods.
		string[] words = line.Split (' ', 3);
		if (words.Length < 2 || !Objects.ContainsKey (words [0])) {
			Console.WriteLine ("No such object: " + line);
			return;
		}
		foreach (MonoBehaviour b in GameObject.All.FindAll (b => b.gameObject.name == words [0]))
			b.GetType ().GetMethod (words [1])?.Invoke (b, words [2..]);
		Frames ();
	}

	static void Frames ()
	{
		// Ten steps of 0.1 s, scaled by Time.timeScale inside Step, let one second of waits run
		// down per command.
		for (int i = 0; i < 10; i++)
			GameObject.Step (0.1f);
		Console.WriteLine ($"Shown: {string.Join (" ", Objects.Values.Where (g => g.activeSelf).Select (g => g.name))}; time scale {Time.timeScale}");
	}
}
