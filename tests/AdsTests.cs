/*
 * Drives a fresh game through the host to check rewarded videos. Each test starts with Play.Start
 * and takes the Manager from Play.Mag. Where needed it first sets how the next video ends with an
 * "ad" command, then presses a button or calls an ad provider and runs frames. Afterwards it reads
 * the candy count, its label, the stored value, the note and the shop button.
 */
using UnityEngine;
using Xunit;

public class AdsTests {
	/// <summary>
	/// Reads the note label that belongs to the current font type, so the text checked is the one
	/// showing.
	/// </summary>
	static string Note (Manager mag) {
		return mag.ui.note_Text_Labels[_Language.font_Type.current].text;
	}

	[Fact]
	public void A_finished_video_from_the_free_candy_button_pays_the_free_candies_once_and_the_button_goes_away () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		int Free = mag.ui.menu.get_Candy.candys.free;
		Host_.Command("press UI__Gameplay__Free_Candy.Input__Button");
		// Ten frames let the video's answer arrive and pay. The count, its label and the stored
		// PlayerPrefs value all equal the free amount, so the game started at zero candies.
		Host_.Frames(10);
		Assert.Equal(Free, mag.ui.currency.candy);
		Assert.Equal(Free.ToString(), mag.ui.currency.count_Label.text);
		Assert.Equal(Free, PlayerPrefs.GetInt(mag.ui.currency.data_Key, 0));
		Assert.Equal("GAINED " + Free + " CANDIES!", Note(mag));
		Assert.False(mag.ui.gameplay.free_Candy.root.activeSelf);
		// A piano tile placed beside the player, then the action and a stand-up, take the player
		// through another state. The free-candy button must stay hidden afterwards.
		mag.tile.change.Add(new Vector2(101, 51), _Tile.id.stage.piano.standard_Black_Front, string.Empty);
		Host_.Command("press Player__Input.Action__Began");
		Host_.Command("press Player__State__Special.Stand_Up");
		Assert.False(mag.ui.gameplay.free_Candy.root.activeSelf);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void A_skipped_video_from_the_shop_pays_nothing_and_lights_its_button_again () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Host_.Command("ad skipped");
		Host_.Command("press UI__Menu__Get_Candy.Input__Button");
		// Right after the press the shop button is dimmed. Once the skipped answer arrives it is
		// lit again and no candy is paid.
		Assert.Equal(mag.ui.button.alpha.off, mag.ui.menu.get_Candy.button_Sprite.alpha);
		Host_.Frames(5);
		Assert.Equal(0, mag.ui.currency.candy);
		Assert.Equal("VIDEO WAS SKIPPED.", Note(mag));
		Assert.Equal(mag.ui.button.alpha.on, mag.ui.menu.get_Candy.button_Sprite.alpha);
	}

	[Fact]
	public void With_no_video_ready_the_shop_is_told_at_once_and_nothing_plays () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Host_.Command("ad unready");
		Host_.Command("press UI__Menu__Get_Candy.Input__Button");
		// No frames run before these checks: the note appears within the press itself and the
		// button stays lit.
		Assert.True(mag.ui._note.is_Active);
		Assert.Equal("CAN NOT SHOW THE VIDEO.", Note(mag));
		Assert.Equal(mag.ui.button.alpha.on, mag.ui.menu.get_Candy.button_Sprite.alpha);
		Host_.Frames(5);
		Assert.Equal(0, mag.ui.currency.candy);
	}

	[Fact]
	public void A_closed_Admob_video_and_a_finished_Vungle_video_each_pay_once () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		int Free = mag.ui.menu.get_Candy.candys.free;
		// Calling each provider directly, with five frames after each, traces the count 0 → Free →
		// 2 × Free. A second payment for either video would overshoot.
		Ad_Manager.Admob__Show();
		Host_.Frames(5);
		Assert.Equal(Free, mag.ui.currency.candy);
		Ad_Manager.Vungle__Show();
		Host_.Frames(5);
		Assert.Equal(2 * Free, mag.ui.currency.candy);
		Assert.Empty(Engine.errors);
	}
}
