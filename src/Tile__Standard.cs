using UnityEngine;

/// <summary>
/// The standard place of the tile display: the cells, the tiles' glows and the grid lines are laid from one
/// corner, set so that the player's tile has its bottom-left corner on the view's centre. Display row J shows
/// world row J - 1 from the display's bottom-left (Graphic__Manager.Tile_Loop), and a cell's origin is its
/// tile's top-left corner.
/// </summary>
public class Tile__Standard : MyBehaviour {
	public Manager mag;

	public void Refresh () {
		float X = MyExtension.Opposite(MyExtension.TPS(mag.tile.display_Size.width / 2));
		float Y = MyExtension.Opposite(MyExtension.TPS(mag.tile.display_Size.height / 2));
		PosSet(mag.tile.root, X, Y);
		PosSet(mag.tile_Sprite.effect.root, X, Y);
		PosSet(mag.grid.root, X, Y);
	}
}
