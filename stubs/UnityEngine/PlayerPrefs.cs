// Stand-in for the Unity engine's PlayerPrefs: keys and values kept in a file of the run's working folder.
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine {
	public static class PlayerPrefs {
		static string path = "PlayerPrefs.txt";
		static Dictionary<string, string> values;

		public static void Open(string file) {
			path = file;
			values = null;
		}

		static Dictionary<string, string> Values() {
			if (values == null) {
				values = new Dictionary<string, string>();
				if (File.Exists(path)) {
					foreach (string Line in File.ReadAllLines(path)) {
						int i = Line.IndexOf('\t');
						if (i > 0) { values[Line.Substring(0, i)] = Line.Substring(i + 1); }
					}
				}
			}
			return values;
		}

		public static int GetInt(string key, int defaultValue) {
			return Values().TryGetValue(key, out string V) && int.TryParse(V, out int I) ? I : defaultValue;
		}
		public static float GetFloat(string key, float defaultValue) {
			return Values().TryGetValue(key, out string V) && float.TryParse(V, NumberStyles.Float, CultureInfo.InvariantCulture, out float F) ? F : defaultValue;
		}
		public static string GetString(string key, string defaultValue) {
			return Values().TryGetValue(key, out string V) ? V : defaultValue;
		}
		public static void SetInt(string key, int value) { Set(key, value.ToString()); }
		public static void SetString(string key, string value) { Set(key, value); }
		/// <summary>
		/// Each set rewrites the whole file at once in this stub, unlike Unity, which writes its
		/// preferences to disk at PlayerPrefs.Save or when the application quits.
		/// </summary>
		static void Set(string key, string value) {
			Values()[key] = value;
			List<string> Lines = new List<string>();
			foreach (KeyValuePair<string, string> P in values) { Lines.Add(P.Key + "\t" + P.Value); }
			File.WriteAllLines(path, Lines);
		}
	}
}
