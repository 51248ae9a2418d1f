// Stand-in for the Unity engine's PlayerPrefs: keys and values kept in a file of the run's working folder.
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine {
	public static class PlayerPrefs {
		public static string path = "PlayerPrefs.txt";
		static Dictionary<string, string> values;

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
	}
}
