using UnityEngine;

/// <summary>
/// The item slots of the gameplay screen: a row of tile slots showing the first tiles of a palette as their slot
/// icons, and the slot of the player's held item, drawn again whenever the player holds another.
/// </summary>
public class UI__Item_Slot : MyBehaviour {
	public Manager mag;

	public GameObject root;

	public GameObject[] tile_Objs;
	public Tile__Prefab tile_Prefab;
	[System.NonSerialized] public Tile__Prefab[] tiles;

	public UI__Item_Slot__Handheld handheld;
	public GameObject handheld_Root;
	public UI__Dressing_Slot__Handheld handheld_Slot = new UI__Dressing_Slot__Handheld();
	[System.NonSerialized] public int handheld_Id = -1;

	public class _Layout {
		public readonly float interval = 32f;
	}
	public _Layout _layout = new _Layout();

	public void Init () {
		Parent(root, mag.ui.gameplay.main_Root);
		True(root);
		tiles = new Tile__Prefab[tile_Objs.Length];
		for (int i = 0; i < tile_Objs.Length; i++) {
			GameObject Obj = null;
			ObjInstantiate(ref Obj, tile_Prefab.gameObject, tile_Objs[i], "Tile");
			tiles[i] = Obj.GetComponent<Tile__Prefab>();
			PosSetX(tile_Objs[i], _layout.interval * i);
		}
		PosSetX(handheld_Root, _layout.interval * tile_Objs.Length);
		Tiles__Set(_Tile.slot_Type.nature.element);
	}

	public void _Update () {
		int Id = mag.player.dressing_Id[_Dressing._type.handheld];
		if (Id != handheld_Id) {
			Set(ref handheld_Id, Id);
			handheld.Set(ref handheld_Slot, Id);
		}
	}

	/// <summary>
	/// Shows a palette's tiles from its first one, a slot each; the slots past its last tile stay empty.
	/// </summary>
	public void Tiles__Set (int Slot_Type) {
		for (int i = 0; i < tiles.Length; i++) {
			int Id = _Tile.slot_Types[Slot_Type].slot.start + i;
			Active(tile_Objs[i], Id <= _Tile.slot_Types[Slot_Type].slot.end);
			if (tile_Objs[i].activeSelf) { Tile__Set(i, Id); }
		}
	}

	/// <summary>
	/// Draws a tile's slot icon in a slot: its sprite, size and colour from the tile table, then the drawing of its
	/// kind where it has one.
	/// </summary>
	void Tile__Set (int Slot, int Id) {
		Tile_Sprite__Manager ts = mag.tile_Sprite;
		for (int d = 0; d < _Tile.depth.number; d++) { Falses(tiles[Slot].objs[d]); }
		False(tiles[Slot].string_Obj);
		ts.tp.sprite_Names = new string[1];
		ts._Set_Sprite_Name(_Tile.tiles[Id].sprite_Name);
		ts.Set_Sprite(Id, tiles[Slot]);
		if (_Tile.tiles[Id].type == _Tile.type.tile) {
			Sprites_Size(ref ts.tp.sprites, MyExtension.TPS(_Tile.tiles[Id].sprite.size.width),
				MyExtension.TPS(_Tile.tiles[Id].sprite.size.height));
			ts._Sprite_Color(_Tile.tiles[Id].sprite.color);
		}
		if (!ts.Term_Sprite_Set_Type(Id)) { ts._Sprite_Refresh(); }
	}
}
