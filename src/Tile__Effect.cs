using UnityEngine;

/// <summary>
/// A tile's glow: root is placed on the tile, obj pulses in scale, sprite is the light.
/// </summary>
public class Tile__Effect : MyBehaviour {
	public GameObject root;
	public GameObject obj;
	public UISprite sprite;
}
