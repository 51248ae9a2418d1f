using UnityEngine;

/// <summary>
/// An object in the world: its kind and id, its body, its sprites under root, and the figure carrying it (_parent,
/// no name while it lies free).
/// </summary>
public class Objects__Main : MyBehaviour {
	public GameObject root;
	public UISprite[] sprites;

	[System.NonSerialized] public int kind_Id;
	[System.NonSerialized] public int object_Id;
	public Physics__Manager.Physics phy = new Physics__Manager.Physics();

	public __Parent _parent = new __Parent();
	public class __Parent {
		public string name = string.Empty;
		public int id;
	}

	/// <summary>
	/// Its sprites from Depth on, one a sprite.
	/// </summary>
	public void _Sprites_Depth (int Depth) {
		Sprites_Depth_Add(ref sprites, Depth);
	}
}
