using System.IO;
using UnityEngine;

/// <summary>
/// The saved data: each world is kept in a slot's file of the game's data folder.
/// </summary>
public class Data__Manager : MyBehaviour {
	public Manager mag;

	public Data__Delete delete;

	public __Key _key = new __Key();
	public class __Key {
		public Id id = new Id();
		public class Id {
			public readonly int auto_Save = 0;
		}
	}

	[System.NonSerialized] public int slot;

	public string File__Path (int Key) {
		return Path.Combine(Application.persistentDataPath, "World_" + Key + ".txt");
	}
}
