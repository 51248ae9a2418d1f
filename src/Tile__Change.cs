using UnityEngine;

/// <summary>
/// Puts tiles into the world and takes them out, over every cell a tile covers, with the cells' colliders; where one
/// goes, the player's floor is checked again.
/// </summary>
public class Tile__Change : MyBehaviour {
	public Manager mag;

	public void Add (Vector2 Position, int Id, string String_) {
		int X = (int)Position.x;
		int Y = (int)Position.y;
		int Depth = _Tile.tiles[Id].depth;
		for (int i = 0; i < _Tile.tiles[Id].size.width; i++) {
			for (int j = 0; j < _Tile.tiles[Id].size.height; j++) {
				int x = mag.tile.X__Loop(X + i);
				if (!mag.tile.Inside__World__Y(Y - j)) { continue; }
				Tile__Manager.Tile Cell = mag.tile.tiles[x, Y - j, Depth];
				True(ref Cell.exist);
				Set(ref Cell.id, i == 0 && j == 0 ? Id : _Tile.id.empty);
				Set(ref Cell.origin.x, X);
				Set(ref Cell.origin.y, Y);
				Set(ref Cell._string, String_);
				Set(ref Cell.toggle.state, _Tile.tiles[Id].toggle.state.init);
				Set(ref Cell.state.id, mag.tile.__state.id._null);
				Collider__Set(x, Y - j, Id);
			}
		}
		mag.graphic.Refresh_Now();
	}

	public void Remove (Vector2 Position, int Depth) {
		Tile__Manager._Origin Origin = mag.tile.Origin(Position, Depth);
		if (Origin.id == _Tile.id.empty) { return; }
		int Origin_X = (int)Origin.position.x;
		int Origin_Y = (int)Origin.position.y;
		for (int i = 0; i < _Tile.tiles[Origin.id].size.width; i++) {
			for (int j = 0; j < _Tile.tiles[Origin.id].size.height; j++) {
				int x = mag.tile.X__Loop(Origin_X + i);
				if (!mag.tile.Inside__World__Y(Origin_Y - j)) { continue; }
				Tile__Manager.Tile Cell = mag.tile.tiles[x, Origin_Y - j, Depth];
				False(ref Cell.exist);
				Set(ref Cell.id, _Tile.id.empty);
				Set(ref Cell._string, string.Empty);
				Set(ref Cell.toggle.state, 0);
				Set(ref Cell.state.id, mag.tile.__state.id._null);
				mag.tile.Collider__Set(x, Origin_Y - j, Depth, mag.tile._collider.empty);
			}
		}
		True(ref mag.player.phy.is_Refresh);
		mag.graphic.Refresh_Now();
	}

	/// <summary>
	/// The tile's own collider flags from the tile table, where it has any.
	/// </summary>
	void Collider__Set (int X, int Y, int Id) {
		bool[] Colliders = _Tile.tiles[Id].colliders;
		if (Colliders != null) {
			for (int i = 0; i < Colliders.Length; i++) {
				Set(ref mag.tile.colliders[X, Y][i], Colliders[i]);
			}
		}
	}
}
