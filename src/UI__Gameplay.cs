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

	/// <summary>
	/// The instrument mode can switch the tiles' sounds off.
	/// </summary>
	[System.NonSerialized] public bool is_Instrument_Sound = true;

	public Control control = new Control();
	public class Control {
		public Position_Y position_Y = new Position_Y();
		public class Position_Y {
			public readonly float standard = -132f;
			public readonly float offset_Rate = 0.5f;
		}
	}

	public void Init_First () {
		playback.Init();
		penguin_Trap.Init();
		False(voice_Text_Root);
		Clock__Refresh();
	}

	public void Init_Second () {
		Language_Active(voice_Text_Objs, ref voice_Text_Labels, _Language.font_Type.current);
	}

	public void _Update () {
		mag.ui.voice._Update();
		photo._Update();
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

	public bool Term__Instrument__Sound () {
		return is_Instrument_Sound;
	}
}
