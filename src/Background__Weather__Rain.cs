using UnityEngine;

/// <summary>
/// The rain layer's prefab: root turns to the rain's slant, obj scrolls down and holds the layer's sprite.
/// </summary>
public class Background__Weather__Rain : MyBehaviour {
	public GameObject root;
	public GameObject obj;
	public UISprite sprite;
}
