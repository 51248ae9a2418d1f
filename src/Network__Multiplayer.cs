using UnityEngine;

/// <summary>
/// The play mode: alone, or in a room as its server or as a client.
/// </summary>
public class Network__Multiplayer : MyBehaviour {
	public Manager mag;

	public Network__Chat chat;

	[System.NonSerialized] public int mode;

	public _Mode _mode = new _Mode();
	public class _Mode {
		public readonly int single = 0;
		public readonly int server = 1;
		public readonly int client = 2;
	}

	public bool Term_Multiplay_Mode () {
		return mode != _mode.single;
	}

	public void Disconnect__Set () {
		Set(ref mode, _mode.single);
	}
}
