/*
 * Drives the menu screen shown over gameplay. Init_First numbers the page ids and places the close
 * button, and Init_Second sets the font of the title labels. Each opening goes through Enable,
 * followed by the caller's own calls for the close sprite, title, page, text and bottom button.
 * Enable records the open page in id, and only the three-button page comes back with its root
 * shown. The three buttons are placed by Button_3_Layout and filled from a Button array by
 * Button_3_Set_Array. Close hides the screen and its colour overlay, shows the currency display
 * again and returns the main state to active gameplay.
 */
using UnityEngine;

/// <summary>
/// The menu screen over the gameplay: a title, a close (or back) button, the page of the menu opened (a text, the
/// three-button page, or a page object made under the root) and a bottom button.
/// </summary>
public class UI__Menu : MyBehaviour {
	public Manager mag;

	public GameObject root;
	public GameObject close_Obj;
	public UISprite close_Sprite;
	public GameObject[] title_Text_Objs;
	public UILabel[] title_Text_Labels;

	public UI__Menu__Get_Candy get_Candy;
	public UI__Menu__World worlds;
	public GameObject page_Root;
	public GameObject item_Page_Root;

	public GameObject text_Root;
	public GameObject[] text_Text_Objs;
	public UILabel[] text_Text_Labels;

	public GameObject button_3_Root;
	public GameObject[] button_3_Objs;
	public UISprite[] button_3_Sprites;
	public UILabel[] button_3_Labels;
	public GameObject[] button_3_Prompt_Text_Objs;
	public UILabel[] button_3_Prompt_Text_Labels;

	public GameObject bottom_Root;
	public UISprite bottom_Sprite;
	public GameObject[] bottom_Text_Objs;
	public UILabel[] bottom_Text_Labels;

	/// <summary>
	/// The page now open. Enable sets it, and it is compared with the ids in _id.
	/// </summary>
	[System.NonSerialized] public int id;

	/// <summary>
	/// What one three-button slot shows. Callers fill an array of these and pass it to
	/// Button_3_Set_Array.
	/// </summary>
	public class Button {
		public string sprite_Name;
		public string text;
	}

	/// <summary>
	/// These are all zero until Init_First numbers them, and the order of the Order calls there
	/// fixes each value.
	/// </summary>
	public __Id _id = new __Id();
	public class __Id {
		public int button_3;
		public int photo;

		public Multiplayer multiplayer = new Multiplayer();
		public class Multiplayer {
			public int setting;

			public World world = new World();
			public class World {
				public Create create = new Create();
				public class Create {
					public int process;
					public int room_Name;
					public int type;
				}
			}
		}
	}

	/// <summary>
	/// The setting page's values: the strong-hand buttons' ids.
	/// </summary>
	public Setting setting = new Setting();
	public class Setting {
		public _Player _player = new _Player();
		public class _Player {
			public Button_ button = new Button_();
			public class Button_ {
				public Strong_Hand strong_Hand = new Strong_Hand();
				public class Strong_Hand {
					public readonly int right = 0;
					public readonly int left = 1;
				}
			}
		}
	}

	/// <summary>
	/// close and back choose the close button's sprite in Button_Close. Init_First mirrors
	/// obj_Position_X by the layout direction.
	/// </summary>
	public _Close _close = new _Close();
	public class _Close {
		public readonly float obj_Position_X = 280f;
		public readonly int close = 0;
		public readonly int back = 1;

		public _Sprite_Name _sprite_Name = new _Sprite_Name();
		public class _Sprite_Name {
			public readonly string close = "UI_Menu_Close";
			public readonly string back = "UI_Menu_Back";
		}
	}

	public __Button _button = new __Button();
	/// <summary>
	/// Bottom multiplies these positions by the layout direction, so center stays at 0 while side
	/// moves to the other side when the direction is negative.
	/// </summary>
	public class __Button {
		public Bottom bottom = new Bottom();
		public class Bottom {
			public Position_X position_X = new Position_X();
			public class Position_X {
				public readonly float center = 0f;
				public readonly float side = 200f;
			}
		}

		public Button_3 button_3 = new Button_3();
		public class Button_3 {
			public readonly float space = 180f;
		}
	}

	public World world = new World();
	public class World {
		/// <summary>
		/// The world menu sets this before it opens a slot's snapshot in the picture viewer.
		/// </summary>
		[System.NonSerialized] public Texture2D data_Snapshot_Texture2D;

		public _New _new = new _New();
		public class _New {
			public Messages messages = new Messages();
			public class Messages {
				public string prepareing = "PREPARING A NEW WORLD";
			}
		}

		public Worlds worlds = new Worlds();
		public class Worlds {
			public __Text _text = new __Text();
			public class __Text {
				public Load load = new Load();
				public class Load {
					public string progress = "LOADING THE WORLD";
				}
			}
		}
	}

