/*
 * Coordinates the scene's UI: it holds the sub-UIs, places anchored objects from screen metrics
 * and runs their per-frame work in a fixed order from _Update, starting with the loading overlay.
 * Init_First activates roots, sets anchors and initialises the sub-UIs; Init_Second then sets up
 * language and the second phase of gameplay and menu. It also drives a full-screen fade whose end
 * state chains the next step, a shared coloured overlay, a short note popup, disconnect messages,
 * the mobile keyboard, a helper object for converting positions between objects, and an on-screen
 * debug log.
 */
using UnityEngine;

public class UI__Manager : MyBehaviour {

	public Manager			mag;

	//--------------------------------------------------

	public class Button {
		/// <summary>
		/// Button alpha for the on and off looks.
		/// </summary>
		public class Alpha {
			public readonly float on	= 0.9f;
			public readonly float off	= 0.5f;
		}
			public Alpha alpha = new Alpha();
	}
		public Button button = new Button();

	//--------------------------------------------------

	public UI__Gameplay	gameplay;
	public UI__Menu		menu;
	public UI__Language	language;
	public UI__Loading	loading;
	public UI__Message message;
public UI__Currency currency;
public UI__Chat chat;
public UI__Voice voice;
public UI__Item_Slot item_Slot;
public UI__Effect	eff;
public UI__Texture	texture;

	//--------------------------------------------------

	public GameObject root;
	public GameObject gameplay_Control;
		public GameObject[] anchor_Top_Objs;
		public GameObject[] anchor_Bottom_Objs;
		public GameObject[] anchor_Left_Objs;
		public GameObject[] anchor_Right_Objs;

	//--------------------------------------------------

	public GameObject positor;

	//--------------------------------------------------

	public UILabel	 measure__Chat__Text__Label;
	public UILabel	 measure__Chat__Date__Label;

	//--------------------------------------------------

	public TouchScreenKeyboard keyboard;

	//------------------------------

	public GameObject	fade_Root;
	public UISprite		fade_Sprite;

	/// <summary>
	/// State of the single fade. direction is compared with forward and backward and gives the sign
	/// of the per-frame alpha change, speed sets its rate, and state chooses what Fade_Update does
	/// when the fade ends.
	/// </summary>
	public class Fade {
		public class Speeds {
			public readonly float tutorial = 2f;
			public readonly float quit = 2f;
		}
			public Speeds speeds = new Speeds();
		public class States {
			public class Playback {
				public int start_Out;
				public int start_In;
				public int end_Out;
				public int end_In;
			}
				public Playback playback = new Playback();
			public int tutorial;
			public int quit;
		}
			public States states = new States();

		public bool is_Active;
		public int direction;
		public float speed;
		public int state;
	}
		public Fade fade = new Fade();

	//------------------------------

	public GameObject	color_Root;
	public UISprite		color_Sprite;
	public class _Color {
		public class Depth {
			/// <summary>
			/// menu has no initializer, so it is 0, the lowest of the three overlay depths.
			/// </summary>
			public readonly int menu;
			public readonly int message = 90;
			public readonly int texture = 190;
		}
			public Depth depth = new Depth();
		public class Alpha {
			public readonly float menu = 0.8f;
			public readonly float message_Chat = 0.9f;
		}
			public Alpha alpha = new Alpha();
	}
		public _Color color = new _Color();

	//------------------------------

	public GameObject	note_Root;
	public UISprite		note_Sprite;
	public GameObject[]	note_Text_Objs;
	public UILabel[]	note_Text_Labels;

	/// <summary>
	/// Note popup state: step 0 scales the note in, step 1 waits for time, and later steps fade it
	/// out.
	/// </summary>
	public class _Note {
		public class Times {
			public readonly float standard	= 2f;
			public readonly float _short	= 1f;
		}
			public Times times = new Times();

		public bool is_Active;
		public int step;
		public float timer;
		public float time;
		public readonly float scale_Speed = 5f;
		public readonly float alpha = 0.75f;
		public readonly float alpha_Speed = 2f;
	}
		public _Note _note = new _Note();

	//------------------------------

	public class _Candys {
public class Texts {
	public string get			= "GAINED [Number] CANDIES!";
	public string skipped		= "VIDEO WAS SKIPPED.";
	public string failed		= "CAN NOT SHOW THE VIDEO.";
	public string not_Ready		= "CAN NOT SHOW THE VIDEO.";
}
public Texts texts = new Texts();
	}
		public _Candys _candys = new _Candys();

