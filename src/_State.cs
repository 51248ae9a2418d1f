/*
 * Holds one int id for each state of the main scene, grouped by where the state belongs: the
 * loading animation, play and its modes, the menus, and the network screens for the multiplayer
 * client, the world cloud, and room create or join. Every field starts at C#'s default 0 and gets
 * its real id only when Init runs, so Init must come before any state is set or compared.
 */
using UnityEngine;

/// <summary>
/// The ids of the main scene's states, all distinct.
/// </summary>
public static class _State {
	public static int loading_Animation;

	public static Gameplay gameplay = new Gameplay();
	/// <summary>
	/// States during play: active, tile_Edit, and one each for the other play modes listed, each a
	/// separate id to switch to.
	/// </summary>
	public class Gameplay {
		public int active;
		public int tile_Edit;
		public int toggle;
		public int penguin_Trap;
		public int crocodile_Dentist;
		public int connect_Four;
		public int calculator;
		public int clock;
		public int calendar;
		public int compass;
	}

	public static Menu menu = new Menu();
	/// <summary>
	/// The menu's own states, the world menu's save, load and delete included, each numbered apart
	/// from the play states.
	/// </summary>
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
					public int select;
					public int detail;
					public int data;
				}
			}

			public _Multiplayer _multiplayer = new _Multiplayer();
			/// <summary>
			/// Room creation runs through its process state, name and type entry (each with its own
			/// keyboard state), and setting screens that end in creating or create_Fail. Joining
			/// runs through room selection, password, connecting, or join_Fail.
			/// </summary>
			public class _Multiplayer {
				public World world = new World();
				public class World {
					public Create create = new Create();
					public class Create {
						public int process;

						public Room_Name room_Name = new Room_Name();
						public class Room_Name {
							public int main;
							public int keyboard;
						}

						public Type type = new Type();
						public class Type {
							public int main;
							public int keyboard;
						}

						public Setting setting = new Setting();
						public class Setting {
							public int main;
							public int confirm;
							public int creating;
							public int create_Fail;
						}
					}

					public Join join = new Join();
					public class Join {
						public int process;

						public Select_Room select_Room = new Select_Room();
						public class Select_Room {
							public int main;
							public int password;
							public int connecting;
							public int join_Fail;
						}
					}

					public Region region = new Region();
					public class Region {
						public int main;
					}
				}
			}
		}
	}

	public static void Init () {
		// Id starts at -1 and goes through each call in the order the fields are declared, so the
		// ids rise along the tree from loading_Animation down to region.main. A new state needs
		// both a field and a line here. A field left out keeps 0, which can equal an id given
		// here, and two states would then read as one.
		int Id = -1;
		MyBehaviour.Order(ref Id, ref loading_Animation);
		MyBehaviour.Order(ref Id, ref gameplay.active);
		MyBehaviour.Order(ref Id, ref gameplay.tile_Edit);
		MyBehaviour.Order(ref Id, ref gameplay.toggle);
		MyBehaviour.Order(ref Id, ref gameplay.penguin_Trap);
		MyBehaviour.Order(ref Id, ref gameplay.crocodile_Dentist);
		MyBehaviour.Order(ref Id, ref gameplay.connect_Four);
		MyBehaviour.Order(ref Id, ref gameplay.calculator);
		MyBehaviour.Order(ref Id, ref gameplay.clock);
		MyBehaviour.Order(ref Id, ref gameplay.calendar);
		MyBehaviour.Order(ref Id, ref gameplay.compass);
		MyBehaviour.Order(ref Id, ref menu.texture);
		MyBehaviour.Order(ref Id, ref menu.photo);
		MyBehaviour.Order(ref Id, ref menu._world.save);
		MyBehaviour.Order(ref Id, ref menu._world.load);
		MyBehaviour.Order(ref Id, ref menu._world.delete);
		// The network states follow the menus. Moving any line renumbers every state after it;
		// code that reads the fields by name still gets distinct ids.
		MyBehaviour.Order(ref Id, ref network.multiplayer.client.disconnect.message);
		MyBehaviour.Order(ref Id, ref network.single.world_Cloud.share.select);
		MyBehaviour.Order(ref Id, ref network.single.world_Cloud.share.detail);
		MyBehaviour.Order(ref Id, ref network.single.world_Cloud.download.select);
		MyBehaviour.Order(ref Id, ref network.single.world_Cloud.download.detail);
		MyBehaviour.Order(ref Id, ref network.single.world_Cloud.download.data);
		MyBehaviour.Order(ref Id, ref network.single._multiplayer.world.create.process);
		MyBehaviour.Order(ref Id, ref network.single._multiplayer.world.create.room_Name.main);
		MyBehaviour.Order(ref Id, ref network.single._multiplayer.world.create.room_Name.keyboard);
		MyBehaviour.Order(ref Id, ref network.single._multiplayer.world.create.type.main);
		MyBehaviour.Order(ref Id, ref network.single._multiplayer.world.create.type.keyboard);
		MyBehaviour.Order(ref Id, ref network.single._multiplayer.world.create.setting.main);
		MyBehaviour.Order(ref Id, ref network.single._multiplayer.world.create.setting.confirm);
		MyBehaviour.Order(ref Id, ref network.single._multiplayer.world.create.setting.creating);
		MyBehaviour.Order(ref Id, ref network.single._multiplayer.world.create.setting.create_Fail);
		MyBehaviour.Order(ref Id, ref network.single._multiplayer.world.join.process);
		MyBehaviour.Order(ref Id, ref network.single._multiplayer.world.join.select_Room.main);
		MyBehaviour.Order(ref Id, ref network.single._multiplayer.world.join.select_Room.password);
		MyBehaviour.Order(ref Id, ref network.single._multiplayer.world.join.select_Room.connecting);
		MyBehaviour.Order(ref Id, ref network.single._multiplayer.world.join.select_Room.join_Fail);
		MyBehaviour.Order(ref Id, ref network.single._multiplayer.world.region.main);
	}
}
