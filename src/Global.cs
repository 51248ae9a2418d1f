/*
 * Holds the app's shared static state and runs its one-time start-up. Inited__Check sets up
 * _Language, _State, _Screen, _Sound and _Image, numbers the user gender ids, reads saved settings
 * and the last room form from PlayerPrefs, applies the language, calls FPS_Fast and notes the day.
 * The nested classes are plain holders reached through the static fields, and _Data_Name gives the
 * PlayerPrefs keys the loader reads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Global {
	/// <summary>
	/// Set on the first Inited__Check, so later calls return at once and nothing is set up or
	/// loaded twice.
	/// </summary>
	static bool inited;

	public static void Inited__Check () {
		if (inited) { return; }
		inited = true;
		// _Language.Init runs before Setting__Load, whose default comes from _Language.type, and
		// _Language.Setup runs only after setting.language holds the saved value.
		_Language.Init();
		_State.Init();
		_Screen.Init();
		_Sound.Init();
		_Image.Init();
		User__Init();
		Setting__Load();
		_Language.Setup();
		MyBehaviour.FPS_Fast();
		// Read once from the device clock as a day of the month (1 to 31); nothing here refreshes
		// it.
		calendar.day = System.DateTime.Now.Day;
	}

	/// <summary>
	/// The phone's date, as the calendar tiles show it.
	/// </summary>
	public static Calendar calendar = new Calendar();
	public class Calendar {
		public int day;
	}

	public static void Application_Load_Level (string Level) {
		SceneManager.LoadScene(Level);
	}

	public static _Application_Level _application_Level = new _Application_Level();
	public class _Application_Level {
		public readonly string title = "Title";
		public readonly string main = "Main";
	}

	public static Setting setting = new Setting();
	public class Setting {
		public int language;

		public Graphic graphic = new Graphic();
		public class Graphic {
			public bool is_Light = true;
		}

		/// <summary>
		/// The hand the player plays with, as the setting menu's strong-hand buttons number it (right at first).
		/// </summary>
		public Player player = new Player();
		public class Player {
			public int strong_Hand;
		}

		public Sound sound = new Sound();
		public class Sound {
			public Volume volume = new Volume();
			public class Volume {
				public float music;
				public float se;
			}
		}
	}

	public static Layout layout = new Layout();
	public class Layout {
		public int direction = MyBehaviour.right;
	}

	public static Tutorial tutorial = new Tutorial();
	public class Tutorial {
		public bool is_Review;
	}

	public static Multiplayer multiplayer = new Multiplayer();
	public class Multiplayer {
		public World world = new World();
		public class World {
			public Create create = new Create();
			public class Create {
				public Room room = new Room();
				public class Room {
					public string name;
					public int type;
					public string password;

					public _Type _type = new _Type();
					public class _Type {
						/// <summary>
						/// room.type holds one of these, 0 public or 1 private; 0 is also what
						/// Setting__Load falls back to.
						/// </summary>
						public readonly int _public = 0;
						public readonly int _private = 1;
					}
				}
			}
		}
	}

	public static _Data_Name _data_Name = new _Data_Name();
	/// <summary>
	/// These strings are the PlayerPrefs keys, so renaming one hides the saved value and
	/// Setting__Load falls back to its default.
	/// </summary>
	public class _Data_Name {
		public Setting setting = new Setting();
		public class Setting {
			public readonly string language = "Setting_Language";
			public readonly string volume_Music = "Setting_Volume_Music";
			public readonly string volume_Se = "Setting_Volume_Se";
		}

		public Multiplayer multiplayer = new Multiplayer();
		public class Multiplayer {
			public World world = new World();
			public class World {
				public Create create = new Create();
				public class Create {
					public Room room = new Room();
					public class Room {
						public readonly string name = "Multiplayer_World_Create_Room_Name";
						public readonly string type = "Multiplayer_World_Create_Room_Type";
						public readonly string password = "Multiplayer_World_Create_Room_Password";
					}
				}
			}
		}
	}

	static void User__Init () {
		// Order counts up from -1, so male, female and unknown get 0, 1 and 2 in this call order.
		int Id = -1;
		MyBehaviour.Order(ref Id, ref _User.gender._id.male);
		MyBehaviour.Order(ref Id, ref _User.gender._id.female);
		MyBehaviour.Order(ref Id, ref _User.gender._id.unknown);
	}

	static void Setting__Load () {
		// Each read falls back when its key was never saved: English, full volume (1), an empty
		// room name and password, a public room. The graphic and strong-hand settings keep their
		// initializers.
		setting.language = PlayerPrefs.GetInt(_data_Name.setting.language, _Language.type.english.id);
		setting.sound.volume.music = PlayerPrefs.GetFloat(_data_Name.setting.volume_Music, 1f);
		setting.sound.volume.se = PlayerPrefs.GetFloat(_data_Name.setting.volume_Se, 1f);
		multiplayer.world.create.room.name = PlayerPrefs.GetString(_data_Name.multiplayer.world.create.room.name, string.Empty);
		multiplayer.world.create.room.type = PlayerPrefs.GetInt(_data_Name.multiplayer.world.create.room.type, multiplayer.world.create.room._type._public);
		multiplayer.world.create.room.password = PlayerPrefs.GetString(_data_Name.multiplayer.world.create.room.password, string.Empty);
	}
}
