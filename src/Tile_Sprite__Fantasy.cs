/*
 * Picks, names and tints the layered sprites for fantasy tiles of two kinds, treasure boxes and
 * standard castle flags, and writes flag colliders into the world grid. _Set is the entry point:
 * it sends a tile id to the treasure box path, to the flag path, or to a plain refresh through ts.
 * Treasure boxes build three named layers and take their frame from the tile's toggle state. Flags
 * first inspect neighbouring tiles and record matches as booleans in ts.tp.term; the collider
 * choice and the two or three sprite layers then depend on those booleans. The long Term__
 * predicates sort a flag id by size, shape, border colour and main colour, and the sameness checks
 * compare two ids class by class.
 */
using UnityEngine;

/// <summary>
/// Every method draws on two references. ts receives sprite names, colours and frame refreshes, and
/// holds the per-tile scratch state in ts.tp that the flag steps pass between each other. mag
/// provides the world row bounds test and the collider writes. Neither reference is assigned or
/// checked in this class, so both must be set before _Set or either public Slot method is called.
/// </summary>
public class Tile_Sprite__Fantasy : MyBehaviour {
	/// <summary>
	/// Only mag.tile is used: Inside__World__Y guards the neighbour lookups above and below a flag,
	/// and Collider__Set writes the platform or empty collider across a flag's width.
	/// </summary>
	public Manager mag;
	/// <summary>
	/// Shared sprite builder. The flag methods write booleans into ts.tp.term in one step and read
	/// them in later steps, and they also use ts.tp.loop, ts.tp.sprite_Names and ts.name. Because
	/// that state lives on ts and not in locals, the call order inside Flag__Standard matters.
	/// </summary>
	public Tile_Sprite__Manager ts;

	/// <summary>
	/// Supplies the base sprite name that Tile_Reset_Multi gives every treasure box layer. The
	/// metal, back, front and colour suffixes are then appended to it.
	/// </summary>
	public _Treasure_Box _treasure_Box = new _Treasure_Box ();

	/// <summary>
	/// Supplies the standard flag base name and the pole, shield and arrow suffixes that
	/// Flag__Standard__Set appends to the layer names.
	/// </summary>
	public _Flag _flag = new _Flag ();

