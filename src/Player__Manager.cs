using UnityEngine;

/// <summary>
/// The local player: its figure (root, image) and where it stands. It starts on the ground of the world, in the
/// middle of its width, its feet on the horizon.
/// </summary>
public class Player__Manager : MyBehaviour {
	public Manager mag;

	public GameObject root;
	public Player__Image image;

	public Physics__Manager.Physics phy = new Physics__Manager.Physics();

	public void Init () {
		Set(ref phy.position.world, new Vector2(MyExtension.TPS(mag.tile.world_Size.width / 2) + MyExtension.Half(_Tile.pixel_Size), MyExtension.TPS(mag.tile.world_Size.horizon)));
		mag.graphic.Player_Tile_Position_Refresh();
	}
}
