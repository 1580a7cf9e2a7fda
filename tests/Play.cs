// Opens a scene with play's scene code and steps it as the start does, with a player's input.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Play {
	static Play() {
		Scenes.Register();
		PlayerPrefs.path = Path.Combine(Path.GetTempPath(), "space-shooter-tests-prefs.txt");
	}

	// Saved PlayerPrefs lines such as "highscore=900"; none is a first run.
	public static void Open(string scene, params string[] prefs) {
		File.Delete(PlayerPrefs.path);
		if (prefs.Length > 0) File.WriteAllLines(PlayerPrefs.path, prefs);
		Application.Launch(Array.IndexOf(Scenes.names, scene));
		Application.Step();
	}

	public static void Wait(double seconds) {
		for (var steps = Math.Round(seconds / 0.02); steps > 0; steps--) Application.Step();
	}

	public static void Click(float x, float y) {
		Input.Click(x, y);
		Application.Step();
	}

	public static void Press(string key) {
		Input.Press(key);
		Application.Step();
	}

	// Holds the waves back as a boss fight does and clears the enemies already out; gives the
	// wave maker, whose prefabs stay at hand.
	public static create_enemies Calm() {
		var waves = The<create_enemies>();
		big_boss_creator.big_boss_exists = true;
		GameObject.Find("enemy_creator").SetActive(false);
		foreach (var enemy in Objects().Where(o => o.tag == "enemy")) UnityEngine.Object.Destroy(enemy);
		Application.Step();
		return waves;
	}

	public static GameObject[] Objects(string name = null) =>
		UnityEngine.Object.FindObjectsOfType<GameObject>().Where(o => name == null || o.name == name).ToArray();

	public static T The<T>() where T : UnityEngine.Object => UnityEngine.Object.FindObjectsOfType<T>().Single();

	public static GameObject Place(GameObject prefab, Vector3 at) => (GameObject)UnityEngine.Object.Instantiate(prefab, at, default);

	public static Vector3 At(string name) => GameObject.Find(name).transform.position;

	public static bool Shown(string name) => GameObject.Find(name).guiTexture.enabled;

	public static string Text(string name) => GameObject.Find(name).guiText.text;

	public static bool Drawn(string texture) => GUI.drawn.Any(d => d.texture == texture);
}
