// The start: the engine's part, a frame for each line of input.
using System;
using static System.Reflection.BindingFlags;
using UnityEngine;

public class Program {
	public static void Main () {
		// Fills each public field declared on SoundEffectsHelper with a clip named after the
		// field, so a played clip prints that name, then runs Awake before the title screen
		// starts.
		var sounds = new SoundEffectsHelper();
		foreach (var field in sounds.GetType().GetFields(Instance | Public | DeclaredOnly))
			field.SetValue(sounds, new AudioClip { name = field.Name });
		Call(sounds, "Awake");
		var title = new TitleScreen();
		Call(title, "Start");
		string line;
		// Runs one frame for each input line and stops at the end of input or when Frame reports a
		// loaded level or a quit.
		while ((line = Console.ReadLine()) != null && Frame(title, line)) { }
	}

	static void Call (object script, string method) {
		// Only non-public instance methods are found, so each script must declare Awake, Start,
		// Update and OnGUI that way.
		script.GetType().GetMethod(method, Instance | NonPublic).Invoke(script, null);
	}

	public static bool Frame (TitleScreen title, string line) {
		// Each space-separated word counts as a held key, and a word naming a public method
		// declared on SoundEffectsHelper plays that sound on the current instance; other words are
		// skipped.
		Input.Keys = line.Split();
		foreach (string word in Input.Keys)
			typeof(SoundEffectsHelper).GetMethod(word, Instance | Public | DeclaredOnly)?.Invoke(SoundEffectsHelper.Instance, null);
		Call(title, "Update");
		Call(title, "OnGUI");
		Console.WriteLine(GUILayout.Drawn + " renderer shown: " + title.renderer.enabled);
		// A loaded level is reported ahead of a quit, and either one ends the loop.
		if (Application.LoadedLevel != null)
			Console.WriteLine("Level " + Application.LoadedLevel);
		else if (Application.HasQuit)
			Console.WriteLine("Quit");
		else
			return true;
		return false;
	}
}
