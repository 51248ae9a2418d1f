// Stand-in for the world-sharing server and its client: the shared worlds are files in a local folder, a world's tiles
// (NAME.txt) beside its screenshot (NAME.png). Answers come on the next frame, as from a server.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public static class World_Cloud {
	public static string folder = "World_Cloud";

	public class World {
		public string name;
		public byte[] screenshot;
	}

	public static void Share(string name, string tiles, byte[] screenshot) {
		Directory.CreateDirectory(folder);
		File.WriteAllText(Path.Combine(folder, name + ".txt"), tiles);
		File.WriteAllBytes(Path.Combine(folder, name + ".png"), screenshot);
	}

	/// <summary>
	/// The shared worlds by name, each with its screenshot.
	/// </summary>
	public static void List(Action<World[]> answer) {
		List<World> Worlds = new List<World>();
		if (Directory.Exists(folder)) {
			string[] Files = Directory.GetFiles(folder, "*.txt");
			Array.Sort(Files, StringComparer.Ordinal);
			foreach (string F in Files) {
				string Screenshot = Path.ChangeExtension(F, ".png");
				Worlds.Add(new World {
					name = Path.GetFileNameWithoutExtension(F),
					screenshot = File.Exists(Screenshot) ? File.ReadAllBytes(Screenshot) : null,
				});
			}
		}
		Engine.Later(() => answer(Worlds.ToArray()));
	}
}
