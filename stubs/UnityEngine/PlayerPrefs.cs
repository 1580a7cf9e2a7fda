// Stand-in for the Unity engine: PlayerPrefs keeps its ints as key=value lines in a text file
// whose path the host sets, so they survive a restart.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public static class PlayerPrefs {
		public static string path;

		static Dictionary<string, int> Read() =>
			File.Exists(path) ? File.ReadAllLines(path).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1])) : new Dictionary<string, int>();

		public static bool HasKey(string key) => Read().ContainsKey(key);
		public static int GetInt(string key) => Read().TryGetValue(key, out var value) ? value : 0;

		public static void SetInt(string key, int value) {
			var all = Read();
			all[key] = value;
			File.WriteAllLines(path, all.Select(p => p.Key + "=" + p.Value));
		}
	}
}
