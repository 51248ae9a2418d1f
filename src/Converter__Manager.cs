using UnityEngine;

/// <summary>
/// Converts positions between the world's tiles, the display's cells and the screen; dressing converts between held
/// items and tiles.
/// </summary>
public class Converter__Manager : MyBehaviour {
	public Manager mag;
	public Converter__Dressing dressing;
	public Converter__Tile tile;

	/// <summary>
	/// The display cell that shows a world tile: the inverse of Graphic__Manager.Tile_Loop, so display row J shows
	/// world row J - 1 from the display's bottom-left, and columns wrap across the world's edge.
	/// </summary>
	public void Position__Tile_World__To__Tile_Display (ref int Display_X, ref int Display_Y, int World_X, int World_Y) {
		Display_X = World_X - (int)mag.graphic.tile.world.bottom_Left.x;
		Loop(ref Display_X, mag.tile.world_Size.width);
		Display_Y = World_Y - (int)mag.graphic.tile.world.bottom_Left.y + 1;
	}

	/// <summary>
	/// The world tile a display cell shows, as Graphic__Manager.Tile_Loop gives it.
	/// </summary>
	public void Position__Tile_Display__To__Tile_World (ref int World_X, ref int World_Y, int Display_X, int Display_Y) {
		mag.graphic.Tile_Loop(ref World_X, ref World_Y, Display_X, Display_Y, (int)mag.graphic.tile.world.bottom_Left.x, (int)mag.graphic.tile.world.bottom_Left.y);
	}

	/// <summary>
	/// The world place (in pixels) of a point on the view: the view's centre is the player's tile's corner.
	/// </summary>
	public Vector2 Position__Input__To__World (Vector2 Position) {
		return MyExtension.TPS(mag.player.phy.position.tile) + Position;
	}
}
