using UnityEngine;

/// <summary>
/// The photo taken of the world: the gameplay screen's camera button captures the screen under a white flash, then the
/// photo menu opens, from which the photo is shown in the picture viewer.
/// </summary>
public class UI__Gameplay__Photo : MyBehaviour {
	public Manager mag;

	[System.NonSerialized] public Texture2D texture2D_Standard;
	[System.NonSerialized] public bool flash;
	[System.NonSerialized] public float timer;

	public readonly float flash_Time = 0.25f;

	public _Text _text = new _Text();
	public class _Text {
		public string title = "PHOTO";
		public string view = "VIEW";
	}

	public void Input__Button () {
		if (!mag.main.Term__State(_State.gameplay.active)) { return; }
		Set(ref texture2D_Standard, ScreenCapture.CaptureScreenshotAsTexture());
		mag.main.State__Set(_State.menu.photo);
		mag.ui.Color__Take_Photo();
		Zero(ref timer);
		True(ref flash);
		mag.sound.Tap();
	}

	/// <summary>
	/// The flash stays its time, then the photo menu takes the screen.
	/// </summary>
	public void _Update () {
		if (flash && Term_Timer(ref timer, flash_Time)) {
			False(ref flash);
			mag.ui.menu.Enable(mag.ui.menu._id.photo);
			mag.ui.menu.Button_Close(mag.ui.menu._close.close);
			mag.ui.menu.Title(_text.title);
			mag.ui.menu.Page_Disable();
			False(mag.ui.menu.item_Page_Root);
			mag.ui.menu.Bottom(mag.ui.menu._button.bottom.position_X.center, _text.view);
			mag.ui.menu.Bottom_Button_On();
			mag.ui.currency.Disable();
		}
	}

	public void Input__View () {
		mag.ui.texture._Start(mag.ui.texture.__state.photo);
	}

	public void Close () {
		mag.ui.menu.Close(true);
	}
}
