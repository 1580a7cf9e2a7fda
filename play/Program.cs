// The start: registers the scenes, loads build index 0, then reads one command a line and
// prints the screen after each. press, touch and click act in one step of play.
using System;
using System.Globalization;
using UnityEngine;

// Invariant culture makes float.Parse read "0.5" and makes the time and positions print with a
// dot, whatever the machine's locale.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
// Scores kept through PlayerPrefs go to this file in the working folder, so they outlast the run.
PlayerPrefs.path = "playerprefs.txt";
Scenes.Register();
Application.Launch(0);
Print();
string line;
while (!Application.hasQuit && (line = Console.ReadLine()) != null) {
	// Empty entries are dropped, so a blank line gives no words and words[0] throws
	// IndexOutOfRangeException, which shows the help below.
	var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	try {
		switch (words[0]) {
			case "wait":
				// The seconds become whole 0.02 s steps: "wait 1" runs 50 steps, and "wait 0.03"
				// rounds 1.5 up to 2; a quit partway stops the loop.
				for (var steps = Math.Round(float.Parse(words[1]) / 0.02); steps > 0 && !Application.hasQuit; steps--) Application.Step();
				break;
			case "hold":
				// An axis keeps its value across steps until it is set again, unlike press, touch
				// and click, which last one step.
				Input.SetAxis(words[1], float.Parse(words[2]));
				break;
			case "tilt":
				Input.acceleration = new Vector3(float.Parse(words[1]), float.Parse(words[2]), 0);
				break;
			case "press":
				Input.Press(words[1]);
				Application.Step();
				break;
			case "touch":
				Input.BeginTouch();
				Application.Step();
				break;
			case "click":
				Input.Click(float.Parse(words[1]), float.Parse(words[2]));
				Application.Step();
				break;
			case "quit":
				return;
			default:
				throw new FormatException();
		}
	} catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException) {
		Console.WriteLine("commands: wait S | hold Horizontal V | hold Vertical V | tilt X Y | press Jump | press Escape | touch | click X Y | quit");
		continue;
	}
	Print();
}

static void Print() {
	Console.WriteLine($"== {Application.loadedLevelName}, time {Time.time:0.00}");
	foreach (var (kind, texture, r) in GUI.drawn) Console.WriteLine($"{kind} {texture} at {r.x} {r.y}, {r.width} by {r.height}");
	foreach (var text in UnityEngine.Object.FindObjectsOfType<GUIText>())
		if (text.enabled) Console.WriteLine($"text {text.name} (size {text.fontSize}): {text.text}");
	foreach (var texture in UnityEngine.Object.FindObjectsOfType<GUITexture>())
		if (texture.enabled) Console.WriteLine($"texture {texture.name}");
	foreach (var o in UnityEngine.Object.FindObjectsOfType<GameObject>())
		Console.WriteLine($"object {o.name} at {o.transform.position.x:0.00} {o.transform.position.y:0.00} {o.transform.position.z:0.00}, turned {o.transform.eulerAngles.x:0} {o.transform.eulerAngles.y:0} {o.transform.eulerAngles.z:0}");
}
