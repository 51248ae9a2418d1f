using UnityEngine;

/// <summary>
/// The shop's get-candy panel: its button plays a rewarded video for the free candies, and lights up again once the
/// video has ended.
/// </summary>
public class UI__Menu__Get_Candy : MyBehaviour {
	public Manager mag;

	public GameObject root;
	public UISprite button_Sprite;

	public Candys candys = new Candys();
	public class Candys {
		public readonly int free = 3;
	}

	public void Input__Button () {
		Sprite_Alpha(ref button_Sprite, mag.ui.button.alpha.off);
		mag.ads.Show(mag.ads.__state.shop);
	}

	public void Finished () {
		Sprite_Alpha(ref button_Sprite, mag.ui.button.alpha.on);
	}

	public void Failed () {
		Sprite_Alpha(ref button_Sprite, mag.ui.button.alpha.on);
	}
}