	public void Init_First () {
		PosSetX(close_Obj, _close.obj_Position_X * Global.layout.direction);
		// The counter starts at -1 and is passed by reference, so each page id follows the one
		// ordered before it.
		int Id = -1;
		Order(ref Id, ref _id.button_3);
		Order(ref Id, ref _id.photo);
		Order(ref Id, ref _id.multiplayer.setting);
		Order(ref Id, ref _id.multiplayer.world.create.process);
		Order(ref Id, ref _id.multiplayer.world.create.room_Name);
		Order(ref Id, ref _id.multiplayer.world.create.type);
		// worlds.Init builds its Button array with one entry for each of button_3_Objs.
		worlds.Init();
	}

	public void Init_Second () {
		Language_Active(title_Text_Objs, ref title_Text_Labels, _Language.font_Type.current);
	}

	/// <summary>
	/// Opens the menu on the page of the id; the other pages are hidden until their steps show them.
	/// </summary>
	public void Enable (int Id) {
		Set(ref id, Id);
		True(root);
		mag.ui.Color__Menu();
		// Only the three-button page shows button_3_Root. Any other id, such as photo, hides it.
		Active(button_3_Root, id == _id.button_3);
		// The text page is hidden on every open. Text shows it again when a page needs it.
		False(text_Root);
	}

	public void Close (bool Sound) {
		False(root);
		// The colour overlay is hidden together with the menu.
		False(mag.ui.color_Root);
		mag.ui.currency.Enable();
		// Returning to gameplay.active ends whatever menu state the opener had set.
		mag.main.State__Set(_State.gameplay.active);
		if (Sound) {
			mag.sound.Tap();
		}
	}

	public void Button_Close (int Type) {
		// Any Type other than back gets the close sprite.
		Sprite_Refresh(ref close_Sprite, Type == _close.back ? _close._sprite_Name.back : _close._sprite_Name.close);
	}

	public void Title (string Text) {
		Language_Set(title_Text_Objs, ref title_Text_Labels, Text);
	}

	public void Text (string Text) {
		True(text_Root);
		Language_Set(text_Text_Objs, ref text_Text_Labels, Text);
	}

	public void Page_Disable () {
		False(page_Root);
	}

	public void Bottom (float Position_X, string Text) {
		True(bottom_Root);
		// Position_X is mirrored by the layout direction, so center, at 0, stays where it is.
		PosSetX(bottom_Root, Position_X * Global.layout.direction);
		Language_Set(bottom_Text_Objs, ref bottom_Text_Labels, Text);
	}
	public void Bottom_Button_On () {
		Sprite_Alpha(ref bottom_Sprite, mag.ui.button.alpha.on);
	}
	public void Bottom_Disable () {
		False(bottom_Root);
	}

	public bool Term__Instantiate (ref GameObject Obj, GameObject Prefab, string Name) {
		return Term__ObjInstantiate(ref Obj, Prefab, root, Name);
	}

	public void Button__New (ref Button[] Buttons, int Number) {
		// Each call makes a new array and creates every entry, so no entry is null.
		Buttons = new Button[Number];
		for (int i = 0; i < Number; ++i) { Buttons[i] = new Button(); }
	}

	/// <summary>
	/// The buttons stand side by side around the middle, in the layout's direction.
	/// </summary>
	void Button_3_Layout (int Number) {
		for (int i = 0; i < button_3_Objs.Length; ++i) {
			// The row is centred on 0. With Number 3 the x values are -180, 0 and 180. With Number
			// 2 they are -90 and 90, and a third object, if there is one, goes to 270, where
			// Button_3_Set_Array hides it.
			PosSetX(button_3_Objs[i], (i - (Number - 1) * 0.5f) * _button.button_3.space * Global.layout.direction);
		}
	}
	public void Button_3_Layout_Button_2 () {
		Button_3_Layout(2);
	}
	public void Button_3_Layout_Button_3 () {
		Button_3_Layout(3);
	}
	public void Button_3_Set_Array (Button[] Buttons, int Number) {
		for (int i = 0; i < button_3_Objs.Length; ++i) {
			// Slots from Number on are hidden, and Buttons is read only below Number, so it must
			// hold at least Number entries.
			Active(button_3_Objs[i], i < Number);
			if (i < Number) {
				Sprite_Refresh(ref button_3_Sprites[i], Buttons[i].sprite_Name);
				Label_Text(ref button_3_Labels[i], Buttons[i].text);
			}
		}
	}
	public void Button_3__Prompt (string Text) {
		Language_Set(button_3_Prompt_Text_Objs, ref button_3_Prompt_Text_Labels, Text);
	}
	public void Button_3__Prompt__Disable () {
		Falses(button_3_Prompt_Text_Objs);
	}
}
