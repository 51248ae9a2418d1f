using UnityEngine;

/// <summary>
/// The ids of the main scene's states, all distinct.
/// </summary>
public static class _State {
	public static int loading_Animation;

	public static Gameplay gameplay = new Gameplay();
	public class Gameplay {
		public int active;
	}

	public static Menu menu = new Menu();
	public class Menu {
		public int texture;
		public int photo;

		public World _world = new World();
		public class World {
			public int save;
			public int load;
			public int delete;
		}
	}

	public static Network network = new Network();
	public class Network {
		public Multiplayer multiplayer = new Multiplayer();
		public class Multiplayer {
			public Client client = new Client();
			public class Client {
				public Disconnect disconnect = new Disconnect();
				public class Disconnect {
					public int message;
				}
			}
		}

		public Single single = new Single();
		public class Single {
			public World_Cloud world_Cloud = new World_Cloud();
			public class World_Cloud {
				public Share share = new Share();
				public class Share {
					public int select;
					public int detail;
				}

				public Download download = new Download();
				public class Download {
					public int detail;
					public int data;
				}
			}
		}
	}

	public static void Init () {
		int Id = -1;
		MyBehaviour.Order(ref Id, ref loading_Animation);
		MyBehaviour.Order(ref Id, ref gameplay.active);
		MyBehaviour.Order(ref Id, ref menu.texture);
		MyBehaviour.Order(ref Id, ref menu.photo);
		MyBehaviour.Order(ref Id, ref menu._world.save);
		MyBehaviour.Order(ref Id, ref menu._world.load);
		MyBehaviour.Order(ref Id, ref menu._world.delete);
		MyBehaviour.Order(ref Id, ref network.multiplayer.client.disconnect.message);
		MyBehaviour.Order(ref Id, ref network.single.world_Cloud.share.select);
		MyBehaviour.Order(ref Id, ref network.single.world_Cloud.share.detail);
		MyBehaviour.Order(ref Id, ref network.single.world_Cloud.download.detail);
		MyBehaviour.Order(ref Id, ref network.single.world_Cloud.download.data);
	}
}
