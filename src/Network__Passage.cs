using UnityEngine;

/// <summary>
/// Passes the table games' moves to the players at the table, and what the player does to the world (tiles, held
/// item, carried objects, effects, sounds, slaps) to the others: each sender reaches the Receive__* of the same name
/// with the same arguments, on the others in the room as room messages, and on this phone where the game shows
/// its own move through the receiver. With no room joined only this phone's receiver runs. The receivers apply
/// what arrives to this phone's game, what a guest does to that guest (the sender's); the room's weather and, for
/// a player who joins, the whole world come from the server.
/// </summary>
public class Network__Passage : MyBehaviour {
	public Manager mag;

	//Penguin Trap
	public void Penguin_Trap__Ready__Request (Vector2 Position) {
		Send__Others("Receive__Ready__Request", PhotonNetwork.player.ID.ToString(), Position);
	}
	public void Penguin_Trap__Ready__Send (string Sender, int State, string Ice_Cube_Data, float Wheel_Angle) {
		foreach (Player Player_ in PhotonNetwork.otherPlayers) {
			if (Player_.ID.ToString() == Sender) {
				PhotonNetwork.RPC("Receive__Ready__Send", Player_, State, Ice_Cube_Data, Wheel_Angle);
			}
		}
	}
	public void Penguin_Trap__State__Start (Vector2 Position, string Ice_Cube_Data) {
		Send__Others("Receive__State__Start", Position, Ice_Cube_Data);
	}
	public void Penguin_Trap__State__End (Vector2 Position) {
		Send__Others("Receive__State__End", Position);
	}
	public void Penguin_Trap__Ice_Cube__Input_Effect (Vector2 Position, int Id) {
		mag.ui.gameplay.penguin_Trap.Receive__Ice_Cube__Input_Effect(Position, Id);
		Send__Others("Receive__Ice_Cube__Input_Effect", Position, Id);
	}
	public void Penguin_Trap__Ice_Cube__Hit (Vector2 Position, int Id, float Hp, float Angle) {
		Send__Others("Receive__Ice_Cube__Hit", Position, Id, Hp, Angle);
	}
	public void Penguin_Trap__Ice_Cube__Drop (Vector2 Position, int Id, float Angle) {
		Send__Others("Receive__Ice_Cube__Drop", Position, Id, Angle);
	}
	public void Penguin_Trap__Wheel__Rotate (Vector2 Position, float Time_, float Speed) {
		Send__Others("Receive__Wheel__Rotate", Position, Time_, Speed);
	}
	public void Penguin_Trap__Wheel__Angle (Vector2 Position, float Angle) {
		Send__Others("Receive__Wheel__Angle", Position, Angle);
	}

	//Weather
	public void Weather_Change () {
		if (mag.multi.mode == mag.multi._mode.server) {
			Send__Others("Receive__Weather_Change", mag.bg.weather.id);
		}
	}

	//Player
	public void Effect (int Id, Vector2 Position, int Direction) {
		Send__Others("Receive__Effect", Id, Position, Direction);
	}
	public void Sound (int Id, Vector2 Position) {
		Send__Others("Receive__Sound", Id, Position);
	}
	public void Slap_Bear (string Name, int Step) {
		Send__Others("Receive__Slap_Bear", Name, Step);
	}
	public void Dressing_Change_Self (int Type, int Id) {
		Send__Others("Receive__Dressing_Change", Type, Id);
	}
	public void Tile_Add (Vector2 Position, int Depth, int Id) {
		Send__Others("Receive__Tile_Add", Position, Depth, Id);
	}
	public void Tile_Remove (Vector2 Position, int Depth) {
		Send__Others("Receive__Tile_Remove", Position, Depth);
	}
	public void Tile_Replace (Vector2 Position, int Depth, int Id) {
		Send__Others("Receive__Tile_Replace", Position, Depth, Id);
	}
	public void Tile_Toggle (Vector2 Position, int Depth, int State) {
		Send__Others("Receive__Tile_Toggle", Position, Depth, State);
	}
	public void Objects_Pick_Up (int Kind, int Object, int Parent_Id) {
		Send__Others("Receive__Objects_Pick_Up", Kind, Object, Parent_Id);
	}
	public void Objects_Pick_Down (int Kind, int Parent_Id, Vector2 Position, int Direction) {
		Send__Others("Receive__Objects_Pick_Down", Kind, Parent_Id, Position, Direction);
	}
	public void Objects_Bicycle_Light_Step (int Kind, string Parent_Name, int Parent_Id, int Step) {
		Send__Others("Receive__Objects_Bicycle_Light_Step", Kind, Parent_Name, Parent_Id, Step);
	}

