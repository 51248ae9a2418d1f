/*
 * Picks and tints the layered sprites for bed, cabinet, bookcase, armoire and mirror tiles,
 * working from a tile id. _Set tests the id against a chain of Term__ predicates and hands it to
 * one builder. Each builder writes sprite names into the shared ts.tp arrays, refreshes the
 * sprites and then colours them through ts, so names are set before the refresh and the refresh
 * comes before the colouring. Beds and the hide armoire draw at a step equal to the tile's toggle
 * state plus one, and their __Slot entry points draw at step 1 without a tile grid. The Term__
 * predicates are public, so other code can sort ids the same way.
 */
using UnityEngine;

public class Tile_Sprite__Home__Furniture__B : MyBehaviour {

	// Script

	public Manager mag;
	/// <summary>
	/// Sprite manager that every builder draws through. Its tp holds the per-layer sprite_Names and
	/// sprites arrays, which the bed and hide armoire builders index directly by slot.
	/// </summary>
	public Tile_Sprite__Manager ts;
	/// <summary>
	/// Base sprite names, one per furniture kind. The builders append part, side, size and colour
	/// strings to these before loading sprites.
	/// </summary>
	public _Bed _bed = new _Bed ();
	public class _Bed
	{
		public readonly string sprite_Name = "Tile_Bed_Standard";
	}
	public _Cabinet _cabinet = new _Cabinet ();
	public class _Cabinet
	{
		public readonly string sprite_Name = "Tile_Cabinet_Small_Two_Tier";
	}
	public _Bookcase _bookcase = new _Bookcase ();
	public class _Bookcase
	{
		public readonly string sprite_Name = "Tile_Bookcase";
	}
	public _Armoire _armoire = new _Armoire ();
	public class _Armoire
	{
		/// <summary>
		/// The armoire has two base names, one for the dressing kind and one for the hide kind, and
		/// each kind has its own builder.
		/// </summary>
		public Sprite_Name sprite_Name = new Sprite_Name ();
		public class Sprite_Name
		{
			public readonly string dressing = "Tile_Armoire_Dressing";
			public readonly string hide = "Tile_Armoire_Hide";
		}
	}

	/// <summary>
	/// Mirror tiles use this single base name for every colour; only the tint changes between them.
	/// </summary>
	public _Mirror _mirror = new _Mirror ();
	public class _Mirror
	{
		public readonly string sprite_Name = "Tile_Mirror_Full";
	}

	// Reference

	public void _Set(Tile__Manager.Tile[ , , ] Tiles, int Depth, int X, int Y, int I, int J, int Id)
	{
		// Home

		if (Term__Bed__Side (Id)) {
			// Bed side is tested before bed front, so each bed id reaches exactly one bed builder.
			// Beds and the hide armoire get the grid and position because they read the tile's
			// toggle state; the other kinds need only the id.
			Bed__Side (Tiles, Depth, X, Y, I, J, Id);
		} else if (Term__Bed__Front (Id)) {
			Bed__Front (Tiles, Depth, X, Y, I, J, Id);
		} else if (Term__Cabinet (Id)) {
			Cabinet (Id);
		} else if (Term__Bookcase (Id)) {
			Bookcase (Id);
		} else if (Term__Armoire__Dressing (Id)) {
			Armoire__Dressing (Id);
		} else if (Term__Armoire__Hide (Id)) {
			Armoire__Hide (Tiles, Depth, X, Y, I, J, Id);
		} else if (Term__Mirror (Id)) {
			Mirror (Id);
		} else {
			// Any id outside every furniture set here falls back to ts._Sprite_Refresh with both
			// arguments zero.
			ts._Sprite_Refresh (0, 0);
		}
	}

	// Bed

