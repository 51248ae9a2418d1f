using UnityEngine;

/// <summary>
/// A weather layer's prefab (snow, leaf, sakura, glow): each layer i has a pivot that keeps its pattern fixed to the
/// world, under it obj that falls or rises, and on it the layer's sprite. The arrays are of one length.
/// </summary>
public class Background__Weather__Prefabs : MyBehaviour {
	public GameObject[] pivots;
	public GameObject[] objs;
	public UISprite[] sprites;
}
