/*
 * Each test feeds Player.Main a string of input lines through a redirected console, one frame per
 * line, and checks what it prints. Only Scene.objects is reset by Main, so PlayerPrefs values
 * carry over between runs.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// One class: the scene and the console are shared.
public class PlayerTests {

	const string Plugin = "CallStatic com.bratelingames.unityandroid.Interactor Send(, ";

	static string Run (string lines) {
		var output = new StringWriter ();
		Console.SetOut (output);
		Console.SetIn (new StringReader (lines));
		Player.Main ();
		return output.ToString ();
	}

	[Fact]
	public void KeysSwitchScreensAndClickLogs () {
		var output = Run ("\nSpace\nTab\nEscape\nclick 7\n");
		// Index 7 is the first letter after "Screen ", so "Screen MainMenu(Clone)" gives 'M'.
		var screens = output.Split ('\n').Where (line => line.StartsWith ("Screen ")).Select (line => line [7]);
		// Lines "", Space, Tab (no KeyCode, so None), Escape and "click 7" give M, S, S, M, M.
		Assert.Equal ("MSSMM", string.Concat (screens));
		Assert.Contains ("BtnClicked7\n", output);
		UIHandler.ShowScreen ("Nowhere");
		Assert.Equal ("MainMenu(Clone)", Scene.objects.Last ().name);
	}

	[Fact]
	public void RequestReachesPluginAndReplyItsCallback () {
		// The first reply comes before any request, and only the answer to the later one is
		// checked.
		var output = Run ("reply early\neSUBMIT_SCORE board 42\nreply done\n");
		Assert.Contains (Plugin + "5, board, 42)\nScreen MainMenu(Clone)\nAnswer done\n", output);
	}

	[Fact]
	public void AdRules () {
		var shown = Plugin + "3, , )\n";
		var frame = "Screen MainMenu(Clone)\n";
		// Four requests, one per frame at deltaTime 1 with the gap of 3 that Main sets, expect the
		// plugin call on the first and fourth frames only.
		Assert.EndsWith (shown + frame + frame + frame + shown + frame, Run (string.Concat (Enumerable.Repeat ("eSHOW_FULL_SCREEN_AD\n", 4))));
		PlayerPrefs.SetInt ("RemoveAds", 1);
		var output = Run ("eSHOW_FULL_SCREEN_AD\neSHOW_BANNER_BOTTOM_AD\neSHOW_BANNER_TOP_AD\n");
		// Reset before asserting, so a failure here cannot leave RemoveAds set for other tests.
		PlayerPrefs.SetInt ("RemoveAds", 0);
		// With RemoveAds set, the full-screen and bottom requests print only frames, and the top
		// banner still reaches the plugin.
		Assert.EndsWith (frame + frame + Plugin + "0, , )\n" + frame, output);
	}
}
