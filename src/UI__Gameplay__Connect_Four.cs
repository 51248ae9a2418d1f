using UnityEngine;

/// <summary>
/// The Connect Four table game, opened at its table's tile (tile_Id, the board's colour): its root shows while it is
/// open.
/// </summary>
public class UI__Gameplay__Connect_Four : MyBehaviour {
	public UI__Gameplay__Table_Game table_Game;

	public GameObject root;
	[System.NonSerialized] public int tile_Id;

	public void _Start (Vector2 Position, int Tile_Id) {
		Set(ref tile_Id, Tile_Id);
		table_Game._Start(Position, _State.gameplay.connect_Four);
		True(root);
	}
	public void Close () {
		False(root);
		table_Game.Close();
	}
}
