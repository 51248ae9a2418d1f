/*
 * Shows room creation's first page, whose bottom button moves on to configure's room name page.
 * Connect__Start connects to the region that the region page holds. The Photon callbacks that
 * follow create the room from configure._room, with options built from its type and password. They
 * then show success, or hand the failure back to configure.Connect__Fail.
 */
using UnityEngine;

/// <summary>
/// Room creation: the first page of the wizard, then, once the wizard is confirmed, the connection to the chosen
/// region and the room made there with the chosen name, type and password. The player leads the room made.
/// </summary>
public class Network__Single__Multiplayer__World__Create : MyBehaviour {
	public Manager mag;
	public Network__Single__Multiplayer__World__Create__Configure configure;

	public __Room _room = new __Room();
	public class __Room {
		public readonly int name__Length = 20;
		public readonly int password__Length = 4;
	}

	public _Process _process = new _Process();
	public class _Process {
		public _Text _text = new _Text();
		public class _Text {
			public string content = "MAKE A ROOM FOR YOUR WORLD. OTHER PLAYERS CAN JOIN IT.";
			public string bottom_Button = "START";
		}
	}

	//Process
	public void Process () {
		mag.ui.message.Disable(_State.network.single._multiplayer.world.create.process, true);

		mag.ui.menu.Enable(mag.ui.menu._id.multiplayer.world.create.process);
		mag.ui.menu.Button_Close(mag.ui.menu._close.close);
		mag.ui.menu.Title(mag.network.single._multiplayer._text.create_Process.title);
		mag.ui.menu.Page_Disable();
		mag.ui.menu.Text(_process._text.content);
		mag.ui.menu.Bottom(mag.ui.menu._button.bottom.position_X.center, _process._text.bottom_Button);
		mag.ui.menu.Bottom_Button_On();
		False(mag.ui.menu.item_Page_Root);
	}
	public void Process__Input__Button_Bottom () {
		// The wizard's next page belongs to configure, which holds the room's name, type and
		// password until the room is made.
		configure.Room_Name();
	}
	public void Process__Close () {
		mag.ui.menu.Close(true);
	}

	//Connect
	public void Connect__Start () {
		// A false return means no connection started, so the failure shows at once instead of
		// through a callback.
		if (!PhotonNetwork.ConnectToRegion(mag.network.single.multiplayer.world.region.code)) {
			configure.Connect__Fail();
		}
	}

	void OnConnectedToMaster () {
		// Photon calls this on any connection to the master server; checking the creating state
		// keeps it to connections made for a new room.
		if (mag.main.Term__State(_State.network.single._multiplayer.world.create.setting.creating)) {
			PhotonNetwork.CreateRoom(configure._room.name, Network__Multiplayer.Room__Options(configure._room.type, configure._room.password));
		}
	}

	void OnCreatedRoom () {
		if (mag.main.Term__State(_State.network.single._multiplayer.world.create.setting.creating)) {
			// On success the game returns to play, the menu closes and a note shows for the
			// standard time.
			mag.ui.message.Disable(_State.gameplay.active, false);
			mag.ui.menu.Close(false);
			mag.ui.Note(configure._setting._text.create_Success, mag.ui._note.times.standard);
		}
	}

	void OnPhotonCreateRoomFailed () {
		if (mag.main.Term__State(_State.network.single._multiplayer.world.create.setting.creating)) {
			// A room that could not be made ends the same way as a connection that failed.
			configure.Connect__Fail();
		}
	}
}
