using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The markers of tiles that can't be put where they were asked for: each shows its tile in red, half seen, on
/// the cell, until a tile is drawn there again.
/// </summary>
public class Tile_Sprite__Cant_Add : MyBehaviour {
	public Manager mag;
	public Tile_Sprite__Manager ts;

	public readonly Color color = new Color(1f, 0.25f, 0.25f, 0.5f);

	public List<Tile> tiles = new List<Tile>();
	public class Tile {
		public int x;
		public int y;
		public int id;
	}

	public void Disable (int Index) {
		tiles.RemoveAt(Index);
	}

	/// <summary>
	/// Finds the marker on a world cell whose tile lies on Depth.
	/// </summary>
	public bool Check_Same (ref int Index, int X, int Y, int Depth) {
		for (int i = 0; i < tiles.Count; i++) {
			if (tiles[i].x == X && tiles[i].y == Y && _Tile.tiles[tiles[i].id].depth == Depth) {
				Set(ref Index, i);
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Draws the marker's tile on a display cell, in the marker's colour.
	/// </summary>
	public void Sprite_Set (int Index, int Depth, int I, int J) {
		int Id = tiles[Index].id;
		True(mag.tile.objs[I, J]);
		ts.Set_Sprite(Id, mag.tile.clss[I, J]);
		if (_Tile.tiles[Id].type == _Tile.type._string) {
			ts._text_String.String__Cant_Add(Id);
			Label_Color(ref ts.tp.label, color);
		} else {
			ts._Sprite_Refresh(_Tile.tiles[Id].sprite_Name);
			ts._Sprite_Color(color);
		}
	}
}
