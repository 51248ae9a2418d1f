using System.IO;
using UnityEngine;

/// <summary>
/// The folders of the files the game keeps in its data folder: local._unlock holds a marker file for each tile and
/// dressing item the player has obtained. Made anew (Local) when the main scene starts, under the data folder then.
/// </summary>
public static class _Path {
	public static Local local = new Local();
	public class Local {
		public Unlock _unlock = new Unlock();
		public class Unlock {
			public string tile = Folder("Unlock", "Tile");
			public Dressing _dressing = new Dressing();
			public class Dressing {
				public string
				face = Folder("Unlock", "Dressing", "Face"),
				head = Folder("Unlock", "Dressing", "Head"),
				hat = Folder("Unlock", "Dressing", "Hat"),
				body = Folder("Unlock", "Dressing", "Body"),
				foot = Folder("Unlock", "Dressing", "Foot"),
				handheld = Folder("Unlock", "Dressing", "Handheld");

				public Color_ _color = new Color_();
				public class Color_ {
					public string
					head = Folder("Unlock", "Dressing", "Color", "Head"),
					body = Folder("Unlock", "Dressing", "Color", "Body"),
					hair = Folder("Unlock", "Dressing", "Color", "Hair"),
					eyeball = Folder("Unlock", "Dressing", "Color", "Eyeball"),
					eyelid = Folder("Unlock", "Dressing", "Color", "Eyelid"),
					nose = Folder("Unlock", "Dressing", "Color", "Nose"),
					mouth = Folder("Unlock", "Dressing", "Color", "Mouth");
				}
			}
		}
	}

	static string Folder (params string[] Names) {
		return Path.Combine(Application.persistentDataPath, Path.Combine(Names));
	}
}