	//------------------------------

	public class _Disconnect {
		public class _Text {
			public class Server_Disconnected {
				public string title		= "LEADER DISCONNECTED";
				public string content	= "LEADER PLAYER IS DISCONNECTED";
			}
				public Server_Disconnected server_Disconnected = new Server_Disconnected();
			public class Self_Disconnected {
				public string title		= "YOU DISCONNECTED";
				public string content	= "YOU ARE DISCONNECTED";
			}
				public Self_Disconnected self_Disconnected = new Self_Disconnected();
			public class Kick {
				public string title		= "KICKED";
				public string content	= "YOU ARE KICKED BY LEADER";
			}
				public Kick kick = new Kick();
		}
			public _Text _text = new _Text();

		public bool is_True;
		public bool server_Disconnected;
		public bool kick;
	}  
		public _Disconnect _disconnect = new _Disconnect();

	//------------------------------

	public void Init_First () {
		// Must run before Init_Second and _Update. It shows the gameplay and currency roots, hides
		// the menu, message and colour overlay, pins the anchored objects from _Screen._anchor,
		// and initialises the sub-UIs before gameplay and menu.
		Active(root, true);
		//
		Active(gameplay.root, true);
		Active(gameplay.main_Root, true);
		Active(menu.root, false);
		Active(message.root, false);
		Active(currency.root, true);
		Active(color_Root, false);
		//
		PosSetsY(anchor_Top_Objs, _Screen._anchor.height_Half);
		PosSetsY(anchor_Bottom_Objs, _Screen._anchor.height_Half.Opposite());
		// The control moves from its standard height by the anchor height's excess over the
		// standard screen height, scaled by the Opposite of offset_Rate.
		float Offset_Y = (_Screen._anchor.height - _Screen._height.standard) * (gameplay.control.position_Y.offset_Rate.Opposite());
		PosSetY(gameplay_Control, gameplay.control.position_Y.standard + Offset_Y);
		PosSetsX(anchor_Left_Objs, _Screen._anchor.width_Half.Opposite());
		PosSetsX(anchor_Right_Objs, _Screen._anchor.width_Half);
		item_Slot.Init();
		Init_Fade();
		message.Init();
		Init_Note();
		currency.Init();
		chat.Init();
		voice.Init();
		eff.Init();
		texture.Init();
		//
		gameplay.Init_First();
		menu.Init_First();
	}
	public void Init_Second () {
		// Language setup comes before the second init of gameplay and menu.
		language.Setup(true);
		//
		gameplay.Init_Second();
		menu.Init_Second();
	}

		// --- --- ---

	public void _Update () {
		// The loading overlay updates first each frame, ahead of the fade and the other sub-UIs.
		loading.UpDate();
		Fade_Update();
		gameplay._Update();
		item_Slot._Update();
		currency.Currency_Update();
		Note_Update();
		Disconnected__Update();
		eff._Update();
	}

	/// <summary>
	/// Mobile only: stores the current main state as the previous one, switches to State and opens
	/// the system keyboard with autocorrection, multiline, secure and alert all off. On other
	/// platforms nothing changes.
	/// </summary>
	public void Keyboard__Open (int State, TouchScreenKeyboardType Type, string Text="") {
		if (Term_Platform_Mobile()) {
			mag.main.State__Prev__Set__Main();
			mag.main.State__Set(State);
			keyboard = TouchScreenKeyboard.Open(Text, Type, false, false, false, false);
		}
	}  
	/// <summary>
	/// True only when a keyboard has been opened and its text keeps at least one character after
	/// special characters are removed; a null keyboard gives false.
	/// </summary>
	public bool Term__Keyboard__Inputted() {
		if (keyboard != null) {
			string _text = String_Special_Character_Remove(keyboard.text, false);
			if (_text.Length > 0) {
				return true;
			}
		}
		return false;
	}

	//--------------------------------------------------