	void Bed__String__Color(int Id, int I = 0)
	{
		// Appends a frame colour suffix to slot I, which is slot 0 (the bottom part) for both
		// callers. The Brown_B_2 and Brown_B_3 groups include their white-quilt ids, and each
		// Light group includes both its white and colour ids, so every bed id lands in one branch.
		// For example, the brown B 2 pink A right id gives slot 0 the suffix Brown + B + 2.
		if (Term__Bed__Color__Brown_B_2 (Id)) {
			ts._String_Add (str_Brown + str_B + str_2, I);
		} else if (Term__Bed__Color__Brown_B_3 (Id)) {
			ts._String_Add (str_Brown + str_B + str_3, I);
		} else if (Term__Bed__Color__Light__Orange (Id)) {
			ts._String_Add (str_Light + str_Orange, I);
		} else if (Term__Bed__Color__Light_Green (Id)) {
			ts._String_Add (str_Light + str_Green, I);
		} else if (Term__Bed__Color__Light_Blue (Id)) {
			ts._String_Add (str_Light + str_Blue, I);
		} else if (Term__Bed__Color__Light_Pink (Id)) {
			ts._String_Add (str_Light + str_Pink, I);
		}
	}
	/// <summary>
	/// Loads the four bed layers from the names built by the side or front setter, then colours
	/// them.
	/// </summary>
	void Bed__Set(int Id, int Step)
	{
		// Slot 0, the bottom, always loads step 0 and so stays the same whatever the toggle state.
		// Slots 1 to 3 (top, quilt back, quilt front) load Step. For a tile with toggle state 1,
		// Step is 2, and only those three slots take step 2.
		int i = 0;
		Sprite_Refresh (ref ts.tp.sprites [i], ts.tp.sprite_Names [i], 0);
		i++;
		Sprite_Refresh (ref ts.tp.sprites [i], ts.tp.sprite_Names [i], Step);
		i++;
		Sprite_Refresh (ref ts.tp.sprites [i], ts.tp.sprite_Names [i], Step);
		i++;
		Sprite_Refresh (ref ts.tp.sprites [i], ts.tp.sprite_Names [i], Step);
		i++;
		Bed__Color (Id);
	}
	/// <summary>
	/// Slots 0 and 1 are reset to white each time. The pair colours slots 2 and 3, the quilt back and
	/// quilt front.
	/// </summary>
	void Bed__Color(int Id)
	{
		ts._Sprite_Color (_Palette.white, _Palette.white, 0);
		// The quilt pair starts at slot I = 2. The light orange colour ids reuse the brown B 2
		// orange B pair (orange b 3_5 and 2), and light pink reuses brown B 2 pink A. The brown B
		// 3 orange B pair mixes two series, taking orange a 3 with orange b 3.
		int I = 2;
		if (Term__Bed__Color__Brown_B_2__Pink_A (Id)) {
			ts._Sprite_Color (_Palette._pink.a._2, _Palette._pink.a._1, I);
		} else if (Term__Bed__Color__Brown_B_2__Orange_B (Id)) {
			ts._Sprite_Color (_Palette._orange.b._3_5, _Palette._orange.b._2, I);
		} else if (Term__Bed__Color__Brown_B_2__Green_A (Id)) {
			ts._Sprite_Color (_Palette._green.a._3_5, _Palette._green.a._2_25, I);
		} else if (Term__Bed__Color__Brown_B_2__Blue_A (Id)) {
			ts._Sprite_Color (_Palette._blue.a._3, _Palette._blue.a._1, I);
		} else if (Term__Bed__Color__Brown_B_2__Purple_B (Id)) {
			ts._Sprite_Color (_Palette._purple.b._2, _Palette._purple.b._1, I);
		} else if (Term__Bed__Color__Brown_B_3__Pink_B (Id)) {
			ts._Sprite_Color (_Palette._pink.b._3, _Palette._pink.b._2, I);
		} else if (Term__Bed__Color__Brown_B_3__Orange_B (Id)) {
			ts._Sprite_Color (_Palette._orange.a._3, _Palette._orange.b._3, I);
		} else if (Term__Bed__Color__Brown_B_3__Green_B (Id)) {
			ts._Sprite_Color (_Palette._green.b._4, _Palette._green.b._3, I);
		} else if (Term__Bed__Color__Brown_B_3__Blue_B (Id)) {
			ts._Sprite_Color (_Palette._blue.b._4, _Palette._blue.b._3, I);
		} else if (Term__Bed__Color__Brown_B_3__Purple_B (Id)) {
			ts._Sprite_Color (_Palette._purple.b._3, _Palette._purple.b._2, I);
		} else if (Term__Bed__Color__Light__Orange__Color (Id)) {
			ts._Sprite_Color (_Palette._orange.b._3_5, _Palette._orange.b._2, I);
		} else if (Term__Bed__Color__Light_Green__Color (Id)) {
			ts._Sprite_Color (_Palette._green.a._4, _Palette._green.a._2, I);
		} else if (Term__Bed__Color__Light_Blue__Color (Id)) {
			ts._Sprite_Color (_Palette._blue.a._2, _Palette._blue.a._1, I);
		} else if (Term__Bed__Color__Light_Pink__Color (Id)) {
			ts._Sprite_Color (_Palette._pink.a._2, _Palette._pink.a._1, I);
		} else if (Term__Bed__Color__Quilt__White (Id)) {
			ts._Sprite_Color (_Palette._grey._30, _Palette.white, I);
		}
	}

