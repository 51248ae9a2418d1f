using UnityEngine;

/// <summary>
/// The gameplay's free-candy button: it plays a rewarded video, goes away once the video paid, and lights up again
/// after a video that did not.
/// </summary>
public class UI__Gameplay__Free_Candy : MyBehaviour {
	public Manager mag;

	public GameObject root;
	public UISprite button_Sprite;
	[System.NonSerialized] public bool paid;

	public void _Start () {
		if (paid) { return; }
		True(root);
		Sprite_Alpha(ref button_Sprite, mag.ui.button.alpha.on);
	}

	public void Disable () {
		False(root);
	}

	public void Input__Button () {
		Sprite_Alpha(ref button_Sprite, mag.ui.button.alpha.off);
		mag.ads.Show(mag.ads.__state.item);
	}

	public void Finished () {
		True(ref paid);
		Disable();
	}

	public void Failed () {
		Sprite_Alpha(ref button_Sprite, mag.ui.button.alpha.on);
	}
}
