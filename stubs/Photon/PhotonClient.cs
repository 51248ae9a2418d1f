// Stand-in for the Photon game server and a client's connection to it, all in this process: the server (PhotonServer)
// has its regions and their rooms; a client (PhotonClient) connects to a region, creates, lists, joins and leaves rooms
// and sends room messages. What the server answers a client waits in that client's queue until the next frame, as the
// network would deliver it; PhotonServer.Dispatch hands the queues out (the host calls it before each frame). There is
// no ping, so the best region is the first. Nothing leaves the machine.
using System;
using System.Collections;
using System.Collections.Generic;

public static class PhotonServer {
	public static readonly string[] regions = { "asia", "eu", "us" };
	public static readonly List<Room> rooms = new List<Room>();
	public static readonly List<PhotonClient> clients = new List<PhotonClient>();
	internal static int ids;

	/// <summary>
	/// A new launch: no rooms, and the game's own client.
	/// </summary>
	public static void Reset() {
		rooms.Clear();
		clients.Clear();
		ids = 0;
		PhotonNetwork.client = new PhotonClient(PhotonNetwork.Deliver);
	}

	public static void Dispatch() {
		foreach (PhotonClient C in clients.ToArray()) { C.Dispatch(); }
	}

	internal static Room Find(string region, string name) {
		foreach (Room R in rooms) {
			if (R.region == region && R.name == name) { return R; }
		}
		return null;
	}
}

public class PhotonClient {
	public readonly Player player = new Player();
	public string region;
	public Room room;
	readonly Action<string, object[]> listener;
	readonly List<(string method, object[] args, Player sender)> queue = new List<(string, object[], Player)>();
	/// <summary>
	/// Who sent the room message being handed out (null for the server's own callbacks).
	/// </summary>
	public Player sender;

	public PhotonClient(Action<string, object[]> listener) {
		this.listener = listener;
		player.ID = ++PhotonServer.ids;
		player.client = this;
		PhotonServer.clients.Add(this);
	}

	void Send(string callback, params object[] args) {
		queue.Add((callback, args, null));
	}

	internal void Dispatch() {
		(string method, object[] args, Player sender)[] List = queue.ToArray();
		queue.Clear();
		foreach ((string method, object[] args, Player sender) Message in List) {
			sender = Message.sender;
			listener(Message.method, Message.args);
		}
		sender = null;
	}

	public bool Connect(string region) {
		if (room != null || Array.IndexOf(PhotonServer.regions, region) < 0) { return false; }
		this.region = region;
		Send("OnConnectedToMaster");
		return true;
	}

	public void Disconnect() {
		if (region == null) { return; }
		LeaveRoom();
		region = null;
		Send("OnDisconnectedFromPhoton");
	}

	public bool CreateRoom(string name, RoomOptions options) {
		if (region == null || room != null) { return false; }
		if (string.IsNullOrEmpty(name)) { name = "room " + (++PhotonServer.ids); }
		if (PhotonServer.Find(region, name) != null) {
			Send("OnPhotonCreateRoomFailed");
			return true;
		}
		Room R = new Room { name = name, region = region, maxPlayers = options.maxPlayers };
		foreach (DictionaryEntry E in options.customRoomProperties) { R.customProperties[E.Key] = E.Value; }
		PhotonServer.rooms.Add(R);
		Enter(R);
		Send("OnCreatedRoom");
		Send("OnJoinedRoom");
		return true;
	}

	public bool JoinRoom(string name) {
		if (region == null || room != null) { return false; }
		Room R = PhotonServer.Find(region, name);
		if (R == null || Full(R)) {
			Send("OnPhotonJoinRoomFailed");
			return true;
		}
		Enter(R);
		Send("OnJoinedRoom");
		return true;
	}

	/// <summary>
	/// Joins the first room of the region with room for one more whose properties hold every expected value.
	/// </summary>
	public bool JoinRandomRoom(Hashtable expected) {
		if (region == null || room != null) { return false; }
		foreach (Room R in PhotonServer.rooms) {
			if (R.region != region || Full(R) || !Matches(R, expected)) { continue; }
			Enter(R);
			Send("OnJoinedRoom");
			return true;
		}
		Send("OnPhotonRandomJoinFailed");
		return true;
	}

	static bool Full(Room r) { return r.maxPlayers > 0 && r.players.Count >= r.maxPlayers; }

	static bool Matches(Room r, Hashtable expected) {
		foreach (DictionaryEntry E in expected) {
			if (!Equals(r.customProperties[E.Key], E.Value)) { return false; }
		}
		return true;
	}

	void Enter(Room r) {
		foreach (Player P in r.players) { P.client.Send("OnPhotonPlayerConnected", player); }
		r.players.Add(player);
		if (r.master == null) { r.master = player; }
		room = r;
	}

	/// <summary>
	/// The others in the room are told; when the leader leaves, the first of them becomes the leader. An empty room closes.
	/// </summary>
	public bool LeaveRoom() {
		if (room == null) { return false; }
		Room R = room;
		room = null;
		R.players.Remove(player);
		Send("OnLeftRoom");
		if (R.players.Count == 0) {
			PhotonServer.rooms.Remove(R);
			return true;
		}
		foreach (Player P in R.players) { P.client.Send("OnPhotonPlayerDisconnected", player); }
		if (R.master == player) {
			R.master = R.players[0];
			foreach (Player P in R.players) { P.client.Send("OnMasterClientSwitched", R.master); }
		}
		return true;
	}

	public RoomInfo[] GetRoomList() {
		List<RoomInfo> List = new List<RoomInfo>();
		foreach (Room R in PhotonServer.rooms) {
			if (R.region == region) { List.Add(R); }
		}
		return List.ToArray();
	}

	/// <summary>
	/// A room message: the method named is called with the arguments on the target, or on every client in the room
	/// (the sender too) when the target is null. It is handed out with its sender.
	/// </summary>
	public bool RPC(string method, Player target, params object[] args) {
		if (room == null) { return false; }
		foreach (Player P in room.players) {
			if (target == null || P == target) { P.client.queue.Add((method, args, player)); }
		}
		return true;
	}
}
