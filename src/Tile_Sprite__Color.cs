using UnityEngine;

/// <summary>
/// The colour tiles (squares and polygons): the renderer draws them with their table sprite and colour, so this
/// part holds no drawing of its own.
/// </summary>
public class Tile_Sprite__Color : MyBehaviour {
	public Manager mag;
	public Tile_Sprite__Manager ts;
}
