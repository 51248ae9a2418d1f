using UnityEngine;

/// <summary>
/// Puts tiles into the world and takes them out, over every cell a tile covers. A cell's colliders are those of the
/// tiles that stand in it, at every depth; where one goes, the player's floor is checked again.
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
				Collider__Set(x, Y - j);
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
				Collider__Set(x, Origin_Y - j);
			}
		}
		True(ref mag.player.phy.is_Refresh);
		mag.graphic.Refresh_Now();
	}

	/// <summary>
	/// The cell's collider flags from the tile table: those of each tile standing in it.
	/// </summary>
	void Collider__Set (int X, int Y) {
		bool[] Flags = mag.tile.colliders[X, Y];
		Falses(ref Flags);
		for (int Depth = 0; Depth < _Tile.depth.number; Depth++) {
			bool[] Colliders = _Tile.tiles[mag.tile.Origin(new Vector2(X, Y), Depth).id].colliders;
			for (int i = 0; i < Colliders.Length; i++) {
				if (Colliders[i]) { True(ref Flags[i]); }
			}
		}
	}
}
