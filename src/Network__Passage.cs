using UnityEngine;

/// <summary>
/// Passes the table games' moves to the players at the table, and what the player does to the world (tiles, held
/// item, carried objects, effects, sounds, slaps) to the others: each sender reaches the Receive__* of the same name
/// with the same arguments, on the others in the room as room messages, and on this phone where the game shows
/// its own move through the receiver. With no room joined only this phone's receiver runs.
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
		Send__Others("Receive__Weather_Change", mag.bg.weather.id);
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
	public void Objects_Pick_Up (int Kind, int Object, int Parent_Id) {
		Send__Others("Receive__Objects_Pick_Up", Kind, Object, Parent_Id);
	}
	public void Objects_Pick_Down (int Kind, int Parent_Id, Vector2 Position, int Direction) {
		Send__Others("Receive__Objects_Pick_Down", Kind, Parent_Id, Position, Direction);
	}
	public void Objects_Bicycle_Light_Step (int Kind, string Parent_Name, int Parent_Id, int Step) {
		Send__Others("Receive__Objects_Bicycle_Light_Step", Kind, Parent_Name, Parent_Id, Step);
	}

	void Send__Others (string Method, params object[] Args) {
		foreach (Player Player_ in PhotonNetwork.otherPlayers) {
			PhotonNetwork.RPC(Method, Player_, Args);
		}
	}
}
