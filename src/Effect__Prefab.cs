using UnityEngine;

/// <summary>
/// An effect's object: root is placed in the world, obj turns and scales, sprite shows it.
/// </summary>
public class Effect__Prefab : MyBehaviour {
	public GameObject root;
	public GameObject obj;
	public UISprite sprite;
}
