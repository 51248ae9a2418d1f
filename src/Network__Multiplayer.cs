using UnityEngine;

/// <summary>
/// The play mode: alone, or in a room as its server (the leader, whose world is shared) or as a client. The mode
/// follows the room joined; a client whose leader is gone or who is kicked is disconnected at once and shown why.
/// </summary>
public class Network__Multiplayer : MyBehaviour {
	public Manager mag;

	public Network__Chat chat;
	public Network__Passage passage;

	public GameObject setting_Prefab;
	GameObject setting_Obj;
	[System.NonSerialized]
	public Network__Multiplayer__Setting__Prefab setting_Cls;

	[System.NonSerialized] public int mode;

	public _Mode _mode = new _Mode();
	public class _Mode {
		public readonly int single = 0;
		public readonly int server = 1;
		public readonly int client = 2;
	}

	/// <summary>
	/// The rules of a room and the names of its properties, the same on every phone.
	/// </summary>
	public static _Room _room = new _Room();
	public class _Room {
		public readonly int player_Max = 4;

		public _Property _property = new _Property();
		public class _Property {
			public readonly string type = "type";
			public readonly string password = "password";
		}
	}

	public _Setting _setting = new _Setting();
	public class _Setting {
		public _Text _text = new _Text();
		public class _Text {
			public string player_Max = "MAX PLAYERS";
		}
	}

	public bool Term_Multiplay_Mode () {
		return mode != _mode.single;
	}

	public bool Term_Single_Server_Mode () {
		return mode == _mode.single || mode == _mode.server;
	}

	/// <summary>
	/// Leaves the room and the server: back to playing alone.
	/// </summary>
	public void Disconnect__Set () {
		PhotonNetwork.Disconnect();
		Set(ref mode, _mode.single);
	}

	public static RoomOptions Room__Options (int Type, string Password) {
		RoomOptions Options = new RoomOptions();
		Set(ref Options.maxPlayers, _room.player_Max);
		Options.customRoomProperties[_room._property.type] = Type;
		Options.customRoomProperties[_room._property.password] = Password;
		return Options;
	}

	//Setting
	public void Setting__Instantiate () {
		if (mag.ui.menu.Term__Instantiate(ref setting_Obj, setting_Prefab, "Multiplayer__Setting")) {
			setting_Cls = setting_Obj.GetComponent<Network__Multiplayer__Setting__Prefab>();
			setting_Cls.Init();
		}
	}
	public void Setting__Destory () {
		if (setting_Obj != null) {
			Destroy(setting_Cls);
			Destroy(setting_Obj);
		}
	}
	public void Setting__Refresh () {
		Language_Set(setting_Cls.player_Max_Text_Objs, ref setting_Cls.player_Max_Text_Labels, _setting._text.player_Max + str_Spacebar + _room.player_Max);
	}

	//Photon
	void OnJoinedRoom () {
		Set(ref mode, PhotonNetwork.isMasterClient ? _mode.server : _mode.client);
	}

	void OnMasterClientSwitched (Player Master) {
		if (mode == _mode.client) {
			PhotonNetwork.Disconnect();
			True(ref mag.ui._disconnect.is_True);
			True(ref mag.ui._disconnect.server_Disconnected);
		}
	}

	/// <summary>
	/// The leader's room message to the player it kicks.
	/// </summary>
	public void Receive__Kick () {
		if (mode == _mode.client) {
			PhotonNetwork.Disconnect();
			True(ref mag.ui._disconnect.is_True);
			True(ref mag.ui._disconnect.kick);
		}
	}
}
