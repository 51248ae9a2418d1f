// Stand-in for the Photon client library's room types: what a room is made with, what the lobby lists of it, the room
// itself with its players and leader (the master client), a player with the properties it tells the room, and what
// a room message's receiver may learn of it (its sender). Plain data held by the in-process server.
using System.Collections;
using System.Collections.Generic;

public class RoomOptions {
	public int maxPlayers;
	public Hashtable customRoomProperties = new Hashtable();
}

public class RoomInfo {
	public string name;
	public string region;
	public int maxPlayers;
	public Hashtable customProperties = new Hashtable();
	public readonly List<Player> players = new List<Player>();

	public int playerCount { get { return players.Count; } }
}

public class Room : RoomInfo {
	public Player master;
}

public class Player {
	public int ID;
	public Hashtable customProperties = new Hashtable();
	internal PhotonClient client;

	public override string ToString() { return "player " + ID; }
}

public class PhotonMessageInfo {
	public Player sender;
}
