/*
 * Runs Program.Main on scripted input with the console redirected, and checks the printed frames.
 * The constructor resets the static state shared by the game and the stubs, because xUnit builds a
 * new instance for each test.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests {
	public Tests () {
		TitleScreen.countVar = 10;
		TitleScreen.PlayBtnClick = MoreGames2.MoregamesClicked = Application.HasQuit = false;
		Application.LoadedLevel = null;
		SoundEffectsHelper.Instance = null;
	}

	static string Run (string input) {
		var output = new StringWriter();
		Console.SetOut(output);
		Console.SetError(output);
		Console.SetIn(new StringReader(input));
		Program.Main();
		return output.ToString();
	}

	[Fact]
	public void PressLoadsSceneOnTwelfthFrame () {
		// One touch, then empty frames: the first frame shows the loading label, and on the
		// twelfth frame the renderer is hidden and Scene1 loads.
		var lines = Run("touch" + new string('\n', 20)).Split('\n');
		Assert.EndsWith("Loading...</size></color> renderer shown: True", lines[0]);
		Assert.EndsWith("False", lines[11]);
		Assert.Equal("Level Scene1", lines[12]);
	}

	[Fact]
	public void MoreGamesBlocksPress () {
		MoreGames2.MoregamesClicked = true;
		Assert.DoesNotContain("True", Run("space\ntouch"));
	}

	[Fact]
	public void EscapeQuits () {
		Assert.EndsWith("True\nQuit\n", Run("space\nescape\nspace"));
	}

	[Fact]
	public void SecondHelperTakesOverAndPlaysEachClip () {
		Run("");
		var first = SoundEffectsHelper.Instance;
		// The second run's helper logs the duplicate error and takes over, and each word plays the
		// clip stored in its field.
		Assert.StartsWith("Multiple instances of SoundEffectsHelper!\nPlaying JumpBee\nPlaying BGsound\nPlaying HurdleCross\nPlaying EatBee\nPlaying BoneBreak\n", Run("Jump BackgoundSound HurdleCrossSound Eat bone"));
		Assert.NotSame(first, SoundEffectsHelper.Instance);
	}
}
