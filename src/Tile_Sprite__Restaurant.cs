/*
 * Builds the layered sprites for restaurant furniture tiles: outdoor menu boards, tables, sofas
 * and beer cases. _Set sorts a tile id with the Term__ predicates and hands it to one builder, and
 * an id that matches none of them gets a plain _Sprite_Refresh(0, 0). Each builder works through
 * the shared ts in the same order: reset a fixed number of layers under a base sprite name, append
 * suffixes to the per-layer names in ts.tp.sprite_Names, refresh the sprites, then colour them
 * from _Palette by id. Tables and front-facing sofas first run a horizontal same-container step,
 * either against the tile grid or through their public _Slot entry points. Their names then depend
 * on the left/right flags left in ts.tp.term.
 */
using UnityEngine;

public class Tile_Sprite__Restaurant : MyBehaviour
{
	public Manager mag;
	/// <summary>
	/// Every builder reads and writes layer names and flags through this manager's tp, so it must
	/// be assigned before _Set or any public builder is called.
	/// </summary>
	public Tile_Sprite__Manager ts;

	public _Menu_Outdoor _menu_Outdoor = new _Menu_Outdoor();
	public _Table _table = new _Table();
	public _Sofa _sofa = new _Sofa();
	public _Beer_Case _beer_Case = new _Beer_Case();

