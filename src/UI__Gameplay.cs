using UnityEngine;

/// <summary>
/// The gameplay screen's UI: the controls, the voice button and its text, and the parts opened from it.
/// </summary>
public class UI__Gameplay : MyBehaviour {
	public Manager mag;

	public GameObject root;
	public GameObject main_Root;

	public UISprite button_Voice_Sprite;
	public GameObject voice_Text_Root;
	public GameObject[] voice_Text_Objs;
	public UILabel[] voice_Text_Labels;

	public UI__Gameplay__Playback playback;
	public UI__Gameplay__Photo photo;
	public UI__Gameplay__Update update;
	public UI__Gameplay__Free_Candy free_Candy;
	public UI__Gameplay__Penguin_Trap penguin_Trap;
	public UI__Gameplay__Crocodile_Dentist crocodile_Dentist;
	public UI__Gameplay__Connect_Four connect_Four;
	public UI__Gameplay__Calculator calculator;
	public UI__Gameplay__Clock clock;
	public UI__Gameplay__Calendar calendar;
	public UI__Gameplay__Compass compass;
	public UI__Gameplay__Instrument instrument;

	/// <summary>
	/// The player's tile, shown at the top of the screen.
	/// </summary>
	public UILabel coord_Label;

	/// <summary>
	/// The phone's time, as the clock tiles show it.
	/// </summary>
	public _Clock _clock = new _Clock();
	public class _Clock {
		public int hour;
		public int minute;
	}

	/// <summary>
	/// The tile editing tools: the shovel, and the toolbar's slots with the tile each holds.
	/// </summary>
	public _Shovel _shovel = new _Shovel();
	public class _Shovel {
		public bool is_Active;
	}
	public Toolbar toolbar = new Toolbar();
	public class Toolbar {
		public Slot slot = new Slot();
		public class Slot {
			public Id id = new Id();
			public class Id {
				public int select;
				public int eraser;
			}
		}
		public Slots[] slots = new Slots[0];
		public class Slots {
			public int tile_id;
		}
	}

	/// <summary>
	/// The highlight of the tiles that switch, in the toggle mode.
	/// </summary>
	public Toggle_Mode toggle_Mode = new Toggle_Mode();
	public class Toggle_Mode {
		public readonly Color tile_Color = new Color(1f, 1f, 0.5f, 0.5f);
	}

	public Control control = new Control();
	public class Control {
		public Position_Y position_Y = new Position_Y();
		public class Position_Y {
			public readonly float standard = -132f;
			public readonly float offset_Rate = 0.5f;
		}
		public Arrow_Key arrow_Key = new Arrow_Key();
		public class Arrow_Key {
			public readonly string sprite_Name = "UI_Gameplay_Arrow_Key";
		}
	}
	/// <summary>
	/// The direction controls' pad.
	/// </summary>
	public UISprite arrow_Key_Sprite;

	/// <summary>
	/// What the instrument mode hides: the buttons at the top left and at the bottom, the toolbar, the storage.
	/// </summary>
	public GameObject top_Left_Root;
	public GameObject[] bottom_Pivots;
	public _Storage storage = new _Storage();
	/// <summary>
	/// The storage's button, shown while the player may change tiles.
	/// </summary>
	[System.Serializable]
	public class _Storage {
		public Manager mag;
		public GameObject root;

		public void Refresh () {
			Active(root, mag.player.is_Tile_Change);
		}
	}

	/// <summary>
	/// The instrument mode's shadow strip, and its buttons: the interface's, the music's and the sound's switches, and
	/// for an instrument with tones (is_Instrument_Tone) the tone (the tone sprite between its up and down arrows) at
	/// the strong hand's edge of the screen (tone_Root), beside it (tone_Pivot).
	/// </summary>
	public GameObject instrument__Shadow__Obj;
	public UISprite instrument__Shadow__Sprite;
	public Instrument__Buttons instrument__Buttons = new Instrument__Buttons();
	[System.Serializable]
	public class Instrument__Buttons {
		public GameObject root;
		public UISprite ui_Sprite;
		public GameObject music_Obj;
		public UISprite music_Sprite;
		public GameObject sound_Obj;
		public UISprite sound_Sprite;
		public GameObject tone_Root;
		public GameObject tone_Pivot;
		public GameObject tone_Obj;
		public UISprite tone_Sprite;
		public GameObject tone_Upper_Obj;
		public GameObject tone_Lower_Obj;
	}
	[System.NonSerialized] public bool is_Instrument_Tone;

	public void Init_First () {
		playback.Init();
		penguin_Trap.Init();
		Sprite_Color(ref instrument__Shadow__Sprite, new Color(0f, 0f, 0f, 0f));
		instrument.Init();
		False(instrument__Buttons.root);
		Sprite_Refresh(ref arrow_Key_Sprite, control.arrow_Key.sprite_Name);
		False(voice_Text_Root);
		Clock__Refresh();
	}

	public void Init_Second () {
		Language_Active(voice_Text_Objs, ref voice_Text_Labels, _Language.font_Type.current);
	}

