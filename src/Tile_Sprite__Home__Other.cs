/*
 * Chooses and tints the sprite for a home platform tile from its id and, for most kinds, from the
 * ids of the tiles around it in the Tiles grid. _Set sorts the id into one of six kinds (left,
 * right or front stair, standard, front, bridge) using explicit per-colour id lists. Each kind
 * then sets up ts's container and slots, scans neighbours to raise flags in ts.tp.term, builds
 * sprite names from those flags, and colours the result through Platform__Color. The scans read
 * the neighbour columns in ts.tp.loop, so ts.Horizontal__Loop__Tile must run before them, and the
 * flag indices must be assigned by the container set-up first. The public Slot methods repeat only
 * the build step and never read Tiles, and the colour and material tests rely on each colour
 * group's ids running as one block from stair.left to bridge.
 */
using UnityEngine;

public class Tile_Sprite__Home__Other : MyBehaviour
{	
	/// <summary>
	/// Supplies the world bounds (tile.Inside__World__Y and tile.world_Size.height) that guard
	/// every lookup one row above or below the current tile.
	/// </summary>
	public Manager mag;
	/// <summary>
	/// Sprite manager this class drives: it owns the container and slots, the flag array tp.term
	/// with its index fields, the neighbour columns in tp.loop, the row helpers Y__Top and
	/// Y__Bottom, and the name, refresh and colour calls.
	/// </summary>
	public Tile_Sprite__Manager ts;
	/// <summary>
	/// Holds the base sprite names for the four platform shapes; created here, so it is ready
	/// before the first _Set call.
	/// </summary>
	public _Platform _platform = new _Platform();

	/// <summary>
	/// Per-tile entry point. Each Term__ test compares the id against one slot (stair.left,
	/// stair.right, stair.front, standard, front or bridge) across all 28 colour groups, and the
	/// first test that matches decides which builder runs; the same Tiles, position and id are
	/// handed on unchanged.
	/// </summary>
	public void _Set(Tile__Manager.Tile[ , , ] Tiles, int Depth, int X, int Y, int I, int J, int Id)
	{	
		if (Term__Platform__Stair__Left(Id))
		{
			Platform__Stair__Left(Tiles, Depth, X, Y, I, J, Id);
		}
		else if (Term__Platform__Stair__Right(Id))
		{
			Platform__Stair__Right(Tiles, Depth, X, Y, I, J, Id);
		}
		else if (Term__Platform__Stair__Front(Id))
		{
			Platform__Stair__Front(Tiles, Depth, X, Y, I, J, Id);
		}
		else if (Term__Platform__Standard(Id))
		{
			Platform__Standard(Tiles, Depth, X, Y, I, J, Id);
		}
		else if (Term__Platform__Front(Id))
		{
			Platform__Front(Tiles, Depth, X, Y, I, J, Id);
		}
		else if (Term__Platform__Bridge(Id))
		{
			Platform__Bridge(Tiles, Depth, X, Y, I, J, Id);
		}
		else
		{
			// Ids in none of the six lists get a plain refresh with 0, and no colour is applied to
			// them.
			ts._Sprite_Refresh(0);
		}
	}
	
