using UnityEngine;

/// <summary>
/// The Crocodile Dentist table game, opened at its table's tile: its root shows while it is open.
/// </summary>
public class UI__Gameplay__Crocodile_Dentist : MyBehaviour {
	public UI__Gameplay__Table_Game table_Game;

	public GameObject root;

	public void _Start (Vector2 Position) {
		table_Game._Start(Position, _State.gameplay.crocodile_Dentist);
		True(root);
	}
	public void Close () {
		False(root);
		table_Game.Close();
	}
}
