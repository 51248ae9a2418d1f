using UnityEngine;

/// <summary>
/// What the tiles allow, by tile id, from the tile table's interacts.
/// </summary>
public class Tile__Term : MyBehaviour {
	public Manager mag;

	/// <summary>
	/// Picked up into the hand squatting (from the floor), or looking up (from above the head).
	/// </summary>
	public bool Interact__Pick__Squat (int Id) {
		return _Tile.tiles[Id].interacts[_Tile.interact.pick.squat.standard];
	}
	public bool Interact__Pick__Up (int Id) {
		return _Tile.tiles[Id].interacts[_Tile.interact.pick.up];
	}
	/// <summary>
	/// A container: picking from it leaves the container (the item comes out), it takes nothing put on it.
	/// </summary>
	public bool Interact__Pick__Change (int Id) {
		return _Tile.tiles[Id].interacts[_Tile.interact.pick.squat.change];
	}
	/// <summary>
	/// A tile the held item gives back when it is put down (turned the way the player faces), so the hand need not
	/// remember it.
	/// </summary>
	public bool Id__Pick__Handheld_Up__Skip_Record (int Id) {
		int Tile = _Tile.id.empty;
		mag.converter.dressing.Pick_Down__Handheld_To_Tile(ref Tile, mag.converter.dressing.Pick_Up__Tile_To_Handheld(Id), right);
		return Tile != _Tile.id.empty;
	}
}
