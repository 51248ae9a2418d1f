/*
 * Runs the game from the title into the Main scene and checks flows at the level of the whole
 * scene. These are loading ending in gameplay, an on-screen note, fades that change the scene or
 * chain states, a client's disconnect message, and the text keyboard. Each is read back from
 * Manager state after frame steps.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class MainTests {
	[Fact]
	public void After_the_title_the_main_scene_loads_and_reaches_gameplay () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Assert.Equal("Main", Host_.scene);
		Assert.True(mag.main.Term__State(_State.gameplay.active));
		Assert.False(mag.init.active);
		Assert.False(mag.ui.loading.root.activeSelf);
		Assert.True(mag.ui.gameplay.root.activeSelf);
		// Loading has finished with progress at its maximum and the loading screen hidden.
		Assert.Equal(mag.ui.loading.progress_Max, mag.ui.loading.progress);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void A_note_grows_holds_its_time_and_fades () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		mag.ui.Note("HELLO", 1f);
		Host_.Frames(2);
		// Partly grown after 2 frames, full size after 12, at _note.alpha after 32 and hidden
		// after 72.
		Assert.InRange(mag.ui.note_Root.ScaleX(), 0.1f, 0.9f);
		Host_.Frames(10);
		Assert.Equal(1f, mag.ui.note_Root.ScaleX());
		Assert.Equal("HELLO", mag.ui.note_Text_Labels[_Language.font_Type.current].text);
		Host_.Frames(20);
		Assert.Equal(mag.ui._note.alpha, mag.ui.note_Sprite.alpha);
		Host_.Frames(40);
		Assert.False(mag.ui.note_Root.activeSelf);
	}

	[Fact]
	public void The_quit_fade_goes_to_black_and_the_title_comes_back () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		// The fade state goes in the command text as the quit state's value; 10 frames in, the
		// fade is part way to black, and 20 frames in, the scene is Title.
		Host_.Command("press UI__Manager.Fade_Set 1 2 " + mag.ui.fade.states.quit);
		Host_.Frames(10);
		Assert.InRange(mag.ui.fade_Sprite.alpha, 0.2f, 0.9f);
		Host_.Frames(10);
		Assert.Equal("Title", Host_.scene);
	}

	[Fact]
	public void The_playback_fades_chain_their_states () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		mag.ui.Fade_Set(MyBehaviour.forward, 3f, mag.ui.fade.states.playback.start_Out);
		// start_Out moves on to start_In by itself: after 12 frames the main interface is hidden,
		// and 17 frames later the playback is in build.
		Host_.Frames(12);
		Assert.False(mag.ui.gameplay.main_Root.activeSelf);
		Assert.Equal(mag.ui.fade.states.playback.start_In, mag.ui.fade.state);
		Host_.Frames(17);
		Assert.Equal(mag.ui.gameplay.playback.__state.build, mag.ui.gameplay.playback.state);
		// The main state is set to -1 before the end fade, which 29 frames later leaves gameplay
		// active with the interface shown.
		mag.main.State__Set(-1);
		mag.ui.Fade_Set(MyBehaviour.forward, 3f, mag.ui.fade.states.playback.end_Out);
		Host_.Frames(29);
		Assert.True(mag.ui.gameplay.main_Root.activeSelf);
		Assert.True(mag.main.Term__State(_State.gameplay.active));
	}

	[Fact]
	public void A_disconnect_during_gameplay_shows_its_message_once () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		mag.multi.mode = mag.multi._mode.client;
		// The flags are set directly for a kicked client; one frame later the message state shows
		// "KICKED" and multiplay mode has ended.
		mag.ui._disconnect.is_True = true;
		mag.ui._disconnect.kick = true;
		Host_.Frames(1);
		Assert.True(mag.main.Term__State(_State.network.multiplayer.client.disconnect.message));
		Assert.True(mag.ui.message.root.activeSelf);
		Assert.Equal("KICKED", mag.ui.message.title_Text_Labels[_Language.font_Type.current].text);
		Assert.False(mag.multi.Term_Multiplay_Mode());
		Host_.Command("press UI__Message.Input__OK");
		Host_.Frames(1);
		Assert.True(mag.main.Term__State(_State.gameplay.active));
		Assert.False(mag.ui.message.root.activeSelf);
		// Setting the flag again once multiplay mode has ended shows no message, so gameplay stays
		// active.
		mag.ui._disconnect.is_True = true;
		Host_.Frames(1);
		Assert.True(mag.main.Term__State(_State.gameplay.active));
	}

	[Fact]
	public void The_phone_keyboard_opens_and_its_text_is_seen_then_the_state_comes_back () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		mag.ui.Keyboard__Open(_State.menu.photo, TouchScreenKeyboardType.Default);
		Assert.True(mag.main.Term__State(_State.menu.photo));
		// Spaces and punctuation alone do not count as input; letters followed by done do.
		Host_.Command("type  ?! ");
		Assert.False(mag.ui.Term__Keyboard__Inputted());
		Host_.Command("type Garden");
		Host_.Command("done");
		Assert.True(mag.ui.Term__Keyboard__Inputted());
		Assert.True(mag.ui.keyboard.done);
		mag.main.State__Set__Prev();
		Assert.True(mag.main.Term__State(_State.gameplay.active));
	}
}