	/// <summary>
	/// True for every bed id, whether it faces sideways (right or left) or faces front.
	/// </summary>
	public bool Term__Bed(int Id)
	{
		if (Term__Bed__Side (Id) || Term__Bed__Front (Id)) {
			return true;
		}
		return false;
	}
	bool Term__Bed__Color(int Id, _Tile.Id.Home.Furniture.B.Bed._Bed Bed_1, _Tile.Id.Home.Furniture.B.Hide.Bed._Bed Bed_2)
	{
		// One colour scheme has three ids: right and front come from the bed group, and left comes
		// from the hide.bed group. Because all three are checked, each colour test matches a bed
		// of that scheme however it faces.
		if (Id == Bed_1.right || Id == Bed_2.left || Id == Bed_1.front) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Brown_B_2(int Id)
	{
		// Group test for the brown B 2 frame, white-quilt variant included. Bed__String__Color
		// uses it to choose the frame suffix.
		if (Term__Bed__Color__Brown_B_2__Pink_A (Id) || Term__Bed__Color__Brown_B_2__Orange_B (Id) || Term__Bed__Color__Brown_B_2__Green_A (Id) || Term__Bed__Color__Brown_B_2__Blue_A (Id) || Term__Bed__Color__Brown_B_2__Purple_B (Id) || Term__Bed__Color__Brown_B_2__White (Id)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Brown_B_2__Pink_A(int Id)
	{
		if (Term__Bed__Color (Id, _Tile.id.home.furniture.b.bed.brown_B_2.pink_A, _Tile.id.home.furniture.b.hide.bed.brown_B_2.pink_A)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Brown_B_2__Orange_B(int Id)
	{
		if (Term__Bed__Color (Id, _Tile.id.home.furniture.b.bed.brown_B_2.orange_B, _Tile.id.home.furniture.b.hide.bed.brown_B_2.orange_B)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Brown_B_2__Green_A(int Id)
	{
		if (Term__Bed__Color (Id, _Tile.id.home.furniture.b.bed.brown_B_2.green_A, _Tile.id.home.furniture.b.hide.bed.brown_B_2.green_A)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Brown_B_2__Blue_A(int Id)
	{
		if (Term__Bed__Color (Id, _Tile.id.home.furniture.b.bed.brown_B_2.blue_A, _Tile.id.home.furniture.b.hide.bed.brown_B_2.blue_A)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Brown_B_2__Purple_B(int Id)
	{
		if (Term__Bed__Color (Id, _Tile.id.home.furniture.b.bed.brown_B_2.purple_B, _Tile.id.home.furniture.b.hide.bed.brown_B_2.purple_B)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Brown_B_2__White(int Id)
	{
		// Bed__Color's pair branches do not include this white variant. It is caught later through
		// Term__Bed__Color__Quilt__White.
		if (Term__Bed__Color (Id, _Tile.id.home.furniture.b.bed.brown_B_2.white, _Tile.id.home.furniture.b.hide.bed.brown_B_2.white)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Brown_B_3(int Id)
	{
		// Group test for the brown B 3 frame, white-quilt variant included, used the same way as
		// the brown B 2 group.
		if (Term__Bed__Color__Brown_B_3__Pink_B (Id) || Term__Bed__Color__Brown_B_3__Orange_B (Id) || Term__Bed__Color__Brown_B_3__Green_B (Id) || Term__Bed__Color__Brown_B_3__Blue_B (Id) || Term__Bed__Color__Brown_B_3__Purple_B (Id) || Term__Bed__Color__Brown_B_3__White (Id)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Brown_B_3__Pink_B(int Id)
	{
		if (Term__Bed__Color (Id, _Tile.id.home.furniture.b.bed.brown_B_3.pink_B, _Tile.id.home.furniture.b.hide.bed.brown_B_3.pink_B)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Brown_B_3__Orange_B(int Id)
	{
		if (Term__Bed__Color (Id, _Tile.id.home.furniture.b.bed.brown_B_3.orange_B, _Tile.id.home.furniture.b.hide.bed.brown_B_3.orange_B)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Brown_B_3__Green_B(int Id)
	{
		if (Term__Bed__Color (Id, _Tile.id.home.furniture.b.bed.brown_B_3.green_B, _Tile.id.home.furniture.b.hide.bed.brown_B_3.green_B)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Brown_B_3__Blue_B(int Id)
	{
		if (Term__Bed__Color (Id, _Tile.id.home.furniture.b.bed.brown_B_3.blue_B, _Tile.id.home.furniture.b.hide.bed.brown_B_3.blue_B)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Brown_B_3__Purple_B(int Id)
	{
		if (Term__Bed__Color (Id, _Tile.id.home.furniture.b.bed.brown_B_3.purple_B, _Tile.id.home.furniture.b.hide.bed.brown_B_3.purple_B)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Brown_B_3__White(int Id)
	{
		if (Term__Bed__Color (Id, _Tile.id.home.furniture.b.bed.brown_B_3.white, _Tile.id.home.furniture.b.hide.bed.brown_B_3.white)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Light(int Id)
	{
		// True for any light-frame bed, with a white or a coloured quilt.
		if (Term__Bed__Color__Light__Orange (Id) || Term__Bed__Color__Light_Green (Id) || Term__Bed__Color__Light_Blue (Id) || Term__Bed__Color__Light_Pink (Id)) {
			return true;
		}
		return false;
	}
	bool Term__Bed__Color__Light_(int Id, _Tile.Id.Home.Furniture.B.Bed._Bed_Light Bed_1, _Tile.Id.Home.Furniture.B.Hide.Bed._Bed_Light Bed_2)
	{
		// A light scheme splits into a white-quilt id set and a coloured-quilt id set, each with
		// right, left and front ids, so six ids match here.
		if (Term__Bed__Color (Id, Bed_1.white, Bed_2.white) || Term__Bed__Color (Id, Bed_1.color, Bed_2.color)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Light__Orange(int Id)
	{
		if (Term__Bed__Color__Light_ (Id, _Tile.id.home.furniture.b.bed.light.orange, _Tile.id.home.furniture.b.hide.bed.light.orange)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Light__Orange__White(int Id)
	{
		// Narrower than Term__Bed__Color__Light__Orange: it matches only the white-quilt ids and
		// feeds the quilt white test.
		if (Term__Bed__Color (Id, _Tile.id.home.furniture.b.bed.light.orange.white, _Tile.id.home.furniture.b.hide.bed.light.orange.white)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Light__Orange__Color(int Id)
	{
		// Matches only the coloured-quilt ids. Bed__Color needs this split so that the white ids
		// fall through to its quilt white branch.
		if (Term__Bed__Color (Id, _Tile.id.home.furniture.b.bed.light.orange.color, _Tile.id.home.furniture.b.hide.bed.light.orange.color)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Light_Green(int Id)
	{
		if (Term__Bed__Color__Light_ (Id, _Tile.id.home.furniture.b.bed.light.green, _Tile.id.home.furniture.b.hide.bed.light.green)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Light_Green__White(int Id)
	{
		if (Term__Bed__Color (Id, _Tile.id.home.furniture.b.bed.light.green.white, _Tile.id.home.furniture.b.hide.bed.light.green.white)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Light_Green__Color(int Id)
	{
		if (Term__Bed__Color (Id, _Tile.id.home.furniture.b.bed.light.green.color, _Tile.id.home.furniture.b.hide.bed.light.green.color)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Light_Blue(int Id)
	{
		if (Term__Bed__Color__Light_ (Id, _Tile.id.home.furniture.b.bed.light.blue, _Tile.id.home.furniture.b.hide.bed.light.blue)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Light_Blue__White(int Id)
	{
		if (Term__Bed__Color (Id, _Tile.id.home.furniture.b.bed.light.blue.white, _Tile.id.home.furniture.b.hide.bed.light.blue.white)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Light_Blue__Color(int Id)
	{
		if (Term__Bed__Color (Id, _Tile.id.home.furniture.b.bed.light.blue.color, _Tile.id.home.furniture.b.hide.bed.light.blue.color)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Light_Pink(int Id)
	{
		if (Term__Bed__Color__Light_ (Id, _Tile.id.home.furniture.b.bed.light.pink, _Tile.id.home.furniture.b.hide.bed.light.pink)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Light_Pink__White(int Id)
	{
		if (Term__Bed__Color (Id, _Tile.id.home.furniture.b.bed.light.pink.white, _Tile.id.home.furniture.b.hide.bed.light.pink.white)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Light_Pink__Color(int Id)
	{
		if (Term__Bed__Color (Id, _Tile.id.home.furniture.b.bed.light.pink.color, _Tile.id.home.furniture.b.hide.bed.light.pink.color)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Color__Quilt__White(int Id)
	{
		// Union of the white-quilt schemes across both brown frames and all four light frames.
		if (Term__Bed__Color__Brown_B_2__White(Id) || Term__Bed__Color__Brown_B_3__White(Id) || Term__Bed__Color__Light__Orange__White(Id) || Term__Bed__Color__Light_Green__White(Id) || Term__Bed__Color__Light_Blue__White(Id) || Term__Bed__Color__Light_Pink__White(Id)) {
			return true;
		}
		return false;
	}
	public bool Term__Bed__Side(int Id)
	{
		// Side ids are the right ids from the bed group and the left ids from the hide.bed group.
		if (Term__Bed__Side__Right (Id) || Term__Bed__Side__Left (Id)) {
			return true;
		}
		return false;
	}
	bool Term__Bed__Side__Right(int Id)
	{
		// Lists each of the twelve brown schemes' right ids directly. It delegates the four light
		// schemes, each of which has a white and a colour right id, so 20 ids match in all.
		if (Id == _Tile.id.home.furniture.b.bed.brown_B_2.pink_A.right || Id == _Tile.id.home.furniture.b.bed.brown_B_2.orange_B.right || Id == _Tile.id.home.furniture.b.bed.brown_B_2.green_A.right || Id == _Tile.id.home.furniture.b.bed.brown_B_2.blue_A.right || Id == _Tile.id.home.furniture.b.bed.brown_B_2.purple_B.right || Id == _Tile.id.home.furniture.b.bed.brown_B_2.white.right || Id == _Tile.id.home.furniture.b.bed.brown_B_3.pink_B.right || Id == _Tile.id.home.furniture.b.bed.brown_B_3.orange_B.right || Id == _Tile.id.home.furniture.b.bed.brown_B_3.green_B.right || Id == _Tile.id.home.furniture.b.bed.brown_B_3.blue_B.right || Id == _Tile.id.home.furniture.b.bed.brown_B_3.purple_B.right || Id == _Tile.id.home.furniture.b.bed.brown_B_3.white.right || Term__Bed__Side__Right__Light (Id, _Tile.id.home.furniture.b.bed.light.orange) || Term__Bed__Side__Right__Light (Id, _Tile.id.home.furniture.b.bed.light.green) || Term__Bed__Side__Right__Light (Id, _Tile.id.home.furniture.b.bed.light.blue) || Term__Bed__Side__Right__Light (Id, _Tile.id.home.furniture.b.bed.light.pink)) {
			return true;
		}
		return false;
	}
	bool Term__Bed__Side__Right__Light(int Id, _Tile.Id.Home.Furniture.B.Bed._Bed_Light Bed)
	{
		if (Id == Bed.white.right || Id == Bed.color.right) {
			return true;
		}
		return false;
	}
	bool Term__Bed__Side__Left(int Id)
	{
		// Mirrors the right test, but every left id comes from the hide.bed group, again 20 ids.
		if (Id == _Tile.id.home.furniture.b.hide.bed.brown_B_2.pink_A.left || Id == _Tile.id.home.furniture.b.hide.bed.brown_B_2.orange_B.left || Id == _Tile.id.home.furniture.b.hide.bed.brown_B_2.green_A.left || Id == _Tile.id.home.furniture.b.hide.bed.brown_B_2.blue_A.left || Id == _Tile.id.home.furniture.b.hide.bed.brown_B_2.purple_B.left || Id == _Tile.id.home.furniture.b.hide.bed.brown_B_2.white.left || Id == _Tile.id.home.furniture.b.hide.bed.brown_B_3.pink_B.left || Id == _Tile.id.home.furniture.b.hide.bed.brown_B_3.orange_B.left || Id == _Tile.id.home.furniture.b.hide.bed.brown_B_3.green_B.left || Id == _Tile.id.home.furniture.b.hide.bed.brown_B_3.blue_B.left || Id == _Tile.id.home.furniture.b.hide.bed.brown_B_3.purple_B.left || Id == _Tile.id.home.furniture.b.hide.bed.brown_B_3.white.left || Term__Bed__Side__Left__Light (Id, _Tile.id.home.furniture.b.hide.bed.light.orange) || Term__Bed__Side__Left__Light (Id, _Tile.id.home.furniture.b.hide.bed.light.green) || Term__Bed__Side__Left__Light (Id, _Tile.id.home.furniture.b.hide.bed.light.blue) || Term__Bed__Side__Left__Light (Id, _Tile.id.home.furniture.b.hide.bed.light.pink)) {
			return true;
		}
		return false;
	}
	bool Term__Bed__Side__Left__Light(int Id, _Tile.Id.Home.Furniture.B.Hide.Bed._Bed_Light Bed)
	{
		if (Id == Bed.white.left || Id == Bed.color.left) {
			return true;
		}
		return false;
	}
	void Bed__Side(Tile__Manager.Tile[ , , ] Tiles, int Depth, int X, int Y, int I, int J, int Id)
	{
		// Reads toggle.state from the tile at [X, Y, Depth] and adds one, so state 0 draws step 1,
		// the same step the slot entry uses.
		Bed__Side__Set (Id, Tiles [X, Y, Depth].toggle.state + 1);
	}
	public void Bed__Side__Slot(int Id)
	{
		// Draws a side bed without a grid tile, fixed at step 1.
		Bed__Side__Set (Id, 1);
	}
	void Bed__Side__Set(int Id, int Step)
	{
		// Resets four layers to the standard bed base name. Right or Left is then added to the
		// names through Strings_Add with both index arguments 0.
		ts.Tile_Reset_Multi (Id, 4, _bed.sprite_Name, false);
		if (Term__Bed__Side__Right (Id)) {
			Strings_Add (ref ts.tp.sprite_Names, str_Right, 0, 0);
		} else if (Term__Bed__Side__Left (Id)) {
			Strings_Add (ref ts.tp.sprite_Names, str_Left, 0, 0);
		}
		int i = 0;
		// Part names go to slots 0 to 3 in this order: bottom, top, quilt back, quilt front.
		// Bed__Set's step split and Bed__Color's pair at slot 2 depend on this order.
		ts._String_Add (str_Bottom, i);
		i++;
		ts._String_Add (str_Top, i);
		i++;
		ts._String_Add (str_Quilt + str_Back, i);
		i++;
		ts._String_Add (str_Quilt + str_Front, i);
		i++;
		// Adds the frame colour suffix to slot 0 only, after its part name.
		Bed__String__Color (Id);
		Bed__Set (Id, Step);
	}

	public bool Term__Bed__Front(int Id)
	{
		// Front ids all come from the bed group: twelve brown ids listed directly plus a white and
		// a colour front id for each light scheme, 20 in all.
		if (Id == _Tile.id.home.furniture.b.bed.brown_B_2.pink_A.front || Id == _Tile.id.home.furniture.b.bed.brown_B_2.orange_B.front || Id == _Tile.id.home.furniture.b.bed.brown_B_2.green_A.front || Id == _Tile.id.home.furniture.b.bed.brown_B_2.blue_A.front || Id == _Tile.id.home.furniture.b.bed.brown_B_2.purple_B.front || Id == _Tile.id.home.furniture.b.bed.brown_B_2.white.front || Id == _Tile.id.home.furniture.b.bed.brown_B_3.pink_B.front || Id == _Tile.id.home.furniture.b.bed.brown_B_3.orange_B.front || Id == _Tile.id.home.furniture.b.bed.brown_B_3.green_B.front || Id == _Tile.id.home.furniture.b.bed.brown_B_3.blue_B.front || Id == _Tile.id.home.furniture.b.bed.brown_B_3.purple_B.front || Id == _Tile.id.home.furniture.b.bed.brown_B_3.white.front || Term__Bed__Front__Light (Id, _Tile.id.home.furniture.b.bed.light.orange) || Term__Bed__Front__Light (Id, _Tile.id.home.furniture.b.bed.light.green) || Term__Bed__Front__Light (Id, _Tile.id.home.furniture.b.bed.light.blue) || Term__Bed__Front__Light (Id, _Tile.id.home.furniture.b.bed.light.pink)) {
			return true;
		}
		return false;
	}
	bool Term__Bed__Front__Light(int Id, _Tile.Id.Home.Furniture.B.Bed._Bed_Light Bed)
	{
		if (Id == Bed.white.front || Id == Bed.color.front) {
			return true;
		}
		return false;
	}
	void Bed__Front(Tile__Manager.Tile[ , , ] Tiles, int Depth, int X, int Y, int I, int J, int Id)
	{
		// Runs the horizontal same-container check with the grid, position and id before any
		// sprite name is built.
		ts.Same__Container__Slot__Check__Horizontal (Tiles, Depth, X, Y, Id);
		Bed__Front__Set (Id, Tiles [X, Y, Depth].toggle.state + 1);
	}
	public void Bed__Front__Slot(int Id)
	{
		// Without a grid, the slot entry calls the no-argument horizontal routine instead.
		ts.Same__Container__Slot__Horizontal ();
		Bed__Front__Set (Id, 1);
	}
	/// <summary>
	/// Same four-part layout as the side builder, but under a separate front base name and with no
	/// Right or Left step.
	/// </summary>
	void Bed__Front__Set(int Id, int Step)
	{
		// Front beds use the base name plus Front and skip the Right/Left naming of the side
		// builder.
		ts.Tile_Reset_Multi (Id, 4, _bed.sprite_Name + str_Front, false);
		int i = 0;
		ts._String_Add (str_Bottom, i);
		i++;
		ts._String_Add (str_Top, i);
		i++;
		ts._String_Add (str_Quilt + str_Back, i);
		i++;
		ts._String_Add (str_Quilt + str_Front, i);
		i++;
		Bed__String__Color(Id);
		// Placed after every name string is added and before Bed__Set loads the sprites.
		ts.name.Directions_Horizontal ();
		Bed__Set(Id, Step);
	}

	// Cabinet

	public bool Term__Cabinet_(int Id, _Tile.Id.Home.Furniture.B.Cabinet_ Cabinet)
	{
		// Shared test for any id group shaped like Cabinet_: brown B 2, 3 and 4, brown A, five
		// colours and white, which makes ten ids. The bookcase sizes and both armoire kinds reuse
		// it.
		if (Id == Cabinet.brown_B._2 || Id == Cabinet.brown_B._3 || Id == Cabinet.brown_B._4 || Id == Cabinet.brown_A || Id == Cabinet.orange_B || Id == Cabinet.green_B || Id == Cabinet.blue_B || Id == Cabinet.purple_B || Id == Cabinet.pink_B || Id == Cabinet.white) {
			return true;
		}
		return false;
	}
	public bool Term__Cabinet(int Id)
	{
		// Cabinet_Small_Two_Tier

		if (Term__Cabinet_ (Id, _Tile.id.home.furniture.b.cabinet.small_Two_Tier)) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Uses two sprite layers with step 0, so there is no toggle state. Layers 0 and 1 take the pair.
	/// </summary>
	public void Cabinet(int Id)
	{
		// Cabinet_Small_Two_Tier

		ts.Sprite_Multi (Id, 2, _cabinet.sprite_Name, 0);
		// Each of the ten ids that Term__Cabinet accepts has a branch here. Only layer 0's pair is
		// set, and that pair carries the colour for layers 0 and 1.
		if (Id == _Tile.id.home.furniture.b.cabinet.small_Two_Tier.brown_B._2) {
			ts._Sprite_Color (_Palette._brown.b._1_5, _Palette._brown.b._0_5, 0);
		} else if (Id == _Tile.id.home.furniture.b.cabinet.small_Two_Tier.brown_B._3) {
			ts._Sprite_Color (_Palette._brown.b._2_5, _Palette._brown.b._1_5, 0);
		} else if (Id == _Tile.id.home.furniture.b.cabinet.small_Two_Tier.brown_B._4) {
			ts._Sprite_Color (_Palette._brown.b._4_5, _Palette._brown.b._3, 0);
		} else if (Id == _Tile.id.home.furniture.b.cabinet.small_Two_Tier.brown_A) {
			ts._Sprite_Color (_Palette._brown.a._2_75, _Palette._brown.a._1_75, 0);
		} else if (Id == _Tile.id.home.furniture.b.cabinet.small_Two_Tier.orange_B) {
			ts._Sprite_Color (_Palette._orange.b._3, _Palette._orange.b._2, 0);
		} else if (Id == _Tile.id.home.furniture.b.cabinet.small_Two_Tier.green_B) {
			ts._Sprite_Color (_Palette._green.b._3, _Palette._green.b._2, 0);
		} else if (Id == _Tile.id.home.furniture.b.cabinet.small_Two_Tier.blue_B) {
			ts._Sprite_Color (_Palette._blue.b._3, _Palette._blue.b._2, 0);
		} else if (Id == _Tile.id.home.furniture.b.cabinet.small_Two_Tier.purple_B) {
			ts._Sprite_Color (_Palette._purple.b._1_5, _Palette._purple.b._0_75, 0);
		} else if (Id == _Tile.id.home.furniture.b.cabinet.small_Two_Tier.pink_B) {
			ts._Sprite_Color (_Palette._pink.a._1_25, _Palette._pink.a._0_75, 0);
		} else if (Id == _Tile.id.home.furniture.b.cabinet.small_Two_Tier.white) {
			ts._Sprite_Color (_Palette._grey._10, _Palette.white, 0);
		}
	}

	// Bookcase

	public bool Term__Bookcase(int Id)
	{
		if (Term__Bookcase__Size__1_1 (Id) || Term__Bookcase__Size__1_2 (Id)) {
			return true;
		}
		return false;
	}
	bool Term__Bookcase__Size__1_1(int Id)
	{
		if (Term__Cabinet_ (Id, _Tile.id.home.furniture.b.bookcase.size_1_1)) {
			return true;
		}
		return false;
	}
	bool Term__Bookcase__Size__1_2(int Id)
	{
		if (Term__Cabinet_ (Id, _Tile.id.home.furniture.b.bookcase.size_1_2)) {
			return true;
		}
		return false;
	}

	bool Term__Bookcase__Color__Brown_B_2(int Id)
	{
		if (Id == _Tile.id.home.furniture.b.bookcase.size_1_1.brown_B._2 || Id == _Tile.id.home.furniture.b.bookcase.size_1_2.brown_B._2) {
			return true;
		}
		return false;
	}
	bool Term__Bookcase__Color__Brown_B_3(int Id)
	{
		if (Id == _Tile.id.home.furniture.b.bookcase.size_1_1.brown_B._3 || Id == _Tile.id.home.furniture.b.bookcase.size_1_2.brown_B._3) {
			return true;
		}
		return false;
	}
	bool Term__Bookcase__Color__Brown_B_4(int Id)
	{
		if (Id == _Tile.id.home.furniture.b.bookcase.size_1_1.brown_B._4 || Id == _Tile.id.home.furniture.b.bookcase.size_1_2.brown_B._4) {
			return true;
		}
		return false;
	}
	bool Term__Bookcase__Color__Brown_A(int Id)
	{
		if (Id == _Tile.id.home.furniture.b.bookcase.size_1_1.brown_A || Id == _Tile.id.home.furniture.b.bookcase.size_1_2.brown_A) {
			return true;
		}
		return false;
	}
	bool Term__Bookcase__Color__Orange_B(int Id)
	{
		if (Id == _Tile.id.home.furniture.b.bookcase.size_1_1.orange_B || Id == _Tile.id.home.furniture.b.bookcase.size_1_2.orange_B) {
			return true;
		}
		return false;
	}
	bool Term__Bookcase__Color__Green_B(int Id)
	{
		if (Id == _Tile.id.home.furniture.b.bookcase.size_1_1.green_B || Id == _Tile.id.home.furniture.b.bookcase.size_1_2.green_B) {
			return true;
		}
		return false;
	}
	bool Term__Bookcase__Color__Blue_B(int Id)
	{
		if (Id == _Tile.id.home.furniture.b.bookcase.size_1_1.blue_B || Id == _Tile.id.home.furniture.b.bookcase.size_1_2.blue_B) {
			return true;
		}
		return false;
	}
	bool Term__Bookcase__Color__Purple_B(int Id)
	{
		if (Id == _Tile.id.home.furniture.b.bookcase.size_1_1.purple_B || Id == _Tile.id.home.furniture.b.bookcase.size_1_2.purple_B) {
			return true;
		}
		return false;
	}
	bool Term__Bookcase__Color__Pink_B(int Id)
	{
		if (Id == _Tile.id.home.furniture.b.bookcase.size_1_1.pink_B || Id == _Tile.id.home.furniture.b.bookcase.size_1_2.pink_B) {
			return true;
		}
		return false;
	}
	bool Term__Bookcase__Color__White(int Id)
	{
		if (Id == _Tile.id.home.furniture.b.bookcase.size_1_1.white || Id == _Tile.id.home.furniture.b.bookcase.size_1_2.white) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Bookcases have no toggle step; the size part of the name is the only thing that varies apart
	/// from colour.
	/// </summary>
	public void Bookcase(int Id)
	{
		// Resets three layers to the bookcase base name. The size string then goes in at index 0:
		// 1 then 1 for size 1_1, and 1 then 2 for size 1_2.
		ts.Tile_Reset_Multi (Id, 3, _bookcase.sprite_Name, false);
		if (Term__Bookcase__Size__1_1 (Id)) {
			ts._Strings_Add (str_1 + str_1, 0);
		} else if (Term__Bookcase__Size__1_2 (Id)) {
			ts._Strings_Add (str_1 + str_2, 0);
		}
		// The size must already be in the names before the layer depth is set and the sprites are
		// refreshed with 0.
		ts.Sprite_Multi_Depth (3);
		ts._Sprites_Refresh (0);
		// Size does not affect colour, so each colour test accepts the id from both size groups.
		// For example, brown B 4 in either size gives brown b 5 and brown b 3.
		if (Term__Bookcase__Color__Brown_B_2 (Id)) {
			ts._Sprite_Color (_Palette._brown.b._3, _Palette._brown.b._0_75, 0);
		}else if (Term__Bookcase__Color__Brown_B_3 (Id)) {
			ts._Sprite_Color (_Palette._brown.b._4, _Palette._brown.b._1_75, 0);
		} else if (Term__Bookcase__Color__Brown_B_4 (Id)) {
			ts._Sprite_Color (_Palette._brown.b._5, _Palette._brown.b._3, 0);
		} else if (Term__Bookcase__Color__Brown_A (Id)) {
			ts._Sprite_Color (_Palette._brown.a._4, _Palette._brown.a._1_75, 0);
		} else if (Term__Bookcase__Color__Orange_B (Id)) {
			ts._Sprite_Color (_Palette._orange.b._4, _Palette._orange.b._2, 0);
		} else if (Term__Bookcase__Color__Green_B (Id)) {
			ts._Sprite_Color (_Palette._green.b._4, _Palette._green.b._2, 0);
		} else if (Term__Bookcase__Color__Blue_B (Id)) {
			ts._Sprite_Color (_Palette._blue.b._4, _Palette._blue.b._2, 0);
		} else if (Term__Bookcase__Color__Purple_B (Id)) {
			ts._Sprite_Color (_Palette._purple.b._2_75, _Palette._purple.b._1, 0);
		} else if (Term__Bookcase__Color__Pink_B (Id)) {
			ts._Sprite_Color (_Palette._pink.a._2, _Palette._pink.a._0_75, 0);
		} else if (Term__Bookcase__Color__White (Id)) {
			ts._Sprite_Color (_Palette._grey._10, _Palette.white, 0);
		}
		// Layer 2 is set to white for every scheme, after the pair.
		ts._Sprite_Color (_Palette.white, 2);
	}

	// Armoire

	public bool Term__Armoire(int Id)
	{
		// True for either armoire kind. _Set tests the two kinds separately because they have
		// different builders.
		if (Term__Armoire__Dressing (Id) || Term__Armoire__Hide (Id)) {
			return true;
		}
		return false;
	}
	public bool Term__Armoire__Dressing(int Id)
	{
		if (Term__Cabinet_ (Id, _Tile.id.home.furniture.b.armoire.dressing)) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Uses three layers with step 0. Layers 0 and 1 take the scheme colour and layer 2 is always white.
	/// </summary>
	public void Armoire__Dressing(int Id)
	{
		ts.Sprite_Multi (Id, 3, _armoire.sprite_Name.dressing, 0);
		// The dressing and hide kinds share most pairs but differ for brown B and purple. Dressing
		// brown B 2 takes 1_5 and 0_5, while the hide kind takes 1_75 and 0_75.
		if (Id == _Tile.id.home.furniture.b.armoire.dressing.brown_B._2) {
			ts._Sprite_Color (_Palette._brown.b._1_5, _Palette._brown.b._0_5, 0);
		} else if (Id == _Tile.id.home.furniture.b.armoire.dressing.brown_B._3) {
			ts._Sprite_Color (_Palette._brown.b._2_5, _Palette._brown.b._1_5, 0);
		} else if (Id == _Tile.id.home.furniture.b.armoire.dressing.brown_B._4) {
			ts._Sprite_Color (_Palette._brown.b._3_5, _Palette._brown.b._2_5, 0);
		} else if (Id == _Tile.id.home.furniture.b.armoire.dressing.brown_A) {
			ts._Sprite_Color (_Palette._brown.a._2_75, _Palette._brown.a._1_75, 0);
		} else if (Id == _Tile.id.home.furniture.b.armoire.dressing.orange_B) {
			ts._Sprite_Color (_Palette._orange.b._2_75, _Palette._orange.b._1_5, 0);
		} else if (Id == _Tile.id.home.furniture.b.armoire.dressing.green_B) {
			ts._Sprite_Color (_Palette._green.b._3, _Palette._green.b._2, 0);
		} else if (Id == _Tile.id.home.furniture.b.armoire.dressing.blue_B) {
			ts._Sprite_Color (_Palette._blue.b._2_5, _Palette._blue.b._1_75, 0);
		} else if (Id == _Tile.id.home.furniture.b.armoire.dressing.purple_B) {
			ts._Sprite_Color (_Palette._purple.b._1_5, _Palette._purple.b._0_75, 0);
		} else if (Id == _Tile.id.home.furniture.b.armoire.dressing.pink_B) {
			ts._Sprite_Color (_Palette._pink.a._1_25, _Palette._pink.a._0_75, 0);
		} else if (Id == _Tile.id.home.furniture.b.armoire.dressing.white) {
			ts._Sprite_Color (_Palette._grey._10, _Palette.white, 0);
		}
		ts._Sprite_Color (_Palette.white, 2);
	}
	public bool Term__Armoire__Hide(int Id)
	{
		if (Term__Cabinet_ (Id, _Tile.id.home.furniture.b.armoire.hide)) {
			return true;
		}
		return false;
	}
	void Armoire__Hide(Tile__Manager.Tile[ , , ] Tiles, int Depth, int X, int Y, int I, int J, int Id)
	{
		// Reads the tile's toggle state plus one, as the bed builders do, so state 0 draws step 1.
		Armoire__Hide__Set (Id, Tiles [X, Y, Depth].toggle.state + 1);
	}
	public void Armoire__Hide__Slot(int Id)
	{
		Armoire__Hide__Set (Id, 1);
	}
	/// <summary>
	/// Builds the hide armoire with three stepped layers, then tints it.
	/// </summary>
	void Armoire__Hide__Set(int Id, int Step)
	{
		// Unlike the bed, bookcase and front-bed resets, this passes true as the last argument to
		// Tile_Reset_Multi.
		ts.Tile_Reset_Multi (Id, 3, _armoire.sprite_Name.hide, true);
		int i = 0;
		// All three layers, slot 0 included, load Step. The whole armoire therefore follows the
		// toggle, whereas a bed keeps its bottom on step 0.
		Sprite_Refresh (ref ts.tp.sprites [i], ts.tp.sprite_Names [i], Step);
		i++;
		Sprite_Refresh (ref ts.tp.sprites [i], ts.tp.sprite_Names [i], Step);
		i++;
		Sprite_Refresh (ref ts.tp.sprites [i], ts.tp.sprite_Names [i], Step);
		i++;
		if (Id == _Tile.id.home.furniture.b.armoire.hide.brown_B._2) {
			ts._Sprite_Color (_Palette._brown.b._1_75, _Palette._brown.b._0_75, 0);
		} else if (Id == _Tile.id.home.furniture.b.armoire.hide.brown_B._3) {
			ts._Sprite_Color (_Palette._brown.b._2_75, _Palette._brown.b._1_75, 0);
		} else if (Id == _Tile.id.home.furniture.b.armoire.hide.brown_B._4) {
			ts._Sprite_Color (_Palette._brown.b._3_75, _Palette._brown.b._2_75, 0);
		} else if (Id == _Tile.id.home.furniture.b.armoire.hide.brown_A) {
			ts._Sprite_Color (_Palette._brown.a._2_75, _Palette._brown.a._1_75, 0);
		} else if (Id == _Tile.id.home.furniture.b.armoire.hide.orange_B) {
			ts._Sprite_Color (_Palette._orange.b._2_75, _Palette._orange.b._1_5, 0);
		} else if (Id == _Tile.id.home.furniture.b.armoire.hide.green_B) {
			ts._Sprite_Color (_Palette._green.b._3, _Palette._green.b._2, 0);
		} else if (Id == _Tile.id.home.furniture.b.armoire.hide.blue_B) {
			ts._Sprite_Color (_Palette._blue.b._2_5, _Palette._blue.b._1_75, 0);
		} else if (Id == _Tile.id.home.furniture.b.armoire.hide.purple_B) {
			ts._Sprite_Color (_Palette._purple.b._1_75, _Palette._purple.b._0_75, 0);
		} else if (Id == _Tile.id.home.furniture.b.armoire.hide.pink_B) {
			ts._Sprite_Color (_Palette._pink.a._1_25, _Palette._pink.a._0_75, 0);
		} else if (Id == _Tile.id.home.furniture.b.armoire.hide.white) {
			ts._Sprite_Color (_Palette._grey._10, _Palette.white, 0);
		}
		// Layer 2 is set to white for every hide armoire, after the scheme pair is applied.
		ts._Sprite_Color (_Palette.white, 2);
	}

	public bool Term__Mirror(int Id)
	{
		// Passes the white and black mirror ids as the bounds to Inside_Equal instead of listing
		// each colour id. The colour branches in Mirror likewise start at white and end at black.
		if (MyExtension.Inside_Equal (Id, _Tile.id.home.furniture.b.mirror.white, _Tile.id.home.furniture.b.mirror.black)) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Builds two mirror layers at step 0 with no toggle, then tints only the top one.
	/// </summary>
	public void Mirror(int Id)
	{
		ts.Sprite_Multi (Id, 2, _mirror.sprite_Name, 0);
		// Only layer 1 is tinted, with a single colour; layer 0 keeps what Sprite_Multi gave it.
		// An id accepted by Term__Mirror that matches none of the eight branches gets no tint.
		int i = 1;
		if (Id == _Tile.id.home.furniture.b.mirror.white) {
			ts._Sprite_Color (_Palette.white, i);
		} else if (Id == _Tile.id.home.furniture.b.mirror.brown_B_Light) {
			ts._Sprite_Color (_Palette._brown.b._2, i);
		} else if (Id == _Tile.id.home.furniture.b.mirror.brown_B_Middle) {
			ts._Sprite_Color (_Palette._brown.b._3, i);
		} else if (Id == _Tile.id.home.furniture.b.mirror.brown_B_Dark) {
			ts._Sprite_Color (_Palette._brown.b._4, i);
		} else if (Id == _Tile.id.home.furniture.b.mirror.green_A) {
			ts._Sprite_Color (_Palette._green.a._3, i);
		} else if (Id == _Tile.id.home.furniture.b.mirror.blue_A) {
			ts._Sprite_Color (_Palette._blue.a._2, i);
		} else if (Id == _Tile.id.home.furniture.b.mirror.pink_A) {
			ts._Sprite_Color (_Palette._pink.a._1, i);
		} else if (Id == _Tile.id.home.furniture.b.mirror.black) {
			ts._Sprite_Color (_Palette._grey._95, i);
		}
	}
}