	//Receive
	public void Receive__Weather_Change (int Id) {
		if (mag.multi.mode == mag.multi._mode.client && mag.bg.weather.id != Id) {
			mag.bg.weather._Set(Id);
		}
	}
	public void Receive__Effect (int Id, Vector2 Position, int Direction) {
		mag.effect._Set(Id, Position, Direction);
		mag.player._state.standard.ground._static.common.Shy__Receive(Id, Position);
	}
	public void Receive__Sound (int Id, Vector2 Position) {
		mag.sound.Play(Id, Position);
	}
	/// <summary>
	/// The one slapped reels, where it stands still enough: this phone's player, or the guest of that name.
	/// </summary>
	public void Receive__Slap_Bear (string Name, int Step) {
		if (Name == PhotonNetwork.player.ID.ToString()) {
			if (mag.character.state.term.standard.To__Slap_Bear__1(mag.player.state)) {
				mag.player._state.standard.ground._static.Slap_Bear__1(Step);
			}
			return;
		}
		int Id = mag.guest.Find(Name);
		if (Id >= 0 && mag.character.state.term.standard.To__Slap_Bear__1(mag.guest.guests[Id].state)) {
			mag.guest.State__Slap_Bear__1(Id, Step);
		}
	}
	public void Receive__Dressing_Change (int Type, int Id, PhotonMessageInfo Info) {
		Guest__Main Guest = mag.guest.guests[mag.guest.Find(Info.sender.ID.ToString())];
		Set(ref Guest.dressing_Id[Type], Id);
		Guest.Image__Set();
	}
	public void Receive__Tile_Add (Vector2 Position, int Depth, int Id) {
		mag.tile.change.Add(Position, Id, string.Empty);
	}
	public void Receive__Tile_Remove (Vector2 Position, int Depth) {
		mag.tile.change.Remove(Position, Depth);
	}
	public void Receive__Tile_Replace (Vector2 Position, int Depth, int Id) {
		mag.tile.change.Remove(Position, Depth);
		mag.tile.change.Add(Position, Id, string.Empty);
	}
	public void Receive__Tile_Toggle (Vector2 Position, int Depth, int State) {
		Set(ref mag.tile.tiles[(int)Position.x, (int)Position.y, Depth].toggle.state, State);
		mag.graphic.Refresh_Now();
	}
	public void Receive__Objects_Pick_Up (int Kind, int Object, int Parent_Id, PhotonMessageInfo Info) {
		mag.objects.Pick_Up(Kind, Object, Info.sender.ID.ToString(), Parent_Id);
		mag.guest.guests[mag.guest.Find(Info.sender.ID.ToString())].Objects_Bind(mag.objects.Find(Kind, Object));
	}
	public void Receive__Objects_Pick_Down (int Kind, int Parent_Id, Vector2 Position, int Direction, PhotonMessageInfo Info) {
		mag.guest.guests[mag.guest.Find(Info.sender.ID.ToString())].Objects_Unbind(mag.objects.Find(Kind, Info.sender.ID.ToString(), Parent_Id));
		mag.objects.Pick_Down(Kind, Info.sender.ID.ToString(), Parent_Id, Position, Direction);
	}

	/// <summary>
	/// The lamp of the bicycle of Kind that the sender's guest rides in its pick Parent_Id (Parent_Name is the rider's
	/// name on the sender's phone) takes Step, where this phone knows it rides one.
	/// </summary>
	public void Receive__Objects_Bicycle_Light_Step (int Kind, string Parent_Name, int Parent_Id, int Step, PhotonMessageInfo Info) {
		Objects__Main Main = mag.objects.Find(Kind, Info.sender.ID.ToString(), Parent_Id);
		if (Main != null) {
			Main.bicycle.Light_Set(Step);
		}
	}

	//World
	/// <summary>
	/// The server gives a player who joins its world and weather.
	/// </summary>
	void OnPhotonPlayerConnected (Player Player_) {
		if (mag.multi.mode == mag.multi._mode.server) {
			PhotonNetwork.RPC("Receive__World", Player_, mag.data.World__Lines().ToArray(), mag.bg.weather.id);
		}
	}
	public void Receive__World (string[] Lines, int Weather_Id) {
		if (mag.multi.mode == mag.multi._mode.client) {
			mag.data.World__Clear();
			mag.data.World__Lines__Load(Lines);
			Receive__Weather_Change(Weather_Id);
		}
	}

	void Send__Others (string Method, params object[] Args) {
		foreach (Player Player_ in PhotonNetwork.otherPlayers) {
			PhotonNetwork.RPC(Method, Player_, Args);
		}
	}
}
