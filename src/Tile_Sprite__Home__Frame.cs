/*
 * Chooses and colours the sprite for home-frame tiles from their tile id and from the ids of
 * neighbouring cells in the world grid. _Set tests the id against a chain of shape predicates,
 * each an exact list of the 28 colour variants, and hands it to the first shape handler that
 * matches. A grid-aware handler prepares flags in the shared ts.tp state, narrows the work to the
 * one colour variant that owns the id, and reads neighbours for that variant only. A matching
 * __Set method then builds the sprite name through ts and calls Tile__Color, which maps the id to
 * a colour pair by id range. The public __Slot methods run the same __Set step without reading any
 * grid.
 */
using UnityEngine;
using System;

public class Tile_Sprite__Home__Frame : MyBehaviour
{
	/// <summary>
	/// Used only for its row bounds test, mag.tile.Inside__World__Y, which guards reads of the row
	/// above or below and, in the floor handlers, of the tile's own row.
	/// </summary>
	public Manager mag;
	/// <summary>
	/// Receives every result of this class: neighbour flags go into ts.tp, sprite names are built
	/// with its _String_Add, _Strings_Add and name helpers, and its refresh and colour calls draw
	/// the tile. Because ts.tp is shared between calls, each handler must run its container setup,
	/// then its checks, then its __Set method, all in one call.
	/// </summary>
	public Tile_Sprite__Manager ts;
	/// <summary>
	/// Holds the base sprite names that each __Set method hands to ts before it appends direction
	/// and joint parts.
	/// </summary>
	public __Tile __tile = new __Tile ();
	public class __Tile
	{
		/// <summary>
		/// Groups the base names by shape family; each family matches one group of predicates and
		/// handlers below.
		/// </summary>
		public Sprite_Name sprite_Name = new Sprite_Name ();
		public class Sprite_Name
		{
			public Floor floor = new Floor ();
			public class Floor
			{
				/// <summary>
				/// Base names for floor pieces. The floor slope handlers use stair, with str_Left
				/// or str_Right appended right away in their __Set methods.
				/// </summary>
				public readonly string
				top		= "Tile_Tile_Floor_Top",
				bottom	= "Tile_Tile_Floor_Bottom",
				stair	= "Tile_Tile_Floor_Stairs";
			}
			public Horizontal horizontal = new Horizontal ();
			public class Horizontal
			{
				/// <summary>
				/// Base names for horizontal beams: plane for the flat piece, while the left and
				/// right slope pieces take stair or slope according to which id family the tile
				/// belongs to.
				/// </summary>
				public readonly string
				plane	= "Tile_Tile_Horizontal",
				stair	= "Tile_Tile_Horizontal_Stair",
				slope	= "Tile_Tile_Horizontal_Slope";
			}
			/// <summary>
			/// Used by Tile__Vertical__Set as the single name for vertical pieces, passed to
			/// ts.Sprite_Multi_Vertical.
			/// </summary>
			public readonly string vertical = "Tile_Tile_Vertical";
			public Two two = new Two ();
			public class Two
			{
				/// <summary>
				/// Used by the two-piece handlers, each through the ts helper that matches its
				/// axis.
				/// </summary>
				public readonly string
				horizontal = "Tile_Tile_Two_Horizontal",
				vertical   = "Tile_Tile_Two_Vertical";
			}
			/// <summary>
			/// Passed straight to Tile__Single, so these two shapes never get a neighbour-dependent
			/// suffix.
			/// </summary>
			public readonly string
			four   = "Tile_Tile_Four",
			square = "Tile_Tile_Square";
		}
	}
	/// <summary>
	/// Entry point for drawing a frame tile at grid cell (X, Y) on layer Depth, where Tiles is
	/// indexed [x, y, depth] in every handler. The predicates are tried in order and only the first
	/// match runs, so each id is expected to belong to a single shape family.
	/// </summary>
	public void _Set (
		Tile__Manager.Tile[,,] Tiles,
		int Depth, int X, int Y,
		int I, int J,
		int Id)
	{
		// Floor tops and bottoms are tested first and the floor slopes next. The horizontal tests
		// follow, and there the stair ids and slope ids of each direction share one handler.
		if (Term__Tile__Floor__Top (Id)) {
			Tile__Floor__Top                    (Tiles, Depth, X, Y, I, J, Id);
		} else if (Term__Tile__Floor__Bottom (Id)) {
			Tile__Floor__Bottom                 (Tiles, Depth, X, Y, I, J, Id);
		} else if (Term__Tile__Floor__Slope__Left (Id)) {
			Tile__Floor__Slope__Left            (Tiles, Depth, X, Y, I, J, Id);
		} else if (Term__Tile__Floor__Slope__Right (Id)) {
			Tile__Floor__Slope__Right           (Tiles, Depth, X, Y, I, J, Id);

		} else if (Term__Tile__Horizontal__Plane (Id)) {
			Tile__Horizontal__Plane             (Tiles, Depth, X, Y, I, J, Id);
		} else if (Term__Tile__Horizontal__Slope__Left (Id)) {
			Tile__Horizontal__Slope__Left       (Tiles, Depth, X, Y, I, J, Id);
		} else if (Term__Tile__Horizontal__Slope__Right (Id)) {
			Tile__Horizontal__Slope__Right      (Tiles, Depth, X, Y, I, J, Id);

		} else if (Term__Tile__Vertical (Id)) {
			Tile__Vertical                      (Tiles, Depth, X, Y, I, J, Id);
		} else if (Term__Tile__Two__Horizontal (Id)) {
			Tile__Two__Horizontal               (Tiles, Depth, X, Y, I, J, Id);
		} else if (Term__Tile__Two__Vertical (Id)) {
			Tile__Two__Vertical                 (Tiles, Depth, X, Y, I, J, Id);
		} else if (Term__Tile__Four (Id)) {
			// Four and square pieces ignore their neighbours, so only Id is passed on.
			Tile__Four              (Id);
		} else if (Term__Tile__Square (Id)) {
			Tile__Square            (Id);
		} else {
			// Fallback for ids outside every shape list: the sprite is refreshed with both
			// arguments zero, and Tile__Color is not called.
			ts._Sprite_Refresh      (0, 0);
		}
	}
	/// <summary>
	/// Picks the colour pair for Id and hands it to ts._Sprite_Color, with 0 as the third argument
	/// in every branch. Each test checks a range that runs from a variant's floor.top id to its
	/// square id, so it relies on all ids of one colour variant lying between those two. If two
	/// ranges overlapped, the earlier branch would win. An id that falls in no range leaves the
	/// colour untouched, because the chain has no final else.
	/// </summary>
	private void Tile__Color (int Id)
	{
		// Each branch takes two shades of one palette family, for example brown.b at 1_25 and 0_5
		// for Brown_B. In every pair that carries numbers, the first shade has the larger number.
		// For each numbered colour, the __3 branch uses higher-numbered shades than __2: red __2
		// takes 2 and 1_5, while red __3 takes 2_5 and 2.
		if (Term__Tile__Color__Brown_B (Id)) {
			ts._Sprite_Color (_Palette._brown.b._1_25, _Palette._brown.b._0_5, 0);
		} else if (Term__Tile__Color__Brown_A (Id)) {
			ts._Sprite_Color (_Palette._brown.a._1_25, _Palette._brown.a._0_5, 0);
		} else if (Term__Tile__Color__Red__2 (Id)) {
			ts._Sprite_Color (_Palette._red._2, _Palette._red._1_5, 0);
		} else if (Term__Tile__Color__Red__3 (Id)) {
			ts._Sprite_Color (_Palette._red._2_5, _Palette._red._2, 0);
		} else if (Term__Tile__Color__Orange_A__2 (Id)) {
			ts._Sprite_Color (_Palette._orange.a._2_5, _Palette._orange.a._2, 0);
		} else if (Term__Tile__Color__Orange_A__3 (Id)) {
			ts._Sprite_Color (_Palette._orange.a._3, _Palette._orange.a._2_5, 0);
		} else if (Term__Tile__Color__Orange_B__2 (Id)) {
			ts._Sprite_Color (_Palette._orange.b._2_75, _Palette._orange.b._2_25, 0);
		} else if (Term__Tile__Color__Orange_B__3 (Id)) {
			ts._Sprite_Color (_Palette._orange.b._3_25, _Palette._orange.b._2_75, 0);
		} else if (Term__Tile__Color__Yellow (Id)) {
			ts._Sprite_Color (_Palette._yellow._3, _Palette._yellow._1_75, 0);
		} else if (Term__Tile__Color__Green_A__2 (Id)) {
			ts._Sprite_Color (_Palette._green.a._2_75, _Palette._green.a._2_25, 0);
		} else if (Term__Tile__Color__Green_A__3 (Id)) {
			ts._Sprite_Color (_Palette._green.a._3_25, _Palette._green.a._2_5, 0);
		} else if (Term__Tile__Color__Green_B__2 (Id)) {
			ts._Sprite_Color (_Palette._green.b._2_75, _Palette._green.b._2_25, 0);
		} else if (Term__Tile__Color__Green_B__3 (Id)) {
			ts._Sprite_Color (_Palette._green.b._3_25, _Palette._green.b._2_5, 0);
		} else if (Term__Tile__Color__Greenblue__2 (Id)) {
			ts._Sprite_Color (_Palette._greenblue._2, _Palette._greenblue._1_5, 0);
		} else if (Term__Tile__Color__Greenblue__3 (Id)) {
			ts._Sprite_Color (_Palette._greenblue._2_75, _Palette._greenblue._2_25, 0);
		} else if (Term__Tile__Color__Blue_A__2 (Id)) {
			ts._Sprite_Color (_Palette._blue.a._1_75, _Palette._blue.a._1_25, 0);
		} else if (Term__Tile__Color__Blue_A__3 (Id)) {
			ts._Sprite_Color (_Palette._blue.a._2_5, _Palette._blue.a._1_75, 0);
		} else if (Term__Tile__Color__Blue_B__2 (Id)) {
			ts._Sprite_Color (_Palette._blue.b._2, _Palette._blue.b._1_75, 0);
		} else if (Term__Tile__Color__Blue_B__3 (Id)) {
			ts._Sprite_Color (_Palette._blue.b._2_5, _Palette._blue.b._2, 0);
		} else if (Term__Tile__Color__Purple_B__2 (Id)) {
			ts._Sprite_Color (_Palette._purple.b._1, _Palette._purple.b._0_5, 0);
		} else if (Term__Tile__Color__Purple_B__3 (Id)) {
			ts._Sprite_Color (_Palette._purple.b._1_75, _Palette._purple.b._1_25, 0);
		} else if (Term__Tile__Color__Pink_A__2 (Id)) {
			ts._Sprite_Color (_Palette._pink.a._1_25, _Palette._pink.a._0_75, 0);
		} else if (Term__Tile__Color__Pink_A__3 (Id)) {
			ts._Sprite_Color (_Palette._pink.a._1_75, _Palette._pink.a._1_25, 0);
		} else if (Term__Tile__Color__White (Id)) {
			// White pairs grey 10 with pure white.
			ts._Sprite_Color (_Palette._grey._10, _Palette.white, 0);
		} else if (Term__Tile__Color__Grey__2 (Id)) {
			// The grey steps rise by twenty from __2 to __4, each pairing a shade with the one ten
			// below it. Black keeps the ten-apart pairing at 85 and 75.
			ts._Sprite_Color (_Palette._grey._30, _Palette._grey._20, 0);
		} else if (Term__Tile__Color__Grey__3 (Id)) {
			ts._Sprite_Color (_Palette._grey._50, _Palette._grey._40, 0);
		} else if (Term__Tile__Color__Grey__4 (Id)) {
			ts._Sprite_Color (_Palette._grey._70, _Palette._grey._60, 0);
		} else if (Term__Tile__Color__Black (Id)) {
			// Last range in the chain; an id that fits none of these ranges gets no _Sprite_Color
			// call.
			ts._Sprite_Color (_Palette._grey._85, _Palette._grey._75, 0);
		}
	}
	/// <summary>
	/// All twenty-eight range tests below have one form: true when Id falls within the span from
	/// the variant's floor.top id to its square id, as judged by the Inside_Equal extension. Only
	/// Tile__Color uses them. The shape predicates further down use exact equality instead.
	/// </summary>
	private bool Term__Tile__Color__Brown_B (int Id)
	{
		// The floor.top and square ids bound the range, so any id added to a colour variant must
		// lie between these two for that variant to be coloured.
		if (Id.Inside_Equal(
_Tile.id.home.frame.brown_B.floor.top,
_Tile.id.home.frame.brown_B.square)) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Brown_A is tested after Brown_B in Tile__Color, so an id in both ranges would take the
	/// Brown_B colours.
	/// </summary>
	private bool Term__Tile__Color__Brown_A (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.brown_A.floor.top,
_Tile.id.home.frame.brown_A.square)) {
			return true;
		}
		return false;
	}
	private bool Term__Tile__Color__Red__2 (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.red._2.floor.top,
_Tile.id.home.frame.red._2.square)) {
			return true;
		}
		return false;
	}
	private bool Term__Tile__Color__Red__3 (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.red._3.floor.top,
_Tile.id.home.frame.red._3.square)) {
			return true;
		}
		return false;
	}
	private bool Term__Tile__Color__Orange_A__2 (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.orange_A._2.floor.top,
_Tile.id.home.frame.orange_A._2.square)) {
			return true;
		}
		return false;
	}
	private bool Term__Tile__Color__Orange_A__3 (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.orange_A._3.floor.top,
_Tile.id.home.frame.orange_A._3.square)) {
			return true;
		}
		return false;
	}
	private bool Term__Tile__Color__Orange_B__2 (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.orange_B._2.floor.top,
_Tile.id.home.frame.orange_B._2.square)) {
			return true;
		}
		return false;
	}
	private bool Term__Tile__Color__Orange_B__3 (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.orange_B._3.floor.top,
_Tile.id.home.frame.orange_B._3.square)) {
			return true;
		}
		return false;
	}
	private bool Term__Tile__Color__Yellow (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.yellow.floor.top,
_Tile.id.home.frame.yellow.square)) {
			return true;
		}
		return false;
	}
	private bool Term__Tile__Color__Green_A__2 (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.green_A._2.floor.top,
_Tile.id.home.frame.green_A._2.square)) {
			return true;
		}
		return false;
	}
	private bool Term__Tile__Color__Green_A__3 (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.green_A._3.floor.top,
_Tile.id.home.frame.green_A._3.square)) {
			return true;
		}
		return false;
	}
	private bool Term__Tile__Color__Green_B__2 (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.green_B._2.floor.top,
_Tile.id.home.frame.green_B._2.square)) {
			return true;
		}
		return false;
	}
	private bool Term__Tile__Color__Green_B__3 (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.green_B._3.floor.top,
_Tile.id.home.frame.green_B._3.square)) {
			return true;
		}
		return false;
	}
	private bool Term__Tile__Color__Greenblue__2 (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.greenblue._2.floor.top,
_Tile.id.home.frame.greenblue._2.square)) {
			return true;
		}
		return false;
	}
	private bool Term__Tile__Color__Greenblue__3 (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.greenblue._3.floor.top,
_Tile.id.home.frame.greenblue._3.square)) {
			return true;
		}
		return false;
	}
	private bool Term__Tile__Color__Blue_A__2 (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.blue_A._2.floor.top,
_Tile.id.home.frame.blue_A._2.square)) {
			return true;
		}
		return false;
	}
	private bool Term__Tile__Color__Blue_A__3 (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.blue_A._3.floor.top,
_Tile.id.home.frame.blue_A._3.square)) {
			return true;
		}
		return false;
	}
	private bool Term__Tile__Color__Blue_B__2 (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.blue_B._2.floor.top,
_Tile.id.home.frame.blue_B._2.square)) {
			return true;
		}
		return false;
	}
	private bool Term__Tile__Color__Blue_B__3 (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.blue_B._3.floor.top,
_Tile.id.home.frame.blue_B._3.square)) {
			return true;
		}
		return false;
	}
	private bool Term__Tile__Color__Purple_B__2 (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.purple_B._2.floor.top,
_Tile.id.home.frame.purple_B._2.square)) {
			return true;
		}
		return false;
	}
	private bool Term__Tile__Color__Purple_B__3 (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.purple_B._3.floor.top,
_Tile.id.home.frame.purple_B._3.square)) {
			return true;
		}
		return false;
	}
	private bool Term__Tile__Color__Pink_A__2 (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.pink_A._2.floor.top,
_Tile.id.home.frame.pink_A._2.square)) {
			return true;
		}
		return false;
	}
	private bool Term__Tile__Color__Pink_A__3 (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.pink_A._3.floor.top,
_Tile.id.home.frame.pink_A._3.square)) {
			return true;
		}
		return false;
	}
	private bool Term__Tile__Color__White (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.white.floor.top,
_Tile.id.home.frame.white.square)) {
			return true;
		}
		return false;
	}
	private bool Term__Tile__Color__Grey__2 (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.grey._2.floor.top,
_Tile.id.home.frame.grey._2.square)) {
			return true;
		}
		return false;
	}
	private bool Term__Tile__Color__Grey__3 (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.grey._3.floor.top,
_Tile.id.home.frame.grey._3.square)) {
			return true;
		}
		return false;
	}
	private bool Term__Tile__Color__Grey__4 (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.grey._4.floor.top,
_Tile.id.home.frame.grey._4.square)) {
			return true;
		}
		return false;
	}
	private bool Term__Tile__Color__Black (int Id)
	{
		if (Id.Inside_Equal(
_Tile.id.home.frame.black.floor.top,
_Tile.id.home.frame.black.square)) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Exact-match test against the floor.top id of each colour variant. It is public, so code
	/// outside _Set can classify an id the same way. Adding a colour variant means adding it here,
	/// in each sibling predicate, in each handler's variant chain and in Tile__Color.
	/// </summary>
	public bool Term__Tile__Floor__Top (int Id)
	{
		if (Id == _Tile.id.home.frame.brown_B.floor.top
		||  Id == _Tile.id.home.frame.brown_A.floor.top

		||  Id == _Tile.id.home.frame.red._2.floor.top
		||  Id == _Tile.id.home.frame.red._3.floor.top

		||  Id == _Tile.id.home.frame.orange_A._2.floor.top
		||  Id == _Tile.id.home.frame.orange_A._3.floor.top
		||  Id == _Tile.id.home.frame.orange_B._2.floor.top
		||  Id == _Tile.id.home.frame.orange_B._3.floor.top

		||  Id == _Tile.id.home.frame.yellow.floor.top

		||  Id == _Tile.id.home.frame.green_A._2.floor.top
		||  Id == _Tile.id.home.frame.green_A._3.floor.top
		||  Id == _Tile.id.home.frame.green_B._2.floor.top
		||  Id == _Tile.id.home.frame.green_B._3.floor.top

		||  Id == _Tile.id.home.frame.greenblue._2.floor.top
		||  Id == _Tile.id.home.frame.greenblue._3.floor.top

		||  Id == _Tile.id.home.frame.blue_A._2.floor.top
		||  Id == _Tile.id.home.frame.blue_A._3.floor.top
		||  Id == _Tile.id.home.frame.blue_B._2.floor.top
		||  Id == _Tile.id.home.frame.blue_B._3.floor.top

		||  Id == _Tile.id.home.frame.purple_B._2.floor.top
		||  Id == _Tile.id.home.frame.purple_B._3.floor.top

		||  Id == _Tile.id.home.frame.pink_A._2.floor.top
		||  Id == _Tile.id.home.frame.pink_A._3.floor.top

		||  Id == _Tile.id.home.frame.white.floor.top

		||  Id == _Tile.id.home.frame.grey._2.floor.top
		||  Id == _Tile.id.home.frame.grey._3.floor.top
		||  Id == _Tile.id.home.frame.grey._4.floor.top

		||  Id == _Tile.id.home.frame.black.floor.top) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Links a floor top to the floor pieces in its row and to the floor beneath it. The order is
	/// fixed: the container setup lays out the flag slots, Horizontal__Loop__Tile supplies the left
	/// and right columns the checks read, the checks set flags, and Tile__Floor__Top__Set turns the
	/// flags into a sprite.
	/// </summary>
	private void Tile__Floor__Top (
		Tile__Manager.Tile[,,] Tiles,
		int Depth, int X, int Y,
		int I, int J,
		int Id)
	{
		Tile__Floor__Top__Container ();
		// Fills ts.tp.loop.x_Left._1 and x_Right._1, the neighbour columns that the checks pass to
		// the side tests. Calling the checks before this would make them read whatever columns an
		// earlier call left there.
		ts.Horizontal__Loop__Tile                      (X, Id);
		// When Y is outside the world rows, no neighbour is read, and the sprite is built from the
		// flags as the container setup left them.
		if (mag.tile.Inside__World__Y (Y)) {
			// do { } while (false) runs once. Each line can end the chain with break as soon as
			// one variant claims Id, so only that variant's neighbour reads happen. The variants
			// are tried in the same order as in Tile__Color.
			do {
				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.brown_B))   break;
				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.brown_A))   break;

				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.red._2))    break;
				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.red._3))    break;

				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.orange_A._2))   break;
				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.orange_A._3))   break;
				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.orange_B._2))   break;
				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.orange_B._3))   break;

				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.yellow))     break;

				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.green_A._2))    break;
				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.green_A._3))    break;
				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.green_B._2))    break;
				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.green_B._3))    break;

				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.greenblue._2))   break;
				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.greenblue._3))   break;

				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.blue_A._2))  break;
				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.blue_A._3))  break;
				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.blue_B._2))  break;
				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.blue_B._3))  break;

				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.purple_B._2))   break;
				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.purple_B._3))   break;

				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.pink_A._2))   break;
				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.pink_A._3))   break;

				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.white))      break;

				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.grey._2))   break;
				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.grey._3))   break;
				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.grey._4))   break;

				if (Term__Tile__Floor__Top__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.black))   break;
			} while (false);
		}
		// Runs whether or not a variant matched or Y was in range, so a floor top always gets a
		// sprite.
		Tile__Floor__Top__Set (Id);
	}
	/// <summary>
	/// Lays out the flag slots for floor tops, and the floor bottom handler copies this layout
	/// exactly.
	/// </summary>
	private void Tile__Floor__Top__Container ()
	{
		// Same__Container is given 6, and the omni slot setup runs next.
		ts.Same__Container       (6);
		ts.Same_Slot_Omni        ();
		// Assigns term slots 4 and 5 to slope_Left and slope_Right. The checks and Set index
		// ts.tp.term only through these fields, so these two slots must not coincide with the
		// slots used by x_Left, x_Right or y_Bottom, or the flags would overwrite each other.
		MyBehaviour.Set (ref ts.tp.slope_Left, 4);
		MyBehaviour.Set (ref ts.tp.slope_Right, 5);
	}
	/// <summary>
	/// Returns true only when Id is this variant's floor.top, after it has recorded the neighbours.
	/// False lets the caller's chain try the next variant. Every id compared inside comes from
	/// Frame, so only neighbours of the same colour variant count as connected.
	/// </summary>
	private bool Term__Tile__Floor__Top__Check (
		Tile__Manager.Tile[,,] Tiles,
		int Depth, int X, int Y,
		int I, int J,
		int Id,
		_Tile.Id.Home.Frame.Frame_ Frame)
	{
		// The match is exact, so the floor ids of other shapes in the same variant fall through to
		// false.
		if (Id == Frame.floor.top) {
			// Left and right each use their own slope id and their own flag slots. A left
			// neighbour counts as a slope only when it is this variant's left slope, and a right
			// neighbour only when it is the right slope.
			Tile__Floor__Top__Check__Horizontal (Tiles, Depth, ts.tp.loop.x_Left._1, Y, Id, Frame.floor.slope.left, ts.tp.x_Left, ts.tp.slope_Left);
			Tile__Floor__Top__Check__Horizontal (Tiles, Depth, ts.tp.loop.x_Right._1, Y, Id, Frame.floor.slope.right, ts.tp.x_Right, ts.tp.slope_Right);
			// Looks one row below. If that row is in the world and the cell at the same depth
			// holds this variant's floor.bottom, y_Bottom is set, and Set then picks the str_Top
			// suffix. The bounds test guards the array read, because Y__Bottom can step outside
			// the world rows.
			int Y__Bottom = ts.Y__Bottom (Y, 1);
			if (mag.tile.Inside__World__Y (Y__Bottom)) {
				var Id__Bottom = Tiles [X, Y__Bottom, Depth].id;
				if (Id__Bottom == Frame.floor.bottom) ts.tp.term [ts.tp.y_Bottom] = true;
			}

			return true;
		}
		return false;
	}
	/// <summary>
	/// Reads the side cell twice: once at the tile's own depth, and once at the depth that
	/// _Tile.tiles gives for the slope id, because a slope may sit on another layer. Example: if
	/// the left column holds this variant's left slope on its slope layer, both term[x_Left] and
	/// term[slope_Left] become true; if it holds a matching floor top, only term[x_Left] does.
	/// </summary>
	private void Tile__Floor__Top__Check__Horizontal (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id, int Id_Slope, int Term_Horizontal, int Term_Slope)
	{
		// The slope layer comes from _Tile.tiles, so it follows whatever depth is registered there
		// for Id_Slope.
		int 
		Id_Side = Tiles [X, Y, Depth].id,
		Depth_Slope = _Tile.tiles [Id_Slope].depth,
		Id_Side_Slope = Tiles [X, Y, Depth_Slope].id;
		// This method only ever sets flags, so a flag that is already true is never cleared here,
		// and a false flag stays false unless a match is found.
		if (Id_Side == Id || Id_Side_Slope == Id_Slope) {
			ts.tp.term [Term_Horizontal] = true;
			// A slope on the side sets both its x flag and its slope flag. A plain floor top on
			// the side sets only the x flag.
			if (Id_Side_Slope == Id_Slope) ts.tp.term [Term_Slope] = true;
		}
	}
	/// <summary>
	/// Builds a floor-top sprite without reading any grid. The container setup runs, and Set then
	/// uses the term flags exactly as that setup leaves them.
	/// </summary>
	public void Tile__Floor__Top__Slot (int Id)
	{
		Tile__Floor__Top__Container ();
		Tile__Floor__Top__Set (Id);
	}
	/// <summary>
	/// Builds the name at index 0 step by step. It starts from the floor.top base name, then adds
	/// str_Top when a matching floor bottom lies below or str_Bottom otherwise. Next comes the
	/// horizontal direction part from ts.name, then an optional slope suffix, and finally the
	/// refresh and the colour.
	/// </summary>
	private void Tile__Floor__Top__Set (int Id)
	{
		int Ind = 0;
		// Starts the sprite over from the floor.top base name, so the parts added afterwards do
		// not pile up on an earlier name.
		ts.Tile_Reset_Multi         (Id, 2, __tile.sprite_Name.floor.top, true);
		// y_Bottom is set only by the floor bottom test in the checks, or by ts.
		if (ts.tp.term [ts.tp.y_Bottom])
		     ts._String_Add (str_Top, Ind);
		else ts._String_Add (str_Bottom, Ind);
		// Appended before the slope suffix, so the slope part is always the last part this method
		// adds.
		ts.name.Directions_Horizontal ();
		// When both sides are connected, the suffix names which sides are slopes: both gives
		// str_Slope + str_Horizontal, only one gives str_Slope + str_Left or str_Slope +
		// str_Right, and none adds nothing. Example: a plain floor top on the left and this
		// variant's right slope on the right set x_Left, x_Right and slope_Right, which gives
		// str_Slope + str_Right.
		if (ts.tp.term [ts.tp.x_Left] && ts.tp.term [ts.tp.x_Right]) {
			if (ts.tp.term [ts.tp.slope_Left] && ts.tp.term [ts.tp.slope_Right])
			     ts._String_Add (str_Slope + str_Horizontal, Ind);
			else if (ts.tp.term [ts.tp.slope_Left] && !ts.tp.term [ts.tp.slope_Right])
			     ts._String_Add (str_Slope + str_Left, Ind);
			else if (!ts.tp.term [ts.tp.slope_Left] && ts.tp.term [ts.tp.slope_Right])
			     ts._String_Add (str_Slope + str_Right, Ind);
		} else if (ts.tp.term [ts.tp.slope_Left] || ts.tp.term [ts.tp.slope_Right]) {
			// Reached only when at most one side is connected. The grid checks set a slope flag
			// only together with its side's x flag, so after them this branch means one slope side
			// and one side that is not connected. The bare str_Slope names no direction.
			ts._String_Add      (str_Slope, Ind);
		}
		// Colour is applied after the sprite refresh, which is the order every __Set method in
		// this class follows.
		ts._Sprites_Refresh     (Ind);
		Tile__Color            (Id);
	}
	/// <summary>
	/// Exact-match test against the floor.bottom id of each variant; it has the same role as the
	/// floor-top predicate, but for the bottom piece.
	/// </summary>
	public bool Term__Tile__Floor__Bottom (int Id)
	{
		if (Id == _Tile.id.home.frame.brown_B.floor.bottom
		||  Id == _Tile.id.home.frame.brown_A.floor.bottom

		||  Id == _Tile.id.home.frame.red._2.floor.bottom
		||  Id == _Tile.id.home.frame.red._3.floor.bottom

		||  Id == _Tile.id.home.frame.orange_A._2.floor.bottom
		||  Id == _Tile.id.home.frame.orange_A._3.floor.bottom
		||  Id == _Tile.id.home.frame.orange_B._2.floor.bottom
		||  Id == _Tile.id.home.frame.orange_B._3.floor.bottom

		||  Id == _Tile.id.home.frame.yellow.floor.bottom

		||  Id == _Tile.id.home.frame.green_A._2.floor.bottom
		||  Id == _Tile.id.home.frame.green_A._3.floor.bottom
		||  Id == _Tile.id.home.frame.green_B._2.floor.bottom
		||  Id == _Tile.id.home.frame.green_B._3.floor.bottom

		||  Id == _Tile.id.home.frame.greenblue._2.floor.bottom
		||  Id == _Tile.id.home.frame.greenblue._3.floor.bottom

		||  Id == _Tile.id.home.frame.blue_A._2.floor.bottom
		||  Id == _Tile.id.home.frame.blue_A._3.floor.bottom
		||  Id == _Tile.id.home.frame.blue_B._2.floor.bottom
		||  Id == _Tile.id.home.frame.blue_B._3.floor.bottom

		||  Id == _Tile.id.home.frame.purple_B._2.floor.bottom
		||  Id == _Tile.id.home.frame.purple_B._3.floor.bottom

		||  Id == _Tile.id.home.frame.pink_A._2.floor.bottom
		||  Id == _Tile.id.home.frame.pink_A._3.floor.bottom

		||  Id == _Tile.id.home.frame.white.floor.bottom

		||  Id == _Tile.id.home.frame.grey._2.floor.bottom
		||  Id == _Tile.id.home.frame.grey._3.floor.bottom
		||  Id == _Tile.id.home.frame.grey._4.floor.bottom

		||  Id == _Tile.id.home.frame.black.floor.bottom) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Links a floor bottom to the slopes resting above it and to floor pieces in its column.
	/// Check_Same_Vertical runs once with the tile's own id, and again inside the matching variant
	/// check with that variant's floor.top id. This way the column is compared against both kinds
	/// of id.
	/// </summary>
	private void Tile__Floor__Bottom (
		Tile__Manager.Tile[,,] Tiles,
		int Depth, int X, int Y,
		int I, int J,
		int Id)
	{
		// Gives floor bottoms the same slot layout as floor tops, so term[slope_Left] and
		// term[slope_Right] refer to slots 4 and 5 here too.
		Tile__Floor__Bottom__Container ();
		ts.Horizontal__Loop__Tile           (X, Id);
		// Runs before the bounds test, so the column comparison with the tile's own id also
		// happens for rows outside the world.
		ts.Check_Same_Vertical (Tiles, Depth, X, Y, Id);
		// As for floor tops, the variant chain runs only for rows inside the world, and Set runs
		// either way.
		if (mag.tile.Inside__World__Y (Y)) {
			do {
				// Each check matches Id against one variant's floor.bottom, and the first match
				// stops the chain.
				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.brown_B))   break;
				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.brown_A))   break;

				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.red._2))    break;
				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.red._3))    break;

				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.orange_A._2))   break;
				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.orange_A._3))   break;
				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.orange_B._2))   break;
				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.orange_B._3))   break;

				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.yellow))     break;

				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.green_A._2))    break;
				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.green_A._3))    break;
				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.green_B._2))    break;
				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.green_B._3))    break;

				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.greenblue._2))   break;
				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.greenblue._3))   break;

				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.blue_A._2))  break;
				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.blue_A._3))  break;
				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.blue_B._2))  break;
				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.blue_B._3))  break;

				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.purple_B._2))   break;
				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.purple_B._3))   break;

				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.pink_A._2))   break;
				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.pink_A._3))   break;

				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.white))      break;

				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.grey._2))   break;
				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.grey._3))   break;
				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.grey._4))   break;

				if (Term__Tile__Floor__Bottom__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.black))   break;
			} while (false);
		}
		// Builds the sprite from whatever slope and vertical flags the steps above left set.
		Tile__Floor__Bottom__Set (Id);
	}
	/// <summary>
	/// Identical to Tile__Floor__Top__Container. Changing one of the two without the other would
	/// give the same term slots different meanings for tops and bottoms.
	/// </summary>
	private void Tile__Floor__Bottom__Container ()
	{
		ts.Same__Container       (6);
		ts.Same_Slot_Omni        ();
		MyBehaviour.Set (ref ts.tp.slope_Left, 4);
		MyBehaviour.Set (ref ts.tp.slope_Right, 5);
	}
	/// <summary>
	/// Sets only slope flags here, and only when the cell directly above this tile holds this
	/// variant's left or right slope on the slope layer. That layer is looked up from the left
	/// slope id and used for both sides, so both slope directions are read on the left slope's
	/// layer.
	/// </summary>
	private bool Term__Tile__Floor__Bottom__Check (
		Tile__Manager.Tile[,,] Tiles,
		int Depth, int X, int Y,
		int I, int J,
		int Id,
		_Tile.Id.Home.Frame.Frame_ Frame)
	{
		// Only this variant's floor.bottom id matches; any other id returns false and leaves every
		// flag alone.
		if (Id == Frame.floor.bottom) {
			// One row above. The bounds test keeps the read inside the grid when the tile is on
			// the top world row.
			int Y__Top = ts.Y__Top (Y, 1);
			if (mag.tile.Inside__World__Y (Y__Top)) {
				int Depth__Slope = _Tile.tiles [Frame.floor.slope.left].depth;
				int Id__Top = Tiles [X, Y__Top, Depth__Slope].id;
				// Id__Top is the cell above this tile, not the cell above the neighbour. The side
				// cell itself is read on the tile's own row, Y.
				Tile__Floor__Bottom__Check__Horizontal (Tiles, Depth__Slope, ts.tp.loop.x_Left._1, Y, Id__Top, Frame.floor.slope.left, ts.tp.slope_Left);
				Tile__Floor__Bottom__Check__Horizontal (Tiles, Depth__Slope, ts.tp.loop.x_Right._1, Y, Id__Top, Frame.floor.slope.right, ts.tp.slope_Right);
			}
			// Runs even when the row above is outside the world, so the comparison with the floor
			// top still takes place at the top edge.
			ts.Check_Same_Vertical (Tiles, Depth, X, Y, Frame.floor.top);
			return true;
		}
		return false;
	}
	/// <summary>
	/// A slope flag needs two cells on the slope layer to agree: the cell above this tile and the
	/// cell beside it on the same row must both equal the same slope id. Example: a left slope
	/// above and a left slope in the left column set term[slope_Left]. A left slope above with a
	/// right slope beside it sets nothing.
	/// </summary>
	private void Tile__Floor__Bottom__Check__Horizontal (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id_Slope_Top, int Id_Slope, int Term)
	{
		int Id_Side = Tiles [X, Y, Depth].id;
		// The two-cell test keeps a slope that only passes above, or only beside, from turning the
		// bottom into a corner.
		if (Id_Slope_Top == Id_Slope && Id_Side == Id_Slope) {
			ts.tp.term [Term] = true;
		}
	}
	/// <summary>
	/// Builds a floor-bottom sprite without reading any grid; the flags are those the container
	/// setup leaves.
	/// </summary>
	public void Tile__Floor__Bottom__Slot (int Id)
	{
		Tile__Floor__Bottom__Container ();
		Tile__Floor__Bottom__Set (Id);
	}
	/// <summary>
	/// Starts from the floor.bottom base name. When a slope flag is set, it adds a corner part for
	/// that side, followed by str_Top or str_Bottom from y_Bottom. Without a slope flag,
	/// ts.name.Direction_Vertical supplies the suffix instead.
	/// </summary>
	private void Tile__Floor__Bottom__Set (int Id)
	{
		int Ind = 0;
		ts.Tile_Reset_Multi         (Id, 2, __tile.sprite_Name.floor.bottom, true);
		if (ts.tp.term [ts.tp.slope_Left] || ts.tp.term [ts.tp.slope_Right]) {
			// When both slope flags are set, left wins, because right is only reached through the
			// else.
			if (ts.tp.term [ts.tp.slope_Left])
			     ts._Strings_Add (str_Corner + str_Left, Ind);
			else ts._Strings_Add (str_Corner + str_Right, Ind);
			// Nothing in this class sets y_Bottom on the floor-bottom path, so this choice depends
			// on the value ts holds in that slot.
			if (ts.tp.term [ts.tp.y_Bottom])
			     ts._String_Add (str_Top, Ind);
			else ts._String_Add (str_Bottom, Ind);
		} else {
			// Without a slope flag, no corner part is added; only the vertical direction part from
			// ts.name follows the base name.
			ts.name.Direction_Vertical (Ind);
		}
		ts._Sprites_Refresh     (Ind);
		Tile__Color            (Id);
	}
	/// <summary>
	/// Shared by both floor slope directions. is_Joint is cleared here because the slope checks
	/// only ever set it to true, never to false.
	/// </summary>
	private void Tile__Floor__Slope__Horizontal__Container ()
	{
		ts.Same__Container__Slot__Vertical ();
		// Clearing is_Joint before the checks keeps a true value left from an earlier tile out of
		// this tile's joint naming.
		MyBehaviour.False (ref ts.tp.is_Joint);
	}
	/// <summary>
	/// Exact-match test against the floor.slope.left id of each variant.
	/// </summary>
	public bool Term__Tile__Floor__Slope__Left (int Id)
	{
		if (Id == _Tile.id.home.frame.brown_B.floor.slope.left
		||  Id == _Tile.id.home.frame.brown_A.floor.slope.left

		||  Id == _Tile.id.home.frame.red._2.floor.slope.left
		||  Id == _Tile.id.home.frame.red._3.floor.slope.left

		||  Id == _Tile.id.home.frame.orange_A._2.floor.slope.left
		||  Id == _Tile.id.home.frame.orange_A._3.floor.slope.left
		||  Id == _Tile.id.home.frame.orange_B._2.floor.slope.left
		||  Id == _Tile.id.home.frame.orange_B._3.floor.slope.left

		||  Id == _Tile.id.home.frame.yellow.floor.slope.left

		||  Id == _Tile.id.home.frame.green_A._2.floor.slope.left
		||  Id == _Tile.id.home.frame.green_A._3.floor.slope.left
		||  Id == _Tile.id.home.frame.green_B._2.floor.slope.left
		||  Id == _Tile.id.home.frame.green_B._3.floor.slope.left

		||  Id == _Tile.id.home.frame.greenblue._2.floor.slope.left
		||  Id == _Tile.id.home.frame.greenblue._3.floor.slope.left

		||  Id == _Tile.id.home.frame.blue_A._2.floor.slope.left
		||  Id == _Tile.id.home.frame.blue_A._3.floor.slope.left
		||  Id == _Tile.id.home.frame.blue_B._2.floor.slope.left
		||  Id == _Tile.id.home.frame.blue_B._3.floor.slope.left

		||  Id == _Tile.id.home.frame.purple_B._2.floor.slope.left
		||  Id == _Tile.id.home.frame.purple_B._3.floor.slope.left

		||  Id == _Tile.id.home.frame.pink_A._2.floor.slope.left
		||  Id == _Tile.id.home.frame.pink_A._3.floor.slope.left

		||  Id == _Tile.id.home.frame.white.floor.slope.left

		||  Id == _Tile.id.home.frame.grey._2.floor.slope.left
		||  Id == _Tile.id.home.frame.grey._3.floor.slope.left
		||  Id == _Tile.id.home.frame.grey._4.floor.slope.left

		||  Id == _Tile.id.home.frame.black.floor.slope.left) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Links a left floor slope to the floor below it and to the pieces on its right. It follows
	/// the same order as the floor top: container setup, neighbour columns, checks for the matching
	/// variant, then Set.
	/// </summary>
	private void Tile__Floor__Slope__Left (
		Tile__Manager.Tile[,,] Tiles,
		int Depth, int X, int Y,
		int I, int J,
		int Id)
	{
		// Uses the vertical slot container rather than the six-slot floor layout, and clears
		// is_Joint as well.
		Tile__Floor__Slope__Horizontal__Container ();
		ts.Horizontal__Loop__Tile                 (X, Id);
		// Rows outside the world skip every neighbour read, so the slope is drawn with y_Bottom
		// and is_Joint as the setup left them.
		if (mag.tile.Inside__World__Y (Y)) {
			// Each check claims Id only when it equals that variant's left slope id, and then the
			// chain breaks.
			do {
				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.brown_B))   break;
				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.brown_A))   break;

				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.red._2))    break;
				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.red._3))    break;

				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.orange_A._2))   break;
				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.orange_A._3))   break;
				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.orange_B._2))   break;
				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.orange_B._3))   break;

				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.yellow))     break;

				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.green_A._2))    break;
				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.green_A._3))    break;
				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.green_B._2))    break;
				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.green_B._3))    break;

				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.greenblue._2))   break;
				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.greenblue._3))   break;

				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.blue_A._2))  break;
				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.blue_A._3))  break;
				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.blue_B._2))  break;
				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.blue_B._3))  break;

				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.purple_B._2))   break;
				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.purple_B._3))   break;

				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.pink_A._2))   break;
				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.pink_A._3))   break;

				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.white))      break;

				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.grey._2))   break;
				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.grey._3))   break;
				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.grey._4))   break;

				if (Term__Tile__Floor__Slope__Left__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.black))   break;
			} while (false);
		}
		// Runs whether or not a variant matched, so the slope always gets a sprite.
		Tile__Floor__Slope__Left__Set (Id);
	}
	/// <summary>
	/// Tests two things. y_Bottom is set when the cell below, on the floor-top layer, is this
	/// variant's floor bottom and the cell one column left of that, on this tile's layer, holds the
	/// same left slope. is_Joint is set when the right neighbour on this row is this variant's
	/// floor top on the top layer or its right slope on this tile's layer.
	/// </summary>
	private bool Term__Tile__Floor__Slope__Left__Check (
		Tile__Manager.Tile[,,] Tiles,
		int Depth, int X, int Y,
		int I, int J,
		int Id,
		_Tile.Id.Home.Frame.Frame_ Frame)
	{
		if (Id == Frame.floor.slope.left) {
			// Reads on the floor top's layer, which may differ from Depth, the layer of the slope
			// itself.
			int Depth__Top = _Tile.tiles [Frame.floor.top].depth;
			int Y__Bottom = ts.Y__Bottom (Y, 1);
			if (mag.tile.Inside__World__Y (Y__Bottom)) {
				// The cell directly below, read on the floor-top layer because floor bottoms are
				// expected there.
				var Id__Bottom = Tiles [X, Y__Bottom, Depth__Top].id;
				var Id__Bottom_Left = Tiles [ts.tp.loop.x_Left._1, Y__Bottom, Depth].id;
				// Example: with Y__Bottom inside the world, a matching floor bottom below and the
				// same left slope down-left set y_Bottom, and Set picks str_Top. If either cell
				// differs, Set falls back to str_Bottom.
				if (Id__Bottom == Frame.floor.bottom && Id__Bottom_Left == Id) ts.tp.term [ts.tp.y_Bottom] = true;
			}
			// These reads stay on row Y, which the caller has already bounds-tested. The right
			// column comes from Horizontal__Loop__Tile.
			int
			Id__Right_Top = Tiles [ts.tp.loop.x_Right._1, Y, Depth__Top].id,
			Id__Right     = Tiles [ts.tp.loop.x_Right._1, Y, Depth].id;
			// Either a floor top or the opposite-facing slope on the right counts as a joint.
			if (Id__Right_Top == Frame.floor.top || Id__Right == Frame.floor.slope.right) ts.tp.is_Joint = true;
			return true;
		}
		return false;
	}
	/// <summary>
	/// Builds a left floor slope sprite without reading any grid, after the same container setup as
	/// the grid path.
	/// </summary>
	public void Tile__Floor__Slope__Left__Slot (int Id)
	{
		Tile__Floor__Slope__Horizontal__Container ();
		Tile__Floor__Slope__Left__Set             (Id);
	}
	/// <summary>
	/// Names the sprite from the stair base plus str_Left, then str_Top or str_Bottom from
	/// y_Bottom, then the joint part from ts.name.Joints. Finally it refreshes and colours the
	/// sprite.
	/// </summary>
	private void Tile__Floor__Slope__Left__Set (int Id)
	{
		int Ind = 0;
		// floor.stair is the base name for floor slopes, with the direction appended at once, so
		// left and right slopes use differently named sprites.
		ts.Tile_Reset_Multi         (Id, 2, __tile.sprite_Name.floor.stair + str_Left, true);
		if (ts.tp.term [ts.tp.y_Bottom])
		     ts._String_Add (str_Top, Ind);
		else ts._String_Add (str_Bottom, Ind);
		// The joint part comes from ts.name.Joints after the vertical suffix; is_Joint is the only
		// joint flag the slope checks here set.
		ts.name.Joints              ();
		ts._Sprites_Refresh         (Ind);
		Tile__Color                (Id);
	}
	/// <summary>
	/// Exact-match test against the floor.slope.right id of each variant.
	/// </summary>
	public bool Term__Tile__Floor__Slope__Right (int Id)
	{
		if (Id == _Tile.id.home.frame.brown_B.floor.slope.right
		||  Id == _Tile.id.home.frame.brown_A.floor.slope.right

		||  Id == _Tile.id.home.frame.red._2.floor.slope.right
		||  Id == _Tile.id.home.frame.red._3.floor.slope.right

		||  Id == _Tile.id.home.frame.orange_A._2.floor.slope.right
		||  Id == _Tile.id.home.frame.orange_A._3.floor.slope.right
		||  Id == _Tile.id.home.frame.orange_B._2.floor.slope.right
		||  Id == _Tile.id.home.frame.orange_B._3.floor.slope.right

		||  Id == _Tile.id.home.frame.yellow.floor.slope.right

		||  Id == _Tile.id.home.frame.green_A._2.floor.slope.right
		||  Id == _Tile.id.home.frame.green_A._3.floor.slope.right
		||  Id == _Tile.id.home.frame.green_B._2.floor.slope.right
		||  Id == _Tile.id.home.frame.green_B._3.floor.slope.right

		||  Id == _Tile.id.home.frame.greenblue._2.floor.slope.right
		||  Id == _Tile.id.home.frame.greenblue._3.floor.slope.right

		||  Id == _Tile.id.home.frame.blue_A._2.floor.slope.right
		||  Id == _Tile.id.home.frame.blue_A._3.floor.slope.right
		||  Id == _Tile.id.home.frame.blue_B._2.floor.slope.right
		||  Id == _Tile.id.home.frame.blue_B._3.floor.slope.right

		||  Id == _Tile.id.home.frame.purple_B._2.floor.slope.right
		||  Id == _Tile.id.home.frame.purple_B._3.floor.slope.right

		||  Id == _Tile.id.home.frame.pink_A._2.floor.slope.right
		||  Id == _Tile.id.home.frame.pink_A._3.floor.slope.right

		||  Id == _Tile.id.home.frame.white.floor.slope.right

		||  Id == _Tile.id.home.frame.grey._2.floor.slope.right
		||  Id == _Tile.id.home.frame.grey._3.floor.slope.right
		||  Id == _Tile.id.home.frame.grey._4.floor.slope.right

		||  Id == _Tile.id.home.frame.black.floor.slope.right) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Mirror of Tile__Floor__Slope__Left: the diagonal test below looks one column right, and the
	/// joint test looks at the left neighbour.
	/// </summary>
	private void Tile__Floor__Slope__Right (
		Tile__Manager.Tile[,,] Tiles,
		int Depth, int X, int Y,
		int I, int J,
		int Id)
	{
		Tile__Floor__Slope__Horizontal__Container ();
		ts.Horizontal__Loop__Tile                 (X, Id);
		// As on the left side, the variant chain runs only when row Y is inside the world.
		if (mag.tile.Inside__World__Y (Y)) {
			do {
				// Each check claims Id only when it equals that variant's right slope id.
				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.brown_B))   break;
				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.brown_A))   break;

				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.red._2))    break;
				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.red._3))    break;

				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.orange_A._2))   break;
				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.orange_A._3))   break;
				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.orange_B._2))   break;
				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.orange_B._3))   break;

				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.yellow))     break;

				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.green_A._2))    break;
				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.green_A._3))    break;
				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.green_B._2))    break;
				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.green_B._3))    break;

				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.greenblue._2))   break;
				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.greenblue._3))   break;

				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.blue_A._2))  break;
				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.blue_A._3))  break;
				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.blue_B._2))  break;
				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.blue_B._3))  break;

				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.purple_B._2))   break;
				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.purple_B._3))   break;

				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.pink_A._2))   break;
				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.pink_A._3))   break;

				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.white))      break;

				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.grey._2))   break;
				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.grey._3))   break;
				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.grey._4))   break;

				if (Term__Tile__Floor__Slope__Right__Check (Tiles, Depth, X, Y, I, J, Id, _Tile.id.home.frame.black))   break;
			} while (false);
		}
		Tile__Floor__Slope__Right__Set (Id);
	}
	/// <summary>
	/// Mirror of the left check. y_Bottom needs this variant's floor bottom below and the same
	/// right slope one row down and one column right. is_Joint needs this variant's floor top or
	/// left slope in the left column on row Y.
	/// </summary>
	private bool Term__Tile__Floor__Slope__Right__Check (
		Tile__Manager.Tile[,,] Tiles,
		int Depth, int X, int Y,
		int I, int J,
		int Id,
		_Tile.Id.Home.Frame.Frame_ Frame)
	{
		if (Id == Frame.floor.slope.right) {
			// Depth__Top is the layer of this variant's floor top, used for the reads below and to
			// the left.
			int Depth__Top = _Tile.tiles [Frame.floor.top].depth;
			int Y__Bottom = ts.Y__Bottom (Y, 1);
			if (mag.tile.Inside__World__Y (Y__Bottom)) {
				var Id__Bottom = Tiles [X, Y__Bottom, Depth__Top].id;
				// Read on this tile's own layer, one row down and one column right.
				var Id__Bottom_Right = Tiles [ts.tp.loop.x_Right._1, Y__Bottom, Depth].id;
				if (Id__Bottom == Frame.floor.bottom && Id__Bottom_Right == Id) ts.tp.term [ts.tp.y_Bottom] = true;
			}
			int
			Id__Left_Top = Tiles [ts.tp.loop.x_Left._1, Y, Depth__Top].id,
			Id__Left     = Tiles [ts.tp.loop.x_Left._1, Y, Depth].id;
			// A floor top or a left-facing slope on the left side counts as a joint.
			if (Id__Left_Top == Frame.floor.top || Id__Left == Frame.floor.slope.left) ts.tp.is_Joint = true;
			return true;
		}
		return false;
	}
	/// <summary>
	/// Builds a right floor slope sprite without reading any grid, after the vertical slot
	/// container setup.
	/// </summary>
	public void Tile__Floor__Slope__Right__Slot (int Id)
	{
		Tile__Floor__Slope__Horizontal__Container ();
		Tile__Floor__Slope__Right__Set (Id);
	}
	/// <summary>
	/// Same steps as the left __Set, with str_Right in the base name.
	/// </summary>
	private void Tile__Floor__Slope__Right__Set (int Id)
	{
		int Ind = 0;
		// The stair base name plus str_Right keeps the right slope's sprite name apart from the
		// left one.
		ts.Tile_Reset_Multi         (Id, 2, __tile.sprite_Name.floor.stair + str_Right, true);
		if (ts.tp.term [ts.tp.y_Bottom])
		     ts._String_Add (str_Top, Ind);
		else ts._String_Add (str_Bottom, Ind);
		ts.name.Joints              ();
		ts._Sprites_Refresh         (Ind);
		Tile__Color                (Id);
	}
	/// <summary>
	/// Exact-match test against the horizontal.plane id of each variant.
	/// </summary>
	public bool Term__Tile__Horizontal__Plane (int Id)
	{
		if (Id == _Tile.id.home.frame.brown_B.horizontal.plane
		||  Id == _Tile.id.home.frame.brown_A.horizontal.plane

		||  Id == _Tile.id.home.frame.red._2.horizontal.plane
		||  Id == _Tile.id.home.frame.red._3.horizontal.plane

		||  Id == _Tile.id.home.frame.orange_A._2.horizontal.plane
		||  Id == _Tile.id.home.frame.orange_A._3.horizontal.plane
		||  Id == _Tile.id.home.frame.orange_B._2.horizontal.plane
		||  Id == _Tile.id.home.frame.orange_B._3.horizontal.plane

		||  Id == _Tile.id.home.frame.yellow.horizontal.plane

		||  Id == _Tile.id.home.frame.green_A._2.horizontal.plane
		||  Id == _Tile.id.home.frame.green_A._3.horizontal.plane
		||  Id == _Tile.id.home.frame.green_B._2.horizontal.plane
		||  Id == _Tile.id.home.frame.green_B._3.horizontal.plane

		||  Id == _Tile.id.home.frame.greenblue._2.horizontal.plane
		||  Id == _Tile.id.home.frame.greenblue._3.horizontal.plane

		||  Id == _Tile.id.home.frame.blue_A._2.horizontal.plane
		||  Id == _Tile.id.home.frame.blue_A._3.horizontal.plane
		||  Id == _Tile.id.home.frame.blue_B._2.horizontal.plane
		||  Id == _Tile.id.home.frame.blue_B._3.horizontal.plane

		||  Id == _Tile.id.home.frame.purple_B._2.horizontal.plane
		||  Id == _Tile.id.home.frame.purple_B._3.horizontal.plane

		||  Id == _Tile.id.home.frame.pink_A._2.horizontal.plane
		||  Id == _Tile.id.home.frame.pink_A._3.horizontal.plane

		||  Id == _Tile.id.home.frame.white.horizontal.plane

		||  Id == _Tile.id.home.frame.grey._2.horizontal.plane
		||  Id == _Tile.id.home.frame.grey._3.horizontal.plane
		||  Id == _Tile.id.home.frame.grey._4.horizontal.plane

		||  Id == _Tile.id.home.frame.black.horizontal.plane) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Unlike the floor handlers, this variant chain runs without a row bounds test. Only the
	/// corner check inside the chain is guarded, by the y_Top test. The corner result travels back
	/// through two ref locals rather than through ts.tp, and Set receives them as arguments.
	/// </summary>
	private void Tile__Horizontal__Plane (
		Tile__Manager.Tile[,,] Tiles,
		int Depth, int X, int Y,
		int I, int J,
		int Id)
	{
		// These defaults mean no corner, so if no variant matches, Set draws a plain plane.
		bool is_Corner = false;
		int corner_Direction = 0;
		ts.Same__Container__Slot__Horizontal ();
		// Stores the row above in ts.tp.y_Top. The corner checks read it back from there, both for
		// the bounds test and for the cell above.
		MyBehaviour.Set (ref ts.tp.y_Top, ts.Y__Top (Y, Id));
		ts.Horizontal__Loop__Tile (X, Id);
		// Each check claims Id only when it equals that variant's plane id; the first match ends
		// the chain.
		do {
			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.brown_B))   break;
			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.brown_A))   break;

			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.red._2))    break;
			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.red._3))    break;

			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.orange_A._2))   break;
			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.orange_A._3))   break;
			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.orange_B._2))   break;
			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.orange_B._3))   break;

			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.yellow))     break;

			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.green_A._2))    break;
			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.green_A._3))    break;
			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.green_B._2))    break;
			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.green_B._3))    break;

			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.greenblue._2))   break;
			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.greenblue._3))   break;

			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.blue_A._2))  break;
			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.blue_A._3))  break;
			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.blue_B._2))  break;
			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.blue_B._3))  break;

			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.purple_B._2))   break;
			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.purple_B._3))   break;

			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.pink_A._2))   break;
			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.pink_A._3))   break;

			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.white))      break;

			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.grey._2))   break;
			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.grey._3))   break;
			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.grey._4))   break;

			if (Term__Tile__Horizontal__Plane__Check (Tiles, Depth, X, Y, Id, ref is_Corner, ref corner_Direction, _Tile.id.home.frame.black))   break;
		} while (false);

		// The corner values set by the matching check are passed on as plain arguments.
		Tile__Horizontal__Plane__Set (Id, is_Corner, corner_Direction);
	}
	/// <summary>
	/// Slope cells of both directions, stairs and slopes alike, are read on the layer of
	/// stair.left, so all four piece kinds are expected on that one layer. The plane neighbour is
	/// read on the plane's own layer.
	/// </summary>
	private bool Term__Tile__Horizontal__Plane__Check (
		Tile__Manager.Tile[,,] Tiles,
		int Depth, int X, int Y,
		int Id,
		ref bool Is_Corner, ref int Corner_Direction,
		_Tile.Id.Home.Frame.Frame_ Frame)
	{
		if (Id == Frame.horizontal.plane) {
			// The two layers used for every neighbour read in this check.
			int
			Depth__Plane = _Tile.tiles [Frame.horizontal.plane].depth,
			Depth__Slope = _Tile.tiles [Frame.horizontal.stair.left].depth;
			// Corners need the row above, so they are skipped when y_Top is outside the world. The
			// joint checks below stay on row Y and run either way.
			if (mag.tile.Inside__World__Y (ts.tp.y_Top)) {
				// Left is checked first, with the left column and this variant's left slope.
				Tile__Horizontal__Plane__Check__Corner (Tiles, Depth__Slope, X, Y, Id, ref Is_Corner, ref Corner_Direction, ts.tp.loop.x_Left._1, Frame.horizontal.slope.left, left);
				// Right is checked after left, so when both sides qualify, the right corner
				// overwrites the direction.
				Tile__Horizontal__Plane__Check__Corner (Tiles, Depth__Slope, X, Y, Id, ref Is_Corner, ref Corner_Direction, ts.tp.loop.x_Right._1, Frame.horizontal.slope.right, right);
			}
			// The joint flags go into term[x_Left] and term[x_Right]. Set reads them only in the
			// corner case, to choose between Single and Joint.
			Tile__Horizontal__Plane__Check__Joint (Tiles, 
				Depth__Plane, Depth__Slope,
				ts.tp.loop.x_Left._1, Y,
				Frame.horizontal.plane, Frame.horizontal.stair.left, Frame.horizontal.slope.left,
				ts.tp.x_Left);
			Tile__Horizontal__Plane__Check__Joint (Tiles,
				Depth__Plane, Depth__Slope,
				ts.tp.loop.x_Right._1, Y,
				Frame.horizontal.plane, Frame.horizontal.stair.right, Frame.horizontal.slope.right,
				ts.tp.x_Right);

			return true;
		}
		return false;
	}
	/// <summary>
	/// A corner needs two cells on the slope layer to hold the same-direction slope of this
	/// variant: the side neighbour on this row and the cell directly above this tile. Example: a
	/// left slope in the left column and a left slope above set Is_Corner to true and
	/// Corner_Direction to left.
	/// </summary>
	private void Tile__Horizontal__Plane__Check__Corner (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id, ref bool Is_Corner, ref int Corner_Direction, int X_Hor, int Id_Slope, int Direction)
	{
		int
		Id_Side = Tiles [X_Hor, Y, Depth].id,
		Id_Top = Tiles [X, ts.tp.y_Top, Depth].id;
		// Stair ids do not count here; only the slope id can make a corner.
		if (Id_Side == Id_Slope && Id_Top == Id_Slope) {
			Is_Corner = true;
			Corner_Direction = Direction;
		}
	}
	/// <summary>
	/// A side counts as joined when it continues the beam: the plane on the plane layer, or the
	/// same-side stair or slope on the slope layer. The flag goes into whichever term slot the
	/// caller passes.
	/// </summary>
	private void Tile__Horizontal__Plane__Check__Joint (Tile__Manager.Tile[,,] Tiles, int Depth_Plane, int Depth_Slope, int X, int Y, int Id_Plane, int Id_Stair, int Id_Slope, int Term)
	{
		int
		Id_Plane_ = Tiles [X, Y, Depth_Plane].id,
		Id_Stair_ = Tiles [X, Y, Depth_Slope].id;
		// Any one of the three matches sets the flag, and none of them clears it.
		if (Id_Plane_ == Id_Plane || Id_Stair_ == Id_Stair || Id_Stair_ == Id_Slope) {
			ts.tp.term [Term] = true;
		}
	}
	/// <summary>
	/// Passes no corner, so a slot preview always shows the plain direction form.
	/// </summary>
	public void Tile__Horizontal__Plane__Slot (int Id)
	{
		ts.Same__Container__Slot__Horizontal    ();
		Tile__Horizontal__Plane__Set            (Id, false, 0);
	}
	/// <summary>
	/// Starts from the horizontal.plane base name. In the corner case it adds Corner+Slope, then
	/// the corner side, then Single or Joint depending on the opposite side. Otherwise
	/// ts.name.Directions_Horizontal supplies the suffix.
	/// </summary>
	private void Tile__Horizontal__Plane__Set (int Id, bool Is_Corner, int Corner_Direction)
	{
		int Ind = 0;
		ts.Tile_Reset_Multi         (Id, 2, __tile.sprite_Name.horizontal.plane, true);
		// Is_Corner is true only when a corner check in the grid path matched; the slot path
		// always passes false.
		if (Is_Corner) {
			ts._Strings_Add     (str_Corner + str_Slope, Ind);
			// For a left corner the right side decides between Single and Joint, and for a right
			// corner the left side decides, because the corner side itself holds the slope.
			if (Corner_Direction == left)
			     Tile__Horizontal__Plane__Set__Corner    (str_Left, ts.tp.x_Right);
			else Tile__Horizontal__Plane__Set__Corner    (str_Right, ts.tp.x_Left);
		} else {
			// The plain form leaves the direction naming to ts.name.
			ts.name.Directions_Horizontal ();
		}
		ts._Sprites_Refresh     (Ind);
		Tile__Color            (Id);
	}
	/// <summary>
	/// Appends at index 0 directly, which matches Ind in the caller. Example: a left corner whose
	/// right neighbour is this variant's plane appends str_Left and then str_Joint. With nothing
	/// joined on the right, it appends str_Left and then str_Single.
	/// </summary>
	private void Tile__Horizontal__Plane__Set__Corner (string String, int Term)
	{
		ts._Strings_Add (String, 0);
		// Reads the opposite side's x flag, which Tile__Horizontal__Plane__Check__Joint set on the
		// grid path.
		if (!ts.tp.term [Term]) {
			ts._Strings_Add (str_Single, 0);
		} else {
			ts._Strings_Add (str_Joint, 0);
		}
	}
	/// <summary>
	/// One handler serves both left-facing stairs and left-facing slopes, so this predicate joins
	/// the two exact-match lists.
	/// </summary>
	public bool Term__Tile__Horizontal__Slope__Left (int Id)
	{
		if (Term__Tile__Horizontal__Slope__Left__Stair   (Id) || 
			Term__Tile__Horizontal__Slope__Left__Slope   (Id)) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Exact-match test against the horizontal.stair.left id of each variant. The left __Set and
	/// Slot methods also use it to pick the stair base name and the joint state.
	/// </summary>
	private bool Term__Tile__Horizontal__Slope__Left__Stair (int Id)
	{
		if (Id == _Tile.id.home.frame.brown_B.horizontal.stair.left
		||  Id == _Tile.id.home.frame.brown_A.horizontal.stair.left

		||  Id == _Tile.id.home.frame.red._2.horizontal.stair.left
		||  Id == _Tile.id.home.frame.red._3.horizontal.stair.left

		||  Id == _Tile.id.home.frame.orange_A._2.horizontal.stair.left
		||  Id == _Tile.id.home.frame.orange_A._3.horizontal.stair.left
		||  Id == _Tile.id.home.frame.orange_B._2.horizontal.stair.left
		||  Id == _Tile.id.home.frame.orange_B._3.horizontal.stair.left

		||  Id == _Tile.id.home.frame.yellow.horizontal.stair.left

		||  Id == _Tile.id.home.frame.green_A._2.horizontal.stair.left
		||  Id == _Tile.id.home.frame.green_A._3.horizontal.stair.left
		||  Id == _Tile.id.home.frame.green_B._2.horizontal.stair.left
		||  Id == _Tile.id.home.frame.green_B._3.horizontal.stair.left

		||  Id == _Tile.id.home.frame.greenblue._2.horizontal.stair.left
		||  Id == _Tile.id.home.frame.greenblue._3.horizontal.stair.left

		||  Id == _Tile.id.home.frame.blue_A._2.horizontal.stair.left
		||  Id == _Tile.id.home.frame.blue_A._3.horizontal.stair.left
		||  Id == _Tile.id.home.frame.blue_B._2.horizontal.stair.left
		||  Id == _Tile.id.home.frame.blue_B._3.horizontal.stair.left

		||  Id == _Tile.id.home.frame.purple_B._2.horizontal.stair.left
		||  Id == _Tile.id.home.frame.purple_B._3.horizontal.stair.left

		||  Id == _Tile.id.home.frame.pink_A._2.horizontal.stair.left
		||  Id == _Tile.id.home.frame.pink_A._3.horizontal.stair.left

		||  Id == _Tile.id.home.frame.white.horizontal.stair.left

		||  Id == _Tile.id.home.frame.grey._2.horizontal.stair.left
		||  Id == _Tile.id.home.frame.grey._3.horizontal.stair.left
		||  Id == _Tile.id.home.frame.grey._4.horizontal.stair.left

		||  Id == _Tile.id.home.frame.black.horizontal.stair.left) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Exact-match test against the horizontal.slope.left id of each variant.
	/// </summary>
	private bool Term__Tile__Horizontal__Slope__Left__Slope (int Id)
	{
		if (Id == _Tile.id.home.frame.brown_B.horizontal.slope.left
		||  Id == _Tile.id.home.frame.brown_A.horizontal.slope.left

		||  Id == _Tile.id.home.frame.red._2.horizontal.slope.left
		||  Id == _Tile.id.home.frame.red._3.horizontal.slope.left

		||  Id == _Tile.id.home.frame.orange_A._2.horizontal.slope.left
		||  Id == _Tile.id.home.frame.orange_A._3.horizontal.slope.left
		||  Id == _Tile.id.home.frame.orange_B._2.horizontal.slope.left
		||  Id == _Tile.id.home.frame.orange_B._3.horizontal.slope.left

		||  Id == _Tile.id.home.frame.yellow.horizontal.slope.left

		||  Id == _Tile.id.home.frame.green_A._2.horizontal.slope.left
		||  Id == _Tile.id.home.frame.green_A._3.horizontal.slope.left
		||  Id == _Tile.id.home.frame.green_B._2.horizontal.slope.left
		||  Id == _Tile.id.home.frame.green_B._3.horizontal.slope.left

		||  Id == _Tile.id.home.frame.greenblue._2.horizontal.slope.left
		||  Id == _Tile.id.home.frame.greenblue._3.horizontal.slope.left

		||  Id == _Tile.id.home.frame.blue_A._2.horizontal.slope.left
		||  Id == _Tile.id.home.frame.blue_A._3.horizontal.slope.left
		||  Id == _Tile.id.home.frame.blue_B._2.horizontal.slope.left
		||  Id == _Tile.id.home.frame.blue_B._3.horizontal.slope.left

		||  Id == _Tile.id.home.frame.purple_B._2.horizontal.slope.left
		||  Id == _Tile.id.home.frame.purple_B._3.horizontal.slope.left

		||  Id == _Tile.id.home.frame.pink_A._2.horizontal.slope.left
		||  Id == _Tile.id.home.frame.pink_A._3.horizontal.slope.left

		||  Id == _Tile.id.home.frame.white.horizontal.slope.left

		||  Id == _Tile.id.home.frame.grey._2.horizontal.slope.left
		||  Id == _Tile.id.home.frame.grey._3.horizontal.slope.left
		||  Id == _Tile.id.home.frame.grey._4.horizontal.slope.left

		||  Id == _Tile.id.home.frame.black.horizontal.slope.left) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Only the right neighbour matters for a left-facing piece. is_Joint is cleared first because
	/// the checks can only set it. Check_Same_Right_Loop is called before the chain, which reads
	/// ts.tp.loop.x_Right._1 as the X_Loop of each check.
	/// </summary>
	private void Tile__Horizontal__Slope__Left (
		Tile__Manager.Tile[,,] Tiles,
		int Depth, int X, int Y,
		int I, int J,
		int Id)
	{
		// Without this clear, a joint left from an earlier tile would carry over into this one.
		MyBehaviour.False (ref ts.tp.is_Joint);
		ts.Check_Same_Right_Loop     (X, Id);
		// No row bounds test is made here; the neighbour is read on row Y itself.
		do {
			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.brown_B))   break;
			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.brown_A))   break;

			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.red._2))    break;
			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.red._3))    break;

			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.orange_A._2))   break;
			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.orange_A._3))   break;
			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.orange_B._2))   break;
			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.orange_B._3))   break;

			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.yellow))     break;

			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.green_A._2))    break;
			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.green_A._3))    break;
			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.green_B._2))    break;
			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.green_B._3))    break;

			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.greenblue._2))   break;
			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.greenblue._3))   break;

			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.blue_A._2))  break;
			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.blue_A._3))  break;
			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.blue_B._2))  break;
			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.blue_B._3))  break;

			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.purple_B._2))   break;
			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.purple_B._3))   break;

			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.pink_A._2))   break;
			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.pink_A._3))   break;

			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.white))      break;

			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.grey._2))   break;
			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.grey._3))   break;
			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.grey._4))   break;

			if (Term__Tile__Horizontal__Slope__Left__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Right._1, _Tile.id.home.frame.black))   break;
		} while (false);

		Tile__Horizontal__Slope__Left__Set (Id);
	}
	/// <summary>
	/// Matches either the stair id or the slope id of this variant. It then tests the right
	/// neighbour against the plane and the right-facing stair and slope of the same variant.
	/// </summary>
	private bool Term__Tile__Horizontal__Slope__Left__Check (
		Tile__Manager.Tile[,,] Tiles,
		int X, int Y,
		int Id, ref bool is_Joint,
		int X_Loop,
		_Tile.Id.Home.Frame.Frame_ Frame)
	{
		// Either left-facing id of the variant claims the tile, so stairs and slopes share the
		// joint test.
		if (Id == Frame.horizontal.stair.left || Id == Frame.horizontal.slope.left) {
			// The opposite-facing ids are passed, because a left piece joins a right piece or the
			// plane beside it.
			Tile__Horizontal__Slope__Check (Tiles, X, Y, ref ts.tp.is_Joint, X_Loop, Frame.horizontal.plane, Frame.horizontal.stair.right, Frame.horizontal.slope.right);
			return true;
		}
		return false;
	}
	/// <summary>
	/// Without a grid, the joint state depends on the id alone: is_Joint is tied to whether Id is a
	/// stair variant, through MyBehaviour.Active.
	/// </summary>
	public void Tile__Horizontal__Slope__Left__Slot (int Id)
	{
		MyBehaviour.Active (ref ts.tp.is_Joint, Term__Tile__Horizontal__Slope__Left__Stair (Id));
		Tile__Horizontal__Slope__Left__Set (Id);
	}
	/// <summary>
	/// Resets with string.Empty and false, then sets the base name by family, horizontal.stair or
	/// horizontal.slope. str_Left follows, then the depth call and the joint naming. _Set routes
	/// only ids from these two families here.
	/// </summary>
	private void Tile__Horizontal__Slope__Left__Set (int Id)
	{
		int Ind = 0;
		// The reset passes no base name. The branch below supplies it once the id family is known.
		ts.Tile_Reset_Multi         (Id, 2, string.Empty, false);
		// Stair ids are tested before slope ids. An id in neither list would get no base name.
		if (Term__Tile__Horizontal__Slope__Left__Stair (Id)) {
			ts._Sets_Sprite_Name        (__tile.sprite_Name.horizontal.stair, Ind, Ind);
		} else if (Term__Tile__Horizontal__Slope__Left__Slope (Id)) {
			ts._Sets_Sprite_Name        (__tile.sprite_Name.horizontal.slope, Ind, Ind);
		}
		// The direction part comes right after the base name set at index 0.
		ts._Strings_Add             (str_Left, Ind);
		// Called only by the two horizontal slope __Set methods, with the same 2 that the reset
		// received.
		ts.Sprite_Multi_Depth       (2);
		ts.name.Joints              ();
		ts._Sprites_Refresh         (Ind);
		Tile__Color                (Id);
	}
	/// <summary>
	/// Joins the right-facing stair and slope lists, the mirror of the left predicate.
	/// </summary>
	public bool Term__Tile__Horizontal__Slope__Right (int Id)
	{
		if (Term__Tile__Horizontal__Slope__Right__Stair   (Id) || 
			Term__Tile__Horizontal__Slope__Right__Slope   (Id)) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Exact-match test against the horizontal.stair.right id of each variant, also used by the
	/// right __Set and Slot methods.
	/// </summary>
	private bool Term__Tile__Horizontal__Slope__Right__Stair (int Id)
	{
		if (Id == _Tile.id.home.frame.brown_B.horizontal.stair.right
		||  Id == _Tile.id.home.frame.brown_A.horizontal.stair.right

		||  Id == _Tile.id.home.frame.red._2.horizontal.stair.right
		||  Id == _Tile.id.home.frame.red._3.horizontal.stair.right

		||  Id == _Tile.id.home.frame.orange_A._2.horizontal.stair.right
		||  Id == _Tile.id.home.frame.orange_A._3.horizontal.stair.right
		||  Id == _Tile.id.home.frame.orange_B._2.horizontal.stair.right
		||  Id == _Tile.id.home.frame.orange_B._3.horizontal.stair.right

		||  Id == _Tile.id.home.frame.yellow.horizontal.stair.right

		||  Id == _Tile.id.home.frame.green_A._2.horizontal.stair.right
		||  Id == _Tile.id.home.frame.green_A._3.horizontal.stair.right
		||  Id == _Tile.id.home.frame.green_B._2.horizontal.stair.right
		||  Id == _Tile.id.home.frame.green_B._3.horizontal.stair.right

		||  Id == _Tile.id.home.frame.greenblue._2.horizontal.stair.right
		||  Id == _Tile.id.home.frame.greenblue._3.horizontal.stair.right

		||  Id == _Tile.id.home.frame.blue_A._2.horizontal.stair.right
		||  Id == _Tile.id.home.frame.blue_A._3.horizontal.stair.right
		||  Id == _Tile.id.home.frame.blue_B._2.horizontal.stair.right
		||  Id == _Tile.id.home.frame.blue_B._3.horizontal.stair.right

		||  Id == _Tile.id.home.frame.purple_B._2.horizontal.stair.right
		||  Id == _Tile.id.home.frame.purple_B._3.horizontal.stair.right

		||  Id == _Tile.id.home.frame.pink_A._2.horizontal.stair.right
		||  Id == _Tile.id.home.frame.pink_A._3.horizontal.stair.right

		||  Id == _Tile.id.home.frame.white.horizontal.stair.right

		||  Id == _Tile.id.home.frame.grey._2.horizontal.stair.right
		||  Id == _Tile.id.home.frame.grey._3.horizontal.stair.right
		||  Id == _Tile.id.home.frame.grey._4.horizontal.stair.right

		||  Id == _Tile.id.home.frame.black.horizontal.stair.right) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Exact-match test against the horizontal.slope.right id of each variant.
	/// </summary>
	private bool Term__Tile__Horizontal__Slope__Right__Slope (int Id)
	{
		if (Id == _Tile.id.home.frame.brown_B.horizontal.slope.right
		||  Id == _Tile.id.home.frame.brown_A.horizontal.slope.right

		||  Id == _Tile.id.home.frame.red._2.horizontal.slope.right
		||  Id == _Tile.id.home.frame.red._3.horizontal.slope.right

		||  Id == _Tile.id.home.frame.orange_A._2.horizontal.slope.right
		||  Id == _Tile.id.home.frame.orange_A._3.horizontal.slope.right
		||  Id == _Tile.id.home.frame.orange_B._2.horizontal.slope.right
		||  Id == _Tile.id.home.frame.orange_B._3.horizontal.slope.right

		||  Id == _Tile.id.home.frame.yellow.horizontal.slope.right

		||  Id == _Tile.id.home.frame.green_A._2.horizontal.slope.right
		||  Id == _Tile.id.home.frame.green_A._3.horizontal.slope.right
		||  Id == _Tile.id.home.frame.green_B._2.horizontal.slope.right
		||  Id == _Tile.id.home.frame.green_B._3.horizontal.slope.right

		||  Id == _Tile.id.home.frame.greenblue._2.horizontal.slope.right
		||  Id == _Tile.id.home.frame.greenblue._3.horizontal.slope.right

		||  Id == _Tile.id.home.frame.blue_A._2.horizontal.slope.right
		||  Id == _Tile.id.home.frame.blue_A._3.horizontal.slope.right
		||  Id == _Tile.id.home.frame.blue_B._2.horizontal.slope.right
		||  Id == _Tile.id.home.frame.blue_B._3.horizontal.slope.right

		||  Id == _Tile.id.home.frame.purple_B._2.horizontal.slope.right
		||  Id == _Tile.id.home.frame.purple_B._3.horizontal.slope.right

		||  Id == _Tile.id.home.frame.pink_A._2.horizontal.slope.right
		||  Id == _Tile.id.home.frame.pink_A._3.horizontal.slope.right

		||  Id == _Tile.id.home.frame.white.horizontal.slope.right

		||  Id == _Tile.id.home.frame.grey._2.horizontal.slope.right
		||  Id == _Tile.id.home.frame.grey._3.horizontal.slope.right
		||  Id == _Tile.id.home.frame.grey._4.horizontal.slope.right

		||  Id == _Tile.id.home.frame.black.horizontal.slope.right) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Mirror of the left handler: Check_Same_Left_Loop runs before the chain, and each check reads
	/// ts.tp.loop.x_Left._1.
	/// </summary>
	private void Tile__Horizontal__Slope__Right (
		Tile__Manager.Tile[,,] Tiles,
		int Depth, int X, int Y,
		int I, int J,
		int Id)
	{
		MyBehaviour.False (ref ts.tp.is_Joint);
		// Called after is_Joint is cleared and before the chain, so each check receives the left
		// column it sets up.
		ts.Check_Same_Left_Loop      (X, Id);
		do {
			// Each check claims Id when it equals that variant's right stair or right slope.
			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.brown_B))   break;
			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.brown_A))   break;

			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.red._2))    break;
			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.red._3))    break;

			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.orange_A._2))   break;
			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.orange_A._3))   break;
			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.orange_B._2))   break;
			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.orange_B._3))   break;

			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.yellow))     break;

			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.green_A._2))    break;
			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.green_A._3))    break;
			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.green_B._2))    break;
			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.green_B._3))    break;

			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.greenblue._2))   break;
			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.greenblue._3))   break;

			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.blue_A._2))  break;
			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.blue_A._3))  break;
			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.blue_B._2))  break;
			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.blue_B._3))  break;

			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.purple_B._2))   break;
			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.purple_B._3))   break;

			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.pink_A._2))   break;
			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.pink_A._3))   break;

			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.white))      break;

			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.grey._2))   break;
			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.grey._3))   break;
			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.grey._4))   break;

			if (Term__Tile__Horizontal__Slope__Right__Check (Tiles, X, Y, Id, ref ts.tp.is_Joint, ts.tp.loop.x_Left._1, _Tile.id.home.frame.black))   break;
		} while (false);

		Tile__Horizontal__Slope__Right__Set (Id);
	}
	/// <summary>
	/// Matches either right-facing id of this variant, then tests the left neighbour against the
	/// plane and the left-facing stair and slope.
	/// </summary>
	private bool Term__Tile__Horizontal__Slope__Right__Check (
		Tile__Manager.Tile[,,] Tiles,
		int X, int Y,
		int Id, ref bool is_Joint,
		int X_Loop,
		_Tile.Id.Home.Frame.Frame_ Frame)
	{
		// Both the stair id and the slope id facing right claim the tile.
		if (Id == Frame.horizontal.stair.right || Id == Frame.horizontal.slope.right) {
			Tile__Horizontal__Slope__Check (Tiles, X, Y, ref ts.tp.is_Joint, X_Loop, Frame.horizontal.plane, Frame.horizontal.stair.left, Frame.horizontal.slope.left);
			return true;
		}
		return false;
	}
	/// <summary>
	/// Slot counterpart of the right handler. As on the left, is_Joint is tied to whether Id is a
	/// right stair.
	/// </summary>
	public void Tile__Horizontal__Slope__Right__Slot (int Id)
	{
		MyBehaviour.Active (ref ts.tp.is_Joint, Term__Tile__Horizontal__Slope__Right__Stair (Id));
		Tile__Horizontal__Slope__Right__Set (Id);
	}
	/// <summary>
	/// Same steps as the left __Set, with str_Right in place of str_Left.
	/// </summary>
	private void Tile__Horizontal__Slope__Right__Set (int Id)
	{
		int Ind = 0;
		ts.Tile_Reset_Multi         (Id, 2, string.Empty, false);
		// The stair family is tested first and picks the stair base name; slopes get the slope
		// base name.
		if (Term__Tile__Horizontal__Slope__Right__Stair (Id)) {
			ts._Sets_Sprite_Name        (__tile.sprite_Name.horizontal.stair, Ind, Ind);
		} else if (Term__Tile__Horizontal__Slope__Right__Slope (Id)) {
			ts._Sets_Sprite_Name        (__tile.sprite_Name.horizontal.slope, Ind, Ind);
		}
		ts._Strings_Add             (str_Right, Ind);
		ts.Sprite_Multi_Depth       (2);
		ts.name.Joints              ();
		ts._Sprites_Refresh         (Ind);
		Tile__Color                (Id);
	}
	/// <summary>
	/// Shared by both horizontal slope directions. The caller passes the neighbour column and the
	/// plane, stair and slope ids the neighbour must match. The plane is read on its own layer,
	/// while stair and slope are both read on the slope id's layer. Example: a left stair whose
	/// right neighbour is this variant's plane sets is_Joint.
	/// </summary>
	private void Tile__Horizontal__Slope__Check (Tile__Manager.Tile[,,] Tiles, int X, int Y, ref bool is_Joint, int X_Loop,int Id_Plane, int Id_Stair, int Id_Slope)
	{
		int
		Depth_Plane = _Tile.tiles [Id_Plane].depth;
		// Id_Side_1 is the plane-layer cell and Id_Side_2 the slope-layer cell, both in the same
		// column on row Y.
		int
		Id_Side_1 = Tiles [X_Loop, Y, Depth_Plane].id,
		Depth_Slope = _Tile.tiles [Id_Slope].depth,
		Id_Side_2 = Tiles [X_Loop, Y, Depth_Slope].id;
		// Any one of the three matches marks the piece as joined; none of them clears the flag.
		if (Id_Side_1 == Id_Plane || Id_Side_2 == Id_Stair || Id_Side_2 == Id_Slope) {
			MyBehaviour.True (ref is_Joint);
		}
	}
	/// <summary>
	/// Exact-match test against the vertical id of each variant.
	/// </summary>
	public bool Term__Tile__Vertical (int Id)
	{
		if (Id == _Tile.id.home.frame.brown_B.vertical
		||  Id == _Tile.id.home.frame.brown_A.vertical

		||  Id == _Tile.id.home.frame.red._2.vertical
		||  Id == _Tile.id.home.frame.red._3.vertical

		||  Id == _Tile.id.home.frame.orange_A._2.vertical
		||  Id == _Tile.id.home.frame.orange_A._3.vertical
		||  Id == _Tile.id.home.frame.orange_B._2.vertical
		||  Id == _Tile.id.home.frame.orange_B._3.vertical

		||  Id == _Tile.id.home.frame.yellow.vertical

		||  Id == _Tile.id.home.frame.green_A._2.vertical
		||  Id == _Tile.id.home.frame.green_A._3.vertical
		||  Id == _Tile.id.home.frame.green_B._2.vertical
		||  Id == _Tile.id.home.frame.green_B._3.vertical

		||  Id == _Tile.id.home.frame.greenblue._2.vertical
		||  Id == _Tile.id.home.frame.greenblue._3.vertical

		||  Id == _Tile.id.home.frame.blue_A._2.vertical
		||  Id == _Tile.id.home.frame.blue_A._3.vertical
		||  Id == _Tile.id.home.frame.blue_B._2.vertical
		||  Id == _Tile.id.home.frame.blue_B._3.vertical

		||  Id == _Tile.id.home.frame.purple_B._2.vertical
		||  Id == _Tile.id.home.frame.purple_B._3.vertical

		||  Id == _Tile.id.home.frame.pink_A._2.vertical
		||  Id == _Tile.id.home.frame.pink_A._3.vertical

		||  Id == _Tile.id.home.frame.white.vertical

		||  Id == _Tile.id.home.frame.grey._2.vertical
		||  Id == _Tile.id.home.frame.grey._3.vertical
		||  Id == _Tile.id.home.frame.grey._4.vertical

		||  Id == _Tile.id.home.frame.black.vertical) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Vertical pieces hand the whole neighbour test to ts.Same__Container__Slot__Check__Vertical.
	/// No colour-variant narrowing happens here, so ts decides which neighbours match.
	/// </summary>
	private void Tile__Vertical (
		Tile__Manager.Tile[,,] Tiles,
		int Depth, int X, int Y,
		int I, int J,
		int Id)
	{
		// The grid, layer, cell and id all go to ts, which sets up its own state before Set runs.
		ts.Same__Container__Slot__Check__Vertical (Tiles, Depth, X, Y, Id);
		Tile__Vertical__Set (Id);
	}
	/// <summary>
	/// Slot counterpart that uses the vertical container without a grid.
	/// </summary>
	public void Tile__Vertical__Slot (int Id)
	{
		ts.Same__Container__Slot__Vertical ();
		Tile__Vertical__Set (Id);
	}
	/// <summary>
	/// Draws through ts.Sprite_Multi_Vertical with the single vertical base name, then colours the
	/// tile.
	/// </summary>
	private void Tile__Vertical__Set (int Id)
	{
		ts.Sprite_Multi_Vertical    (Id, 2, __tile.sprite_Name.vertical, 0);
		Tile__Color                (Id);
	}
	/// <summary>
	/// Exact-match test against the two.horizontal id of each variant.
	/// </summary>
	public bool Term__Tile__Two__Horizontal (int Id)
	{
		if (Id == _Tile.id.home.frame.brown_B.two.horizontal
		||  Id == _Tile.id.home.frame.brown_A.two.horizontal

		||  Id == _Tile.id.home.frame.red._2.two.horizontal
		||  Id == _Tile.id.home.frame.red._3.two.horizontal

		||  Id == _Tile.id.home.frame.orange_A._2.two.horizontal
		||  Id == _Tile.id.home.frame.orange_A._3.two.horizontal
		||  Id == _Tile.id.home.frame.orange_B._2.two.horizontal
		||  Id == _Tile.id.home.frame.orange_B._3.two.horizontal

		||  Id == _Tile.id.home.frame.yellow.two.horizontal

		||  Id == _Tile.id.home.frame.green_A._2.two.horizontal
		||  Id == _Tile.id.home.frame.green_A._3.two.horizontal
		||  Id == _Tile.id.home.frame.green_B._2.two.horizontal
		||  Id == _Tile.id.home.frame.green_B._3.two.horizontal

		||  Id == _Tile.id.home.frame.greenblue._2.two.horizontal
		||  Id == _Tile.id.home.frame.greenblue._3.two.horizontal

		||  Id == _Tile.id.home.frame.blue_A._2.two.horizontal
		||  Id == _Tile.id.home.frame.blue_A._3.two.horizontal
		||  Id == _Tile.id.home.frame.blue_B._2.two.horizontal
		||  Id == _Tile.id.home.frame.blue_B._3.two.horizontal

		||  Id == _Tile.id.home.frame.purple_B._2.two.horizontal
		||  Id == _Tile.id.home.frame.purple_B._3.two.horizontal

		||  Id == _Tile.id.home.frame.pink_A._2.two.horizontal
		||  Id == _Tile.id.home.frame.pink_A._3.two.horizontal

		||  Id == _Tile.id.home.frame.white.two.horizontal

		||  Id == _Tile.id.home.frame.grey._2.two.horizontal
		||  Id == _Tile.id.home.frame.grey._3.two.horizontal
		||  Id == _Tile.id.home.frame.grey._4.two.horizontal

		||  Id == _Tile.id.home.frame.black.two.horizontal) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Like the vertical handler, it leaves neighbour matching to ts, here through the horizontal
	/// check container.
	/// </summary>
	private void Tile__Two__Horizontal (
		Tile__Manager.Tile[,,] Tiles,
		int Depth, int X, int Y,
		int I, int J,
		int Id)
	{
		// Receives the grid, layer, cell and id, as in the vertical handler.
		ts.Same__Container__Slot__Check__Horizontal (Tiles, Depth, X, Y, Id);
		Tile__Two__Horizontal__Set (Id);
	}
	/// <summary>
	/// Slot counterpart that uses the horizontal container without a grid.
	/// </summary>
	public void Tile__Two__Horizontal__Slot (int Id)
	{
		ts.Same__Container__Slot__Horizontal ();
		Tile__Two__Horizontal__Set (Id);
	}
	/// <summary>
	/// Draws through the horizontal helper with the two.horizontal base name.
	/// </summary>
	private void Tile__Two__Horizontal__Set (int Id)
	{
		ts.Sprite_Multi_Horizontal  (Id, 2, __tile.sprite_Name.two.horizontal, 0);
		Tile__Color                (Id);
	}
	/// <summary>
	/// Exact-match test against the two.vertical id of each variant.
	/// </summary>
	public bool Term__Tile__Two__Vertical (int Id)
	{
		if (Id == _Tile.id.home.frame.brown_B.two.vertical
		||  Id == _Tile.id.home.frame.brown_A.two.vertical

		||  Id == _Tile.id.home.frame.red._2.two.vertical
		||  Id == _Tile.id.home.frame.red._3.two.vertical

		||  Id == _Tile.id.home.frame.orange_A._2.two.vertical
		||  Id == _Tile.id.home.frame.orange_A._3.two.vertical
		||  Id == _Tile.id.home.frame.orange_B._2.two.vertical
		||  Id == _Tile.id.home.frame.orange_B._3.two.vertical

		||  Id == _Tile.id.home.frame.yellow.two.vertical

		||  Id == _Tile.id.home.frame.green_A._2.two.vertical
		||  Id == _Tile.id.home.frame.green_A._3.two.vertical
		||  Id == _Tile.id.home.frame.green_B._2.two.vertical
		||  Id == _Tile.id.home.frame.green_B._3.two.vertical

		||  Id == _Tile.id.home.frame.greenblue._2.two.vertical
		||  Id == _Tile.id.home.frame.greenblue._3.two.vertical

		||  Id == _Tile.id.home.frame.blue_A._2.two.vertical
		||  Id == _Tile.id.home.frame.blue_A._3.two.vertical
		||  Id == _Tile.id.home.frame.blue_B._2.two.vertical
		||  Id == _Tile.id.home.frame.blue_B._3.two.vertical

		||  Id == _Tile.id.home.frame.purple_B._2.two.vertical
		||  Id == _Tile.id.home.frame.purple_B._3.two.vertical

		||  Id == _Tile.id.home.frame.pink_A._2.two.vertical
		||  Id == _Tile.id.home.frame.pink_A._3.two.vertical

		||  Id == _Tile.id.home.frame.white.two.vertical

		||  Id == _Tile.id.home.frame.grey._2.two.vertical
		||  Id == _Tile.id.home.frame.grey._3.two.vertical
		||  Id == _Tile.id.home.frame.grey._4.two.vertical

		||  Id == _Tile.id.home.frame.black.two.vertical) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Shares the vertical check container with Tile__Vertical; only the base name passed later
	/// differs.
	/// </summary>
	private void Tile__Two__Vertical (
		Tile__Manager.Tile[,,] Tiles,
		int Depth, int X, int Y,
		int I, int J,
		int Id)
	{
		// Receives the grid, layer, cell and id, as in the vertical handler.
		ts.Same__Container__Slot__Check__Vertical (Tiles, Depth, X, Y, Id);
		Tile__Two__Vertical__Set (Id);
	}
	/// <summary>
	/// Slot counterpart that uses the vertical container without a grid.
	/// </summary>
	public void Tile__Two__Vertical__Slot (int Id)
	{
		ts.Same__Container__Slot__Vertical ();
		Tile__Two__Vertical__Set (Id);
	}
	/// <summary>
	/// Draws through the vertical helper with the two.vertical base name.
	/// </summary>
	private void Tile__Two__Vertical__Set (int Id)
	{
		ts.Sprite_Multi_Vertical    (Id, 2, __tile.sprite_Name.two.vertical, 0);
		Tile__Color                (Id);
	}
	/// <summary>
	/// Shared by four and square pieces. No neighbour state is prepared, so the sprite depends only
	/// on Id and the name given.
	/// </summary>
	public void Tile__Single (int Id, string Sprite_Name)
	{
		ts.Sprite_Multi             (Id, 2, Sprite_Name, 0);
		Tile__Color                (Id);
	}
	/// <summary>
	/// Exact-match test against the four id of each variant.
	/// </summary>
	public bool Term__Tile__Four (int Id)
	{
		if (Id == _Tile.id.home.frame.brown_B.four
		||  Id == _Tile.id.home.frame.brown_A.four

		||  Id == _Tile.id.home.frame.red._2.four
		||  Id == _Tile.id.home.frame.red._3.four

		||  Id == _Tile.id.home.frame.orange_A._2.four
		||  Id == _Tile.id.home.frame.orange_A._3.four
		||  Id == _Tile.id.home.frame.orange_B._2.four
		||  Id == _Tile.id.home.frame.orange_B._3.four

		||  Id == _Tile.id.home.frame.yellow.four

		||  Id == _Tile.id.home.frame.green_A._2.four
		||  Id == _Tile.id.home.frame.green_A._3.four
		||  Id == _Tile.id.home.frame.green_B._2.four
		||  Id == _Tile.id.home.frame.green_B._3.four

		||  Id == _Tile.id.home.frame.greenblue._2.four
		||  Id == _Tile.id.home.frame.greenblue._3.four

		||  Id == _Tile.id.home.frame.blue_A._2.four
		||  Id == _Tile.id.home.frame.blue_A._3.four
		||  Id == _Tile.id.home.frame.blue_B._2.four
		||  Id == _Tile.id.home.frame.blue_B._3.four

		||  Id == _Tile.id.home.frame.purple_B._2.four
		||  Id == _Tile.id.home.frame.purple_B._3.four

		||  Id == _Tile.id.home.frame.pink_A._2.four
		||  Id == _Tile.id.home.frame.pink_A._3.four

		||  Id == _Tile.id.home.frame.white.four

		||  Id == _Tile.id.home.frame.grey._2.four
		||  Id == _Tile.id.home.frame.grey._3.four
		||  Id == _Tile.id.home.frame.grey._4.four

		||  Id == _Tile.id.home.frame.black.four) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Draws the four piece through Tile__Single with its fixed base name.
	/// </summary>
	public void Tile__Four (int Id)
	{
		Tile__Single (Id, __tile.sprite_Name.four);
	}
	/// <summary>
	/// Exact-match test against the square id of each variant. The square id is also the upper
	/// bound of each colour range in Tile__Color.
	/// </summary>
	public bool Term__Tile__Square (int Id)
	{
		if (Id == _Tile.id.home.frame.brown_B.square
		||  Id == _Tile.id.home.frame.brown_A.square

		||  Id == _Tile.id.home.frame.red._2.square
		||  Id == _Tile.id.home.frame.red._3.square

		||  Id == _Tile.id.home.frame.orange_A._2.square
		||  Id == _Tile.id.home.frame.orange_A._3.square
		||  Id == _Tile.id.home.frame.orange_B._2.square
		||  Id == _Tile.id.home.frame.orange_B._3.square

		||  Id == _Tile.id.home.frame.yellow.square

		||  Id == _Tile.id.home.frame.green_A._2.square
		||  Id == _Tile.id.home.frame.green_A._3.square
		||  Id == _Tile.id.home.frame.green_B._2.square
		||  Id == _Tile.id.home.frame.green_B._3.square

		||  Id == _Tile.id.home.frame.greenblue._2.square
		||  Id == _Tile.id.home.frame.greenblue._3.square

		||  Id == _Tile.id.home.frame.blue_A._2.square
		||  Id == _Tile.id.home.frame.blue_A._3.square
		||  Id == _Tile.id.home.frame.blue_B._2.square
		||  Id == _Tile.id.home.frame.blue_B._3.square

		||  Id == _Tile.id.home.frame.purple_B._2.square
		||  Id == _Tile.id.home.frame.purple_B._3.square

		||  Id == _Tile.id.home.frame.pink_A._2.square
		||  Id == _Tile.id.home.frame.pink_A._3.square

		||  Id == _Tile.id.home.frame.white.square

		||  Id == _Tile.id.home.frame.grey._2.square
		||  Id == _Tile.id.home.frame.grey._3.square
		||  Id == _Tile.id.home.frame.grey._4.square

		||  Id == _Tile.id.home.frame.black.square) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Draws the square piece through Tile__Single with its fixed base name.
	/// </summary>
	public void Tile__Square (int Id)
	{
		Tile__Single (Id, __tile.sprite_Name.square);
	}
}
