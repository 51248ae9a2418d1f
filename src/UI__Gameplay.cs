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
	}

	public void Init_Second () {
		Language_Active(voice_Text_Objs, ref voice_Text_Labels, _Language.font_Type.current);
	}

	public void _Update () {
		mag.ui.voice._Update();
		photo._Update();
	}
}