	public void _Update () {
		mag.ui.voice._Update();
		photo._Update();
		instrument.Update_();
		Clock__Refresh();
	}

	void Clock__Refresh () {
		System.DateTime Now = System.DateTime.Now;
		Set(ref _clock.hour, Now.Hour);
		Set(ref _clock.minute, Now.Minute);
	}

	public void Coord__Refresh () {
		Label_Text(ref coord_Label, (int)mag.player.phy.position.tile.x + str_Comma + str_Spacebar + (int)mag.player.phy.position.tile.y);
	}

	public void Top_Left__Enable (bool Enable = true) {
		Active(top_Left_Root, Enable);
	}
	/// <summary>
	/// The toolbar: the item slots' row.
	/// </summary>
	public void Toolbar__Enable (bool Enable = true) {
		Active(mag.ui.item_Slot.root, Enable);
	}

	//Instrument
	//--------------------------------------------------
	/// <summary>
	/// The instrument mode is open while the player plays: sitting at an instrument, or with a trumpet raised.
	/// </summary>
	public bool Term__Instrument () {
		return mag.character.state.term.Special__Tile__Instrument(mag.player.state) || mag.character.state.term.Special__Handheld(mag.player.state);
	}
	/// <summary>
	/// The tiles' and the weather's sounds are heard, unless the instrument mode's sound switch is off.
	/// </summary>
	public bool Term__Instrument__Sound () {
		return !Term__Instrument() || instrument._setting.sound;
	}
	/// <summary>
	/// The tiles' and the weather's sounds follow the sound switch, just turned to Enable.
	/// </summary>
	public void Instrument__Sound__Check (bool Enable) {
		mag.graphic.Tile__Sound__Set();
		mag.sound.Background__Refresh();
	}

	/// <summary>
	/// Opens the instrument mode as the player starts to play, with the tone (at the middle) where the instrument has
	/// tones.
	/// </summary>
	public void Instrument__Start (bool Is_Tone) {
		Instrument__Buttons B = instrument__Buttons;
		Set(ref is_Instrument_Tone, Is_Tone);
		True(B.root);
		instrument._Start();
		instrument.Step_Strong_Hand(B.tone_Root, B.tone_Pivot, B.tone_Upper_Obj, B.tone_Lower_Obj);
		instrument.Open_Arrow_Key_Change();
		instrument.Tone_Set(B.tone_Obj, ref B.tone_Sprite, instrument._tone._step.middle);
		Instrument__Setting__Refresh();
		instrument.Setting_Music_Refresh(ref B.music_Sprite);
		instrument.Setting_Sound_Refresh(ref B.sound_Sprite);
	}
	void Instrument__Setting__Refresh () {
		Instrument__Buttons B = instrument__Buttons;
		if (is_Instrument_Tone) { instrument.Setting_UI_Refresh(ref B.ui_Sprite, B.music_Obj, B.sound_Obj, B.tone_Obj, ref B.tone_Sprite); }
		else { instrument.Setting_UI_Refresh(ref B.ui_Sprite, B.music_Obj, B.sound_Obj); }
		Active(B.tone_Root, is_Instrument_Tone && instrument._setting.ui);
	}
	/// <summary>
	/// Closes the instrument mode as the player stops playing.
	/// </summary>
	public void Instrument__Close () {
		False(instrument__Buttons.root);
		instrument.Close();
		instrument.Close_Arrow_Key_Change();
	}

	public void Instrument__Input__UI () {
		Instrument__Buttons B = instrument__Buttons;
		if (is_Instrument_Tone) { instrument.Input_UI(ref B.ui_Sprite, B.music_Obj, B.sound_Obj, B.tone_Obj, ref B.tone_Sprite); }
		else { instrument.Input_UI(ref B.ui_Sprite, B.music_Obj, B.sound_Obj); }
		Active(B.tone_Root, is_Instrument_Tone && instrument._setting.ui);
	}
	public void Instrument__Input__Music () {
		instrument.Input_Music(ref instrument__Buttons.music_Sprite);
	}
	public void Instrument__Input__Sound () {
		instrument.Input_Sound(ref instrument__Buttons.sound_Sprite);
	}
	/// <summary>
	/// The tone one step up, up to the upper tone.
	/// </summary>
	public void Instrument__Input__Tone__Upper () {
		if (instrument._tone.step < instrument._tone._step.upper) {
			instrument.Tone_Set(instrument__Buttons.tone_Obj, ref instrument__Buttons.tone_Sprite, instrument._tone.step + 1);
		}
		mag.sound.Tap();
	}
	/// <summary>
	/// The tone one step down, down to the lower tone.
	/// </summary>
	public void Instrument__Input__Tone__Lower () {
		if (instrument._tone.step > instrument._tone._step.lower) {
			instrument.Tone_Set(instrument__Buttons.tone_Obj, ref instrument__Buttons.tone_Sprite, instrument._tone.step - 1);
		}
		mag.sound.Tap();
	}
}
