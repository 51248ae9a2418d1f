// Stand-in for the Photon client library's static entry point (the global-namespace PhotonNetwork of its first version),
// for the game's own connection: each call goes to the in-process server through the game's client, whose callbacks
// are sent to every active MonoBehaviour by name, as the library does. Nothing leaves the machine.
using System.Collections;

public static class PhotonNetwork {
	public static PhotonClient client;

	public static string[] regions { get { return PhotonServer.regions; } }
	public static Room room { get { return client.room; } }
	public static Player player { get { return client.player; } }
	public static Player[] otherPlayers {
		get { return client.room == null ? new Player[0] : client.room.players.FindAll(P => P != client.player).ToArray(); }
	}
	public static bool isMasterClient { get { return client.room != null && client.room.master == client.player; } }

	public static bool ConnectToRegion(string region) { return client.Connect(region); }
	public static bool ConnectToBestCloudServer() { return client.Connect(PhotonServer.regions[0]); }
	public static void Disconnect() { client.Disconnect(); }
	public static bool CreateRoom(string name, RoomOptions options) { return client.CreateRoom(name, options); }
	public static bool JoinRoom(string name) { return client.JoinRoom(name); }
	public static bool JoinRandomRoom(Hashtable expected) { return client.JoinRandomRoom(expected); }
	public static RoomInfo[] GetRoomList() { return client.GetRoomList(); }
	public static bool RPC(string method, Player target, params object[] args) { return client.RPC(method, target, args); }
	/// <summary>
	/// What the server sends reaches the scene's components by name; a room message's receiver may take who sent it as
	/// its last argument.
	/// </summary>
	public static void Deliver(string method, object[] args) {
		object[] Sent = new object[args.Length + 1];
		args.CopyTo(Sent, 0);
		Sent[args.Length] = new PhotonMessageInfo { sender = client.sender };
		UnityEngine.Engine.Broadcast(method, Sent);
	}
	public static void SetPlayerCustomProperties(Hashtable properties) {
		foreach (DictionaryEntry E in properties) { client.player.customProperties[E.Key] = E.Value; }
	}
}
