// The start: it does Unity's part, as no scene files are written (see README.md).
using System;
using System.Linq;
using UnityEngine;

public class Player {

	public static void Main () {
		var mainMenu = new GameObject ("MainMenu");
		mainMenu.AddComponent<MainMenu1> ();
		var handler = new GameObject ("UIHandler");
		// Only UIHandler's list holds mainMenu; it is never loaded into the scene, so it gets no
		// Awake, Start or Update of its own.
		handler.AddComponent<UIHandler> ()._lsUIList.AddRange (new [] { mainMenu, new GameObject ("SecondScreen") });
		var interactor = new GameObject ("UnityInteractor");
		interactor.AddComponent<UnityInteractor> ()._fTimeGapForEachAd = 3;
		// Scene.objects is static, so each call to Main, and the tests make several, starts from
		// an empty scene.
		Scene.objects.Clear ();
		Scene.Load (handler, new GameObject ("UITest").AddComponent<UITest> ().gameObject, interactor);
		string line;
		while ((line = Console.ReadLine ()) != null) {
			var words = line.Split (' ');
			var value = words.ElementAtOrDefault (1);
			// The whole line is parsed, so "Space" gives Space, while "Tab" or "click 7" fails and
			// leaves key as None.
			Enum.TryParse (line, out KeyCode key);
			if (words [0] == "click")
				Scene.objects.Last ().SendMessage ("OnBtnClicked", value);
			if (words [0] == "reply")
				interactor.SendMessage ("CallBackReceiver", value);
			if (Enum.TryParse (words [0], out eInteractionType type))
				UnityInteractor.Send (type, value, words.ElementAtOrDefault (2), answer => Console.WriteLine ("Answer " + answer));
			// Each input line runs one frame of deltaTime 1 with that key, after its command.
			Scene.Frame (1, key);
			Console.WriteLine ("Screen " + Scene.objects.Last ().name);
		}
	}
}