	void Init_Fade () {
		// All six fade states share one counter, so they are distinct from each other, and the
		// fade starts inactive.
		int a = -1;
			Order(ref a, ref fade.states.tutorial);
			Order(ref a, ref fade.states.quit);
			Order(ref a, ref fade.states.playback.start_Out);
			Order(ref a, ref fade.states.playback.start_In);
			Order(ref a, ref fade.states.playback.end_Out);
			Order(ref a, ref fade.states.playback.end_In);
		False(ref fade.is_Active);
		Set(ref fade.state, fade.states.playback.start_In);
	}
	/// <summary>
	/// A forward fade restarts from alpha 0, while a backward one keeps the current alpha, so after
	/// a forward fade it runs from 1 down to 0.
	/// </summary>
	public void Fade_Set (int Direction, float Speed, int State) {
		Active(fade_Root, true);
		Sprite_Color(ref fade_Sprite, Color.black);
		Set(ref fade.direction, Direction);
		if (fade.direction == forward)	Sprite_Alpha(ref fade_Sprite, 0f);
		Set(ref fade.speed, Speed);
		Set(ref fade.state, State);
		True(ref fade.is_Active);
	}
	void Fade_Update () {
		if (fade.is_Active) {
			// Alpha moves by the time-scaled speed in the sign of direction. Forward stops and
			// clamps at 1, backward stops and clamps at 0, and any other direction never ends.
			Sprite_Alpha_Add(ref fade_Sprite, MyExtension.TiMe(fade.speed) * fade.direction);
			//
			bool Is_End = false;
			if (fade.direction == forward) {
				if (fade_Sprite.alpha >= 1f) {
					Sprite_Alpha(ref fade_Sprite, 1f);
					False(ref fade.is_Active);
					True(ref Is_End);
				}
			} else
			if (fade.direction == backward) {
				if (fade_Sprite.alpha <= 0f) {
					Sprite_Alpha(ref fade_Sprite, 0f);
					False(ref fade.is_Active);
					True(ref Is_End);
				}
			}
			if (Is_End) {
				// Each playback change is a pair of fades: the out-half fades to black, switches
				// playback on or off, frees memory and fades back; the in-half then either marks
				// playback for building or returns main to active gameplay.
				if (fade.state == fade.states.tutorial) {
					True(ref Global.tutorial.is_Review);
					Global.Application_Load_Level(Global._application_Level.main);
				} else
				if (fade.state == fade.states.quit) {
					Global.Application_Load_Level(Global._application_Level.title);
				} else
				if (fade.state == fade.states.playback.start_Out) {
					// Fade_Set re-arms is_Active, which was cleared just above, so the reverse
					// fade continues on the next frame.
					Fade_Set(backward, gameplay.playback.fade_Speed, fade.states.playback.start_In);
					gameplay.playback.Enable();
					// GC
					System.GC.Collect();
				} else
				if (fade.state == fade.states.playback.start_In) {
					Set(ref gameplay.playback.state, gameplay.playback.__state.build);
				} else
				if (fade.state == fade.states.playback.end_Out) {
					Fade_Set(backward, gameplay.playback.fade_Speed, fade.states.playback.end_In);
					gameplay.playback.Disable();
					// GC
					System.GC.Collect();
				} else
				if (fade.state == fade.states.playback.end_In) {
					Set(ref mag.main.state, _State.gameplay.active);
				}
			}
		}
	}

	//--------------------------------------------------

	void Color_ (int Depth, Color Color_, float Alpha) {
		// One overlay serves every use: each call overwrites its depth, colour and alpha, and in
		// this class only Init_First hides it.
		True(color_Root);
		Sprite_Depth(ref color_Sprite, Depth);
		Sprite_Color(ref color_Sprite, Color_);
		Sprite_Alpha(ref color_Sprite, Alpha);
	}
	public void Color__Menu () {
		Color_(color.depth.menu, Color.black, color.alpha.menu);
	}
	public void Color__Message () {
		Color_(color.depth.message, Color.black, color.alpha.menu);
	}
	public void Color__Texture () {
		Color_(color.depth.texture, Color.black, color.alpha.menu);
	}
	public void Color__Take_Photo () {
		Color_(color.depth.menu, Color.white, 1f);
	}
	public void Color__Chat () {
		Color_(color.depth.menu, Color.white, color.alpha.message_Chat);
	}

	//------------------------------

