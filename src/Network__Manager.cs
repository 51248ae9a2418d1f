/*
 * Gathers the network menu components (cloud world download and room create, join and region) in
 * nested serializable groups, with fixed menu texts. Init starts join, region and download in that
 * order, and each reference must be assigned beforehand.
 */
using UnityEngine;

/// <summary>
/// The network menus: the single player's rooms and shared worlds.
/// </summary>
public class Network__Manager : MyBehaviour {
	public Manager mag;

	public Single single = new Single();
	/// <summary>
	/// Serializable lets the Inspector show and save these nested component references.
	/// </summary>
	[System.Serializable]
	public class Single {
		public World_Cloud world_Cloud = new World_Cloud();
		[System.Serializable]
		public class World_Cloud {
			public Network__Single__World_Cloud__Download download;
		}

		public Multiplayer multiplayer = new Multiplayer();
		[System.Serializable]
		public class Multiplayer {
			public World world = new World();
			[System.Serializable]
			public class World {
				public Network__Single__Multiplayer__World__Create create;
				public Network__Single__Multiplayer__World__Join join;
				public Network__Single__Multiplayer__World__Region region;
			}
		}

		/// <summary>
		/// Not marked Serializable, so Unity does not save it and the title keeps its initializer
		/// value.
		/// </summary>
		public _Multiplayer _multiplayer = new _Multiplayer();
		public class _Multiplayer {
			public __Text _text = new __Text();
			public class __Text {
				public Create_Process create_Process = new Create_Process();
				public class Create_Process {
					public string title = "CREATE A ROOM";
				}
			}
		}
	}

	public __Text _text = new __Text();
	public class __Text {
		public Multiplayer multiplayer = new Multiplayer();
		public class Multiplayer {
			public Setting setting = new Setting();
			public class Setting {
				public string rule = "YOUR WORLD IS SHARED WITH THE ROOM. YOU ARE ITS LEADER: WHEN YOU LEAVE, THE ROOM ENDS.";
			}
		}
	}

	/// <summary>
	/// The create component is not initialized here.
	/// </summary>
	public void Init () {
		single.multiplayer.world.join.Init();
		single.multiplayer.world.region.Init();
		single.world_Cloud.download.Init();
	}
}
