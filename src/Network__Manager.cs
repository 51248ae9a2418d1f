using UnityEngine;

/// <summary>
/// The network menus: the single player's rooms and shared worlds.
/// </summary>
public class Network__Manager : MyBehaviour {
	public Manager mag;

	public Single single = new Single();
	[System.Serializable]
	public class Single {
		public World_Cloud world_Cloud = new World_Cloud();
		[System.Serializable]
		public class World_Cloud {
			public Network__Single__World_Cloud__Download download;
		}
	}
}