	void Init_Note () {
		// The labels are indexed by font type, so note_Text_Labels needs entries at both the
		// bitmap and dynamic indices.
		Sprite_Depth(ref note_Sprite, _Sprite.depth.note.bg);
		Label_Depth(ref note_Text_Labels[_Language.font_Type.bitmap], _Sprite.depth.note.text.bitmap);
		Label_Depth(ref note_Text_Labels[_Language.font_Type.@dynamic], _Sprite.depth.note.text.@dynamic);
	}
	/// <summary>
	/// Restarts the note even if one is already showing, with scale 0, background alpha 0.75, fully
	/// opaque text and step 0.
	/// </summary>
	public void Note (string Text, float Time) {
		Zero(ref _note.step);
		Set(ref _note.time, Time);
		Active(note_Root, true);
		ScaleSet(note_Root, 0f);
		Sprite_Alpha(ref note_Sprite, _note.alpha);
		Language_Set(note_Text_Objs, ref note_Text_Labels, Text);
		Note_Text_Alpha(1f);
		True(ref _note.is_Active);
	}
	public void Note_Update () {
		if (_note.is_Active) {
			if (_note.step == 0) {
				// Grows by the time-scaled scale_Speed each frame until it reaches 1, then clamps
				// and moves to the waiting step with a fresh timer.
				float Scale = note_Root.ScaleX() + _note.scale_Speed.TiMe();
				if (Scale < 1f) {
					ScaleSet(note_Root, Scale);
				} else {
					ScaleSet(note_Root, 1f);
					_note.step++;
					Zero(ref _note.timer);
				}
			} else
			if (_note.step == 1) {
				Term_Timer_Step(ref _note.step, ref _note.timer, _note.time, true);
			} else {
				// The background fades at alpha times speed while the text fades at speed alone,
				// so both reach zero together; the note hides when the background does.
				Sprite_Alpha(ref note_Sprite, note_Sprite.alpha - _note.alpha.TiMe() * _note.alpha_Speed);
				// Label 0's alpha is read for all note labels, which Note_Text_Alpha keeps equal.
				Note_Text_Alpha(note_Text_Labels[0].alpha - _note.alpha_Speed.TiMe());
				if (note_Sprite.alpha <= 0f) {
					False(ref _note.is_Active);
					False(note_Root);
				}
			}
		}
	}
	void Note_Text_Alpha (float Alpha) {
		Labels_Alpha(ref note_Text_Labels, Alpha);
	}

	//------------------------------

	void Disconnected__Update () {
		// Handles a pending disconnect only once main is in active gameplay. In multiplayer mode
		// it disconnects and shows the server or kick message; the flags clear in every case, so
		// outside multiplayer mode the request is dropped.
		if (mag.main.Term__State(_State.gameplay.active) && _disconnect.is_True) {
			if (mag.multi.Term_Multiplay_Mode() ) {
				mag.multi.Disconnect__Set();
				//
				if (_disconnect.server_Disconnected) {
					message.OK(_State.network.multiplayer.client.disconnect.message, _disconnect._text.server_Disconnected.title, _disconnect._text.server_Disconnected.content, message.common.texts.ok);
				} else
				if (_disconnect.kick) {
					message.OK(_State.network.multiplayer.client.disconnect.message, _disconnect._text.kick.title, _disconnect._text.kick.content, message.common.texts.ok);
				}
			}
			False(ref _disconnect.is_True);
			False(ref _disconnect.server_Disconnected);
			False(ref _disconnect.kick);
		}
	}  

	//------------------------------

	public void Page_Text_Set (ref UILabel Label, int Page, int Page_Max) {
		// Right-aligned languages get the total first with a backslash, so page 2 of 5 reads 5 \
		// 2; other languages read 2 / 5.
		if (Term_Language_Align_Right()) {
			Label_Text(ref Label, Page_Max.ToString() + " \\ " + Page.ToString());
		} else {
			Label_Text(ref Label, Page.ToString() + " / " + Page_Max.ToString());
		}
	}

	//------------------------------

	public Vector2 Positor (GameObject Object_1, GameObject Object_2) {
		return Positor(Object_1, Vector2.zero, Object_2);
	}
	/// <summary>
	/// Puts the shared positor helper at Position under Object_1, moves it under Object_2 and reads
	/// its x and y there, then parks it under the default camera root. The first overload uses
	/// Object_1's origin.
	/// </summary>
	public Vector2 Positor (GameObject Object_1, Vector2 Position, GameObject Object_2)  {
		Parent(positor, Object_1);
		ObjReset(positor);
		PosSet(positor, Position);
		Parent(positor, Object_2);
		Vector2 a = positor.PosXY();
		Parent(positor, mag.camera.root_Objs[mag.camera._id._default]);
		return a;
	}

	//------------------------------

	public GameObject debug_Root;
	public UILabel debug_Label;
	/// <summary>
	/// Prepends each message on a new line, so the newest text is at the top of the label.
	/// </summary>
	public void Debug (string Text) {
		True(debug_Root);
		string Text_New = Text + str_Newline;
		Text_New += debug_Label.text;
		Label_Text(ref debug_Label, Text_New);
	}
}
