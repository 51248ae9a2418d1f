using UnityEngine;

/// <summary>
/// The colliders of tiles that switch between states, such as doors: the state's collider on every cell of the
/// tile's column, from its origin down.
/// </summary>
public class Tile__Toggle : MyBehaviour {
	public Manager mag;

	public void Collider (int X, int Y, int Depth, int Collider_) {
		int Id = mag.tile.tiles[X, Y, Depth].id;
		for (int j = 0; j < _Tile.tiles[Id].size.height; j++) {
			if (mag.tile.Inside__World__Y(Y - j)) {
				mag.tile.Collider__Set(X, Y - j, Depth, Collider_);
			}
		}
	}
}
