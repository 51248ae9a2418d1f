using UnityEngine;

/// <summary>
/// What the table games share: the table's tile where the board was opened, the state while it is open, the wait
/// for the board of the players already at the table, and the reset button that asks to confirm.
/// </summary>
public class UI__Gameplay__Table_Game : MyBehaviour {
	public Manager mag;

	[System.NonSerialized] public Vector2 position;

	public class __State {
		public class Ready {
			public float timer;
			public readonly float time = 1;
		}
		public Ready ready = new Ready();
	}
	public __State __state = new __State();

	public class _Button_Reset {
		public int state;

		public Color color_Idle;
		public Color color_Confirm;
		public string sprite_Name;

		public float timer;

		public bool press;
		public float press_Timer;

		public bool color_Change;
		public float color_Timer;
		public Color color_From;
		public Color color_To;
	}

	/// <summary>
	/// standby: the first press asks to confirm; confirm: the next press resets. Each press squeezes the icon,
	/// and the colour moves between the two states' colours.
	/// </summary>
	public class __Button_Reset {
		public class State {
			public class Standby {
				public readonly int idle = 0;
				public readonly int press = 1;
			}
			public Standby standby = new Standby();

			public class Confirm {
				public readonly int idle = 2;
			}
			public Confirm confirm = new Confirm();

			public readonly int confirm_To_Standby = 3;
		}
		public State _state = new State();

		public class _Time {
			public readonly float press = 0.2f;
			public readonly float color = 0.25f;
			public readonly float confirm = 2;
		}
		public _Time _time = new _Time();

		public readonly float press_Scale = 0.8f;
	}
	public __Button_Reset __button_Reset = new __Button_Reset();

	public void _Start (Vector2 Position, int State) {
		Set(ref position, Position);

		mag.main.State__Set(State);
	}
	public void Close () {
		mag.main.State__Set(_State.gameplay.active);
	}

	/// <summary>
	/// With nobody else in the room (or no room) the board is new; otherwise it waits for the others' board.
	/// </summary>
	public bool Term__Setup__Start () {
		return PhotonNetwork.room == null || PhotonNetwork.room.playerCount == 1;
	}
	public bool Term__Receive (int State, Vector2 Position) {
		return mag.main.Term__State(State) && position == Position;
	}

	public void Button_Reset__Init_ (ref _Button_Reset Button, Color Idle, Color Confirm, string Sprite_Name) {
		Set(ref Button.color_Idle, Idle);
		Set(ref Button.color_Confirm, Confirm);
		Set(ref Button.sprite_Name, Sprite_Name);
		Set(ref Button.state, __button_Reset._state.standby.idle);
	}

	public void Button_Reset__Standby_Idle (ref _Button_Reset Button, GameObject Icon_Pivot, ref UISprite Main) {
		Set(ref Button.state, __button_Reset._state.standby.idle);
		Button_Reset__Set(ref Button, Icon_Pivot, ref Main, Button.color_Idle);
	}
	public void Button_Reset__Confirm_Idle (ref _Button_Reset Button, GameObject Icon_Pivot, ref UISprite Main) {
		Set(ref Button.state, __button_Reset._state.confirm.idle);
		Zero(ref Button.timer);
		Button_Reset__Set(ref Button, Icon_Pivot, ref Main, Button.color_Confirm);
	}
	void Button_Reset__Set (ref _Button_Reset Button, GameObject Icon_Pivot, ref UISprite Main, Color Color_) {
		False(ref Button.press);
		False(ref Button.color_Change);

		ScaleSet(Icon_Pivot, 1);

		Sprite_Refresh(ref Main, Button.sprite_Name);
		Sprite_Color(ref Main, Color_);
	}

	public void Button_Reset__Standby_To_Confirm (ref _Button_Reset Button, GameObject Icon_Pivot, ref UISprite Main) {
		Set(ref Button.state, __button_Reset._state.standby.press);
		Button_Reset__Color_Change(ref Button, ref Main, Button.color_Confirm);
	}
	public void Button_Reset__Standby_Press (ref _Button_Reset Button, GameObject Icon_Pivot, ref UISprite Main) {
		Button_Reset__Standby_To_Confirm(ref Button, Icon_Pivot, ref Main);
		Button_Reset__Press(ref Button);
	}
	public void Button_Reset__Confirm_Press (ref _Button_Reset Button, GameObject Icon_Pivot, ref UISprite Main) {
		Set(ref Button.state, __button_Reset._state.confirm_To_Standby);
		Button_Reset__Color_Change(ref Button, ref Main, Button.color_Idle);
		Button_Reset__Press(ref Button);
	}
	void Button_Reset__Press (ref _Button_Reset Button) {
		True(ref Button.press);
		Zero(ref Button.press_Timer);
	}
	void Button_Reset__Color_Change (ref _Button_Reset Button, ref UISprite Main, Color To) {
		True(ref Button.color_Change);
		Zero(ref Button.color_Timer);
		Set(ref Button.color_From, Main.color);
		Set(ref Button.color_To, To);
	}

	/// <summary>
	/// The icon shrinks to press_Scale at half the press time and grows back.
	/// </summary>
	public void Button_Reset__Update__Press (ref _Button_Reset Button, GameObject Icon_Pivot, ref UISprite Main) {
		if (Button.press) {
			if (Term_Timer(ref Button.press_Timer, __button_Reset._time.press, false)) {
				False(ref Button.press);
				ScaleSet(Icon_Pivot, 1);
			}
			else {
				float Rate = 1 - Mathf.Abs(Button.press_Timer * 2 / __button_Reset._time.press - 1);
				ScaleSet(Icon_Pivot, 1 - (1 - __button_Reset.press_Scale) * Rate);
			}
		}
	}
	/// <summary>
	/// A confirm left unpressed goes back to standby.
	/// </summary>
	public void Button_Reset__Update__Confirm (ref _Button_Reset Button, GameObject Icon_Pivot, ref UISprite Main) {
		if (Button.state == __button_Reset._state.confirm.idle) {
			if (Term_Timer(ref Button.timer, __button_Reset._time.confirm)) {
				Set(ref Button.state, __button_Reset._state.confirm_To_Standby);
				Button_Reset__Color_Change(ref Button, ref Main, Button.color_Idle);
			}
		}
	}
	/// <summary>
	/// When the colour arrives, the button rests in the state it was moving to.
	/// </summary>
	public void Button_Reset__Update__Color_Change (ref _Button_Reset Button, GameObject Icon_Pivot, ref UISprite Main) {
		if (Button.color_Change) {
			if (Term_Timer(ref Button.color_Timer, __button_Reset._time.color, false)) {
				False(ref Button.color_Change);
				Sprite_Color(ref Main, Button.color_To);

				if (Button.state == __button_Reset._state.standby.press) {
					Set(ref Button.state, __button_Reset._state.confirm.idle);
					Zero(ref Button.timer);
				}
				else if (Button.state == __button_Reset._state.confirm_To_Standby) {
					Set(ref Button.state, __button_Reset._state.standby.idle);
				}
			}
			else {
				Sprite_Color(ref Main, Color.Lerp(Button.color_From, Button.color_To, Button.color_Timer / __button_Reset._time.color));
			}
		}
	}
}
