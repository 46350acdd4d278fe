// Stand-in for the few UnityEngine members that LanguageLoader and its example call. It is not
// Unity: the engine cannot run here and is not rebuilt.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {

	public class MonoBehaviour {

		public static void print (object message) {
			Console.WriteLine(message);
		}
	}

	/// <summary>
	/// A key/value store that, like Unity's, lasts from one launch to the next: it loads from
	/// PlayerPrefs.txt in the working directory on first use and writes that file in Save.
	/// Each line is the key, "i" or "s", and the value, split by the first two tabs only.
	/// </summary>
	public static class PlayerPrefs {

		const string FileName = "PlayerPrefs.txt";
		static Dictionary<string, object> values;

		static Dictionary<string, object> Values {
			get {
				if (values == null) {
					values = new Dictionary<string, object>();
					if (File.Exists(FileName)) {
						foreach (string line in File.ReadAllLines(FileName)) {
							string[] parts = line.Split('\t', 3);
							values[parts[0]] = parts[1] == "i" ? int.Parse(parts[2]) : parts[2];
						}
					}
				}
				return values;
			}
		}

		public static void SetInt (string key, int value) {
			Values[key] = value;
		}

		public static int GetInt (string key) {
			object value;
			return Values.TryGetValue(key, out value) && value is int ? (int)value : 0;
		}

		public static void SetString (string key, string value) {
			Values[key] = value ?? "";
		}

		public static string GetString (string key) {
			object value;
			return Values.TryGetValue(key, out value) ? value as string ?? "" : "";
		}

		public static void DeleteAll () {
			Values.Clear();
		}

		public static void Save () {
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, object> pair in Values)
				lines.Add(pair.Key + "\t" + (pair.Value is int ? "i" : "s") + "\t" + pair.Value);
			File.WriteAllLines(FileName, lines);
		}
	}
}
