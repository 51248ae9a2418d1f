/*
 * Shows the room picker and joins the chosen room. _Start records the way in and connects: to the
 * best cloud server for a quick join, otherwise to the region page's code. Once connected, a quick
 * join asks Photon for a random public room, and a region join lists that server's rooms. Picking
 * a room joins it, after a password check for a private one. The Photon callbacks act only in the
 * connecting state, and every failure disconnects and shows a message whose OK returns to the join
 * page.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Joining a room: a quick join into any public room with room to spare on the best server, or the room list of the
/// chosen server to pick from (a private room asks for its password). A join that fails shows why.
/// </summary>
public class Network__Single__Multiplayer__World__Join__Select_Room : MyBehaviour {
	public Manager mag;

	/// <summary>
	/// The way the page was reached, one of _from's values; it decides what OnConnectedToMaster
	/// does.
	/// </summary>
	[System.NonSerialized] public int from;
	/// <summary>
	/// Rooms as last listed; room_Id and the buttons index this same order.
	/// </summary>
	[System.NonSerialized] public RoomInfo[] rooms = new RoomInfo[0];
	[System.NonSerialized] public int room_Id;
	[System.NonSerialized] public UI__Menu.Button[] buttons;

	public __From _from = new __From();
	public class __From {
		public int quick_Join;
		public int region;
	}

	public _Sprite_Name _sprite_Name = new _Sprite_Name();
	public class _Sprite_Name {
		public readonly string _public = "UI_Network_Multiplay_World_Create_Button_Unlock";
		public readonly string _private = "UI_Network_Multiplay_World_Create_Button_Lock";
	}

	public _Text _text = new _Text();
	public class _Text {
		public string title = "SELECT A ROOM";
		public string none = "NO ROOM ON THIS SERVER";
		public string connecting = "CONNECTING";
		public string joined = "JOINED THE ROOM";

		public Fail fail = new Fail();
		public class Fail {
			public string title = "FAIL";
			public string quick_Join = "NO ROOM TO JOIN";
			public string join = "JOIN ROOM FAIL";
			public string password = "WRONG PASSWORD";
		}
	}

	public void Init () {
		int Id = -1;
		Order(ref Id, ref _from.quick_Join);
		Order(ref Id, ref _from.region);

		// As many buttons as the menu page has, which caps how many rooms List can show.
		mag.ui.menu.Button__New(ref buttons, mag.ui.menu.button_3_Objs.Length);
	}

	public void _Start (int From) {
		Set(ref from, From);
		mag.ui.message.Info_Content(_State.network.single._multiplayer.world.join.select_Room.connecting, _text.connecting, true);

		// A false return means no connection started, so the join fails at once.
		bool Connect = from == _from.quick_Join
			? PhotonNetwork.ConnectToBestCloudServer()
			: PhotonNetwork.ConnectToRegion(mag.network.single.multiplayer.world.region.code);
		if (!Connect) {
			Fail(_text.fail.join);
		}
	}

	void OnConnectedToMaster () {
		// Callbacks from connections made for other pages pass through without acting here.
		if (mag.main.Term__State(_State.network.single._multiplayer.world.join.select_Room.connecting)) {
			if (from == _from.quick_Join) {
				// Only rooms whose type property is public match, so a private room never comes
				// out of a quick join; finding none calls OnPhotonRandomJoinFailed.
				Hashtable Expected = new Hashtable();
				Expected[Network__Multiplayer._room._property.type] = Global.multiplayer.world.create.room._type._public;
				PhotonNetwork.JoinRandomRoom(Expected);
			} else {
				List();
			}
		}
	}

	/// <summary>
	/// The list shows as many rooms as the page has buttons: name, players and a lock on the private ones.
	/// </summary>
	void List () {
		Set(ref rooms, PhotonNetwork.GetRoomList());
		mag.ui.message.Disable(_State.network.single._multiplayer.world.join.select_Room.main, false);

		mag.ui.menu.Enable(mag.ui.menu._id.button_3);
		mag.ui.menu.Button_Close(mag.ui.menu._close.back);
		mag.ui.menu.Title(_text.title);
		mag.ui.menu.Page_Disable();
		mag.ui.menu.Bottom_Disable();
		False(mag.ui.menu.item_Page_Root);

		// With 8 rooms and 5 buttons, Number is 5 and the last 3 rooms get no button.
		int Number = Mathf.Min(rooms.Length, buttons.Length);
		for (int i = 0; i < Number; ++i) {
			Set(ref buttons[i].sprite_Name, Term__Private(i) ? _sprite_Name._private : _sprite_Name._public);
			// The text is the name, str_Spacebar, then players over the maximum, such as 2/4.
			Set(ref buttons[i].text, rooms[i].name + str_Spacebar + rooms[i].playerCount + "/" + rooms[i].maxPlayers);
		}
		mag.ui.menu.Button_3_Layout_Button_3();
		mag.ui.menu.Button_3_Set_Array(buttons, Number);
		if (Number == 0) {
			mag.ui.menu.Button_3__Prompt(_text.none);
		} else {
			mag.ui.menu.Button_3__Prompt__Disable();
		}
	}

	bool Term__Private (int Id) {
		// A room whose type property is missing or differs counts as public.
		return Equals(rooms[Id].customProperties[Network__Multiplayer._room._property.type], Global.multiplayer.world.create.room._type._private);
	}

	public void Input__Room (int Id) {
		Set(ref room_Id, Id);
		if (Term__Private(room_Id)) {
			// A private room asks for its password on the number pad, under the password state
			// that Password__Keyboard__Update waits in.
			mag.ui.Keyboard__Open(_State.network.single._multiplayer.world.join.select_Room.password, TouchScreenKeyboardType.NumberPad, string.Empty);
			mag.sound.Tap();
		} else {
			Join();
		}
	}

	/// <summary>
	/// A cancelled or empty keyboard leaves the list as it was; a wrong password fails the join.
	/// </summary>
	public void Password__Keyboard__Update () {
		if (mag.ui.keyboard.done) {
			// The state goes back to the list's first, so Join or Fail set the next state after
			// it.
			mag.main.State__Set__Prev();
			if (mag.ui.Term__Keyboard__Inputted()) {
				// The typed text must equal the room's password property: a stored 1234 joins only
				// on 1234.
				if (Equals(rooms[room_Id].customProperties[Network__Multiplayer._room._property.password], mag.ui.keyboard.text)) {
					Join();
				} else {
					Fail(_text.fail.password);
				}
			}
		}
	}

	void Join () {
		mag.ui.message.Info_Content(_State.network.single._multiplayer.world.join.select_Room.connecting, _text.connecting, true);
		// The room is joined by the name it had when listed; a join that Photon refuses ends in
		// OnPhotonJoinRoomFailed.
		PhotonNetwork.JoinRoom(rooms[room_Id].name);
	}

	void OnJoinedRoom () {
		if (mag.main.Term__State(_State.network.single._multiplayer.world.join.select_Room.connecting)) {
			mag.ui.message.Disable(_State.gameplay.active, false);
			mag.ui.menu.Close(false);
			mag.ui.Note(_text.joined, mag.ui._note.times.standard);
		}
	}

	void OnPhotonRandomJoinFailed () {
		if (mag.main.Term__State(_State.network.single._multiplayer.world.join.select_Room.connecting)) {
			Fail(_text.fail.quick_Join);
		}
	}

	void OnPhotonJoinRoomFailed () {
		if (mag.main.Term__State(_State.network.single._multiplayer.world.join.select_Room.connecting)) {
			Fail(_text.fail.join);
		}
	}

	void Fail (string Content) {
		// Disconnecting first means the next try makes its own connection from _Start.
		PhotonNetwork.Disconnect();
		mag.ui.message.OK(_State.network.single._multiplayer.world.join.select_Room.join_Fail, _text.fail.title, Content, mag.ui.message.common.texts.ok);
	}
	public void Fail__Input__Ok () {
		mag.network.single.multiplayer.world.join.Process();
	}

	public void Back () {
		PhotonNetwork.Disconnect();
		// Back leaves the server and returns to the region page, whose choice leads here again.
		mag.network.single.multiplayer.world.region._Start(mag.network.single.multiplayer.world.region._from.join);
	}

	public void Close () {
		PhotonNetwork.Disconnect();
		mag.ui.menu.Close(true);
	}
}
