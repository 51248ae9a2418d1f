// Stand-in for the Unity engine's Resources folder: a text asset at Resources/<path>.csv or .txt beside the program.
using System;
using System.IO;

namespace UnityEngine {
	public class TextAsset : Object {
		public string text;
	}

	public static class Resources {
		public static string root = Path.Combine(AppContext.BaseDirectory, "Resources");

		public static Object Load(string path, Type type) {
			foreach (string Extension in new[] { ".csv", ".txt" }) {
				string File_ = Path.Combine(root, path + Extension);
				if (File.Exists(File_)) { return new TextAsset { name = path, text = File.ReadAllText(File_) }; }
			}
			return null;
		}

		public static void UnloadAsset(Object asset) { asset.destroyed = true; }
	}
}
