using UnityEngine;

/// <summary>
/// One cell of the tile display: four sprites for each depth layer, a label for text tiles and the highlight of
/// the toggle mode. objs and sprites gather the layers' arrays by their depth id.
/// </summary>
public class Tile__Prefab : MyBehaviour {
	public GameObject[] back_Objs, middle_Objs, front_Objs, text_Objs, collider_Objs, display_Objs, wire_1_Objs, wire_2_Objs;
	public UISprite[] back_Sprites, middle_Sprites, front_Sprites, text_Sprites, collider_Sprites, display_Sprites, wire_1_Sprites, wire_2_Sprites;

	public GameObject string_Obj;
	public UILabel string_Label;

	public GameObject color_Obj;
	public UISprite color_Sprite;

	[System.NonSerialized] public GameObject[][] objs;
	[System.NonSerialized] public UISprite[][] sprites;

	void Awake () {
		objs = new GameObject[_Tile.depth.number][];
		sprites = new UISprite[_Tile.depth.number][];
		Layer(_Tile.depth.back, back_Objs, back_Sprites);
		Layer(_Tile.depth.middle, middle_Objs, middle_Sprites);
		Layer(_Tile.depth.front, front_Objs, front_Sprites);
		Layer(_Tile.depth.text, text_Objs, text_Sprites);
		Layer(_Tile.depth.collider, collider_Objs, collider_Sprites);
		Layer(_Tile.depth.display, display_Objs, display_Sprites);
		Layer(_Tile.depth.wire._1, wire_1_Objs, wire_1_Sprites);
		Layer(_Tile.depth.wire._2, wire_2_Objs, wire_2_Sprites);
	}

	void Layer (int Depth, GameObject[] Objs, UISprite[] Sprites) {
		objs[Depth] = Objs;
		sprites[Depth] = Sprites;
		for (int i = 0; i < Sprites.Length; i++) {
			Sprite_Depth(ref Sprites[i], _Sprite.depth.tiles[Depth][i]);
		}
	}
}