	/// <summary>
	/// Dispatches one fantasy tile at (X, Y) on layer Depth. The treasure box test runs first, then
	/// the standard flag test. Any other id gets ts._Sprite_Refresh(0, 0) and no layer or collider
	/// work here. The tile array is always indexed as Tiles[X, Y, Depth], with depth as the last
	/// index.
	/// </summary>
	public void _Set (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {
		// Branch order matters only for an id that passes both tests. Such an id would be drawn as
		// a treasure box and would never reach the flag neighbour checks or collider writes.
		if(Term__Treasure_Box (Id)) {
			Treasure_Box (Tiles, Depth, X, Y, I, J, Id);
		}else if(Term__Flag__Standard (Id)) {
			Flag__Standard (Tiles, Depth, X, Y, I, J, Id);
		}else {
			// Fallback for ids this class does not draw: both arguments are zero, no layers are
			// reset, and no collider is written.
			ts._Sprite_Refresh (0, 0);
		}
	}

	/// <summary>
	/// True when Id passes either metal range test. It is public, so other classes can ask the same
	/// question _Set asks before choosing the treasure box path.
	/// </summary>
	public bool Term__Treasure_Box(int Id) {
		if(Term__Treasure_Box__Silver (Id) || Term__Treasure_Box__Golden (Id)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Red is one of the two colours listed for both metals, so both ids are compared.
	/// Treasure_Box__Set uses the result to append a colour suffix to the front layer.
	/// </summary>
	bool Term__Treasure_Box__Red (int Id) {
		if(Id == _Tile.id.fantasy.treasure_Box.silver.red || Id == _Tile.id.fantasy.treasure_Box.golden.red) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Orange B is the other colour listed for both metals. Like red, it changes the front layer's
	/// sprite name and not just its tint.
	/// </summary>
	bool Term__Treasure_Box__Orange_B (int Id) {
		if(Id == _Tile.id.fantasy.treasure_Box.silver.orange_B || Id == _Tile.id.fantasy.treasure_Box.golden.orange_B) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Silver membership is decided by Inside_Equal against two endpoint ids, silver.brown_B and
	/// silver.black, rather than by listing each colour. The result therefore depends on how the
	/// silver ids are numbered between those endpoints, and a new silver colour has to land in that
	/// span to be recognised.
	/// </summary>
	bool Term__Treasure_Box__Silver(int Id) {
		if(Id.Inside_Equal (_Tile.id.fantasy.treasure_Box.silver.brown_B, _Tile.id.fantasy.treasure_Box.silver.black)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Golden membership uses the same endpoint test, bounded by golden.red and golden.orange_B,
	/// the two colours listed for the golden metal.
	/// </summary>
	bool Term__Treasure_Box__Golden(int Id) {
		if(Id.Inside_Equal (_Tile.id.fantasy.treasure_Box.golden.red, _Tile.id.fantasy.treasure_Box.golden.orange_B)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// The frame for a placed box is the tile's stored toggle state plus one. For example, state 0
	/// gives step 1 and state 1 gives step 2. The state is read from the same Tiles[X, Y, Depth]
	/// cell that _Set was called for.
	/// </summary>
	void Treasure_Box (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {
		Treasure_Box__Set (Id, Tiles[X, Y, Depth].toggle.state + 1);
	}

	/// <summary>
	/// Draws a treasure box without a world tile, always at step 1, the same frame a placed box
	/// with toggle state 0 gets. Unlike _Set it runs no type test first, so callers are expected to
	/// pass a silver or golden box id.
	/// </summary>
	public void Treasure_Box__Slot(int Id) {
		Treasure_Box__Set (Id, 1);
	}

	/// <summary>
	/// Builds the box in three layers: 0 is the metal body, 1 the back and 2 the front. All names
	/// are appended first, then _Sprites_Refresh(Step) runs, then the tints are applied. An id
	/// outside both metal ranges keeps the bare base name on layer 0 and matches none of the colour
	/// branches for layers 1 and 2.
	/// </summary>
	void Treasure_Box__Set (int Id, int Step) {
		// Resets three layers to the shared base name. The suffix calls below address layers 0 to
		// 2 by index, so the count of 3 has to cover index 2.
		ts.Tile_Reset_Multi (Id, 3, _treasure_Box.sprite_Name, false);
		// The metal suffix goes on layer 0. A box is silver or golden by the range tests, and
		// golden is only checked when silver fails.
		if(Term__Treasure_Box__Silver (Id)) {
			ts._String_Add (str_Silver, 0);
		}else if(Term__Treasure_Box__Golden (Id)) {
			ts._String_Add (str_Golden, 0);
		}
		// i walks the layers from 1: back on layer 1, then front on layer 2. After the second
		// increment it stands at 3.
		int i = 1;
		ts._String_Add (str_Back, i);
		i++;
		ts._String_Add (str_Front, i);
		i++;
		// Moves i back to the front layer so that a red or orange B suffix is appended after
		// str_Front on layer 2, not at index 3, which lies past the three layers reset above.
		Set (ref i, 2);
		// Only red and orange B get a colour-specific front sprite name, for example str_Front
		// followed by str_Orange and str_B. Every other colour shares the plain front name and
		// differs only by the tints set below.
		if(Term__Treasure_Box__Red (Id)) {
			ts._String_Add (str_Red, i);
		}else if(Term__Treasure_Box__Orange_B (Id)) {
			ts._String_Add (str_Orange + str_B, i);
		}
		// Step selects the frame and is computed by the caller: toggle state plus one for a placed
		// box, or 1 for a slot icon.
		ts._Sprites_Refresh (Step);

		// Colouring restarts at layer 0, which is tinted white for every metal and colour. The i++
		// then points at layer 1, where each two-colour call below starts.
		Zero (ref i);
		ts._Sprite_Color (_Palette.white, i);
		i++;
		// Layers 1 and 2, back and front, take one colour each.
		// Red and orange B are listed for both metals. Every other colour exists
		// only as silver, so those are compared against silver ids alone.
		if(Id == _Tile.id.fantasy.treasure_Box.silver.brown_B) {
			// Example: a silver brown B box gives layer 1 (back) _brown.b._2_75 and layer 2
			// (front) _brown.b._1. Most colours follow this pattern of a deeper shade on the back
			// and a lighter entry on the front.
			ts._Sprite_Color (_Palette._brown.b._2_75, _Palette._brown.b._1, i);
		}else if(Id == _Tile.id.fantasy.treasure_Box.silver.red || Id == _Tile.id.fantasy.treasure_Box.golden.red) {
			// Red and orange B already carry a colour-specific front sprite name, and their front
			// tint is white; only the back layer takes a palette colour. Both metals' ids are
			// accepted here, matching the red and orange B tests above.
			ts._Sprite_Color (_Palette._red._2_5, _Palette.white, i);
		}else if(Id == _Tile.id.fantasy.treasure_Box.silver.orange_B || Id == _Tile.id.fantasy.treasure_Box.golden.orange_B) {
			ts._Sprite_Color (_Palette._orange.b._3, _Palette.white, i);
		}else if(Id == _Tile.id.fantasy.treasure_Box.silver.green_B) {
			// Green B uses _green.b._4 on the back and _green.b._2 on the front. It is compared
			// against the silver id only, as the colour exists for silver alone.
			ts._Sprite_Color (_Palette._green.b._4, _Palette._green.b._2, i);
		}else if(Id == _Tile.id.fantasy.treasure_Box.silver.blue_B) {
			// Blue B uses _blue.b._3 behind and _blue.b._1 in front. It is silver only, like green
			// B.
			ts._Sprite_Color (_Palette._blue.b._3, _Palette._blue.b._1, i);
		}else if(Id == _Tile.id.fantasy.treasure_Box.silver.purple_B) {
			// Purple B uses _purple.b._2_5 and _purple.b._1. It is silver only.
			ts._Sprite_Color (_Palette._purple.b._2_5, _Palette._purple.b._1, i);
		}else if(Id == _Tile.id.fantasy.treasure_Box.silver.pink_B) {
			// Pink B uses _pink.b._2_5 and _pink.b._1. It is silver only.
			ts._Sprite_Color (_Palette._pink.b._2_5, _Palette._pink.b._1, i);
		}else if(Id == _Tile.id.fantasy.treasure_Box.silver.black) {
			// Black is the only colour tinted from the grey scale: _grey._85 on the back and
			// _grey._55 on the front. It is also the upper endpoint of the silver range test.
			ts._Sprite_Color (_Palette._grey._85, _Palette._grey._55, i);
		}
	}

	/// <summary>
	/// Public test for any standard flag: size 1 or size 2, any of the six shape groups, and any
	/// border and main pair from the 45 that Term__Flag__Standard_ lists. _Set relies on it to
	/// choose the flag path.
	/// </summary>
	public bool Term__Flag__Standard(int Id) {
		if(Term__Flag__Standard__Size_1 (Id) ||
			Term__Flag__Standard__Size_2 (Id)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Checks Id against one shape group's 45 border and main combinations. In each Flag.a.b, the
	/// first key is the border colour and the second is the main colour, as the Border and Main
	/// predicates below read them. Each combination listed here appears in exactly one Border
	/// predicate and exactly one Main predicate, so a flag id that passes resolves to one border
	/// tint and one main tint.
	/// </summary>
	bool Term__Flag__Standard_ (int Id, _Tile.Id.Fantasy.Flag.Standard_ Flag) {
		if(Id == Flag.orange_B.red ||
			Id == Flag.orange_B.blue_B ||
			Id == Flag.orange_B.green_B ||
			Id == Flag.orange_B.purple_B ||
			Id == Flag.orange_B.pink_A ||
			Id == Flag.orange_B.brown_B ||
			Id == Flag.orange_B.black ||
			Id == Flag.yellow.orange_B ||
			Id == Flag.red.black ||
			Id == Flag.orange_A.black ||
			Id == Flag.green_A.black ||
			Id == Flag.green_B.black ||
			Id == Flag.greenblue.black ||
			Id == Flag.blue_A.black ||
			Id == Flag.blue_B.black ||
			Id == Flag.purple_A.black ||
			Id == Flag.pink_A.black ||
			Id == Flag.white.red ||
			Id == Flag.white.orange_A ||
			Id == Flag.white.orange_B ||
			Id == Flag.white.green_A ||
			Id == Flag.white.green_B ||
			Id == Flag.white.greenblue ||
			Id == Flag.white.blue_A ||
			Id == Flag.white.blue_B ||
			Id == Flag.white.purple_B ||
			Id == Flag.white.pink_A ||
			Id == Flag.white.brown_B ||
			Id == Flag.white.black ||
			Id == Flag.grey_30.white ||
			Id == Flag.grey_30.black ||
			Id == Flag.black.red ||
			Id == Flag.black.orange_A ||
			Id == Flag.black.orange_B ||
			Id == Flag.black.yellow ||
			Id == Flag.black.green_A ||
			Id == Flag.black.green_B ||
			Id == Flag.black.greenblue ||
			Id == Flag.black.blue_A ||
			Id == Flag.black.blue_B ||
			Id == Flag.black.purple_A ||
			Id == Flag.black.pink_A ||
			Id == Flag.black.brown_A ||
			Id == Flag.black.brown_B ||
			Id == Flag.black.white) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// An id is size 1 when it falls in any of the six size 1 groups: shield, concave arrow and
	/// convex arrow, each in variants _1 and _2. Each group is checked against the same 45
	/// combinations.
	/// </summary>
	bool Term__Flag__Standard__Size_1 (int Id) {
		if(Term__Flag__Standard_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._1) ||
			Term__Flag__Standard_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._2) ||
			Term__Flag__Standard_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1) ||
			Term__Flag__Standard_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2) ||
			Term__Flag__Standard_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1) ||
			Term__Flag__Standard_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Size 2 mirrors size 1 group for group. Being size 2 switches on the left and right neighbour
	/// checks and the Direction_Horizontal call on the pole layer.
	/// </summary>
	bool Term__Flag__Standard__Size_2 (int Id) {
		if(Term__Flag__Standard_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._1) ||
			Term__Flag__Standard_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._2) ||
			Term__Flag__Standard_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1) ||
			Term__Flag__Standard_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2) ||
			Term__Flag__Standard_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1) ||
			Term__Flag__Standard_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// The shape predicates ignore size: each one accepts the matching group from both size 1 and
	/// size 2. Flag__Standard__Set uses them to choose the shape suffix and the variant number
	/// passed to String_Add.
	/// </summary>
	bool Term__Flag__Standard__Shield_1 (int Id) {
		if(Term__Flag__Standard_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._1) ||
			Term__Flag__Standard_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._1)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Shield variant 2 at either size. It selects _Shield with the number 2.
	/// </summary>
	bool Term__Flag__Standard__Shield_2 (int Id) {
		if(Term__Flag__Standard_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._2) ||
			Term__Flag__Standard_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._2)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Concave arrow variant 1 at either size. It selects _Arrow_Concave with the number 1.
	/// </summary>
	bool Term__Flag__Standard__Arrow_Concave_1 (int Id) {
		if(Term__Flag__Standard_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1) ||
			Term__Flag__Standard_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Concave arrow variant 2 at either size. It selects _Arrow_Concave with the number 2.
	/// </summary>
	bool Term__Flag__Standard__Arrow_Concave_2 (int Id) {
		if(Term__Flag__Standard_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2) ||
			Term__Flag__Standard_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Convex arrow variant 1 at either size. It selects _Arrow_Convex with the number 1.
	/// </summary>
	bool Term__Flag__Standard__Arrow_Convex_1 (int Id) {
		if(Term__Flag__Standard_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1) ||
			Term__Flag__Standard_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Convex arrow variant 2 at either size. It selects _Arrow_Convex with the number 2.
	/// </summary>
	bool Term__Flag__Standard__Arrow_Convex_2 (int Id) {
		if(Term__Flag__Standard_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2) ||
			Term__Flag__Standard_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Every Border predicate follows one pattern: its colour helper is run over the twelve groups
	/// (six shapes times two sizes), so the test holds for that border in any shape and size. A red
	/// border has a single combination, red border with black main, and is tinted _Palette.red.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__Red (int Id) {
		if(Term__Flag__Standard__Color__Border__Red_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__Red_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__Red_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__Red_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__Red_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__Red_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2) ||
			Term__Flag__Standard__Color__Border__Red_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__Red_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__Red_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__Red_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__Red_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__Red_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// An orange A border pairs only with a black main, in any of the twelve groups, and is tinted
	/// _orange.a._3.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__Orange_A (int Id) {
		if(Term__Flag__Standard__Color__Border__Orange_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__Orange_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__Orange_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__Orange_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__Orange_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__Orange_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2) ||
			Term__Flag__Standard__Color__Border__Orange_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__Orange_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__Orange_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__Orange_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__Orange_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__Orange_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// An orange B border has seven main colours. Six of them (Red_3, Blue_B_3, Green_B_4,
	/// Purple_B_3, Pink_A_3, Brown_B_4) have Main predicates used by no other border; its black
	/// main joins Main__Black. The border itself is tinted _orange.b._3.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__Orange_B (int Id) {
		if(Term__Flag__Standard__Color__Border__Orange_B_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__Orange_B_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__Orange_B_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__Orange_B_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__Orange_B_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__Orange_B_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2) ||
			Term__Flag__Standard__Color__Border__Orange_B_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__Orange_B_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__Orange_B_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__Orange_B_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__Orange_B_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__Orange_B_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// A yellow border has one combination, an orange B main. Main__Orange_B_3 groups that main
	/// with the orange B mains on white and black borders, so all three share one main tint.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__Yellow (int Id) {
		if(Term__Flag__Standard__Color__Border__Yellow_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__Yellow_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__Yellow_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__Yellow_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__Yellow_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__Yellow_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2) ||
			Term__Flag__Standard__Color__Border__Yellow_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__Yellow_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__Yellow_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__Yellow_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__Yellow_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__Yellow_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// A green A border pairs only with a black main and is tinted _green.a._3, the same shade used
	/// for a green A main on white or black borders.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__Green_A (int Id) {
		if(Term__Flag__Standard__Color__Border__Green_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__Green_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__Green_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__Green_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__Green_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__Green_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2) ||
			Term__Flag__Standard__Color__Border__Green_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__Green_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__Green_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__Green_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__Green_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__Green_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// A green B border pairs only with a black main and is tinted _green.b._3. As a main colour,
	/// green B takes _green.b._3 or _green.b._4 depending on its border, so the border and main
	/// shades for one colour are chosen separately.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__Green_B (int Id) {
		if(Term__Flag__Standard__Color__Border__Green_B_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__Green_B_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__Green_B_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__Green_B_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__Green_B_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__Green_B_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2) ||
			Term__Flag__Standard__Color__Border__Green_B_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__Green_B_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__Green_B_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__Green_B_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__Green_B_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__Green_B_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// A greenblue border pairs only with a black main and is tinted _greenblue._2.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__Greenblue (int Id) {
		if(Term__Flag__Standard__Color__Border__Greenblue_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__Greenblue_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__Greenblue_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__Greenblue_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__Greenblue_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__Greenblue_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2) ||
			Term__Flag__Standard__Color__Border__Greenblue_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__Greenblue_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__Greenblue_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__Greenblue_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__Greenblue_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__Greenblue_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// A blue A border pairs only with a black main and is tinted _blue.a._2.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__Blue_A (int Id) {
		if(Term__Flag__Standard__Color__Border__Blue_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__Blue_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__Blue_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__Blue_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__Blue_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__Blue_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2) ||
			Term__Flag__Standard__Color__Border__Blue_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__Blue_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__Blue_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__Blue_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__Blue_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__Blue_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// A blue B border pairs only with a black main. Its tint, _blue.b._2_5, differs from both blue
	/// B main shades, _blue.b._2 and _blue.b._3.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__Blue_B (int Id) {
		if(Term__Flag__Standard__Color__Border__Blue_B_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__Blue_B_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__Blue_B_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__Blue_B_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__Blue_B_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__Blue_B_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2) ||
			Term__Flag__Standard__Color__Border__Blue_B_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__Blue_B_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__Blue_B_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__Blue_B_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__Blue_B_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__Blue_B_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// A purple A border pairs only with a black main and is tinted _purple.a._2.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__Purple_A (int Id) {
		if(Term__Flag__Standard__Color__Border__Purple_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__Purple_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__Purple_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__Purple_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__Purple_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__Purple_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2) ||
			Term__Flag__Standard__Color__Border__Purple_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__Purple_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__Purple_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__Purple_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__Purple_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__Purple_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// A pink A border pairs only with a black main and is tinted _pink.a._2.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__Pink_A (int Id) {
		if(Term__Flag__Standard__Color__Border__Pink_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__Pink_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__Pink_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__Pink_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__Pink_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__Pink_A_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2) ||
			Term__Flag__Standard__Color__Border__Pink_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__Pink_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__Pink_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__Pink_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__Pink_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__Pink_A_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// A white border carries twelve main colours, more than any border except black. It is tinted
	/// _Palette.white.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__White (int Id) {
		if(Term__Flag__Standard__Color__Border__White_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__White_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__White_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__White_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__White_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__White_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2) ||
			Term__Flag__Standard__Color__Border__White_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__White_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__White_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__White_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__White_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__White_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// A grey 30 border carries two mains, white and black, and is tinted _grey._30.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__Grey_30 (int Id) {
		if(Term__Flag__Standard__Color__Border__Grey_30_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__Grey_30_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__Grey_30_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__Grey_30_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__Grey_30_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__Grey_30_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2) ||
			Term__Flag__Standard__Color__Border__Grey_30_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__Grey_30_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__Grey_30_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__Grey_30_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__Grey_30_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__Grey_30_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// A black border carries fourteen mains, the most of any border. It is tinted _grey._95, the
	/// same grey used for a black main.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__Black (int Id) {
		if(Term__Flag__Standard__Color__Border__Black_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__Black_ (Id, _Tile.id.fantasy.flag.size_1.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__Black_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__Black_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__Black_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__Black_ (Id, _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2) ||
			Term__Flag__Standard__Color__Border__Black_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._1) ||
			Term__Flag__Standard__Color__Border__Black_ (Id, _Tile.id.fantasy.flag.size_2.standard.shield._2) ||
			Term__Flag__Standard__Color__Border__Black_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1) ||
			Term__Flag__Standard__Color__Border__Black_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2) ||
			Term__Flag__Standard__Color__Border__Black_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1) ||
			Term__Flag__Standard__Color__Border__Black_ (Id, _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Per-group helper for the seven orange B border combinations. This list must stay in step
	/// with the orange B entries in Term__Flag__Standard_; otherwise an id could pass the flag test
	/// yet get no border class, which makes Color__Same false for it and skips its border tint.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__Orange_B_ (int Id, _Tile.Id.Fantasy.Flag.Standard_ Flag) {
		if(Id == Flag.orange_B.red ||
			Id == Flag.orange_B.blue_B ||
			Id == Flag.orange_B.green_B ||
			Id == Flag.orange_B.purple_B ||
			Id == Flag.orange_B.pink_A ||
			Id == Flag.orange_B.brown_B ||
			Id == Flag.orange_B.black) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Yellow border helper: one combination, yellow with orange B.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__Yellow_ (int Id, _Tile.Id.Fantasy.Flag.Standard_ Flag) {
		if(Id == Flag.yellow.orange_B) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Red border helper: one combination, red with black.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__Red_ (int Id, _Tile.Id.Fantasy.Flag.Standard_ Flag) {
		if(Id == Flag.red.black) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Orange A border helper: one combination, orange A with black.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__Orange_A_ (int Id, _Tile.Id.Fantasy.Flag.Standard_ Flag) {
		if(Id == Flag.orange_A.black) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Green A border helper: one combination, green A with black.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__Green_A_ (int Id, _Tile.Id.Fantasy.Flag.Standard_ Flag) {
		if(Id == Flag.green_A.black) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Green B border helper: one combination, green B with black.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__Green_B_ (int Id, _Tile.Id.Fantasy.Flag.Standard_ Flag) {
		if(Id == Flag.green_B.black) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Greenblue border helper: one combination, greenblue with black.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__Greenblue_ (int Id, _Tile.Id.Fantasy.Flag.Standard_ Flag) {
		if(Id == Flag.greenblue.black) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Blue A border helper: one combination, blue A with black.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__Blue_A_ (int Id, _Tile.Id.Fantasy.Flag.Standard_ Flag) {
		if(Id == Flag.blue_A.black) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Blue B border helper: one combination, blue B with black.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__Blue_B_ (int Id, _Tile.Id.Fantasy.Flag.Standard_ Flag) {
		if(Id == Flag.blue_B.black) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Purple A border helper: one combination, purple A with black.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__Purple_A_ (int Id, _Tile.Id.Fantasy.Flag.Standard_ Flag) {
		if(Id == Flag.purple_A.black) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Pink A border helper: one combination, pink A with black.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__Pink_A_ (int Id, _Tile.Id.Fantasy.Flag.Standard_ Flag) {
		if(Id == Flag.pink_A.black) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// White border helper: twelve main colours. It has to match the twelve white entries in
	/// Term__Flag__Standard_ for every white-bordered flag to get its tint.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__White_ (int Id, _Tile.Id.Fantasy.Flag.Standard_ Flag) {
		if(Id == Flag.white.red ||
			Id == Flag.white.orange_A ||
			Id == Flag.white.orange_B ||
			Id == Flag.white.green_A ||
			Id == Flag.white.green_B ||
			Id == Flag.white.greenblue ||
			Id == Flag.white.blue_A ||
			Id == Flag.white.blue_B ||
			Id == Flag.white.purple_B ||
			Id == Flag.white.pink_A ||
			Id == Flag.white.brown_B ||
			Id == Flag.white.black) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Grey 30 border helper: two mains, white and black.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__Grey_30_ (int Id, _Tile.Id.Fantasy.Flag.Standard_ Flag) {
		if(Id == Flag.grey_30.white ||
			Id == Flag.grey_30.black) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Black border helper: fourteen mains. Black never appears as its own main, and white appears
	/// here as a main, which places black.white in Main__White.
	/// </summary>
	bool Term__Flag__Standard__Color__Border__Black_ (int Id, _Tile.Id.Fantasy.Flag.Standard_ Flag) {
		if(Id == Flag.black.red ||
			Id == Flag.black.orange_A ||
			Id == Flag.black.orange_B ||
			Id == Flag.black.yellow ||
			Id == Flag.black.green_A ||
			Id == Flag.black.green_B ||
			Id == Flag.black.greenblue ||
			Id == Flag.black.blue_A ||
			Id == Flag.black.blue_B ||
			Id == Flag.black.purple_A ||
			Id == Flag.black.pink_A ||
			Id == Flag.black.brown_A ||
			Id == Flag.black.brown_B ||
			Id == Flag.black.white) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// The Main predicates list full ids directly instead of going through a per-group helper, so
	/// each border and main combination takes twelve comparisons. This one takes red on white and
	/// black borders, 24 ids, tinted _Palette.red. Red on an orange B border is kept apart in Red_3
	/// because it gets another shade.
	/// </summary>
	bool Term__Flag__Standard__Color__Main__Red (int Id) {
		if(Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.white.red ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.white.red ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.white.red ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.white.red ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.white.red ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.white.red ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.white.red ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.white.red ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.white.red ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.white.red ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.white.red ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.white.red ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.black.red ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.black.red ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.black.red ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.black.red ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.black.red ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.black.red ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.black.red ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.black.red ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.black.red ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.black.red ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.black.red ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.black.red) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Red main on an orange B border only, 12 ids. The number in each Main predicate's name
	/// matches the palette shade it selects, here _red._3.
	/// </summary>
	bool Term__Flag__Standard__Color__Main__Red_3 (int Id) {
		if(Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.orange_B.red ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.orange_B.red ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.orange_B.red ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.orange_B.red ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.orange_B.red ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.orange_B.red ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.orange_B.red ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.orange_B.red ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.orange_B.red ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.orange_B.red ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.orange_B.red ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.orange_B.red) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Orange A main on white or black borders, 24 ids, tinted _orange.a._3, the same shade the
	/// orange A border uses.
	/// </summary>
	bool Term__Flag__Standard__Color__Main__Orange_A_3 (int Id) {
		if(Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.white.orange_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.white.orange_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.white.orange_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.white.orange_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.white.orange_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.white.orange_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.white.orange_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.white.orange_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.white.orange_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.white.orange_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.white.orange_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.white.orange_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.black.orange_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.black.orange_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.black.orange_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.black.orange_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.black.orange_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.black.orange_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.black.orange_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.black.orange_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.black.orange_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.black.orange_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.black.orange_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.black.orange_A) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Orange B main on three borders (yellow, white and black), 36 ids, all tinted _orange.b._3.
	/// </summary>
	bool Term__Flag__Standard__Color__Main__Orange_B_3 (int Id) {
		if(Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.yellow.orange_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.yellow.orange_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.yellow.orange_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.yellow.orange_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.yellow.orange_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.yellow.orange_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.yellow.orange_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.yellow.orange_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.yellow.orange_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.yellow.orange_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.yellow.orange_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.yellow.orange_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.white.orange_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.white.orange_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.white.orange_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.white.orange_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.white.orange_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.white.orange_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.white.orange_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.white.orange_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.white.orange_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.white.orange_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.white.orange_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.white.orange_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.black.orange_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.black.orange_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.black.orange_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.black.orange_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.black.orange_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.black.orange_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.black.orange_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.black.orange_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.black.orange_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.black.orange_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.black.orange_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.black.orange_B) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Yellow main appears only on black borders, 12 ids, tinted _yellow._3.
	/// </summary>
	bool Term__Flag__Standard__Color__Main__Yellow_3 (int Id) {
		if(Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.black.yellow ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.black.yellow ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.black.yellow ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.black.yellow ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.black.yellow ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.black.yellow ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.black.yellow ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.black.yellow ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.black.yellow ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.black.yellow ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.black.yellow ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.black.yellow) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Green A main on white or black borders, 24 ids, tinted _green.a._3.
	/// </summary>
	bool Term__Flag__Standard__Color__Main__Green_A_3 (int Id) {
		if(Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.white.green_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.white.green_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.white.green_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.white.green_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.white.green_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.white.green_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.white.green_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.white.green_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.white.green_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.white.green_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.white.green_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.white.green_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.black.green_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.black.green_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.black.green_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.black.green_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.black.green_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.black.green_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.black.green_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.black.green_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.black.green_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.black.green_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.black.green_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.black.green_A) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Green B main on white or black borders, 24 ids, tinted _green.b._3.
	/// </summary>
	bool Term__Flag__Standard__Color__Main__Green_B_3 (int Id) {
		if(Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.white.green_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.white.green_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.white.green_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.white.green_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.white.green_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.white.green_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.white.green_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.white.green_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.white.green_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.white.green_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.white.green_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.white.green_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.black.green_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.black.green_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.black.green_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.black.green_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.black.green_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.black.green_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.black.green_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.black.green_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.black.green_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.black.green_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.black.green_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.black.green_B) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Green B main on an orange B border, 12 ids, tinted the deeper _green.b._4. A green B main on
	/// white and one on orange B therefore do not count as the same colour in Color__Same__Main.
	/// </summary>
	bool Term__Flag__Standard__Color__Main__Green_B_4 (int Id) {
		if(Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.orange_B.green_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.orange_B.green_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.orange_B.green_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.orange_B.green_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.orange_B.green_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.orange_B.green_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.orange_B.green_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.orange_B.green_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.orange_B.green_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.orange_B.green_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.orange_B.green_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.orange_B.green_B) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Greenblue main on white or black borders, 24 ids, tinted _greenblue._2.
	/// </summary>
	bool Term__Flag__Standard__Color__Main__Greenblue_2 (int Id) {
		if(Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.white.greenblue ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.white.greenblue ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.white.greenblue ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.white.greenblue ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.white.greenblue ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.white.greenblue ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.white.greenblue ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.white.greenblue ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.white.greenblue ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.white.greenblue ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.white.greenblue ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.white.greenblue ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.black.greenblue ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.black.greenblue ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.black.greenblue ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.black.greenblue ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.black.greenblue ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.black.greenblue ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.black.greenblue ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.black.greenblue ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.black.greenblue ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.black.greenblue ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.black.greenblue ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.black.greenblue) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Blue A main on white or black borders, 24 ids, tinted _blue.a._2.
	/// </summary>
	bool Term__Flag__Standard__Color__Main__Blue_A_2 (int Id) {
		if(Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.white.blue_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.white.blue_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.white.blue_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.white.blue_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.white.blue_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.white.blue_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.white.blue_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.white.blue_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.white.blue_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.white.blue_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.white.blue_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.white.blue_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.black.blue_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.black.blue_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.black.blue_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.black.blue_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.black.blue_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.black.blue_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.black.blue_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.black.blue_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.black.blue_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.black.blue_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.black.blue_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.black.blue_A) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Blue B main on white or black borders, 24 ids, tinted _blue.b._2.
	/// </summary>
	bool Term__Flag__Standard__Color__Main__Blue_B_2 (int Id) {
		if(Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.white.blue_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.white.blue_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.white.blue_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.white.blue_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.white.blue_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.white.blue_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.white.blue_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.white.blue_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.white.blue_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.white.blue_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.white.blue_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.white.blue_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.black.blue_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.black.blue_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.black.blue_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.black.blue_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.black.blue_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.black.blue_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.black.blue_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.black.blue_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.black.blue_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.black.blue_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.black.blue_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.black.blue_B) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Blue B main on an orange B border, 12 ids, tinted _blue.b._3.
	/// </summary>
	bool Term__Flag__Standard__Color__Main__Blue_B_3 (int Id) {
		if(Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.orange_B.blue_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.orange_B.blue_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.orange_B.blue_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.orange_B.blue_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.orange_B.blue_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.orange_B.blue_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.orange_B.blue_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.orange_B.blue_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.orange_B.blue_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.orange_B.blue_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.orange_B.blue_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.orange_B.blue_B) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Purple A main appears only on black borders, 12 ids, tinted _purple.a._2.
	/// </summary>
	bool Term__Flag__Standard__Color__Main__Purple_A_2 (int Id) {
		if(Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.black.purple_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.black.purple_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.black.purple_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.black.purple_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.black.purple_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.black.purple_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.black.purple_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.black.purple_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.black.purple_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.black.purple_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.black.purple_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.black.purple_A) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Purple B main on a white border only, 12 ids, tinted _purple.b._2.
	/// </summary>
	bool Term__Flag__Standard__Color__Main__Purple_B_2 (int Id) {
		if(Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.white.purple_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.white.purple_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.white.purple_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.white.purple_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.white.purple_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.white.purple_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.white.purple_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.white.purple_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.white.purple_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.white.purple_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.white.purple_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.white.purple_B) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Purple B main on an orange B border, 12 ids, tinted _purple.b._3.
	/// </summary>
	bool Term__Flag__Standard__Color__Main__Purple_B_3 (int Id) {
		if(Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.orange_B.purple_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.orange_B.purple_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.orange_B.purple_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.orange_B.purple_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.orange_B.purple_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.orange_B.purple_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.orange_B.purple_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.orange_B.purple_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.orange_B.purple_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.orange_B.purple_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.orange_B.purple_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.orange_B.purple_B) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Pink A main takes one shade per border: white gives _pink.a._1 here, black gives _pink.a._2
	/// and orange B gives _pink.a._3 in the next two predicates.
	/// </summary>
	bool Term__Flag__Standard__Color__Main__Pink_A_1 (int Id) {
		if(Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.white.pink_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.white.pink_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.white.pink_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.white.pink_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.white.pink_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.white.pink_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.white.pink_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.white.pink_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.white.pink_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.white.pink_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.white.pink_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.white.pink_A) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Pink A main on a black border, 12 ids, tinted _pink.a._2.
	/// </summary>
	bool Term__Flag__Standard__Color__Main__Pink_A_2 (int Id) {
		if(Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.black.pink_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.black.pink_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.black.pink_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.black.pink_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.black.pink_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.black.pink_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.black.pink_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.black.pink_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.black.pink_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.black.pink_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.black.pink_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.black.pink_A) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Pink A main on an orange B border, 12 ids, tinted _pink.a._3.
	/// </summary>
	bool Term__Flag__Standard__Color__Main__Pink_A_3 (int Id) {
		if(Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.orange_B.pink_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.orange_B.pink_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.orange_B.pink_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.orange_B.pink_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.orange_B.pink_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.orange_B.pink_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.orange_B.pink_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.orange_B.pink_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.orange_B.pink_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.orange_B.pink_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.orange_B.pink_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.orange_B.pink_A) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Brown A main appears only on black borders, 12 ids, tinted _brown.a._2.
	/// </summary>
	bool Term__Flag__Standard__Color__Main__Brown_A_2 (int Id) {
		if(Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.black.brown_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.black.brown_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.black.brown_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.black.brown_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.black.brown_A ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.black.brown_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.black.brown_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.black.brown_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.black.brown_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.black.brown_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.black.brown_A ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.black.brown_A) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Brown B main on white or black borders, 24 ids, tinted _brown.b._2.
	/// </summary>
	bool Term__Flag__Standard__Color__Main__Brown_B_2 (int Id) {
		if(Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.white.brown_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.white.brown_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.white.brown_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.white.brown_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.white.brown_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.white.brown_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.white.brown_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.white.brown_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.white.brown_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.white.brown_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.white.brown_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.white.brown_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.black.brown_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.black.brown_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.black.brown_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.black.brown_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.black.brown_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.black.brown_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.black.brown_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.black.brown_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.black.brown_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.black.brown_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.black.brown_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.black.brown_B) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Brown B main on an orange B border, 12 ids, tinted _brown.b._4.
	/// </summary>
	bool Term__Flag__Standard__Color__Main__Brown_B_4 (int Id) {
		if(Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.orange_B.brown_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.orange_B.brown_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.orange_B.brown_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.orange_B.brown_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.orange_B.brown_B ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.orange_B.brown_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.orange_B.brown_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.orange_B.brown_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.orange_B.brown_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.orange_B.brown_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.orange_B.brown_B ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.orange_B.brown_B) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Black main on twelve borders, every border except black itself and yellow, for 144 ids in
	/// all. It is tinted _grey._95.
	/// </summary>
	bool Term__Flag__Standard__Color__Main__Black (int Id) {
		if(Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.orange_B.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.orange_B.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.orange_B.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.orange_B.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.orange_B.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.orange_B.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.orange_B.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.orange_B.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.orange_B.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.orange_B.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.orange_B.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.orange_B.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.red.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.red.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.red.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.red.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.red.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.red.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.red.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.red.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.red.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.red.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.red.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.red.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.orange_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.orange_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.orange_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.orange_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.orange_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.orange_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.orange_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.orange_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.orange_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.orange_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.orange_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.orange_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.green_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.green_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.green_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.green_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.green_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.green_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.green_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.green_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.green_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.green_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.green_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.green_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.green_B.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.green_B.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.green_B.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.green_B.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.green_B.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.green_B.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.green_B.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.green_B.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.green_B.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.green_B.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.green_B.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.green_B.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.greenblue.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.greenblue.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.greenblue.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.greenblue.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.greenblue.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.greenblue.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.greenblue.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.greenblue.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.greenblue.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.greenblue.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.greenblue.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.greenblue.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.blue_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.blue_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.blue_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.blue_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.blue_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.blue_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.blue_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.blue_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.blue_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.blue_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.blue_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.blue_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.blue_B.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.blue_B.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.blue_B.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.blue_B.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.blue_B.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.blue_B.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.blue_B.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.blue_B.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.blue_B.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.blue_B.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.blue_B.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.blue_B.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.purple_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.purple_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.purple_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.purple_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.purple_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.purple_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.purple_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.purple_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.purple_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.purple_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.purple_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.purple_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.pink_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.pink_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.pink_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.pink_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.pink_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.pink_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.pink_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.pink_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.pink_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.pink_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.pink_A.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.pink_A.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.white.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.white.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.white.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.white.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.white.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.white.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.white.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.white.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.white.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.white.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.white.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.white.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.grey_30.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.grey_30.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.grey_30.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.grey_30.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.grey_30.black ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.grey_30.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.grey_30.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.grey_30.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.grey_30.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.grey_30.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.grey_30.black ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.grey_30.black) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// White main on grey 30 and black borders, 24 ids, tinted _Palette.white.
	/// </summary>
	bool Term__Flag__Standard__Color__Main__White (int Id) {
		if(Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.grey_30.white ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.grey_30.white ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.grey_30.white ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.grey_30.white ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.grey_30.white ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.grey_30.white ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.grey_30.white ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.grey_30.white ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.grey_30.white ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.grey_30.white ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.grey_30.white ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.grey_30.white ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._1.black.white ||
			Id == _Tile.id.fantasy.flag.size_1.standard.shield._2.black.white ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1.black.white ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2.black.white ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1.black.white ||
			Id == _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2.black.white ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._1.black.white ||
			Id == _Tile.id.fantasy.flag.size_2.standard.shield._2.black.white ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1.black.white ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2.black.white ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1.black.white ||
			Id == _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2.black.white) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// The order of these four calls is required. The check step records joined neighbours in
	/// ts.tp.term, then the collider step and the set step both read term[y_Top], and the set step
	/// also reads term[y_Bottom]. The checks here only ever set entries to true, and this class
	/// never sets them to false.
	/// </summary>
	void Flag__Standard (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {
		// Runs before any neighbour check, the same first step that Flag__Standard__Slot takes.
		ts.Same__Container__Slot__Omni ();
		Flag__Standard__Check (Tiles, Depth, X, Y, Id);
		Flag__Standard__Collider (Tiles, Depth, X, Y, Id);
		Flag__Standard__Set (Id);
	}

	/// <summary>
	/// Records joined neighbours in the term slots: left and right for size 2 only, and the y_Top
	/// and y_Bottom rows for every size. The side columns are read from ts.tp.loop after
	/// ts.Horizontal__Loop__Tile(X, Id) has run.
	/// </summary>
	void Flag__Standard__Check (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id) {
		ts.Horizontal__Loop__Tile (X, Id);
		// y_Top and y_Bottom are the rows ts derives from Y for this Id. Either can fall outside
		// the world, which the vertical check and the y_Top lookup in the side check both test
		// for.
		int y_Top = ts.Y__Top (Y, Id);
		int y_Bottom = ts.Y__Bottom (Y, Id);
		// Size 1 flags skip the side checks, so their left and right term entries are not written
		// here.
		if(Term__Flag__Standard__Size_2 (Id)) {
			// Side neighbours are sampled on this tile's own row Y. y_Top is passed along so the
			// neighbour's tile in that row can be examined as well.
			Flag__Standard__Check__Horizontal (Tiles, Depth, ts.tp.loop.x_Left._1, Y, y_Top, ts.tp.x_Left);
			Flag__Standard__Check__Horizontal (Tiles, Depth, ts.tp.loop.x_Right._1, Y, y_Top, ts.tp.x_Right);
		}
		// Above and below are checked for every size, each with its own term slot.
		Flag__Standard__Check__Vertical (Tiles, Depth, X, y_Top, Id, ts.tp.y_Top);
		Flag__Standard__Check__Vertical (Tiles, Depth, X, y_Bottom, Id, ts.tp.y_Bottom);
	}

	/// <summary>
	/// A side is marked when the neighbour at (X, Y) is a size 2 standard flag whose tile at row
	/// Y_Top is not a size 2 flag in the same colours as that neighbour. The neighbour's colours
	/// are compared with its own upper tile, not with the current tile; only the size is tested
	/// against the current tile.
	/// </summary>
	void Flag__Standard__Check__Horizontal (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Y_Top, int Term_Id) {
		int id = Tiles[X, Y, Depth].id;
		// Example: a size 2 flag to the left with an empty tile at Y_Top marks the left slot. If a
		// same-coloured size 2 flag sits at Y_Top above that neighbour, the left slot stays
		// unmarked.
		if(Term__Flag__Standard__Size_2 (id) && Term__Flag__Standard__Check__Horizontal (Tiles, Depth, X, Y_Top, id)) {
			True (ref ts.tp.term[Term_Id]);
		}
	}

	/// <summary>
	/// Returns true when row Y is outside the world, or when the tile at (X, Y) is not a size 2
	/// flag whose border and main both match Id_Side. Only a same-coloured size 2 flag there
	/// returns false.
	/// </summary>
	bool Term__Flag__Standard__Check__Horizontal (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id_Side) {
		// Only Y is bounds-tested before indexing. X is the column taken from ts.tp.loop.
		if(mag.tile.Inside__World__Y (Y)) {
			int id = Tiles[X, Y, Depth].id;
			if(Term__Flag__Standard__Size_2 (id) && Term__Flag__Standard__Color__Same (Id_Side, id)) {
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Marks Term_Id when the tile at (X, Y) is a standard flag with the same size and the same
	/// border and main classes as Id. Shape is not compared, so a shield and an arrow of equal size
	/// and colours still count as joined. A row outside the world leaves the slot untouched.
	/// </summary>
	void Flag__Standard__Check__Vertical (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id, int Term_Id) {
		if(mag.tile.Inside__World__Y (Y)) {
			int id = Tiles[X, Y, Depth].id;
			// The flag test runs first, and the && chain stops early, so the size and colour tests
			// only see standard flag ids.
			if(Term__Flag__Standard (id) && Term__Flag__Standard__Size__Same (Id, id) && Term__Flag__Standard__Color__Same (Id, id)) {
				True (ref ts.tp.term[Term_Id]);
			}
		}
	}

	/// <summary>
	/// Two ids match only when their border classes agree and their main classes agree. A non-flag
	/// id falls in no class, so it never matches. Example: white.red and white.blue_A share the
	/// white border class but sit in Main__Red and Main__Blue_A_2, so this returns false.
	/// </summary>
	bool Term__Flag__Standard__Color__Same (int Id_1, int Id_2) {
		if(Term__Flag__Standard__Color__Same__Border (Id_1, Id_2) && Term__Flag__Standard__Color__Same__Main (Id_1, Id_2)) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Finds the first border class that contains Id_1 in the listed order, then returns true only
	/// if Id_2 is in that same class. Every listed combination sits in exactly one border class, so
	/// the branch order does not change the result for flag ids. An Id_1 in no class returns false,
	/// even when Id_2 is also in none.
	/// </summary>
	bool Term__Flag__Standard__Color__Same__Border (int Id_1, int Id_2) {
		if(Term__Flag__Standard__Color__Border__Red (Id_1)){
			if(Term__Flag__Standard__Color__Border__Red (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Border__Orange_A (Id_1)){
			if(Term__Flag__Standard__Color__Border__Orange_A (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Border__Orange_B (Id_1)){
			if(Term__Flag__Standard__Color__Border__Orange_B (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Border__Yellow (Id_1)){
			if(Term__Flag__Standard__Color__Border__Yellow (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Border__Green_A (Id_1)){
			if(Term__Flag__Standard__Color__Border__Green_A (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Border__Green_B (Id_1)){
			if(Term__Flag__Standard__Color__Border__Green_B (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Border__Greenblue (Id_1)){
			if(Term__Flag__Standard__Color__Border__Greenblue (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Border__Blue_A (Id_1)){
			if(Term__Flag__Standard__Color__Border__Blue_A (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Border__Blue_B (Id_1)){
			if(Term__Flag__Standard__Color__Border__Blue_B (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Border__Purple_A (Id_1)){
			if(Term__Flag__Standard__Color__Border__Purple_A (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Border__Pink_A (Id_1)){
			if(Term__Flag__Standard__Color__Border__Pink_A (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Border__White (Id_1)){
			if(Term__Flag__Standard__Color__Border__White (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Border__Grey_30 (Id_1)){
			if(Term__Flag__Standard__Color__Border__Grey_30 (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Border__Black (Id_1) && Term__Flag__Standard__Color__Border__Black (Id_2)
		){	return true;
		}
		// Reached when Id_1's class does not contain Id_2, or when Id_1 has no border class at
		// all.
		return false;
	}

	/// <summary>
	/// Same pattern for main colours, with classes split by shade rather than by colour name. Red
	/// on a white border and red on an orange B border sit in Main__Red and Main__Red_3, so they do
	/// not count as the same main. Vertical joins therefore need matching shades.
	/// </summary>
	bool Term__Flag__Standard__Color__Same__Main (int Id_1, int Id_2) {
		if(Term__Flag__Standard__Color__Main__Red (Id_1)){
			if(Term__Flag__Standard__Color__Main__Red (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Main__Red_3 (Id_1)){
			if(Term__Flag__Standard__Color__Main__Red_3 (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Main__Orange_A_3 (Id_1)){
			if(Term__Flag__Standard__Color__Main__Orange_A_3 (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Main__Orange_B_3 (Id_1)){
			if(Term__Flag__Standard__Color__Main__Orange_B_3 (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Main__Yellow_3 (Id_1)){
			if(Term__Flag__Standard__Color__Main__Yellow_3 (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Main__Green_A_3 (Id_1)){
			if(Term__Flag__Standard__Color__Main__Green_A_3 (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Main__Green_B_3 (Id_1)){
			if(Term__Flag__Standard__Color__Main__Green_B_3 (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Main__Green_B_4 (Id_1)){
			if(Term__Flag__Standard__Color__Main__Green_B_4 (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Main__Greenblue_2 (Id_1)){
			if(Term__Flag__Standard__Color__Main__Greenblue_2 (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Main__Blue_A_2 (Id_1)){
			if(Term__Flag__Standard__Color__Main__Blue_A_2 (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Main__Blue_B_2 (Id_1)){
			if(Term__Flag__Standard__Color__Main__Blue_B_2 (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Main__Blue_B_3 (Id_1)){
			if(Term__Flag__Standard__Color__Main__Blue_B_3 (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Main__Purple_A_2 (Id_1)){
			if(Term__Flag__Standard__Color__Main__Purple_A_2 (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Main__Purple_B_2 (Id_1)){
			if(Term__Flag__Standard__Color__Main__Purple_B_2 (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Main__Purple_B_3 (Id_1)){
			if(Term__Flag__Standard__Color__Main__Purple_B_3 (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Main__Pink_A_1 (Id_1)){
			if(Term__Flag__Standard__Color__Main__Pink_A_1 (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Main__Pink_A_2 (Id_1)){
			if(Term__Flag__Standard__Color__Main__Pink_A_2 (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Main__Pink_A_3 (Id_1)){
			if(Term__Flag__Standard__Color__Main__Pink_A_3 (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Main__Brown_A_2 (Id_1)){
			if(Term__Flag__Standard__Color__Main__Brown_A_2 (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Main__Brown_B_2 (Id_1)){
			if(Term__Flag__Standard__Color__Main__Brown_B_2 (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Main__Brown_B_4 (Id_1)){
			if(Term__Flag__Standard__Color__Main__Brown_B_4 (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Main__Black (Id_1)){
			if(Term__Flag__Standard__Color__Main__Black (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Color__Main__White (Id_1) && Term__Flag__Standard__Color__Main__White (Id_2)
		){	return true;
		}
		// Reached when Id_1 has a main class that Id_2 lacks, or when Id_1 has none.
		return false;
	}

	/// <summary>
	/// True when both ids are size 1 or both are size 2. Any id that is neither size returns false.
	/// </summary>
	bool Term__Flag__Standard__Size__Same (int Id_1, int Id_2) {
		if(Term__Flag__Standard__Size_1 (Id_1)){
			if(Term__Flag__Standard__Size_1 (Id_2)){
				return true;
			}
		}else if(Term__Flag__Standard__Size_2 (Id_1) && Term__Flag__Standard__Size_2 (Id_2)
		){	return true;
		}
		return false;
	}

	/// <summary>
	/// A piece whose y_Top slot is marked gets the empty collider across its width, and any other
	/// piece gets the platform collider. In a stack of joined flags, only the piece with no joined
	/// neighbour at y_Top offers a platform.
	/// </summary>
	void Flag__Standard__Collider (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id) {
		if(ts.tp.term[ts.tp.y_Top]) {
			Flag__Standard__Collider_ (X, Y, Depth, Id, mag.tile._collider.empty);
		}else {
			Flag__Standard__Collider_ (X, Y, Depth, Id, mag.tile._collider.platform);
		}
	}

	/// <summary>
	/// Writes one collider per column, from X up to X + width - 1, all on row Y. For a width of 2
	/// that is X and X + 1. The width comes from the _Tile.tiles entry for Id, so both sizes are
	/// handled without branching.
	/// </summary>
	void Flag__Standard__Collider_ (int X, int Y, int Depth, int Id, int Collider) {
		for(int J = 0; J < _Tile.tiles[Id].size.width; J++) {
			mag.tile.Collider__Set (X + J, Y, Depth, Collider);
		}
	}

	/// <summary>
	/// Draws a standard flag without reading the world. The neighbour checks and the collider are
	/// skipped, so Flag__Standard__Set reads ts.tp.term as it stands after
	/// Same__Container__Slot__Omni.
	/// </summary>
	public void Flag__Standard__Slot(int Id) {
		ts.Same__Container__Slot__Omni ();
		Flag__Standard__Set (Id);
	}

	/// <summary>
	/// Builds two or three layers. With y_Top unmarked there are three: the pole on layer 0, then
	/// border and main. With y_Top marked the pole is left off, and border and main sit on layers 0
	/// and 1. j records where the border layer starts, the main layer is always j + 1, and the
	/// colour step relies on this.
	/// </summary>
	void Flag__Standard__Set(int Id) {
		// The starting value is always replaced by one of the two Set calls below.
		int i = 3;
		// Three layers when nothing is joined at y_Top, pole included; two otherwise.
		if(!ts.tp.term[ts.tp.y_Top]) {
			Set (ref i, 3);
		}else {
			Set (ref i, 2);
		}
		// The layer count has to cover index j + 1, the last layer written below: index 2 with a
		// pole, index 1 without.
		ts.Tile_Reset_Multi (Id, i, _flag.sprite_Name.standard, false);

		// j becomes 1 only when a pole layer is added first.
		int j = 0;
		if(!ts.tp.term[ts.tp.y_Top]) {
			// The pole name is the size digit (str_1 or str_2) followed by _Pole. Size 2 poles
			// also get ts.name.Direction_Horizontal on layer j.
			if(Term__Flag__Standard__Size_1 (Id)) {
				ts._String_Add (str_1, j);
			}else {
				ts._String_Add (str_2, j);
			}
			ts._String_Add (_flag.sprite_Name.pole, j);
			if(Term__Flag__Standard__Size_2 (Id)) {
				ts.name.Direction_Horizontal (j);
			}
			// After the pole, j = 1, so border and main land on layers 1 and 2.
			j++;
		}

		// k starts at the border layer and walks forward as names are appended.
		int k = j;
		// Joined at y_Bottom but not at y_Top: an end piece with a pole. Layer j gets Flag, Border
		// and Top, and layer j + 1 gets Flag, Main and Top, with no size digit and no
		// Direction_Vertical call.
		if(!ts.tp.term[ts.tp.y_Top] && ts.tp.term[ts.tp.y_Bottom]) {
			ts._String_Add (str_Flag + str_Border + str_Top, k);
			k++;
			ts._String_Add (str_Flag + str_Main + str_Top, k);
			k++;
		}else if(ts.tp.term[ts.tp.y_Top] && ts.tp.term[ts.tp.y_Bottom]){
			// Joined at both y_Top and y_Bottom: a middle piece with no pole, named with
			// str_Middle on layers 0 and 1.
			ts._String_Add (str_Flag + str_Border + str_Middle, k);
			k++;
			ts._String_Add (str_Flag + str_Main + str_Middle, k);
			k++;
		}else {
			// Not joined at y_Bottom: a single flag, or the piece at the y_Bottom end of a stack.
			// Each name is built in four passes over the same two layers, with k reset to j before
			// each pass: size digit, shape with its variant number, Flag plus Border or Main, then
			// Direction_Vertical. Example, size 1 shield _1 with a pole: layers 1 and 2 get str_1,
			// then _Shield with 1, then str_Flag + str_Border on 1 and str_Flag + str_Main on 2.
			if(Term__Flag__Standard__Size_1 (Id)) {
				ts._String_Add (str_1, k);
				k++;
				ts._String_Add (str_1, k);
				k++;
			}else {
				ts._String_Add (str_2, k);
				k++;
				ts._String_Add (str_2, k);
				k++;
			}
			// Back to the border layer for the shape pass.
			Set (ref k, j);
			// Shape pass: both layers get the same suffix and variant number. An id that matches
			// none of the six shape predicates gets no shape suffix.
			if(Term__Flag__Standard__Shield_1 (Id)) {
				String_Add (ref ts.tp.sprite_Names[k], _flag.sprite_Name.shield, 1);
				k++;
				String_Add (ref ts.tp.sprite_Names[k], _flag.sprite_Name.shield, 1);
				k++;
			}else if(Term__Flag__Standard__Shield_2 (Id)) {
				String_Add (ref ts.tp.sprite_Names[k], _flag.sprite_Name.shield, 2);
				k++;
				String_Add (ref ts.tp.sprite_Names[k], _flag.sprite_Name.shield, 2);
				k++;
			}else if(Term__Flag__Standard__Arrow_Concave_1 (Id)) {
				String_Add (ref ts.tp.sprite_Names[k], _flag.sprite_Name.arrow_Concave, 1);
				k++;
				String_Add (ref ts.tp.sprite_Names[k], _flag.sprite_Name.arrow_Concave, 1);
				k++;
			}else if(Term__Flag__Standard__Arrow_Concave_2 (Id)) {
				String_Add (ref ts.tp.sprite_Names[k], _flag.sprite_Name.arrow_Concave, 2);
				k++;
				String_Add (ref ts.tp.sprite_Names[k], _flag.sprite_Name.arrow_Concave, 2);
				k++;
			}else if(Term__Flag__Standard__Arrow_Convex_1 (Id)) {
				String_Add (ref ts.tp.sprite_Names[k], _flag.sprite_Name.arrow_Convex, 1);
				k++;
				String_Add (ref ts.tp.sprite_Names[k], _flag.sprite_Name.arrow_Convex, 1);
				k++;
			}else if(Term__Flag__Standard__Arrow_Convex_2 (Id)) {
				String_Add (ref ts.tp.sprite_Names[k], _flag.sprite_Name.arrow_Convex, 2);
				k++;
				String_Add (ref ts.tp.sprite_Names[k], _flag.sprite_Name.arrow_Convex, 2);
				k++;
			}

			// Back to j for the part names, border first and main second.
			Set (ref k, j);
			ts._String_Add (str_Flag + str_Border, k);
			k++;
			ts._String_Add (str_Flag + str_Main, k);
			k++;

			// Back to j for the direction call on both layers, the last pass before the refresh.
			Set (ref k, j);
			ts.name.Direction_Vertical (ref ts.tp.sprite_Names[k]);
			k++;
			ts.name.Direction_Vertical (ref ts.tp.sprite_Names[k]);
			k++;
		}
		// All names are complete before the refresh. Flags always use frame 0, unlike treasure
		// boxes, which take a step.
		ts._Sprites_Refresh (0);

		// When present, the pole is always layer 0 and always tinted _grey._60.
		if(!ts.tp.term[ts.tp.y_Top]) {
			ts._Sprite_Color (_Palette._grey._60, 0);
		}
		// k is reset to j because every naming branch leaves it at j + 2.
		Set (ref k, j);
		// The border tint goes on layer j. Branches are checked in the same order as the border
		// classes. A black border uses _grey._95, and an id in no border class gets no tint call
		// on this layer.
		if(Term__Flag__Standard__Color__Border__Red (Id)) {
			ts._Sprite_Color (_Palette.red, k);
		}else if(Term__Flag__Standard__Color__Border__Orange_A (Id)) {
			ts._Sprite_Color (_Palette._orange.a._3, k);
		}else if(Term__Flag__Standard__Color__Border__Orange_B (Id)) {
			ts._Sprite_Color (_Palette._orange.b._3, k);
		}else if(Term__Flag__Standard__Color__Border__Yellow (Id)) {
			ts._Sprite_Color (_Palette._yellow._3, k);
		}else if(Term__Flag__Standard__Color__Border__Green_A (Id)) {
			ts._Sprite_Color (_Palette._green.a._3, k);
		}else if(Term__Flag__Standard__Color__Border__Green_B (Id)) {
			ts._Sprite_Color (_Palette._green.b._3, k);
		}else if(Term__Flag__Standard__Color__Border__Greenblue (Id)) {
			ts._Sprite_Color (_Palette._greenblue._2, k);
		}else if(Term__Flag__Standard__Color__Border__Blue_A (Id)) {
			ts._Sprite_Color (_Palette._blue.a._2, k);
		}else if(Term__Flag__Standard__Color__Border__Blue_B (Id)) {
			ts._Sprite_Color (_Palette._blue.b._2_5, k);
		}else if(Term__Flag__Standard__Color__Border__Purple_A (Id)) {
			ts._Sprite_Color (_Palette._purple.a._2, k);
		}else if(Term__Flag__Standard__Color__Border__Pink_A (Id)) {
			ts._Sprite_Color (_Palette._pink.a._2, k);
		}else if(Term__Flag__Standard__Color__Border__White (Id)) {
			ts._Sprite_Color (_Palette.white, k);
		}else if(Term__Flag__Standard__Color__Border__Grey_30 (Id)) {
			ts._Sprite_Color (_Palette._grey._30, k);
		}else if(Term__Flag__Standard__Color__Border__Black (Id)) {
			ts._Sprite_Color (_Palette._grey._95, k);
		}

		// The main tint goes on layer j + 1. The shade depends on the border as well as the
		// colour: black.red uses _Palette.red while orange_B.red uses _red._3. A yellow border
		// with an orange B main gets _yellow._3 above and _orange.b._3 here.
		k++;
		if(Term__Flag__Standard__Color__Main__Red (Id)) {
			ts._Sprite_Color (_Palette.red, k);
		}else if(Term__Flag__Standard__Color__Main__Red_3 (Id)) {
			ts._Sprite_Color (_Palette._red._3, k);
		}else if(Term__Flag__Standard__Color__Main__Orange_A_3 (Id)) {
			ts._Sprite_Color (_Palette._orange.a._3, k);
		}else if(Term__Flag__Standard__Color__Main__Orange_B_3 (Id)) {
			ts._Sprite_Color (_Palette._orange.b._3, k);
		}else if(Term__Flag__Standard__Color__Main__Yellow_3 (Id)) {
			ts._Sprite_Color (_Palette._yellow._3, k);
		}else if(Term__Flag__Standard__Color__Main__Green_A_3 (Id)) {
			ts._Sprite_Color (_Palette._green.a._3, k);
		}else if(Term__Flag__Standard__Color__Main__Green_B_3 (Id)) {
			ts._Sprite_Color (_Palette._green.b._3, k);
		}else if(Term__Flag__Standard__Color__Main__Green_B_4 (Id)) {
			ts._Sprite_Color (_Palette._green.b._4, k);
		}else if(Term__Flag__Standard__Color__Main__Greenblue_2 (Id)) {
			ts._Sprite_Color (_Palette._greenblue._2, k);
		}else if(Term__Flag__Standard__Color__Main__Blue_A_2 (Id)) {
			ts._Sprite_Color (_Palette._blue.a._2, k);
		}else if(Term__Flag__Standard__Color__Main__Blue_B_2 (Id)) {
			ts._Sprite_Color (_Palette._blue.b._2, k);
		}else if(Term__Flag__Standard__Color__Main__Blue_B_3 (Id)) {
			ts._Sprite_Color (_Palette._blue.b._3, k);
		}else if(Term__Flag__Standard__Color__Main__Purple_A_2 (Id)) {
			ts._Sprite_Color (_Palette._purple.a._2, k);
		}else if(Term__Flag__Standard__Color__Main__Purple_B_2 (Id)) {
			ts._Sprite_Color (_Palette._purple.b._2, k);
		}else if(Term__Flag__Standard__Color__Main__Purple_B_3 (Id)) {
			ts._Sprite_Color (_Palette._purple.b._3, k);
		}else if(Term__Flag__Standard__Color__Main__Pink_A_1 (Id)) {
			ts._Sprite_Color (_Palette._pink.a._1, k);
		}else if(Term__Flag__Standard__Color__Main__Pink_A_2 (Id)) {
			ts._Sprite_Color (_Palette._pink.a._2, k);
		}else if(Term__Flag__Standard__Color__Main__Pink_A_3 (Id)) {
			ts._Sprite_Color (_Palette._pink.a._3, k);
		}else if(Term__Flag__Standard__Color__Main__Brown_A_2 (Id)) {
			ts._Sprite_Color (_Palette._brown.a._2, k);
		}else if(Term__Flag__Standard__Color__Main__Brown_B_2 (Id)) {
			ts._Sprite_Color (_Palette._brown.b._2, k);
		}else if(Term__Flag__Standard__Color__Main__Brown_B_4 (Id)) {
			ts._Sprite_Color (_Palette._brown.b._4, k);
		}else if(Term__Flag__Standard__Color__Main__Black (Id)) {
			// A black main shares _grey._95 with the black border. Since black never borders
			// black, the two never sit side by side on one flag.
			ts._Sprite_Color (_Palette._grey._95, k);
		}else if(Term__Flag__Standard__Color__Main__White (Id)) {
			ts._Sprite_Color (_Palette.white, k);
		}
	}

	/// <summary>
	/// Holds only the treasure box base name. The field is readonly and set from a literal, so
	/// every instance carries the same string.
	/// </summary>
	public class _Treasure_Box {
		public readonly string sprite_Name = "Tile_Treasure_Box";

		public _Treasure_Box() {}
	}

	/// <summary>
	/// Groups the string constants for flags behind one field, so they are reached as
	/// _flag.sprite_Name.
	/// </summary>
	public class _Flag {
		public Sprite_Name sprite_Name = new Sprite_Name();

		public _Flag () {}

		/// <summary>
		/// Base names and suffixes for flag layers. standard is handed to Tile_Reset_Multi, and
		/// pole, shield, arrow_Concave and arrow_Convex are appended to layer names in
		/// Flag__Standard__Set, the shape suffixes always together with a variant number.
		/// </summary>
		public class Sprite_Name {
			public readonly string standard = "Tile_Flag_Castle_Standard";
			public readonly string emblem = "Tile_Flag_Castle_Emblem";

			public readonly string pole = "_Pole";
			public readonly string shield = "_Shield";
			public readonly string arrow_Concave = "_Arrow_Concave";
			public readonly string arrow_Convex = "_Arrow_Convex";

			public Sprite_Name () {}
		}
	}
}
