using UnityEngine;

/// <summary>
/// The background's layers behind the tiles: they repeat every screen width, and their horizon stays on the
/// world's horizon.
/// </summary>
public class Background__Bg : MyBehaviour {
	public Manager mag;

	public GameObject root;

	public void Position__Refresh__X () {
		PosSetX(root, MyExtension.Opposite(mag.player.phy.position.world.x % _Screen.width));
	}

	public void Position__Refresh__Y () {
		PosSetY(root, MyExtension.TPS(mag.tile.world_Size.horizon) - mag.player.phy.position.world.y);
	}
}
