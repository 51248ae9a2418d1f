/*
 * Drives the online room screens by sending text commands to a Host from Play.Start, stepping
 * frames and then checking the game state, the Photon room and the UI. A helper walks the
 * create-room wizard step by step. The tests cover creating a room, a failed creation, quick join,
 * joining from the list with a password, being kicked, and going back or closing at each wizard
 * step. "peer" commands act as a second client. The room type and password live in static Global
 * settings that outlast a test, so tests that depend on them reset them first.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class NetworkTests {
	/// <summary>
	/// Prefixes of the object names that press commands target; a member name is appended, as in
	/// Create + "Process".
	/// </summary>
	const string Create = "Network__Single__Multiplayer__World__Create.";
	const string Configure = "Network__Single__Multiplayer__World__Create__Configure.";
	const string Region = "Network__Single__Multiplayer__World__Region.";
	const string Join = "Network__Single__Multiplayer__World__Join.";
	const string Select_Room = "Network__Single__Multiplayer__World__Join__Select_Room.";

	static void Run (Host Host_, params string[] Lines) {
		foreach (string Line in Lines) { Host_.Command(Line); }
	}

	/// <summary>
	/// Labels hold one entry per font type, so the text is read from the label at the current
	/// font-type index.
	/// </summary>
	static string Text (UILabel[] Labels) {
		return Labels[_Language.font_Type.current].text;
	}

	/// <summary>
	/// Walks the create wizard from opening to confirming: the name, an optional password, region
	/// button Region_, then Yes on the confirm dialog. A frame follows each "done" so the typed
	/// text is taken in before the next press.
	/// </summary>
	static void Wizard (Host Host_, string Name, string Password, int Region_) {
		Run(Host_, "press " + Create + "Process", "press " + Create + "Process__Input__Button_Bottom",
			"press " + Configure + "Room_Name__Input__Column", "type " + Name, "done", "frames 1",
			"press " + Configure + "Room_Name__Input__Button_Bottom");
		// With a null password the lock step is skipped, so the room type stays whatever it
		// already was.
		if (Password != null) {
			Run(Host_, "press " + Configure + "Type__Input__Button_Lock", "type " + Password, "done", "frames 1");
		}
		Run(Host_, "press " + Configure + "Type__Input__Button_Bottom", "press " + Region + "Input__Button " + Region_,
			"press " + Configure + "Setting__Confirm", "press UI__Message.Input__Yes");
	}

	[Fact]
	public void A_private_room_is_created_a_peer_joins_it_and_its_name_is_kept_for_the_next () {
		// Reset to public with an empty password, because these settings are static and another
		// test may have changed them; the wizard's lock step must be what makes the room private.
		Global.multiplayer.world.create.room.type = Global.multiplayer.world.create.room._type._public;
		Global.multiplayer.world.create.room.password = string.Empty;
		StringWriter Output = new StringWriter();
		Host Host_ = Play.Start(Output);
		Manager mag = Play.Mag(Host_);
		Wizard(Host_, "Garden", "1234", 1);
		// Right after confirming, creation is still pending; the two frames below let the server
		// answer and switch to gameplay.
		Assert.True(mag.main.Term__State(_State.network.single._multiplayer.world.create.setting.creating));
		Host_.Frames(2);
		Assert.Equal(mag.multi._mode.server, mag.multi.mode);
		Assert.True(mag.main.Term__State(_State.gameplay.active));
		Assert.False(mag.ui.menu.root.activeSelf);
		Assert.Equal("CREATE ROOM SUCCESS", Text(mag.ui.note_Text_Labels));
		// Region button 1 is expected to put the room in "eu". The typed password makes the room
		// private and is stored in the room properties.
		Assert.Equal("Garden", PhotonNetwork.room.name);
		Assert.Equal("eu", PhotonNetwork.room.region);
		Assert.Equal(Global.multiplayer.world.create.room._type._private, PhotonNetwork.room.customProperties["type"]);
		Assert.Equal("1234", PhotonNetwork.room.customProperties["password"]);
		// A joining peer makes two players. Its callbacks are written to the StringWriter passed
		// to Play.Start.
		Run(Host_, "peer join", "frames 1");
		Assert.Equal(2, PhotonNetwork.room.playerCount);
		Assert.Contains("peer: OnJoinedRoom", Output.ToString());
		// This host is the server, so a peer leaving keeps server mode and shows no message,
		// unlike the leader leaving in the quick-join test.
		Run(Host_, "peer leave", "frames 2");
		Assert.Equal(mag.multi._mode.server, mag.multi.mode);
		Assert.False(mag.ui.message.root.activeSelf);
		// Disconnecting ends multiplayer and removes the room from the client and from the
		// server's list.
		Run(Host_, "press Network__Multiplayer.Disconnect__Set");
		Assert.False(mag.multi.Term_Multiplay_Mode());
		Assert.Null(PhotonNetwork.room);
		Assert.Empty(PhotonServer.rooms);

		// Reopening the wizard shows the last room name, and the password is expected under its
		// PlayerPrefs key.
		Run(Host_, "press " + Create + "Process", "press " + Create + "Process__Input__Button_Bottom");
		Assert.Equal("Garden", mag.network.single.multiplayer.world.create.configure.room_Name_Cls.input_Text_Label.text);
		Assert.Equal("1234", PlayerPrefs.GetString(Global._data_Name.multiplayer.world.create.room.password, ""));
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void A_room_name_taken_on_the_server_fails_the_creation () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		// A peer already owns a room called Garden, so the wizard must fail with the same name;
		// null skips the password step.
		Run(Host_, "peer create Garden");
		Wizard(Host_, "Garden", null, 0);
		Host_.Frames(2);
		Assert.True(mag.main.Term__State(_State.network.single._multiplayer.world.create.setting.create_Fail));
		Assert.Equal("CREATE ROOM FAIL", Text(mag.ui.message.content_Text_Labels));
		// A failed creation leaves no region connected and no multiplayer mode on.
		Assert.Null(PhotonNetwork.client.region);
		Assert.False(mag.multi.Term_Multiplay_Mode());
		Run(Host_, "press UI__Message.Input__OK");
		Assert.True(mag.main.Term__State(_State.network.single._multiplayer.world.create.setting.main));
		Assert.False(mag.ui.message.root.activeSelf);
	}

	[Fact]
	public void Quick_join_fails_with_no_public_room_joins_one_and_the_leader_leaving_ends_it () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		// The peer's first room has password 77, and quick join does not pick it, so with no other
		// room it reports that none can be joined.
		Run(Host_, "peer create Lake 77", "press " + Join + "Process", "press " + Join + "Process__Input__Quick_Join", "frames 2");
		Assert.True(mag.main.Term__State(_State.network.single._multiplayer.world.join.select_Room.join_Fail));
		Assert.Equal("NO ROOM TO JOIN", Text(mag.ui.message.content_Text_Labels));
		Run(Host_, "press UI__Message.Input__OK");
		Assert.True(mag.main.Term__State(_State.network.single._multiplayer.world.join.process));
		// A second room without a password is one quick join takes, which makes this host a client
		// of it.
		Run(Host_, "peer create Park", "press " + Join + "Process__Input__Quick_Join", "frames 2");
		Assert.Equal(mag.multi._mode.client, mag.multi.mode);
		Assert.Equal("Park", PhotonNetwork.room.name);
		Assert.True(mag.main.Term__State(_State.gameplay.active));
		// When the peer leading the room leaves, the client sees a disconnect message and is left
		// with no room.
		Run(Host_, "peer leave", "frames 1");
		Assert.Equal("LEADER DISCONNECTED", Text(mag.ui.message.title_Text_Labels));
		Assert.True(mag.main.Term__State(_State.network.multiplayer.client.disconnect.message));
		Assert.False(mag.multi.Term_Multiplay_Mode());
		Assert.Null(PhotonNetwork.room);
	}

	[Fact]
	public void A_private_room_picked_from_the_list_asks_its_password_and_its_leader_kicks () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Run(Host_, "peer create Lake 77", "press " + Join + "Process", "press " + Join + "Process__Input__Select_Server",
			"press " + Region + "Input__Button 0", "frames 2");
		Assert.True(mag.main.Term__State(_State.network.single._multiplayer.world.join.select_Room.main));
		// The only row reads "Lake 1/4"; the second row stays hidden because just one room exists.
		Assert.Equal("Lake 1/4", mag.ui.menu.button_3_Labels[0].text);
		Assert.False(mag.ui.menu.button_3_Objs[1].activeSelf);
		// Picking the private room opens the keyboard for its password; "12" does not match 77, so
		// no room is joined.
		Run(Host_, "press " + Select_Room + "Input__Room 0", "type 12", "done", "frames 1");
		Assert.Equal("WRONG PASSWORD", Text(mag.ui.message.content_Text_Labels));
		Assert.Null(PhotonNetwork.room);
		// The test goes back to the list through the region step and retries with 77; three frames
		// let the join finish.
		Run(Host_, "press UI__Message.Input__OK", "press " + Join + "Process__Input__Select_Server", "press " + Region + "Input__Button 0", "frames 2",
			"press " + Select_Room + "Input__Room 0", "type 77", "done", "frames 3");
		Assert.Equal(mag.multi._mode.client, mag.multi.mode);
		Assert.Equal("Lake", PhotonNetwork.room.name);
		// Being kicked by the leader ends multiplayer; OK on the message returns to gameplay.
		Run(Host_, "peer kick", "frames 1");
		Assert.Equal("KICKED", Text(mag.ui.message.title_Text_Labels));
		Assert.False(mag.multi.Term_Multiplay_Mode());
		Assert.Null(PhotonNetwork.room);
		Run(Host_, "press UI__Message.Input__OK");
		Assert.True(mag.main.Term__State(_State.gameplay.active));
	}

	[Fact]
	public void Each_wizard_step_goes_back_to_the_one_before_and_closes () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Network__Single__Multiplayer__World__Create__Configure Configure_ = mag.network.single.multiplayer.world.create.configure;
		string[] Forward = {
			Create + "Process", Create + "Process__Input__Button_Bottom", Configure + "Room_Name__Input__Button_Bottom",
			Configure + "Type__Input__Button_Bottom", Region + "Input__Button 2",
		};
		// Back is null for the first step, which has nothing before it. The arrays line up with
		// Forward by index.
		string[] Back = { null, Configure + "Room_Name__Back", Configure + "Type__Back", Region + "Back", Configure + "Setting__Back" };
		string[] Close = { Create + "Process__Close", Configure + "Room_Name__Close", Configure + "Type__Close", Region + "Close", Configure + "Setting__Close" };
		int[] States = {
			_State.network.single._multiplayer.world.create.process, _State.network.single._multiplayer.world.create.room_Name.main,
			_State.network.single._multiplayer.world.create.type.main, _State.network.single._multiplayer.world.region.main,
			_State.network.single._multiplayer.world.create.setting.main,
		};
		// Each pass i replays the wizard from the start up to step i, goes back and forward again
		// where possible, then closes. For i = 2 the presses are Process,
		// Process__Input__Button_Bottom and Room_Name__Input__Button_Bottom, which give type.main;
		// Type__Back gives room_Name.main.
		for (int i = 0; i < Forward.Length; ++i) {
			for (int j = 0; j <= i; ++j) { Run(Host_, "press " + Forward[j]); }
			Assert.True(mag.main.Term__State(States[i]));
			if (Back[i] != null) {
				Run(Host_, "press " + Back[i]);
				Assert.True(mag.main.Term__State(States[i - 1]));
				Run(Host_, "press " + Forward[i]);
			}
			Run(Host_, "press " + Close[i]);
			Assert.True(mag.main.Term__State(_State.gameplay.active));
			Assert.False(mag.ui.menu.root.activeSelf);
			// Closing at any step must release the configure sub-screens and the setting screen,
			// not only hide the menu.
			Assert.True(Configure_.room_Name_Cls == null && Configure_.type_Cls == null && mag.multi.setting_Cls == null);
		}
		// Answering No to the confirm dialog stays on the setting screen and connects to no
		// region.
		Run(Host_, "press " + Forward[0], "press " + Forward[1], "press " + Forward[2], "press " + Forward[3], "press " + Forward[4],
			"press " + Configure + "Setting__Confirm", "press UI__Message.Input__No");
		Assert.True(mag.main.Term__State(_State.network.single._multiplayer.world.create.setting.main));
		Assert.Null(PhotonNetwork.client.region);
	}

	[Fact]
	public void Nothing_typed_keeps_the_name_and_no_password_keeps_the_room_public () {
		// Reset to public so the check below shows that an empty password leaves the type public.
		Global.multiplayer.world.create.room.type = Global.multiplayer.world.create.room._type._public;
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Network__Single__Multiplayer__World__Create__Configure Configure_ = mag.network.single.multiplayer.world.create.configure;
		Run(Host_, "press " + Create + "Process", "press " + Create + "Process__Input__Button_Bottom",
			"press " + Configure + "Room_Name__Input__Column", "type A very long room name indeed", "done", "frames 1");
		// Names are cut to 20 characters: "A very long room name indeed" keeps only "A very long
		// room nam".
		Assert.Equal("A very long room nam", Configure_.room_Name_Cls.input_Text_Label.text);
		Run(Host_, "press " + Configure + "Room_Name__Input__Column");
		// Reopening the keyboard starts it with the current name.
		Assert.Equal("A very long room nam", TouchScreenKeyboard.current.text);
		// An empty entry leaves the previous name in place rather than clearing it.
		Run(Host_, "type ", "done", "frames 1");
		Assert.True(mag.main.Term__State(_State.network.single._multiplayer.world.create.room_Name.main));
		Assert.Equal("A very long room nam", Configure_._room.name);
		// An empty password on the lock step keeps the room public, with the lock sprite on the
		// button.
		Run(Host_, "press " + Configure + "Room_Name__Input__Button_Bottom", "press " + Configure + "Type__Input__Button_Lock", "type ", "done", "frames 1");
		Assert.True(mag.main.Term__State(_State.network.single._multiplayer.world.create.type.main));
		Assert.Equal(Global.multiplayer.world.create.room._type._public, Configure_._room.type);
		Assert.Equal("[000000]PUBLIC[-] [cea972](ANYONE CAN JOIN)[-]", Text(Configure_.type_Cls.content_Text_Labels));
		Assert.Equal(Configure_._type._sprite_Name._lock, Configure_.type_Cls.button_Lock_Sprite.spriteName);
		// Going back from the type step still shows the kept name.
		Run(Host_, "press " + Configure + "Type__Back");
		Assert.Equal("A very long room nam", Configure_.room_Name_Cls.input_Text_Label.text);
	}
}