	/// <summary>
	/// Range test over the whole platform id block, from brown_B.stair.left to black.bridge, done
	/// by MyExtension.Inside_Equal. It treats every id between those two bounds as a platform, so
	/// it gives the right answer only while all 28 colour groups stay together in that block. The
	/// stair bottom checks use it to accept a platform of any colour directly below.
	/// </summary>
	public bool Term__Platform(int Id)
	{
		if
		(
			MyExtension.Inside_Equal
			(
				Id,
				_Tile.id.home.other.platform.brown_B.stair.left,
				_Tile.id.home.other.platform.black.bridge
			)
		)
		{
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Same kind of range test, limited to the span from grey._2.stair.left to grey._4.bridge, so
	/// the three numbered grey groups count as iron for as long as their ids sit next to each other
	/// in that order.
	/// </summary>
	public bool Term__Platform__Materiel__Iron(int Id)
	{
		if
		(
			MyExtension.Inside_Equal
			(
				Id,
				_Tile.id.home.other.platform.grey._2.stair.left,
				_Tile.id.home.other.platform.grey._4.bridge
			)
		)
		{
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Platform minus iron. Example: a grey._3 id passes both range tests, so this returns false;
	/// an id outside the platform block returns false whatever its material.
	/// </summary>
	public bool Term__Platform__Sound__Plank(int Id)
	{
		if (Term__Platform(Id) && !Term__Platform__Materiel__Iron(Id))
		{
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// The first colour range that contains the id wins. An id in no range leaves the sprite colour
	/// untouched, since there is no fallback branch. Each call passes two palette shades, darker
	/// first.
	/// </summary>
	void Platform__Color(int Id)
	{
		// Each test below is a range test over one colour group, so every id from that group's
		// stair.left to its bridge receives the same two shades, whatever its shape.
		if (Term__Platform__Color__Brown_B(Id))
		{
			ts._Sprite_Color
			(
				_Palette._brown.b._1_5,
				_Palette._brown.b._0_5 
			);
		}
		else if (Term__Platform__Color__Brown_A(Id))
		{
			ts._Sprite_Color
			(
				_Palette._brown.a._1,
				_Palette._brown.a._0_5
			);
		}
		else if (Term__Platform__Color__Red_2(Id))
		{
			ts._Sprite_Color
			(
				_Palette._red._1_75,
				_Palette._red._1_5
			);
		}
		else if (Term__Platform__Color__Red_3(Id))
		{
			ts._Sprite_Color
			(
				_Palette._red._2_25,
				_Palette._red._2
			);
		}
		else if (Term__Platform__Color__Orange_A_2(Id))
		{
			ts._Sprite_Color
			(
				_Palette._orange.a._2_25,
				_Palette._orange.a._2
			);
		}
		else if (Term__Platform__Color__Orange_A_3(Id))
		{
			ts._Sprite_Color
			(
				_Palette._orange.a._2_75,
				_Palette._orange.a._2_5
			);
		}
		else if (Term__Platform__Color__Orange_B_2(Id))
		{
			ts._Sprite_Color
			(
				_Palette._orange.b._2_5,
				_Palette._orange.b._2_25
			);
		}
		else if (Term__Platform__Color__Orange_B_3(Id))
		{
			ts._Sprite_Color
			(
				_Palette._orange.b._3,
				_Palette._orange.b._2_75
			);
		}
		else if (Term__Platform__Color__Yellow(Id))
		{
			ts._Sprite_Color
			(
				_Palette._yellow._2_75,
				_Palette._yellow._1_75
			);
		}
		else if (Term__Platform__Color__Green_A_2(Id))
		{
			ts._Sprite_Color
			(
				_Palette._green.a._2_5,
				_Palette._green.a._2_25
			);
		}
		else if (Term__Platform__Color__Green_A_3(Id))
		{
			ts._Sprite_Color
			(
				_Palette._green.a._3,
				_Palette._green.a._2_5
			);
		}
		else if (Term__Platform__Color__Green_B_2(Id))
		{
			ts._Sprite_Color
			(
				_Palette._green.b._2_5,
				_Palette._green.b._2_25
			);
		}
		else if (Term__Platform__Color__Green_B_3(Id))
		{
			ts._Sprite_Color
			(
				_Palette._green.b._3,
				_Palette._green.b._2_5
			);
		}
		else if (Term__Platform__Color__Greenblue_2(Id))
		{
			ts._Sprite_Color
			(
				_Palette._greenblue._1_75,
				_Palette._greenblue._1_5
			);
		}
		else if (Term__Platform__Color__Greenblue_3(Id))
		{
			ts._Sprite_Color
			(
				_Palette._greenblue._2_5,
				_Palette._greenblue._2_25
			);
		}
		else if (Term__Platform__Color__Blue_A_2(Id))
		{
			ts._Sprite_Color
			(
				_Palette._blue.a._1_5,
				_Palette._blue.a._1_25
			);
		}
		else if (Term__Platform__Color__Blue_A_3(Id))
		{
			ts._Sprite_Color
			(
				_Palette._blue.a._2_25,
				_Palette._blue.a._1_75
			);
		}
		else if (Term__Platform__Color__Blue_B_2(Id))
		{
			ts._Sprite_Color
			(
				_Palette._blue.b._2,
				_Palette._blue.b._1_75
			);
		}
		else if (Term__Platform__Color__Blue_B_3(Id))
		{
			ts._Sprite_Color
			(
				_Palette._blue.b._2_25,
				_Palette._blue.b._2
			);
		}
		else if (Term__Platform__Color__Purple_B_2(Id))
		{
			ts._Sprite_Color
			(
				_Palette._purple.b._0_75,
				_Palette._purple.b._0_5
			);
		}
		else if (Term__Platform__Color__Purple_B_3(Id))
		{
			ts._Sprite_Color
			(
				_Palette._purple.b._1_5,
				_Palette._purple.b._1_25
			);
		}
		else if (Term__Platform__Color__Pink_A_2(Id))
		{
			ts._Sprite_Color
			(
				_Palette._pink.a._1,
				_Palette._pink.a._0_75
			);
		}
		else if (Term__Platform__Color__Pink_A_3(Id))
		{
			ts._Sprite_Color
			(
				_Palette._pink.a._1_5,
				_Palette._pink.a._1_25
			);
		}
		else if (Term__Platform__Color__White(Id))
		{
			// White pairs a grey shade with pure white instead of two shades of one colour scale.
			ts._Sprite_Color
			(
				_Palette._grey._10,
				_Palette.white
			);
		}
		else if (Term__Platform__Color__Grey_2(Id))
		{
			ts._Sprite_Color
			(
				_Palette._grey._30,
				_Palette._grey._20
			);
		}
		else if (Term__Platform__Color__Grey_3(Id))
		{
			ts._Sprite_Color
			(
				_Palette._grey._50,
				_Palette._grey._30
			);
		}
		else if (Term__Platform__Color__Grey_4(Id))
		{
			ts._Sprite_Color
			(
				_Palette._grey._70,
				_Palette._grey._60
			);
		}
		else if (Term__Platform__Color__Black(Id))
		{
			// Black is tinted from the grey scale as well, using its two darkest steps in this
			// list.
			ts._Sprite_Color
			(
				_Palette._grey._85,
				_Palette._grey._75
			);
		}
	}
	
	/// <summary>
	/// The 28 wrappers from here on each bind Term__Platform__Color to one colour group, giving
	/// every Platform__Color branch its own named test.
	/// </summary>
	bool Term__Platform__Color__Brown_B(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.brown_B))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__Brown_A(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.brown_A))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__Red_2(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.red._2))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__Red_3(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.red._3))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__Orange_A_2(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.orange_A._2))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__Orange_A_3(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.orange_A._3))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__Orange_B_2(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.orange_B._2))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__Orange_B_3(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.orange_B._3))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__Yellow(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.yellow))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__Green_A_2(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.green_A._2))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__Green_A_3(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.green_A._3))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__Green_B_2(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.green_B._2))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__Green_B_3(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.green_B._3))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__Greenblue_2(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.greenblue._2))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__Greenblue_3(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.greenblue._3))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__Blue_A_2(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.blue_A._2))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__Blue_A_3(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.blue_A._3))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__Blue_B_2(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.blue_B._2))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__Blue_B_3(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.blue_B._3))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__Purple_B_2(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.purple_B._2))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__Purple_B_3(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.purple_B._3))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__Pink_A_2(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.pink_A._2))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__Pink_A_3(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.pink_A._3))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__White(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.white))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__Grey_2(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.grey._2))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__Grey_3(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.grey._3))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__Grey_4(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.grey._4))
		{
			return true;
		}
		return false;
	}
	
	bool Term__Platform__Color__Black(int Id)
	{
		if (Term__Platform__Color(Id, _Tile.id.home.other.platform.black))
		{
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// True when Id lies between Platform.stair.left and Platform.bridge as judged by
	/// MyExtension.Inside_Equal. For the stair.right, stair.front, standard and front ids of a
	/// group to be coloured, they have to fall inside that same span.
	/// </summary>
	bool Term__Platform__Color(int Id, _Tile.Id.Home.Other._Platform Platform)
	{
		if
		(
			MyExtension.Inside_Equal
			(
				Id,
				Platform.stair.left,
				Platform.bridge
			)
		)
		{
			return true;
		}
		return false;
	}
	
//>>>>> Platform >>>>>
//>>> Stair >>>
	
	void Platform__Stair__Slope__Set()
	{
		// The four branches cover every combination of y_Top and y_Bottom, so exactly one shape
		// suffix is added: neither gives str_Single, both give str_Middle, only bottom gives
		// str_Top, only top gives str_Bottom. str_Joint is added as a second suffix in the middle
		// and top cases, and only while the joint flag is still false. Example: a left stair with
		// a same-id stair in the left column one row down, and nothing above, gets str_Top, plus
		// str_Joint unless the tile directly below was a platform other than a left stair.
		if (!ts.tp.term[ts.tp.y_Top] && !ts.tp.term[ts.tp.y_Bottom])
		{
			ts._Strings_Add(str_Single);
		}
		else if (ts.tp.term[ts.tp.y_Top] && ts.tp.term[ts.tp.y_Bottom])
		{
			ts._Strings_Add(str_Middle);
					
			if (!ts.tp.term[ts.tp.joint])
			{
				ts._Strings_Add(str_Joint);
			}
		}
		else if (!ts.tp.term[ts.tp.y_Top] && ts.tp.term[ts.tp.y_Bottom])
		{
			ts._Strings_Add(str_Top);
			
			if (!ts.tp.term[ts.tp.joint])
			{
				ts._Strings_Add(str_Joint);
			}
		}
		else if (ts.tp.term[ts.tp.y_Top] && !ts.tp.term[ts.tp.y_Bottom])
		{
			ts._Strings_Add(str_Bottom);
		}
	}
	
	/// <summary>
	/// Shared set-up for left and right stairs and their Slot variants. It has to run before any
	/// neighbour check, because those checks write ts.tp.term at the y_Top, y_Bottom and joint
	/// indices that are prepared here.
	/// </summary>
	void Platform__Stair__Container()
	{
		ts.Same__Container(3);
		
		ts.Same_Slot_Vertical();
		
		// The joint flag takes slot index 2.
		Set(ref ts.tp.joint, 2);	
	}
	
	/// <summary>
	/// Raises y_Top in two ways: the tile directly above, on the row from ts.Y__Top, has the same
	/// id, or the tile on this row in the side column X is the opposite stair or the standard piece
	/// of the same colour group. The row above is read only when mag.tile.Inside__World__Y accepts
	/// it. Both tests only raise the flag, so either one is enough.
	/// </summary>
	void Platform__Stair__Check__Top
	(
		Tile__Manager.Tile[ , , ] Tiles,
		int Depth, int X, int Y,
		int Id,
		_Tile.Id.Home.Other._Platform Platform,
		int Platform_Stair_Side
	)
	{
		int Y_Top = ts.Y__Top(Y, Id);
		
		if
		(
			mag.tile.Inside__World__Y(Y_Top) &&
			Tiles[X, Y_Top, Depth].id == Id
		)
		{
			True(ref ts.tp.term[ts.tp.y_Top]);
		}
		
		// X here is the neighbour column passed in by the caller, so this reads
		// the tile beside this stair on the same row. A matching opposite stair or a flat platform
		// there counts as a piece above, which makes the stair join into it.
		int Platfrom_Side_Check = Tiles[X, Y, Depth].id;
		
		if (Platfrom_Side_Check == Platform_Stair_Side || Platfrom_Side_Check == Platform.standard)
		{
			True(ref ts.tp.term[ts.tp.y_Top]);
		}
	}
	
	/// <summary>
	/// Explicit list of the stair.left id of every colour group, compared one by one rather than by
	/// range, so a new colour group has to be added here and to each builder chain below.
	/// </summary>
	public bool Term__Platform__Stair__Left(int Id)
	{
		if
		(
			Id == _Tile.id.home.other.platform.brown_B.stair.left		||
			Id == _Tile.id.home.other.platform.brown_A.stair.left		||
			Id == _Tile.id.home.other.platform.red._2.stair.left		||
			Id == _Tile.id.home.other.platform.red._3.stair.left		||
			Id == _Tile.id.home.other.platform.orange_A._2.stair.left	||
			Id == _Tile.id.home.other.platform.orange_A._3.stair.left	||
			Id == _Tile.id.home.other.platform.orange_B._2.stair.left	||
			Id == _Tile.id.home.other.platform.orange_B._3.stair.left	||
			Id == _Tile.id.home.other.platform.yellow.stair.left		||
			Id == _Tile.id.home.other.platform.green_A._2.stair.left	||
			Id == _Tile.id.home.other.platform.green_A._3.stair.left	||
			Id == _Tile.id.home.other.platform.green_B._2.stair.left	||
			Id == _Tile.id.home.other.platform.green_B._3.stair.left	||
			Id == _Tile.id.home.other.platform.greenblue._2.stair.left	||
			Id == _Tile.id.home.other.platform.greenblue._3.stair.left	||
			Id == _Tile.id.home.other.platform.blue_A._2.stair.left		||
			Id == _Tile.id.home.other.platform.blue_A._3.stair.left		||
			Id == _Tile.id.home.other.platform.blue_B._2.stair.left		||
			Id == _Tile.id.home.other.platform.blue_B._3.stair.left		||
			Id == _Tile.id.home.other.platform.purple_B._2.stair.left	||
			Id == _Tile.id.home.other.platform.purple_B._3.stair.left	||
			Id == _Tile.id.home.other.platform.pink_A._2.stair.left		||
			Id == _Tile.id.home.other.platform.pink_A._3.stair.left		||
			Id == _Tile.id.home.other.platform.white.stair.left			||
			Id == _Tile.id.home.other.platform.grey._2.stair.left		||
			Id == _Tile.id.home.other.platform.grey._3.stair.left		||
			Id == _Tile.id.home.other.platform.grey._4.stair.left		||
			Id == _Tile.id.home.other.platform.black.stair.left
		)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// The order here matters: the container set-up assigns the flag indices, and
	/// Horizontal__Loop__Tile fills ts.tp.loop with the left and right columns that the checks
	/// read, so both must run before the chain.
	/// </summary>
	void Platform__Stair__Left
	(
		Tile__Manager.Tile[ , , ] Tiles,
		int Depth, int X, int Y,
		int I, int J,
		int Id
	)
	{
		Platform__Stair__Container();
		
		ts.Horizontal__Loop__Tile(X, Id);
		
		// Each call returns true only for the colour group whose stair.left equals Id, and it does
		// its neighbour checks as a side effect, so this empty-bodied else-if chain stops after
		// the one matching group. If no group matches, no flags are raised and the set-up below
		// still runs.
		if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.brown_B)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.brown_A)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.red._2)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.red._3)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.orange_A._2)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.orange_A._3)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.orange_B._2)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.orange_B._3)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.yellow)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.green_A._2)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.green_A._3)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.green_B._2)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.green_B._3)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.greenblue._2)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.greenblue._3)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.blue_A._2)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.blue_A._3)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.blue_B._2)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.blue_B._3)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.purple_B._2)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.purple_B._3)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.pink_A._2)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.pink_A._3)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.white)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.grey._2)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.grey._3)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.grey._4)) {}
		else if (Term__Platform__Stair__Left__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.black)) {}
		
		// Runs after the chain so that Slope__Set sees the flags the checks just raised.
		Platform__Stair__Left__Set(Id);
	}
	
	/// <summary>
	/// For a left stair, the upward side partner is in the right column on the same row and must be
	/// this group's right stair or standard. The downward partner is one row down in the left
	/// column. It returns false and touches no flags when Id is not this group's left stair.
	/// </summary>
	bool Term__Platform__Stair__Left__Check
	(
		Tile__Manager.Tile[ , , ] Tiles,
		int Depth, int X, int Y,
		int Id,
		_Tile.Id.Home.Other._Platform Platform
	)
	{
		if (Id == Platform.stair.left)
		{	
			Platform__Stair__Check__Top
			(
				Tiles,
				Depth, ts.tp.loop.x_Right._1, Y,
				Id,
				Platform,
				Platform.stair.right
			);
				
			//>>> Bottom >>>
			int Y_Bottom = ts.Y__Bottom(Y, Id);
			
			if (mag.tile.Inside__World__Y(Y_Bottom))
			{
				// A same-id stair or this group's standard, one row down in the left column,
				// continues the slope downward.
				int Platform_Left_Check = Tiles[ts.tp.loop.x_Left._1, Y_Bottom, Depth].id;
				
				if (Platform_Left_Check == Id || Platform_Left_Check == Platform.standard)
				{
					True(ref ts.tp.term[ts.tp.y_Bottom]);
				}
				
				// The tile directly below is tested with Term__Platform, which spans every colour,
				// so a platform of another colour below also counts. Any such platform other than
				// a left stair raises both y_Bottom and joint. A left stair directly below raises
				// neither of them here.
				int Platform_Bottom_Check = Tiles[X, Y_Bottom, Depth].id;
				
				if (Term__Platform(Platform_Bottom_Check))
				{
					if (!Term__Platform__Stair__Left(Platform_Bottom_Check))
					{
						True(ref ts.tp.term[ts.tp.y_Bottom]);
						
						True(ref ts.tp.term[ts.tp.joint]);
					}
				}
			}
			
			// True means this group owned the id, which ends the caller's chain even if no flag
			// was raised.
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Builds a left stair without reading Tiles: no neighbour check runs, so Slope__Set sees only
	/// the flag values that the container set-up leaves in ts.tp.term.
	/// </summary>
	public void Platform__Stair__Left__Slot(int Id)
	{
	    Platform__Stair__Container();
		
		Platform__Stair__Left__Set(Id);
	}
	
	/// <summary>
	/// The sprite name is the stair base with str_Left appended. Slope suffixes are added after the
	/// reset and before the refresh, so the refresh builds from this name together with those
	/// suffixes, and the colour is applied last, after the refresh.
	/// </summary>
	void Platform__Stair__Left__Set(int Id)
	{
		ts.Tile_Reset_Multi(Id, 2, _platform.sprite_Name.stair + str_Left, true);
		
		Platform__Stair__Slope__Set();

		ts._Sprites_Refresh();
		
		Platform__Color(Id);
	}
		
	/// <summary>
	/// Mirror of the stair.left list for stair.right. Both lists have to cover the same colour
	/// groups, or one direction of stair would fall through to the plain refresh in _Set.
	/// </summary>
	public bool Term__Platform__Stair__Right(int Id)
	{
		if
		(
			Id == _Tile.id.home.other.platform.brown_B.stair.right		||
			Id == _Tile.id.home.other.platform.brown_A.stair.right		||
			Id == _Tile.id.home.other.platform.red._2.stair.right		||
			Id == _Tile.id.home.other.platform.red._3.stair.right		||
			Id == _Tile.id.home.other.platform.orange_A._2.stair.right	||
			Id == _Tile.id.home.other.platform.orange_A._3.stair.right	||
			Id == _Tile.id.home.other.platform.orange_B._2.stair.right	||
			Id == _Tile.id.home.other.platform.orange_B._3.stair.right	||
			Id == _Tile.id.home.other.platform.yellow.stair.right		||
			Id == _Tile.id.home.other.platform.green_A._2.stair.right	||
			Id == _Tile.id.home.other.platform.green_A._3.stair.right	||
			Id == _Tile.id.home.other.platform.green_B._2.stair.right	||
			Id == _Tile.id.home.other.platform.green_B._3.stair.right	||
			Id == _Tile.id.home.other.platform.greenblue._2.stair.right	||
			Id == _Tile.id.home.other.platform.greenblue._3.stair.right	||
			Id == _Tile.id.home.other.platform.blue_A._2.stair.right	||
			Id == _Tile.id.home.other.platform.blue_A._3.stair.right	||
			Id == _Tile.id.home.other.platform.blue_B._2.stair.right	||
			Id == _Tile.id.home.other.platform.blue_B._3.stair.right	||
			Id == _Tile.id.home.other.platform.purple_B._2.stair.right	||
			Id == _Tile.id.home.other.platform.purple_B._3.stair.right	||
			Id == _Tile.id.home.other.platform.pink_A._2.stair.right	||
			Id == _Tile.id.home.other.platform.pink_A._3.stair.right	||
			Id == _Tile.id.home.other.platform.white.stair.right		||
			Id == _Tile.id.home.other.platform.grey._2.stair.right		||
			Id == _Tile.id.home.other.platform.grey._3.stair.right		||
			Id == _Tile.id.home.other.platform.grey._4.stair.right		||
			Id == _Tile.id.home.other.platform.black.stair.right
		)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Same sequence as the left stair; only the columns read by the checks are swapped.
	/// </summary>
	void Platform__Stair__Right
	(
		Tile__Manager.Tile[ , , ] Tiles,
		int Depth, int X, int Y,
		int I, int J,
		int Id
	)
	{
	    Platform__Stair__Container();
		
		ts.Horizontal__Loop__Tile(X, Id);
		
		if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.brown_B)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.brown_A)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.red._2)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.red._3)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.orange_A._2)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.orange_A._3)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.orange_B._2)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.orange_B._3)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.yellow)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.green_A._2)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.green_A._3)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.green_B._2)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.green_B._3)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.greenblue._2)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.greenblue._3)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.blue_A._2)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.blue_A._3)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.blue_B._2)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.blue_B._3)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.purple_B._2)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.purple_B._3)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.pink_A._2)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.pink_A._3)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.white)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.grey._2)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.grey._3)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.grey._4)) {}
		else if (Term__Platform__Stair__Right__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.black)) {}
		
		Platform__Stair__Right__Set(Id);
	}
	
	/// <summary>
	/// Mirror of the left-stair check. The side partner for y_Top is read from the left column and
	/// must be this group's left stair or standard, and the downward partner is one row down in the
	/// right column. Directly below, any platform that is not a right stair raises both y_Bottom
	/// and joint.
	/// </summary>
	bool Term__Platform__Stair__Right__Check
	(
		Tile__Manager.Tile[ , , ] Tiles,
		int Depth, int X, int Y,
		int Id,
		_Tile.Id.Home.Other._Platform Platform
	)
	{
		if (Id == Platform.stair.right)
		{	
			Platform__Stair__Check__Top
			(
				Tiles,
				Depth, ts.tp.loop.x_Left._1, Y,
				Id,
				Platform,
				Platform.stair.left
			);
				
			//>>> Bottom >>>
			int Y_Bottom = ts.Y__Bottom(Y, Id);
			
			if (mag.tile.Inside__World__Y(Y_Bottom))
			{
				int Platform_Right_Check = Tiles[ts.tp.loop.x_Right._1, Y_Bottom, Depth].id;
				
				if (Platform_Right_Check == Id || Platform_Right_Check == Platform.standard)
				{
					True(ref ts.tp.term[ts.tp.y_Bottom]);
				}
				
				int Platform_Bottom_Check = Tiles[X, Y_Bottom, Depth].id;
				
				if (Term__Platform(Platform_Bottom_Check))
				{
					if (!Term__Platform__Stair__Right(Platform_Bottom_Check))
					{
						True(ref ts.tp.term[ts.tp.y_Bottom]);
						
						True(ref ts.tp.term[ts.tp.joint]);
					}
				}
			}
			
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Slot variant of the right stair; like the left one, it reads no tiles.
	/// </summary>
	public void Platform__Stair__Right__Slot(int Id)
	{
	    Platform__Stair__Container();
		
		Platform__Stair__Right__Set(Id);
	}
	
	/// <summary>
	/// Same as the left-stair set-up except for the str_Right suffix, so the slope suffixes and
	/// colour follow the same order.
	/// </summary>
	void Platform__Stair__Right__Set(int Id)
	{
		ts.Tile_Reset_Multi(Id, 2, _platform.sprite_Name.stair + str_Right, true);
		
		Platform__Stair__Slope__Set();

		ts._Sprites_Refresh();
		
		Platform__Color(Id);
	}

	/// <summary>
	/// List of stair.front ids. Front stairs use a horizontal container rather than the three-slot
	/// stair container, and this class applies no colour-specific neighbour rules to them.
	/// </summary>
	public bool Term__Platform__Stair__Front(int Id)
	{
		if
		(
			Id == _Tile.id.home.other.platform.brown_B.stair.front		||
			Id == _Tile.id.home.other.platform.brown_A.stair.front		||
			Id == _Tile.id.home.other.platform.red._2.stair.front		||
			Id == _Tile.id.home.other.platform.red._3.stair.front		||
			Id == _Tile.id.home.other.platform.orange_A._2.stair.front	||
			Id == _Tile.id.home.other.platform.orange_A._3.stair.front	||
			Id == _Tile.id.home.other.platform.orange_B._2.stair.front	||
			Id == _Tile.id.home.other.platform.orange_B._3.stair.front	||
			Id == _Tile.id.home.other.platform.yellow.stair.front		||
			Id == _Tile.id.home.other.platform.green_A._2.stair.front	||
			Id == _Tile.id.home.other.platform.green_A._3.stair.front	||
			Id == _Tile.id.home.other.platform.green_B._2.stair.front	||
			Id == _Tile.id.home.other.platform.green_B._3.stair.front	||
			Id == _Tile.id.home.other.platform.greenblue._2.stair.front	||
			Id == _Tile.id.home.other.platform.greenblue._3.stair.front	||
			Id == _Tile.id.home.other.platform.blue_A._2.stair.front	||
			Id == _Tile.id.home.other.platform.blue_A._3.stair.front	||
			Id == _Tile.id.home.other.platform.blue_B._2.stair.front	||
			Id == _Tile.id.home.other.platform.blue_B._3.stair.front	||
			Id == _Tile.id.home.other.platform.purple_B._2.stair.front	||
			Id == _Tile.id.home.other.platform.purple_B._3.stair.front	||
			Id == _Tile.id.home.other.platform.pink_A._2.stair.front	||
			Id == _Tile.id.home.other.platform.pink_A._3.stair.front	||
			Id == _Tile.id.home.other.platform.white.stair.front		||
			Id == _Tile.id.home.other.platform.grey._2.stair.front		||
			Id == _Tile.id.home.other.platform.grey._3.stair.front		||
			Id == _Tile.id.home.other.platform.grey._4.stair.front		||
			Id == _Tile.id.home.other.platform.black.stair.front
		)
		{
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Neighbour handling is handed to ts.Same__Container__Slot__Check__Horizontal together with
	/// the grid and position; this class adds only the sprite name and the colour.
	/// </summary>
	void Platform__Stair__Front
	(
		Tile__Manager.Tile[ , , ] Tiles,
		int Depth, int X, int Y,
		int I, int J,
		int Id
	)
	{
		ts.Same__Container__Slot__Check__Horizontal(Tiles, Depth, X, Y, Id);
		
		Platform__Stair__Front__Set(Id);
	}
	
	/// <summary>
	/// Slot variant: horizontal container set-up with no tile check.
	/// </summary>
	public void Platform__Stair__Front__Slot(int Id)
	{
	    ts.Same__Container__Slot__Horizontal();
		
		Platform__Stair__Front__Set(Id);
	}
	
	/// <summary>
	/// The name is the stair base with str_Front appended, drawn through Sprite_Multi_Horizontal
	/// and then tinted.
	/// </summary>
	void Platform__Stair__Front__Set(int Id)
	{
		ts.Sprite_Multi_Horizontal(Id, 2, _platform.sprite_Name.stair + str_Front);
		
		Platform__Color(Id);
	}
	
//<<< Stair <<<
//>>> Standard >>>
	
	public bool Term__Platform__Standard(int Id)
	{
		// Explicit list of each group's standard id; a group missing here is not built as standard
		// by _Set, even though Platform__Color would still tint it.
		if
		(
			Id == _Tile.id.home.other.platform.brown_B.standard	||
			Id == _Tile.id.home.other.platform.brown_A.standard	||
			Id == _Tile.id.home.other.platform.red._2.standard	||
			Id == _Tile.id.home.other.platform.red._3.standard	||
			Id == _Tile.id.home.other.platform.orange_A._2.standard	||
			Id == _Tile.id.home.other.platform.orange_A._3.standard	||
			Id == _Tile.id.home.other.platform.orange_B._2.standard	||
			Id == _Tile.id.home.other.platform.orange_B._3.standard	||
			Id == _Tile.id.home.other.platform.yellow.standard	||
			Id == _Tile.id.home.other.platform.green_A._2.standard	||
			Id == _Tile.id.home.other.platform.green_A._3.standard	||
			Id == _Tile.id.home.other.platform.green_B._2.standard	||
			Id == _Tile.id.home.other.platform.green_B._3.standard	||
			Id == _Tile.id.home.other.platform.greenblue._2.standard	||
			Id == _Tile.id.home.other.platform.greenblue._3.standard	||
			Id == _Tile.id.home.other.platform.blue_A._2.standard	||
			Id == _Tile.id.home.other.platform.blue_A._3.standard	||
			Id == _Tile.id.home.other.platform.blue_B._2.standard	||
			Id == _Tile.id.home.other.platform.blue_B._3.standard	||
			Id == _Tile.id.home.other.platform.purple_B._2.standard	||
			Id == _Tile.id.home.other.platform.purple_B._3.standard	||
			Id == _Tile.id.home.other.platform.pink_A._2.standard	||
			Id == _Tile.id.home.other.platform.pink_A._3.standard	||
			Id == _Tile.id.home.other.platform.white.standard	||
			Id == _Tile.id.home.other.platform.grey._2.standard	||
			Id == _Tile.id.home.other.platform.grey._3.standard	||
			Id == _Tile.id.home.other.platform.grey._4.standard	||
			Id == _Tile.id.home.other.platform.black.standard
		)
		{
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Container set-up, then neighbour columns, then the shared horizontal check, then the sprite.
	/// The check reads ts.tp.loop, so Horizontal__Loop__Tile must come before it.
	/// </summary>
	void Platform__Standard
	(
		Tile__Manager.Tile[ , , ] Tiles,
		int Depth, int X, int Y,
		int I, int J,
		int Id
	)
	{
		ts.Same__Container__Slot__Horizontal();
		
		ts.Horizontal__Loop__Tile(X, Id);
		
		Platform__Standard__Check(Tiles, Depth, X, Y, Id);
		
		Platform__Standard__Set(Id);
	}
	
	/// <summary>
	/// Same first-match chain over all 28 groups as the stair builders. Standard, front and bridge
	/// pieces share it, because Term__Platform__Standard__Check accepts any of those three ids.
	/// </summary>
	void Platform__Standard__Check
	(
		Tile__Manager.Tile[ , , ] Tiles,
		int Depth, int X, int Y,
		int Id
	)
	{
		if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.brown_B)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.brown_A)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.red._2)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.red._3)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.orange_A._2)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.orange_A._3)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.orange_B._2)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.orange_B._3)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.yellow)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.green_A._2)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.green_A._3)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.green_B._2)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.green_B._3)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.greenblue._2)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.greenblue._3)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.blue_A._2)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.blue_A._3)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.blue_B._2)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.blue_B._3)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.purple_B._2)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.purple_B._3)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.pink_A._2)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.pink_A._3)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.white)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.grey._2)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.grey._3)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.grey._4)) {}
		else if (Term__Platform__Standard__Check(Tiles, Depth, X, Y, Id, _Tile.id.home.other.platform.black)) {}
	}
	
	/// <summary>
	/// Sets x_Left and x_Right for a flat piece. On its own row, a standard, front or bridge of the
	/// same group on either side joins, and so does a stair whose slope meets it: a left stair in
	/// the left column, a right stair in the right column. Example: this group's standard with its
	/// stair.left in the left column raises x_Left, while that stair, seeing a standard in its
	/// right column, raises its own y_Top.
	/// </summary>
	bool Term__Platform__Standard__Check
	(
		Tile__Manager.Tile[ , , ] Tiles,
		int Depth, int X, int Y,
		int Id,
		_Tile.Id.Home.Other._Platform Platform
	)
	{	
		if (Id == Platform.standard || Id == Platform.front || Id == Platform.bridge)
		{
			//>>> X >>>
			int Platform_Left_Check = Tiles[ts.tp.loop.x_Left._1, Y, Depth].id;
			
			if
			(
				Platform_Left_Check == Platform.stair.left	||
				Platform_Left_Check == Platform.standard 	||
				Platform_Left_Check == Platform.front		||
				Platform_Left_Check == Platform.bridge
			)
			{
				True(ref ts.tp.term[ts.tp.x_Left]);
			}
			
			int Platform_Right_Check = Tiles[ts.tp.loop.x_Right._1, Y, Depth].id;
			
			if
			(
				Platform_Right_Check == Platform.stair.right	||
				Platform_Right_Check == Platform.standard		||
				Platform_Right_Check == Platform.front			||
				Platform_Right_Check == Platform.bridge
			)
			{
				True(ref ts.tp.term[ts.tp.x_Right]);
			}
			
			//<<< X <<<
			
			//>>> Top >>>
			int Y_Top = ts.Y__Top(Y, Id);
			
			// On the row above, a right stair in the left column or a left stair in the right
			// column comes down onto this piece, so that side's flag is raised. This pairs with
			// the stair's own bottom check, which accepts this group's standard one row down in
			// that column.
			if (Y_Top < mag.tile.world_Size.height)
			{
				int Platform_Left_Check_Top = Tiles[ts.tp.loop.x_Left._1, Y_Top, Depth].id;
				
				if (Platform_Left_Check_Top == Platform.stair.right)
				{
					True(ref ts.tp.term[ts.tp.x_Left]);
				}
				
				int Platform_Right_Check_Top = Tiles[ts.tp.loop.x_Right._1, Y_Top, Depth].id;
				
				if (Platform_Right_Check_Top == Platform.stair.left)
				{
					True(ref ts.tp.term[ts.tp.x_Right]);
				}
			}
			//<<< Top <<<
			
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Slot variant: horizontal container only, so no side flags are raised from the grid.
	/// </summary>
	public void Platform__Standard__Slot(int Id)
	{
	    ts.Same__Container__Slot__Horizontal();
		
		Platform__Standard__Set(Id);
	}
	
	/// <summary>
	/// The standard name is used as it is; nothing is appended here, and the side flags are left to
	/// Sprite_Multi_Horizontal.
	/// </summary>
	void Platform__Standard__Set(int Id)
	{
		ts.Sprite_Multi_Horizontal(Id, 2, _platform.sprite_Name.standard);
		
		Platform__Color(Id);
	}
//<<< Standard <<<
//>>> Front >>>
	public bool Term__Platform__Front(int Id)
	{
		// Explicit list of each group's front id. These pieces follow the same neighbour rules as
		// standard pieces.
		if
		(
			Id == _Tile.id.home.other.platform.brown_B.front	||
			Id == _Tile.id.home.other.platform.brown_A.front	||
			Id == _Tile.id.home.other.platform.red._2.front	||
			Id == _Tile.id.home.other.platform.red._3.front	||
			Id == _Tile.id.home.other.platform.orange_A._2.front	||
			Id == _Tile.id.home.other.platform.orange_A._3.front	||
			Id == _Tile.id.home.other.platform.orange_B._2.front	||
			Id == _Tile.id.home.other.platform.orange_B._3.front	||
			Id == _Tile.id.home.other.platform.yellow.front	||
			Id == _Tile.id.home.other.platform.green_A._2.front	||
			Id == _Tile.id.home.other.platform.green_A._3.front	||
			Id == _Tile.id.home.other.platform.green_B._2.front	||
			Id == _Tile.id.home.other.platform.green_B._3.front	||
			Id == _Tile.id.home.other.platform.greenblue._2.front	||
			Id == _Tile.id.home.other.platform.greenblue._3.front	||
			Id == _Tile.id.home.other.platform.blue_A._2.front	||
			Id == _Tile.id.home.other.platform.blue_A._3.front	||
			Id == _Tile.id.home.other.platform.blue_B._2.front	||
			Id == _Tile.id.home.other.platform.blue_B._3.front	||
			Id == _Tile.id.home.other.platform.purple_B._2.front	||
			Id == _Tile.id.home.other.platform.purple_B._3.front	||
			Id == _Tile.id.home.other.platform.pink_A._2.front	||
			Id == _Tile.id.home.other.platform.pink_A._3.front	||
			Id == _Tile.id.home.other.platform.white.front	||
			Id == _Tile.id.home.other.platform.grey._2.front	||
			Id == _Tile.id.home.other.platform.grey._3.front	||
			Id == _Tile.id.home.other.platform.grey._4.front	||
			Id == _Tile.id.home.other.platform.black.front
		)
		{
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Same steps as the standard builder; only the sprite name differs, since
	/// Platform__Standard__Check also accepts front ids.
	/// </summary>
	void Platform__Front
	(
		Tile__Manager.Tile[ , , ] Tiles,
		int Depth, int X, int Y,
		int I, int J,
		int Id
	)
	{
		ts.Same__Container__Slot__Horizontal();
		
		ts.Horizontal__Loop__Tile(X, Id);
		
		Platform__Standard__Check(Tiles, Depth, X, Y, Id);
		
		Platform__Front__Set(Id);
	}
	
	/// <summary>
	/// Slot variant of the front piece, with no tile check.
	/// </summary>
	public void Platform__Front__Slot(int Id)
	{
	    ts.Same__Container__Slot__Horizontal();
		
		Platform__Front__Set(Id);
	}
	
	/// <summary>
	/// Front pieces take their own base name with no suffix, then the group colour.
	/// </summary>
	void Platform__Front__Set(int Id)
	{
		ts.Sprite_Multi_Horizontal(Id, 2, _platform.sprite_Name.front);
		
		Platform__Color(Id);

	}
//<<< Front <<<
//>>> Bridge >>>
	public bool Term__Platform__Bridge(int Id)
	{
		// Explicit list of each group's bridge id. Each bridge id is also the upper end of its
		// group's colour range.
		if
		(
			Id == _Tile.id.home.other.platform.brown_B.bridge		||
			Id == _Tile.id.home.other.platform.brown_A.bridge		||
			Id == _Tile.id.home.other.platform.red._2.bridge		||
			Id == _Tile.id.home.other.platform.red._3.bridge		||
			Id == _Tile.id.home.other.platform.orange_A._2.bridge	||
			Id == _Tile.id.home.other.platform.orange_A._3.bridge	||
			Id == _Tile.id.home.other.platform.orange_B._2.bridge	||
			Id == _Tile.id.home.other.platform.orange_B._3.bridge	||
			Id == _Tile.id.home.other.platform.yellow.bridge		||
			Id == _Tile.id.home.other.platform.green_A._2.bridge	||
			Id == _Tile.id.home.other.platform.green_A._3.bridge	||
			Id == _Tile.id.home.other.platform.green_B._2.bridge	||
			Id == _Tile.id.home.other.platform.green_B._3.bridge	||
			Id == _Tile.id.home.other.platform.greenblue._2.bridge	||
			Id == _Tile.id.home.other.platform.greenblue._3.bridge	||
			Id == _Tile.id.home.other.platform.blue_A._2.bridge		||
			Id == _Tile.id.home.other.platform.blue_A._3.bridge		||
			Id == _Tile.id.home.other.platform.blue_B._2.bridge		||
			Id == _Tile.id.home.other.platform.blue_B._3.bridge		||
			Id == _Tile.id.home.other.platform.purple_B._2.bridge	||
			Id == _Tile.id.home.other.platform.purple_B._3.bridge	||
			Id == _Tile.id.home.other.platform.pink_A._2.bridge		||
			Id == _Tile.id.home.other.platform.pink_A._3.bridge		||
			Id == _Tile.id.home.other.platform.white.bridge			||
			Id == _Tile.id.home.other.platform.grey._2.bridge		||
			Id == _Tile.id.home.other.platform.grey._3.bridge		||
			Id == _Tile.id.home.other.platform.grey._4.bridge		||
			Id == _Tile.id.home.other.platform.black.bridge
		)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Same steps as the standard builder, using the bridge sprite name.
	/// </summary>
	void Platform__Bridge
	(
		Tile__Manager.Tile[ , , ] Tiles,
		int Depth, int X, int Y,
		int I, int J,
		int Id
	)
	{
		ts.Same__Container__Slot__Horizontal();
		
		ts.Horizontal__Loop__Tile(X, Id);
		
		Platform__Standard__Check(Tiles, Depth, X, Y, Id);
		
		Platform__Bridge__Set(Id);
	}
	
	/// <summary>
	/// Slot variant of the bridge, with no tile check.
	/// </summary>
	public void Platform__Bridge__Slot(int Id)
	{
	    ts.Same__Container__Slot__Horizontal();
		
		Platform__Bridge__Set(Id);
	}
	
	/// <summary>
	/// Bridge pieces take their own base name with no suffix, then the group colour.
	/// </summary>
	void Platform__Bridge__Set(int Id)
	{
		ts.Sprite_Multi_Horizontal(Id, 2, _platform.sprite_Name.bridge);
		
		Platform__Color(Id);
	}
//<<< Bridge <<<
//<<<<< Platform <<<<<

	public class _Platform
	{
		/// <summary>
		/// One instance per behaviour; the builders only read these names and never change them.
		/// </summary>
		public Sprite_Name sprite_Name = new Sprite_Name();
		
		/// <summary>
		/// Base sprite names. The stair name carries no direction and gets str_Left, str_Right or
		/// str_Front appended by the stair builders, while the other three are used as they are.
		/// </summary>
		public class Sprite_Name
		{
			public readonly string stair	= "Tile_Stair";
			public readonly string standard	= "Tile_Platform_Standard";
			public readonly string front	= "Tile_Platform_Front";
			public readonly string bridge	= "Tile_Platform_Bridge";
		}
	}
}
