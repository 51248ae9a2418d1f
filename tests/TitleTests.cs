/*
 * Drives the Title scene one frame at a time through a Host and checks its state machine, the
 * title music, the back key, the hand-off to Main and the background colour. Tests read static
 * state such as _Sound.sources, Engine.errors and _Dressing._data_Key, so the attribute below
 * turns off xUnit's parallel runs for the whole assembly.
 */
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class TitleTests {
	[Fact]
	public void The_title_fades_in_and_a_touch_asks_for_the_main_scene () {
		StringWriter Output = new StringWriter();
		Host Host_ = new Host(Output);
		Title Title_ = (Title)Host_.root;
		Host_.Frames(90);
		// After 90 frames the title has faded in: the fade object is hidden and the state is stay.
		Assert.Equal(Title_.__state.stay, Title_.state);
		Assert.False(Title_.fade_Obj.activeSelf);
		Assert.Equal("Game_Logo_English", Title_.logo__Sprite.spriteName);
		Assert.True(_Sound.sources[_Sound._id.bgm.title].is_Playing);
		Host_.Command("touch");
		Host_.Frames(20);
		Assert.True(Title_.loading_Root.activeSelf);
		Assert.False(_Sound.sources[_Sound._id.bgm.title].is_Playing);
		Host_.Frames(20);
		// Twenty frames after loading shows, the camera has zoomed in below 0.7 and the host has
		// moved on to Main.
		Assert.True(Title_.cameras[1].orthographicSize < 0.7f);
		Assert.Equal("Main", Host_.scene);
		// The main scene stops in its first steps, past the drop of the catalogue's key table: giving it back lets the next start read the catalogue.
		_Dressing._data_Key = new _Dressing._Data_Key();
	}

	[Fact]
	public void A_touch_before_the_logo_is_in_changes_nothing () {
		Host Host_ = new Host(new StringWriter());
		Title Title_ = (Title)Host_.root;
		Host_.Frames(10);
		// A touch at frame 10 lands while the state is still startup and is ignored; the title
		// still reaches stay on its own.
		Host_.Command("touch");
		Host_.Frames(20);
		Assert.Equal(Title_.__state.startup, Title_.state);
		Host_.Frames(20);
		Assert.Equal(Title_.__state.stay, Title_.state);
	}

	[Fact]
	public void The_back_key_in_stay_sends_the_app_to_the_background () {
		StringWriter Output = new StringWriter();
		Host Host_ = new Host(Output);
		Host_.Frames(90);
		Host_.Command("back");
		Host_.Frames(1);
		Assert.Contains("moveTaskToBack", Output.ToString());
		Assert.Equal(((Title)Host_.root).__state.stay, ((Title)Host_.root).state);
	}

	[Fact]
	public void The_background_cross_fades_to_the_next_palette_of_the_shuffled_order () {
		Color[] Palettes = {
			_Palette._blue.a._1_25, _Palette._orange.b._1_75, _Palette._green.a._1_5, _Palette._greenblue._1,
			_Palette._blue.b._4, _Palette._purple.a._0_5, _Palette._pink.a._0_5
		};
		Host Host_ = new Host(new StringWriter(), 7);
		Title Title_ = (Title)Host_.root;
		Host_.Frames(30 * 31);
		// Frames 30 * 31, that is 930, are run first; steps[1] then picks the palette whose RGB
		// the background must show, with alpha left out of the comparison.
		Assert.NotEqual(1, Title_._bg.steps[1]);
		Color Expected = Palettes[Title_._bg.steps[1]];
		Color Shown = Title_.bg_Color_Sprite.color;
		Assert.Equal((Expected.r, Expected.g, Expected.b), (Shown.r, Shown.g, Shown.b));
	}
}