	/// <summary>
	/// Only the first matching branch runs, so an id is drawn by a single builder. Tiles, Depth, X
	/// and Y are passed on only to the table and front-sofa builders, which need the grid for their
	/// horizontal check.
	/// </summary>
	public void _Set(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
	{
		if (Term__Menu_Outdoor(Id))
		{
			Menu_Outdoor(Id);
		}
		else if (Term__Table(Id))
		{
			Table(Tiles, Depth, X, Y, I, J, Id);
		}
		else if (Term__Sofa__Side(Id))
		{
			Sofa__Side(Id);
		}
		else if (Term__Sofa__Front(Id))
		{
			Sofa__Front(Tiles, Depth, X, Y, I, J, Id);
		}
		else if (Term__Beer_Case__Beer(Id))
		{
			Beer_Case__Beer(Id);
		}
		else
		{
			// Fallback for ids outside every restaurant group handled here.
			ts._Sprite_Refresh(0, 0);
		}
	}

	/// <summary>
	/// True for the twelve menu ids: the standard and colour variants in three brown shades. The
	/// left ids sit under the hide branch and the right ids do not.
	/// </summary>
	public bool Term__Menu_Outdoor(int Id)
	{
		if (Term__Menu_Outdoor__Type__Standard(Id) ||
			Term__Menu_Outdoor__Type__Color(Id))
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Each colour predicate below picks one shade across both styles and both sides, and each type
	/// predicate picks one style across all shades. An id therefore matches exactly one of each
	/// kind.
	/// </summary>
	bool Term__Menu_Outdoor__Type__Standard(int Id)
	{
		if (Id == _Tile.id.restaurant.hide.menu_Outdoor.brown_B_Light.standard.left ||
			Id == _Tile.id.restaurant.menu_Outdoor.brown_B_Light.standard.right ||

			Id == _Tile.id.restaurant.hide.menu_Outdoor.brown_B_Middle.standard.left ||
			Id == _Tile.id.restaurant.menu_Outdoor.brown_B_Middle.standard.right ||

			Id == _Tile.id.restaurant.hide.menu_Outdoor.brown_B_Dark.standard.left ||
			Id == _Tile.id.restaurant.menu_Outdoor.brown_B_Dark.standard.right)
		{
			return true;
		}
		return false;
	}

	bool Term__Menu_Outdoor__Type__Color(int Id)
	{
		if (Id == _Tile.id.restaurant.hide.menu_Outdoor.brown_B_Light._color.left ||
			Id == _Tile.id.restaurant.menu_Outdoor.brown_B_Light._color.right ||

			Id == _Tile.id.restaurant.hide.menu_Outdoor.brown_B_Middle._color.left ||
			Id == _Tile.id.restaurant.menu_Outdoor.brown_B_Middle._color.right ||

			Id == _Tile.id.restaurant.hide.menu_Outdoor.brown_B_Dark._color.left ||
			Id == _Tile.id.restaurant.menu_Outdoor.brown_B_Dark._color.right)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Used only to choose the brown shade in Menu_Outdoor. Light maps to _brown.b._2, Middle to _3
	/// and Dark to _4.
	/// </summary>
	bool Term__Menu_Outdoor__Color__Brown_B_Light(int Id)
	{
		if (Id == _Tile.id.restaurant.menu_Outdoor.brown_B_Light.standard.right ||
			Id == _Tile.id.restaurant.hide.menu_Outdoor.brown_B_Light.standard.left ||

			Id == _Tile.id.restaurant.menu_Outdoor.brown_B_Light._color.right ||
			Id == _Tile.id.restaurant.hide.menu_Outdoor.brown_B_Light._color.left)
		{
			return true;
		}
		return false;
	}

	bool Term__Menu_Outdoor__Color__Brown_B_Middle(int Id)
	{
		if (Id == _Tile.id.restaurant.menu_Outdoor.brown_B_Middle.standard.right ||
			Id == _Tile.id.restaurant.hide.menu_Outdoor.brown_B_Middle.standard.left ||

			Id == _Tile.id.restaurant.menu_Outdoor.brown_B_Middle._color.right ||
			Id == _Tile.id.restaurant.hide.menu_Outdoor.brown_B_Middle._color.left)
		{
			return true;
		}
		return false;
	}

	bool Term__Menu_Outdoor__Color__Brown_B_Dark(int Id)
	{
		if (Id == _Tile.id.restaurant.menu_Outdoor.brown_B_Dark.standard.right ||
			Id == _Tile.id.restaurant.hide.menu_Outdoor.brown_B_Dark.standard.left ||

			Id == _Tile.id.restaurant.menu_Outdoor.brown_B_Dark._color.right ||
			Id == _Tile.id.restaurant.hide.menu_Outdoor.brown_B_Dark._color.left)
		{
			return true;
		}
		return false;
	}

	public void Menu_Outdoor(int Id)
	{
		// Two layers with the depth flag on, so layer 0 gets the Back suffix and layer 1 the
		// Front suffix.
		ts.Tile_Reset_Multi(Id, 2, _menu_Outdoor.sprite_Name, true);
		// The style suffix goes on layer 1 only, and layer 0 keeps the base name. For example,
		// hide...brown_B_Dark._color.left gets str_Color on layer 1.
		int i = 1;

		if (Term__Menu_Outdoor__Type__Standard(Id))
		{
			ts._String_Add(str_Standard, i);
		}
		else if (Term__Menu_Outdoor__Type__Color(Id))
		{
			ts._String_Add(str_Color, i);
		}

		// Names must be complete before this refresh, and the colour calls below must follow it.
		// The counter is then reused for the colour pass.
		ts._Sprites_Refresh(0);
		Zero(ref i);

		// Worked case: brown_B_Dark._color.left fails the Light and Middle checks and takes
		// _brown.b._4 for the brown layer.
		if (Term__Menu_Outdoor__Color__Brown_B_Light(Id))
		{
			ts._Sprite_Color(_Palette._brown.b._2, i);
		}
		else if (Term__Menu_Outdoor__Color__Brown_B_Middle(Id))
		{
			ts._Sprite_Color(_Palette._brown.b._3, i);
		}
		else if (Term__Menu_Outdoor__Color__Brown_B_Dark(Id))
		{
			ts._Sprite_Color(_Palette._brown.b._4, i);
		}
		// The layer after the brown one is always white, whatever the shade.
		i++;
		ts._Sprite_Color(_Palette.white, i);
	}

	/// <summary>
	/// A range test between the red and white table ids, not a list. Any id inside that range is
	/// sent to Table even if Table__Set has no colour branch for it.
	/// </summary>
	public bool Term__Table(int Id)
	{
		if (MyExtension.Inside_Equal(Id, _Tile.id.restaurant.table.red, _Tile.id.restaurant.table.white))
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// The grid check fills ts.tp with the horizontal state that Table__Set reads. Table__Slot does
	/// the same through the slot form without a grid.
	/// </summary>
	void Table(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
	{
		ts.Same__Container__Slot__Check__Horizontal(Tiles, Depth, X, Y, Id);
		Table__Set(Id);
	}

	/// <summary>
	/// Public entry point for when the tile is handled as a slot rather than read from the grid. It
	/// shares Table__Set, so both paths name and colour the table identically.
	/// </summary>
	public void Table__Slot(int Id)
	{
		ts.Same__Container__Slot__Horizontal();
		Table__Set(Id);
	}

	/// <summary>
	/// Three layers, with the depth flag off. Layer 0 is the base, and layers 1 and 2 are the top
	/// back and top front.
	/// </summary>
	void Table__Set(int Id)
	{
		ts.Tile_Reset_Multi(Id, 3, _table.sprite_Name, false);

		// The bottom suffix is added to layer 0 whenever either horizontal side flag is false. A
		// table with both flags set keeps a plain base layer.
		if (!ts.tp.term[ts.tp.x_Left] ||
			!ts.tp.term[ts.tp.x_Right])
		{
			ts._String_Add(str_Bottom, 0);
		}

		// The counter starts at 1 because layer 0 was handled above. It steps through layers 1 and
		// 2, then is set back with One so the horizontal direction suffix lands on the same two
		// top layers.
		int i = 1;
		String_Add(ref ts.tp.sprite_Names[i], str_Top + str_Back);
		i++;
		String_Add(ref ts.tp.sprite_Names[i], str_Top + str_Front);
		i++;
		One(ref i);
		ts.name.Direction_Horizontal(ref ts.tp.sprite_Names[i]);
		i++;
		ts.name.Direction_Horizontal(ref ts.tp.sprite_Names[i]);
		i++;

		// The base layer is coloured a fixed grey before the id-specific pair, so only the top
		// layers vary with the table colour.
		ts._Sprites_Refresh(0);
		ts._Sprite_Color(_Palette._grey._80, 0);

		// The counter is set back again so the two-colour call below targets the top layers. An id
		// matching none of the branches leaves them with only the refresh.
		One(ref i);

		// Each branch passes a lighter and a darker shade of one hue, for example _red._2_5 then
		// _red._1_75. White tables pair _grey._20 with white.
		if (Id == _Tile.id.restaurant.table.red)
		{
			ts._Sprite_Color(_Palette._red._2_5, _Palette._red._1_75, i);
		}
		else if (Id == _Tile.id.restaurant.table.orange_B)
		{
			ts._Sprite_Color(_Palette._orange.b._3, _Palette._orange.b._2, i);
		}
		else if (Id == _Tile.id.restaurant.table.green_A)
		{
			ts._Sprite_Color(_Palette._green.a._3, _Palette._green.a._2, i);
		}
		else if (Id == _Tile.id.restaurant.table.green_B)
		{
			ts._Sprite_Color(_Palette._green.b._3, _Palette._green.b._2, i);
		}
		else if (Id == _Tile.id.restaurant.table.blue_B)
		{
			ts._Sprite_Color(_Palette._blue.b._2, _Palette._blue.b._1, i);
		}
		else if (Id == _Tile.id.restaurant.table.purple_B)
		{
			ts._Sprite_Color(_Palette._purple.b._2, _Palette._purple.b._1, i);
		}
		else if (Id == _Tile.id.restaurant.table.pink_B)
		{
			ts._Sprite_Color(_Palette._pink.b._1_75, _Palette._pink.b._0_75, i);
		}
		else if (Id == _Tile.id.restaurant.table.brown_B)
		{
			ts._Sprite_Color(_Palette._brown.b._2_75, _Palette._brown.b._1_75, i);
		}
		else if (Id == _Tile.id.restaurant.table.white)
		{
			ts._Sprite_Color(_Palette._grey._20, _Palette.white, i);
		}
	}

	/// <summary>
	/// Shared by both sofa builders. Layer 0 gets a fixed grey, and the next call gets a hue pair
	/// chosen by colour predicates that accept right, left and front ids alike.
	/// </summary>
	void Sofa__Color(int Id)
	{
		int i = 0;
		ts._Sprite_Color(_Palette._grey._85, i);
		i++;

		// The hue pairs mostly match the tables, but red, blue and purple use different shades
		// here. White pairs _grey._15 with white.
		if (Term__Sofa__Color__Red(Id))
		{
			ts._Sprite_Color(_Palette._red._2_5, _Palette._red._2, i);
		}
		else if (Term__Sofa__Color__Orange_B(Id))
		{
			ts._Sprite_Color(_Palette._orange.b._3, _Palette._orange.b._2, i);
		}
		else if (Term__Sofa__Color__Green_A(Id))
		{
			ts._Sprite_Color(_Palette._green.a._3, _Palette._green.a._2, i);
		}
		else if (Term__Sofa__Color__Green_B(Id))
		{
			ts._Sprite_Color(_Palette._green.b._3, _Palette._green.b._2, i);
		}
		else if (Term__Sofa__Color__Blue_B(Id))
		{
			ts._Sprite_Color(_Palette._blue.b._2_5, _Palette._blue.b._1_5, i);
		}
		else if (Term__Sofa__Color__Purple_B(Id))
		{
			ts._Sprite_Color(_Palette._purple.b._1_75, _Palette._purple.b._0_75, i);
		}
		else if (Term__Sofa__Color__Pink_B(Id))
		{
			ts._Sprite_Color(_Palette._pink.b._1_75, _Palette._pink.b._0_75, i);
		}
		else if (Term__Sofa__Color__Brown_B(Id))
		{
			ts._Sprite_Color(_Palette._brown.b._2_75, _Palette._brown.b._1_75, i);
		}
		else if (Term__Sofa__Color__White(Id))
		{
			ts._Sprite_Color(_Palette._grey._15, _Palette.white, i);
		}
	}

	/// <summary>
	/// Each colour predicate accepts three ids: the right and front ids from the sofa branch, plus
	/// the left id from the hide branch.
	/// </summary>
	public bool Term__Sofa__Color__Red(int Id)
	{
		if (Id == _Tile.id.restaurant.sofa.red.right ||
			Id == _Tile.id.restaurant.hide.sofa.red.left ||
			Id == _Tile.id.restaurant.sofa.red.front)
		{
			return true;
		}
		return false;
	}

	public bool Term__Sofa__Color__Orange_B(int Id)
	{
		if (Id == _Tile.id.restaurant.sofa.orange_B.right ||
			Id == _Tile.id.restaurant.hide.sofa.orange_B.left ||
			Id == _Tile.id.restaurant.sofa.orange_B.front)
		{
			return true;
		}
		return false;
	}

	public bool Term__Sofa__Color__Green_A(int Id)
	{
		if (Id == _Tile.id.restaurant.sofa.green_A.right ||
			Id == _Tile.id.restaurant.hide.sofa.green_A.left ||
			Id == _Tile.id.restaurant.sofa.green_A.front)
		{
			return true;
		}
		return false;
	}

	public bool Term__Sofa__Color__Green_B(int Id)
	{
		if (Id == _Tile.id.restaurant.sofa.green_B.right ||
			Id == _Tile.id.restaurant.hide.sofa.green_B.left ||
			Id == _Tile.id.restaurant.sofa.green_B.front)
		{
			return true;
		}
		return false;
	}

	public bool Term__Sofa__Color__Blue_B(int Id)
	{
		if (Id == _Tile.id.restaurant.sofa.blue_B.right ||
			Id == _Tile.id.restaurant.hide.sofa.blue_B.left ||
			Id == _Tile.id.restaurant.sofa.blue_B.front)
		{
			return true;
		}
		return false;
	}

	public bool Term__Sofa__Color__Purple_B(int Id)
	{
		if (Id == _Tile.id.restaurant.sofa.purple_B.right ||
			Id == _Tile.id.restaurant.hide.sofa.purple_B.left ||
			Id == _Tile.id.restaurant.sofa.purple_B.front)
		{
			return true;
		}
		return false;
	}

	public bool Term__Sofa__Color__Pink_B(int Id)
	{
		if (Id == _Tile.id.restaurant.sofa.pink_B.right ||
			Id == _Tile.id.restaurant.hide.sofa.pink_B.left ||
			Id == _Tile.id.restaurant.sofa.pink_B.front)
		{
			return true;
		}
		return false;
	}

	public bool Term__Sofa__Color__Brown_B(int Id)
	{
		if (Id == _Tile.id.restaurant.sofa.brown_B.right ||
			Id == _Tile.id.restaurant.hide.sofa.brown_B.left ||
			Id == _Tile.id.restaurant.sofa.brown_B.front)
		{
			return true;
		}
		return false;
	}

	public bool Term__Sofa__Color__White(int Id)
	{
		if (Id == _Tile.id.restaurant.sofa.white.right ||
			Id == _Tile.id.restaurant.hide.sofa.white.left ||
			Id == _Tile.id.restaurant.sofa.white.front)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Side sofas are the nine right ids plus the nine hidden left ids. Front ids are tested
	/// separately in Term__Sofa__Front.
	/// </summary>
	public bool Term__Sofa__Side(int Id)
	{
		if (Term__Sofa__Right(Id) ||
			Term__Sofa__Left(Id))
		{
			return true;
		}
		return false;
	}

	bool Term__Sofa__Right(int Id)
	{
		if (Id == _Tile.id.restaurant.sofa.red.right ||
			Id == _Tile.id.restaurant.sofa.orange_B.right ||
			Id == _Tile.id.restaurant.sofa.green_A.right ||
			Id == _Tile.id.restaurant.sofa.green_B.right ||
			Id == _Tile.id.restaurant.sofa.blue_B.right ||
			Id == _Tile.id.restaurant.sofa.purple_B.right ||
			Id == _Tile.id.restaurant.sofa.pink_B.right ||
			Id == _Tile.id.restaurant.sofa.brown_B.right ||
			Id == _Tile.id.restaurant.sofa.white.right)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// All left sofa ids live under the hide branch, like the left menu ids.
	/// </summary>
	bool Term__Sofa__Left(int Id)
	{
		if (Id == _Tile.id.restaurant.hide.sofa.red.left ||
			Id == _Tile.id.restaurant.hide.sofa.orange_B.left ||
			Id == _Tile.id.restaurant.hide.sofa.green_A.left ||
			Id == _Tile.id.restaurant.hide.sofa.green_B.left ||
			Id == _Tile.id.restaurant.hide.sofa.blue_B.left ||
			Id == _Tile.id.restaurant.hide.sofa.purple_B.left ||
			Id == _Tile.id.restaurant.hide.sofa.pink_B.left ||
			Id == _Tile.id.restaurant.hide.sofa.brown_B.left ||
			Id == _Tile.id.restaurant.hide.sofa.white.left)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Side sofas skip the horizontal grid check, and their orientation comes only from whether the
	/// id is a right or a left one.
	/// </summary>
	public void Sofa__Side(int Id)
	{
		ts.Tile_Reset_Multi(Id, 3, _sofa.sprite_Name, false);

		int i = 0;

		// The plural _Strings_Add is used here, unlike the single-layer _String_Add elsewhere, so
		// the side suffix goes through a different call before the per-layer suffixes below.
		if (Term__Sofa__Right(Id))
		{
			ts._Strings_Add(str_Right, i);
		}
		else if (Term__Sofa__Left(Id))
		{
			ts._Strings_Add(str_Left, i);
		}

		// Layer 0 is the bottom, and layers 1 and 2 are the top back and top front. The counter
		// ends at 3, past the last layer.
		String_Add(ref ts.tp.sprite_Names[i], str_Bottom);
		i++;
		String_Add(ref ts.tp.sprite_Names[i], str_Top + str_Back);
		i++;
		String_Add(ref ts.tp.sprite_Names[i], str_Top + str_Front);
		i++;

		// Refresh runs before Sofa__Color, so the colours apply to the sprites just rebuilt.
		ts._Sprites_Refresh(0);
		Sofa__Color(Id);
	}

	/// <summary>
	/// Nine front ids, one per sofa colour, all outside the hide branch.
	/// </summary>
	public bool Term__Sofa__Front(int Id)
	{
		if (Id == _Tile.id.restaurant.sofa.red.front ||
			Id == _Tile.id.restaurant.sofa.orange_B.front ||
			Id == _Tile.id.restaurant.sofa.green_A.front ||
			Id == _Tile.id.restaurant.sofa.green_B.front ||
			Id == _Tile.id.restaurant.sofa.blue_B.front ||
			Id == _Tile.id.restaurant.sofa.purple_B.front ||
			Id == _Tile.id.restaurant.sofa.pink_B.front ||
			Id == _Tile.id.restaurant.sofa.brown_B.front ||
			Id == _Tile.id.restaurant.sofa.white.front)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Like Table, the grid form runs the horizontal check, and Sofa__Front__Slot uses the slot
	/// form. Both then share Sofa__Front__Set.
	/// </summary>
	void Sofa__Front(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
	{
		ts.Same__Container__Slot__Check__Horizontal(Tiles, Depth, X, Y, Id);
		Sofa__Front__Set(Id);
	}

	public void Sofa__Front__Slot(int Id)
	{
		ts.Same__Container__Slot__Horizontal();
		Sofa__Front__Set(Id);
	}

	void Sofa__Front__Set(int Id)
	{
		// The base name already carries the front suffix, so the per-layer suffixes below extend
		// that front name.
		ts.Tile_Reset_Multi(Id, 3, _sofa.sprite_Name + str_Front, false);

		int i = 0;

		String_Add(ref ts.tp.sprite_Names[i], str_Bottom);
		i++;
		String_Add(ref ts.tp.sprite_Names[i], str_Top + str_Back);
		i++;
		String_Add(ref ts.tp.sprite_Names[i], str_Top + str_Front);
		i++;

		// Horizontal direction suffixes are applied in one call after every layer has its bottom
		// or top suffix, and before the refresh.
		ts.name.Directions_Horizontal();
		ts._Sprites_Refresh(0);
		Sofa__Color(Id);
	}

	/// <summary>
	/// Only cases holding green or yellow beer are routed here. The colour predicates below also
	/// span the empty ids, but _Set never sends an empty-case id to this builder.
	/// </summary>
	public bool Term__Beer_Case__Beer(int Id)
	{
		if (Term__Beer_Case__Beer__Green(Id) ||
			Term__Beer_Case__Beer__Yellow(Id))
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Each case colour is a range test from its empty id to its yellow-beer id, so the green-beer
	/// id of the same case also falls inside it.
	/// </summary>
	public bool Term__Beer_Case__Color__Red(int Id)
	{
		if (MyExtension.Inside_Equal(Id, _Tile.id.restaurant.beer_Case.red.empty, _Tile.id.restaurant.beer_Case.red.beer.yellow))
		{
			return true;
		}
		return false;
	}

	public bool Term__Beer_Case__Color__Orange_B(int Id)
	{
		if (MyExtension.Inside_Equal(Id, _Tile.id.restaurant.beer_Case.orange_B.empty, _Tile.id.restaurant.beer_Case.orange_B.beer.yellow))
		{
			return true;
		}
		return false;
	}

	public bool Term__Beer_Case__Color__Green_B(int Id)
	{
		if (MyExtension.Inside_Equal(Id, _Tile.id.restaurant.beer_Case.green_B.empty, _Tile.id.restaurant.beer_Case.green_B.beer.yellow))
		{
			return true;
		}
		return false;
	}

	public bool Term__Beer_Case__Color__Blue_B(int Id)
	{
		if (MyExtension.Inside_Equal(Id, _Tile.id.restaurant.beer_Case.blue_B.empty, _Tile.id.restaurant.beer_Case.blue_B.beer.yellow))
		{
			return true;
		}
		return false;
	}

	public bool Term__Beer_Case__Beer__Green(int Id)
	{
		if (Id == _Tile.id.restaurant.beer_Case.red.beer.green ||
			Id == _Tile.id.restaurant.beer_Case.orange_B.beer.green ||
			Id == _Tile.id.restaurant.beer_Case.green_B.beer.green ||
			Id == _Tile.id.restaurant.beer_Case.blue_B.beer.green)
		{
			return true;
		}
		return false;
	}

	public bool Term__Beer_Case__Beer__Yellow(int Id)
	{
		if (Id == _Tile.id.restaurant.beer_Case.red.beer.yellow ||
			Id == _Tile.id.restaurant.beer_Case.orange_B.beer.yellow ||
			Id == _Tile.id.restaurant.beer_Case.green_B.beer.yellow ||
			Id == _Tile.id.restaurant.beer_Case.blue_B.beer.yellow)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Two layers with the depth flag on. Layer 0 takes the beer colour suffix and layer 1 the case
	/// colour suffix, where the three B colours add str_B after the hue.
	/// </summary>
	public void Beer_Case__Beer(int Id)
	{
		ts.Tile_Reset_Multi(Id, 2, _beer_Case.sprite_Name, true);
		int i = 0;

		if (Term__Beer_Case__Beer__Green(Id))
		{
			ts._String_Add(str_Green, i);
		}
		else if (Term__Beer_Case__Beer__Yellow(Id))
		{
			ts._String_Add(str_Yellow, i);
		}

		// Layer 1 is the case colour. For example, orange_B.beer.green gives str_Green on layer 0
		// and str_Orange plus str_B on layer 1.
		i++;

		if (Term__Beer_Case__Color__Red(Id))
		{
			ts._String_Add(str_Red, i);
		}
		else if (Term__Beer_Case__Color__Orange_B(Id))
		{
			ts._String_Add(str_Orange + str_B, i);
		}
		else if (Term__Beer_Case__Color__Green_B(Id))
		{
			ts._String_Add(str_Green + str_B, i);
		}
		else if (Term__Beer_Case__Color__Blue_B(Id))
		{
			ts._String_Add(str_Blue + str_B, i);
		}

		// Only layer 1, where the counter still points, is coloured here, and it is always white.
		// Layer 0 gets no colour call in this builder.
		ts._Sprites_Refresh(0); 
		ts._Sprite_Color(_Palette.white, i);
	}

	/// <summary>
	/// Each nested holder carries only a readonly base sprite name that its builder passes to
	/// Tile_Reset_Multi.
	/// </summary>
	public class _Menu_Outdoor
	{
		public readonly string sprite_Name = "Tile_Menu_Outdoor";
	}

	public class _Table
	{
		public readonly string sprite_Name = "Tile_Restaurant_Table";
	}

	public class _Sofa
	{
		public readonly string sprite_Name = "Tile_Restaurant_Sofa";
	}

	public class _Beer_Case
	{
		public readonly string sprite_Name = "Tile_Beer_Case";
	}
}
