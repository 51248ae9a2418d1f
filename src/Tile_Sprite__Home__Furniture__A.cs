/*
 * Sets up the sprites of home furniture tiles from a tile id, doing all sprite work through the
 * Tile_Sprite__Manager held in ts. _Set is the entry point: it tests the Term predicates in a
 * fixed order and hands the id to the first builder whose predicate accepts it. If none accepts
 * it, _Set calls _Sprite_Refresh(0, 0) on ts. Most builders follow one sequence on ts: reset a
 * multi-sprite tile under a base name, add name fragments, refresh, then apply palette colors
 * chosen by further id tests. Standard tables and sofas first run a neighbour check against the
 * tile grid, while their public Slot methods run a grid-free slot step and then share the same Set
 * method. The nested _Table, _Chair and _Sofa classes only hold the base sprite name strings those
 * builders pass to ts.
 */
using UnityEngine;

public class Tile_Sprite__Home__Furniture__A : MyBehaviour
{
	/// <summary>
	/// ts receives every sprite call in this class, so it must be assigned before _Set or any Slot
	/// method runs; a null ts throws NullReferenceException at the first call that uses it.
	/// </summary>
	public Manager mag; public Tile_Sprite__Manager ts;
	//.
		 public _Table _table =
		 new _Table ();
		 		 //.
		 public _Chair _chair =
		 new _Chair ();
		 		 //.
		 public _Sofa _sofa =
		 new _Sofa ();
		 		 //.

	public void
	_Set
	(Tile__Manager.Tile [,,] Tiles, int Depth, int X, int Y,  int I, int J, int Id)
	{
		// Order matters: the first predicate that accepts Id wins and later branches are never
		// tried, so an id accepted by two predicates is built by the earlier one. Only standard
		// tables and sofas receive the grid and coordinates; the other builders work from Id
		// alone.
		if (Term__Table__Standard__One (Id)) {
			Table__Standard__One (Tiles, Depth, X,Y, I,J, Id);
		}
		else if (Term__Table__Standard__Two (Id)) {
			Table__Standard__Two (Tiles, Depth, X,Y, I,J, Id);
		}
		else if (Term__Table__Circle__Wood (Id)) {
			Table__Circle__Wood (Id);
		}

		else if (Term__Chair__Standard__One (Id)) {
			Chair__Standard__One (Id);
		}
		else if (Term__Chair__Standard__Two (Id)) {
			Chair__Standard__Two (Id);
		}
		else if (Term__Chair__Circle (Id)) {
			Chair__Circle (Id);
		}

		else if (Term__Sofa__Leather (Id)) {
			Sofa__Leather (Tiles, Depth, X,Y, I,J, Id);
		}
		else if (Term__Sofa__Fabric (Id)) {
			Sofa__Fabric (Tiles, Depth, X,Y, I,J, Id);
		}
		//error
		else {
			// Reached by any id that no predicate above accepts; no furniture is built, only
			// _Sprite_Refresh(0, 0) is called on ts.
			ts._Sprite_Refresh (0, 0);
		}
	}

	 //... Table

	 //... Table

		 public bool
		 Term__Table
		 (int Id)
		 {
			 // True when Id is any standard or wooden round table; _Set does not use it and tests
			 // the narrower predicates itself.
			 if (
				 Term__Table__Standard (Id) ||
				 Term__Table__Circle__Wood (Id)
			 ) {
				 // The if/return pattern here and in every other Term method is equivalent to
				 // returning the condition directly.
				 return true;} return false;}

		 //.
		 public bool
		 Term__Table__Standard
		 (int Id)
		 {
			 // Groups the two standard table families; a match in either one makes the result
			 // true.
			 if (
				 Term__Table__Standard__One (Id) ||
				 Term__Table__Standard__Two (Id)
			 ) {
				 return true;} return false;}

		//.

			 public bool
			 Term__Table__Standard__One
			 (int Id)
			 {
				 // Accepts the A and B sub-ranges of the standard one table; since _Set calls this
				 // first, ids outside both fall through to the later branches.
				 if (
					 Term__Table__Standard__One__A (Id) ||
					 Term__Table__Standard__One__B (Id)
				 ) { return true;} return false;}

			 //
				 private bool
				 Term__Table__Standard__One__A
				 (int Id)
				 {
					 // Passes Id with the brown_B and black ids of variant A to
					 // MyExtension.Inside_Equal, so which ids count depends on how that helper
					 // compares Id with those two ids; variant B below uses the same form with its
					 // own ids.
					 if (
						 MyExtension.Inside_Equal (Id,
							 _Tile.id.home.furniture.a.table.standard.one.a.brown_B,
							 _Tile.id.home.furniture.a.table.standard.one.a.black
						 )
					 ) { return true;} return false;}

				 //.
				 private bool
				 Term__Table__Standard__One__B
				 (int Id)
				 {
					 if (
						 MyExtension.Inside_Equal (Id,
							 _Tile.id.home.furniture.a.table.standard.one.b.brown_B,
							 _Tile.id.home.furniture.a.table.standard.one.b.black
						 )
					 ) { return true;} return false;}

			 //.
				 private bool
				 Term__Table__Standard__Color__Brown_B
				 (int Id)
				 {
					 // Each of the four color predicates below matches one color across both A and
					 // B, so the color step in Table__Standard__One__Set never needs to know the
					 // variant.
					 if (
						 Id == _Tile.id.home.furniture.a.table.standard.one.a.brown_B ||
						 Id == _Tile.id.home.furniture.a.table.standard.one.b.brown_B
					 ) { return true;} return false;}

			 //.
				 private bool
				 Term__Table__Standard__Color__Brown_A
				 (int Id)
				 {
					 // Same shape as the brown_B test, for the brown_A id of each variant.
					 if (
						 Id == _Tile.id.home.furniture.a.table.standard.one.a.brown_A ||
						 Id == _Tile.id.home.furniture.a.table.standard.one.b.brown_A
					 ) { return true;} return false;}

			 //.

				 private bool
				 Term__Table__Standard__Color__Brown_B_Dark
				 (int Id)
				 {
					 if (
						 Id == _Tile.id.home.furniture.a.table.standard.one.a.brown_B_Dark ||
						 Id == _Tile.id.home.furniture.a.table.standard.one.b.brown_B_Dark
					 ) { return true;} return false;}

			 //.
				 private bool
				 Term__Table__Standard__Color__Black
				 (int Id)
				 {
					 if (
						 Id == _Tile.id.home.furniture.a.table.standard.one.a.black ||
						 Id == _Tile.id.home.furniture.a.table.standard.one.b.black
					 ) { return true;} return false;}

		 //
			 private void
			 Table__Standard__One
			 (Tile__Manager.Tile [,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
			 {
				//.
				 ts.Same__Container__Slot__Check__Horizontal
				 (Tiles,   Depth, X,Y,   Id);
				 // A

				 //.
				 Table__Standard__One__Set
				 (Id);
			 }

			 /// <summary>
			 /// Grid-free entry for a standard one table: it runs
			 /// ts.Same__Container__Slot__Horizontal in place of the neighbour check in
			 /// Table__Standard__One, then shares Table__Standard__One__Set, so both paths end with
			 /// the same names and colors.
			 /// </summary>
			 public void
			 Table__Standard__One__Slot
			 (int Id)
			 {
				//.
				 ts.Same__Container__Slot__Horizontal ();

				//.
				 Table__Standard__One__Set
				 (Id);
			 }

			 //.
				 private void
				 Table__Standard__One__Set
				 (int Id)
				 {
					//.
						 ts.Tile_Reset_Multi
						 (Id, 2,   _table.sprite_Name.standard.one,   false);
						 // A

					//.
						 if (Term__Table__Standard__One__A (Id)) {
							 // Table__Standard__One__Set has just reset a 2-sprite tile under
							 // _table.sprite_Name.standard.one; here the variant letter goes to
							 // _Strings_Add with index 0: str_A for ids in the A sub-range, str_B
							 // for every other id.
							 ts._Strings_Add (str_A, 0);
						 } else {
						 	ts._Strings_Add (str_B, 0);
						 }

					//.
					 ts.Sprite_Multi_Depth (2);
					//.
					 ts.name.Directions_Horizontal ();
					 //.
					 ts._Sprites_Refresh (0);

					//.
					 if (Term__Table__Standard__Color__Brown_B (Id)) {
						 // Color comes only after the name is complete, depth is set to 2,
						 // ts.name.Directions_Horizontal has run and the sprites are refreshed;
						 // each branch passes two palette shades and index 0. An id matching none
						 // of the four color tests gets no _Sprite_Color call.
						 ts._Sprite_Color (_Palette._brown.b._2_75, _Palette._brown.b._1_75, 0);
					 }
					 else if (Term__Table__Standard__Color__Brown_A (Id)) {
					 	ts._Sprite_Color (_Palette._brown.a._2_75, _Palette._brown.a._1_75, 0);
					 }
					 else if (Term__Table__Standard__Color__Brown_B_Dark (Id)) {
					 	// Brown_B_Dark takes brown.b shades 4_5 and 3 instead of the 2_75 and 1_75
					 	// used for plain brown_B.
					 	ts._Sprite_Color (_Palette._brown.b._4_5, _Palette._brown.b._3, 0);
					 }
					 else if (Term__Table__Standard__Color__Black (Id)) {
					 	// Black maps to grey 85 and 70, the same pair the black standard chair
					 	// uses.
					 	ts._Sprite_Color (_Palette._grey._85, _Palette._grey._70, 0);
					 }
				 }

		 //.

			 public bool
			 Term__Table__Standard__Two
			 (int Id)
			 {
				 // Three variants, each a single id, unlike the range tests of the standard one
				 // table.
				 if (
					 Term__Table__Standard__Two__A (Id) ||
					 Term__Table__Standard__Two__B (Id) ||
					 Term__Table__Standard__Two__C (Id)
				 ) { return true;} return false;}

			 //
				 private bool
				 Term__Table__Standard__Two__A
				 (int Id)
				 {
					 if (
						 Id == _Tile.id.home.furniture.a.table.standard.two.a.brown_B_Light__Brown_B
					 ) { return true;} return false;}

				 //.
				 private bool
				 Term__Table__Standard__Two__B
				 (int Id)
				 {
					 if (
						 Id == _Tile.id.home.furniture.a.table.standard.two.b.white__Black
					 ) { return true;} return false;}

				 //.
				 private bool
				 Term__Table__Standard__Two__C
				 (int Id)
				 {
					 if (
						 Id == _Tile.id.home.furniture.a.table.standard.two.c.white__Black
					 ) { return true;} return false;}

		 //
			 private void
			 Table__Standard__Two
			 (Tile__Manager.Tile [,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
			 {
				//.
				 ts.Same__Container__Slot__Check__Horizontal
				 (Tiles,   Depth, X,Y,   Id);

				//.
				 Table__Standard__Two__Set
				 (Id);
			 }

			 /// <summary>
			 /// Grid-free entry for the standard two table, same pattern as
			 /// Table__Standard__One__Slot: slot step first, then the shared
			 /// Table__Standard__Two__Set.
			 /// </summary>
			 public void
			 Table__Standard__Two__Slot
			 (int Id)
			 {
				//.
				 ts.Same__Container__Slot__Horizontal ();

				//.
				 Table__Standard__Two__Set
				 (Id);
			 }

			 //.
				 private void
				 Table__Standard__Two__Set
				 (int Id)
				 {
					//.
						 ts.Tile_Reset_Multi
						 (Id, 4,   _table.sprite_Name.standard.two,   false);

					//.
						 // Bottom A
						 int i = 0;
						 // Table__Standard__Two__Set has reset a 4-sprite tile; this first pass
						 // writes str_Bottom at index 0 and then 1, leaving i at 2.
						 ts._String_Add
						 (str_Bottom, i); i ++;

						 // Bottom B
						 ts._String_Add
						 (str_Bottom, i); i ++;



						 //.
						 if (Term__Table__Standard__Two__A (Id)) {
							 // The variant letter A, B or C is then written to indices 0 and 1
							 // through Table__Standard__Two__Set__Sprite_Name; an id matching none
							 // of the three adds no letter.
							 Table__Standard__Two__Set__Sprite_Name
							 (str_A);
						 }
						 else if (Term__Table__Standard__Two__B (Id)) {
							 Table__Standard__Two__Set__Sprite_Name
							 (str_B);
						 }
						 else if (Term__Table__Standard__Two__C (Id)) {
							 Table__Standard__Two__Set__Sprite_Name
							 (str_C);
						 }



						 //.
						 Zero
						 (ref i);
						 // Top A
						 ts._String_Add
						 (str_Back, i); i ++;

						 // Top B
						 ts._String_Add
						 (str_Front, i); i ++;

						 // Top C
						 ts._String_Add
						 (str_Top + str_Back, i); i ++;

						 // Top D
						 ts._String_Add
						 (str_Top + str_Front, i); i ++;

						 
					 //.
					 ts.name.Directions_Horizontal ();

					 //.
					 ts._Sprites_Refresh (0);

					//.
					 if (Id == _Tile.id.home.furniture.a.table.standard.two.a.brown_B_Light__Brown_B) {
						 // Variant A takes four brown.b shades, while B and C take the same grey
						 // 85, grey 70, grey 20 and white set, so B and C differ only by the
						 // letter added earlier.
						 ts._Sprite_Color (_Palette._brown.b._2_75, _Palette._brown.b._1_75,
										   _Palette._brown.b._2, _Palette._brown.b._1,
						 				   0);
					 }
					 else if (Id == _Tile.id.home.furniture.a.table.standard.two.b.white__Black) {
						 ts._Sprite_Color (_Palette._grey._85, _Palette._grey._70,
										   _Palette._grey._20, _Palette.white,
						 				   0);
					 }
					 else if (Id == _Tile.id.home.furniture.a.table.standard.two.c.white__Black) {
						 ts._Sprite_Color (_Palette._grey._85, _Palette._grey._70,
										   _Palette._grey._20, _Palette.white,
						 				   0);
					 }
				 }

			 //.
				 private void
				 Table__Standard__Two__Set__Sprite_Name
				 (string String)
				 {
					 // Top A
					 int i = 0;
					 // Writes the same fragment at indices 0 and 1, the two slots
					 // Table__Standard__Two__Set filled with str_Bottom just before.
					 ts._String_Add
					 (String, 0); i ++;

					// Top B
					 ts._String_Add
					 (String, 1); i ++;
				 }

		 //.

			 public bool
			 Term__Table__Circle__Wood
			 (int Id)
			 {
				 // Size 1 and size 2 each list their three color ids one by one.
				 if (
					 Term__Table__Circle__Wood__Size__1 (Id) ||
					 Term__Table__Circle__Wood__Size__2 (Id)
				 ) { return true;} return false;}

			 //
				 private bool
				 Term__Table__Circle__Wood__Size__1
				 (int Id)
				 {
					 if (
						 Id == _Tile.id.home.furniture.a.table.circle.wood.size_1.brown_B ||
						 Id == _Tile.id.home.furniture.a.table.circle.wood.size_1.brown_A ||
						 Id == _Tile.id.home.furniture.a.table.circle.wood.size_1.brown_B_Dark
					 ) { return true;} return false;}

				 //.
				 private bool
				 Term__Table__Circle__Wood__Size__2
				 (int Id)
				 {
					 if (
						 Id == _Tile.id.home.furniture.a.table.circle.wood.size_2.brown_B ||
						 Id == _Tile.id.home.furniture.a.table.circle.wood.size_2.brown_A ||
						 Id == _Tile.id.home.furniture.a.table.circle.wood.size_2.brown_B_Dark
					 ) { return true;} return false;}

			 //.
				 private bool
				 Term__Table__Circle__Wood__Color__Brown_B
				 (int Id)
				 {
					 // The color predicates cut across sizes, so one color test covers the
					 // matching id of both size 1 and size 2.
					 if (
						 Id == _Tile.id.home.furniture.a.table.circle.wood.size_1.brown_B ||
						 Id == _Tile.id.home.furniture.a.table.circle.wood.size_2.brown_B
					 ) { return true;} return false;}

				 //.
				 private bool
				 Term__Table__Circle__Wood__Color__Brown_A
				 (int Id)
				 {
					 if (
						 Id == _Tile.id.home.furniture.a.table.circle.wood.size_1.brown_A ||
						 Id == _Tile.id.home.furniture.a.table.circle.wood.size_2.brown_A
					 ) { return true;} return false;}

				 //.
				 private bool
				 Term__Table__Circle__Wood__Color__Brown_B_Dark
				 (int Id)
				 {
					 if (
						 Id == _Tile.id.home.furniture.a.table.circle.wood.size_1.brown_B_Dark ||
						 Id == _Tile.id.home.furniture.a.table.circle.wood.size_2.brown_B_Dark
					 ) { return true;} return false;}

		 //.
			 public void
			 Table__Circle__Wood
			 (int Id)
			 {
				//.
					 ts.Tile_Reset_Multi
					 (Id, 2,   _table.sprite_Name.circle.wood,   false);

				//.
					 if  (
						 Term__Table__Circle__Wood__Size__1 (Id)
					 ) {ts._Strings_Add
					 (str_1, 0);}

					 else if  (
						 Term__Table__Circle__Wood__Size__2 (Id)
					 ) {ts._Strings_Add
					 (str_2, 0);}

				//.
				 ts.Sprite_Multi_Depth (2);
				 // Table__Circle__Wood is built from Id alone: it resets a 2-sprite tile under
				 // _table.sprite_Name.circle.wood, adds str_1 or str_2 by size, sets depth 2 and
				 // then refreshes before coloring.
				 ts._Sprites_Refresh (0);
				//.
				 if (Term__Table__Circle__Wood__Color__Brown_B (Id)) {
					 // Round tables use brown shade 1_25 as the second color (2_5 for the dark
					 // one), where standard tables use 1_75 (or 3).
					 ts._Sprite_Color (_Palette._brown.b._2_75, _Palette._brown.b._1_25, 0);
				 }
				 else if (Term__Table__Circle__Wood__Color__Brown_A (Id)) {
				 	ts._Sprite_Color (_Palette._brown.a._2_75, _Palette._brown.a._1_25, 0);
				 }
				 else if (Term__Table__Circle__Wood__Color__Brown_B_Dark (Id)) {
				 	ts._Sprite_Color (_Palette._brown.b._4_5, _Palette._brown.b._2_5, 0);
				 }
			}

	//.



	 //... Chair

	 //... Chair

		 public bool
		 Term__Chair__Standard__Direction__Front
		 (int Id)
		 {
			 // Combines the front-facing checks of chair one and chair two.
			 if (
				 Term__Chair__Standard__One__Direction__Front (Id) ||
				 Term__Chair__Standard__Two__Direction__Front (Id)
			 ) {
				 return true;} return false;}

		//.

			 public bool
			 Term__Chair__Standard__One
			 (int Id)
			 {
				 // Chair one has only variant A, so this reduces to Term__Chair__Standard__One__A.
				 if (
					 Term__Chair__Standard__One__A (Id)
				 ) { return true;} return false;}

			 //
				 private bool
				 Term__Chair__Standard__One__A
				 (int Id)
				 {
					 // Twelve ids: right, left and front for each of four colors. The left ids
					 // come from the hide branch of the id table while right and front do not, and
					 // the direction and color predicates below keep that same split.
					 if (
						 Id == _Tile.id.home.furniture.a.chair.one.a.brown_B.right ||
						 Id == _Tile.id.home.furniture.a.hide.chair.one.a.brown_B.left ||
						 Id == _Tile.id.home.furniture.a.chair.one.a.brown_B.front ||

						 Id == _Tile.id.home.furniture.a.chair.one.a.brown_A.right ||
						 Id == _Tile.id.home.furniture.a.hide.chair.one.a.brown_A.left ||
						 Id == _Tile.id.home.furniture.a.chair.one.a.brown_A.front ||

						 Id == _Tile.id.home.furniture.a.chair.one.a.brown_B_Dark.right ||
						 Id == _Tile.id.home.furniture.a.hide.chair.one.a.brown_B_Dark.left ||
						 Id == _Tile.id.home.furniture.a.chair.one.a.brown_B_Dark.front ||

						 Id == _Tile.id.home.furniture.a.chair.one.a.black.right ||
						 Id == _Tile.id.home.furniture.a.hide.chair.one.a.black.left ||
						 Id == _Tile.id.home.furniture.a.chair.one.a.black.front
					 ) { return true;} return false;}

					 //.
						 private bool
						 Term__Chair__Standard__One__Direction__Right
						 (int Id)
						 {
							 // Each direction predicate lists one direction for all four colors;
							 // Chair__Standard__One uses them to choose the suffix.
							 if (
								 Id == _Tile.id.home.furniture.a.chair.one.a.brown_B.right ||
								 Id == _Tile.id.home.furniture.a.chair.one.a.brown_A.right ||
								 Id == _Tile.id.home.furniture.a.chair.one.a.brown_B_Dark.right ||
								 Id == _Tile.id.home.furniture.a.chair.one.a.black.right
							 ) { return true;} return false;}

					 //.
						 private bool
						 Term__Chair__Standard__One__Direction__Left
						 (int Id)
						 {
							 if (
								 Id == _Tile.id.home.furniture.a.hide.chair.one.a.brown_B.left ||
								 Id == _Tile.id.home.furniture.a.hide.chair.one.a.brown_A.left ||
								 Id == _Tile.id.home.furniture.a.hide.chair.one.a.brown_B_Dark.left ||
								 Id == _Tile.id.home.furniture.a.hide.chair.one.a.black.left
							 ) { return true;} return false;}

					 //.
						 private bool
						 Term__Chair__Standard__One__Direction__Front
						 (int Id)
						 {
							 if (
								 Id == _Tile.id.home.furniture.a.chair.one.a.brown_B.front ||
								 Id == _Tile.id.home.furniture.a.chair.one.a.brown_A.front ||
								 Id == _Tile.id.home.furniture.a.chair.one.a.brown_B_Dark.front ||
								 Id == _Tile.id.home.furniture.a.chair.one.a.black.front
							 ) { return true;} return false;}


				 //.
					 public bool
					 Term__Chair__Standard__One__Color__Brown_B
					 (int Id)
					 {
						 // Each color predicate lists all three directions of one color, so color
						 // and direction are chosen independently: the brown_A left id, for
						 // example, passes both Direction__Left and Color__Brown_A.
						 if (
							 Id == _Tile.id.home.furniture.a.chair.one.a.brown_B.right ||
							 Id == _Tile.id.home.furniture.a.hide.chair.one.a.brown_B.left ||
							 Id == _Tile.id.home.furniture.a.chair.one.a.brown_B.front
						 ) { return true;} return false;}

				 //.
					 public bool
					 Term__Chair__Standard__One__Color__Brown_A
					 (int Id)
					 {
						 if (
							 Id == _Tile.id.home.furniture.a.chair.one.a.brown_A.right ||
							 Id == _Tile.id.home.furniture.a.hide.chair.one.a.brown_A.left ||
							 Id == _Tile.id.home.furniture.a.chair.one.a.brown_A.front
						 ) { return true;} return false;}

				 //.

					 public bool
					 Term__Chair__Standard__One__Color__Brown_B_Dark
					 (int Id)
					 {
						 if (
							 Id == _Tile.id.home.furniture.a.chair.one.a.brown_B_Dark.right ||
							 Id == _Tile.id.home.furniture.a.hide.chair.one.a.brown_B_Dark.left ||
							 Id == _Tile.id.home.furniture.a.chair.one.a.brown_B_Dark.front
						 ) { return true;} return false;}

				//.
					 public bool
					 Term__Chair__Standard__One__Color__Black
					 (int Id)
					 {
						 if (
							 Id == _Tile.id.home.furniture.a.chair.one.a.black.right ||
							 Id == _Tile.id.home.furniture.a.hide.chair.one.a.black.left ||
							 Id == _Tile.id.home.furniture.a.chair.one.a.black.front
						 ) { return true;} return false;}

			//.

			 public void
			 Chair__Standard__One
			 (int Id)
			 {
					// The name is built before the reset: _Name starts as
					// _chair.sprite_Name.standard.one and is passed by ref to String_Add with
					// str_A when the id is in variant A, which every id accepted by
					// Term__Chair__Standard__One is.
					string _Name = _chair.sprite_Name.standard.one;

					if (Term__Chair__Standard__One__A (Id)) {

						String_Add
						(ref _Name, str_A, 0);

					}
				//.
					 ts.Tile_Reset_Multi
					 (Id, 2,   _Name,   false);
					 //.

				//.
					 if (Term__Chair__Standard__One__Direction__Right (Id)) {
						 // A
						 ts._Strings_Add (str_Right, 0);
					 }
					 else if (Term__Chair__Standard__One__Direction__Left (Id)) {
					 	// B
					 	ts._Strings_Add (str_Left, 0);
					 }
					 else if (Term__Chair__Standard__One__Direction__Front (Id)) {
					 	// C
					 	ts._Strings_Add (str_Front, 0);
					 }

				//.
				 ts.Sprite_Multi_Depth (2);
				 // This refresh comes after the direction suffix (right, left or front) has been
				 // passed to _Strings_Add at index 0 and depth has been set to 2; an id matching
				 // no direction gets no suffix.
				 ts._Sprites_Refresh (0);

				//
				 if (Term__Chair__Standard__One__Color__Brown_B (Id)) {
					 // Same color pairs as the standard one table: brown.b 2_75/1_75, brown.a
					 // 2_75/1_75, brown.b 4_5/3 for brown_B_Dark, and grey 85/70 for black.
					 ts._Sprite_Color (_Palette._brown.b._2_75, _Palette._brown.b._1_75, 0);

				 } else if (Term__Chair__Standard__One__Color__Brown_A (Id)) {
					 ts._Sprite_Color (_Palette._brown.a._2_75, _Palette._brown.a._1_75, 0);

				} else if (Term__Chair__Standard__One__Color__Brown_B_Dark (Id)) {
					ts._Sprite_Color (_Palette._brown.b._4_5, _Palette._brown.b._3, 0);

				} else if (Term__Chair__Standard__One__Color__Black (Id)) {
					ts._Sprite_Color (_Palette._grey._85, _Palette._grey._70, 0);
				}
			 }

		// .
			 public bool
			 Term__Chair__Standard__Two
			 (int Id)
			 {
				 // Chair two has only variant B, whose three ids are the white_Black right, left
				 // and front pieces.
				 if (
					 Term__Chair__Standard__Two__B (Id)
				 ) { return true;} return false;}

			 //
				 private bool
				 Term__Chair__Standard__Two__B
				 (int Id)
				 {
					 if (
						 Id == _Tile.id.home.furniture.a.chair.two.b.white_Black.right ||
						 Id == _Tile.id.home.furniture.a.hide.chair.two.b.white_Black.left ||
						 Id == _Tile.id.home.furniture.a.chair.two.b.white_Black.front
					 ) { return true;} return false;}


					 //.
						 private bool
						 Term__Chair__Standard__Two__Direction__Right
						 (int Id)
						 {
							 // Each direction predicate here matches a single id.
							 if (
								 Id == _Tile.id.home.furniture.a.chair.two.b.white_Black.right
							 ) { return true;} return false;}

					 //.
						 private bool
						 Term__Chair__Standard__Two__Direction__Left
						 (int Id)
						 {
							 if (
								 Id == _Tile.id.home.furniture.a.hide.chair.two.b.white_Black.left
							 ) { return true;} return false;}

					 //.
						 private bool
						 Term__Chair__Standard__Two__Direction__Front
						 (int Id)
						 {
							 if (
								 Id == _Tile.id.home.furniture.a.chair.two.b.white_Black.front
							 ) { return true;} return false;}

				 //.
					 public bool
					 Term__Chair__Standard__Two__Color__White__Black
					 (int Id)
					 {
						 // Lists the same three ids as Term__Chair__Standard__Two__B, so every
						 // chair two id gets the four-color call below.
						 if (
							 Id == _Tile.id.home.furniture.a.chair.two.b.white_Black.right ||
							 Id == _Tile.id.home.furniture.a.hide.chair.two.b.white_Black.left ||
							 Id == _Tile.id.home.furniture.a.chair.two.b.white_Black.front
						 ) { return true;} return false;}


			 //.
			 public void
			 Chair__Standard__Two
			 (int Id)
			 {
				//.
					 ts.Tile_Reset_Multi
					 (Id, 4,   _chair.sprite_Name.standard.two,   false);

					 // Bottom A
					 int i = 0;
					 // Four sprites after the reset: indices 0 and 1 get str_Bottom and indices 2
					 // and 3 get str_Top, leaving i at 4.
					 ts._String_Add
					 (str_Bottom, i); i ++;

					 // Bottom B
					 ts._String_Add
					 (str_Bottom, i); i ++;

					 // Top A
					 ts._String_Add
					 (str_Top, i); i ++;

					 // Top B
					 ts._String_Add
					 (str_Top, i); i ++;



					 // Always true for ids that reached here through _Set, because
					 // Term__Chair__Standard__Two accepts only variant B ids.
					 if (Term__Chair__Standard__Two__B (Id)) {
						 // Zero(ref i) comes before the letter, so the two str_B additions use the
						 // counter value Zero leaves instead of continuing from 4.
						 Zero
						 (ref i);
						 // A
						 ts._String_Add
						 (str_B, i); i ++;

						 // B
						 ts._String_Add
						 (str_B, i); i ++;
					 }



				//.
					 if (Term__Chair__Standard__Two__Direction__Right (Id)) {
						 // The direction string is passed to _Strings_Add with index 0, as in
						 // Chair__Standard__One.
						 ts._Strings_Add (str_Right, 0);
					 }
					 else if (Term__Chair__Standard__Two__Direction__Left (Id)) {
					 	ts._Strings_Add (str_Left, 0);
					 }
					 else if (Term__Chair__Standard__Two__Direction__Front (Id)) {
					 	// Front is the last test; an id matching no direction adds no suffix.
					 	ts._Strings_Add (str_Front, 0);
					 }

				//.
					 Zero
					 (ref i);
					 // Back
					 ts._String_Add
					 (str_Back, i); i ++;

					 // Front A
					 ts._String_Add
					 (str_Front, i); i ++;

					 // Back B
					 ts._String_Add
					 (str_Back, i); i ++;

					 // Front B
					 ts._String_Add
					 (str_Front, i); i ++;

					 // Before this refresh, a second Zero(ref i) precedes back, front, back and
					 // front being added in turn with i counting up from there.
					 ts._Sprites_Refresh (0);

				//.
					 if (Term__Chair__Standard__Two__Color__White__Black (Id)) {
						 // Four colors: grey 85 and 70, then grey 20 and white, the same set used
						 // by the white__Black standard two tables.
						 ts._Sprite_Color (_Palette._grey._85, _Palette._grey._70,
										   _Palette._grey._20, _Palette.white,
										   0);
					 }
			 }

		//.

			 public bool
			 Term__Chair__Circle
			 (int Id)
			 {
				 // Round chair ids are tested with MyExtension.Inside_Equal against the brown_B
				 // and pink_B ids rather than listed one by one.
				 if (
					 MyExtension.Inside_Equal (Id,
						 _Tile.id.home.furniture.a.chair_Circle.brown_B,
						 _Tile.id.home.furniture.a.chair_Circle.pink_B
					 )
				 ) { return true;} return false;}

		 //
			 public void
			 Chair__Circle
			 (int Id)
			 {
				//.
					 ts.Tile_Reset_Multi
					 (Id, 3,   _chair.sprite_Name.circle,   false);

					 // Three sprites: index 0 gets str_Bottom, 1 gets str_Top + str_Back and 2
					 // gets str_Top + str_Front, leaving i at 3.
					 int i = 0;
					 // Base
					 ts._String_Add
					 (str_Bottom, i); i ++;

					 // Top A
					 ts._String_Add
					 (str_Top + str_Back, i); i ++;

					 // Top B
					 ts._String_Add
					 (str_Top + str_Front, i); i ++;

					 // After the refresh, grey 85 is set with index 0; One(ref i) is then called
					 // and the per-id color pair below is passed i as its index instead of 0.
					 ts._Sprites_Refresh (0);

				//.
				 ts._Sprite_Color (_Palette._grey._85, 0);

				//.
				 One
				 (ref i);
					 //.
					 if (Id == _Tile.id.home.furniture.a.chair_Circle.brown_B) {
						 // An id matching none of brown_B, red and pink_B gets only the grey color
						 // set above.
						 ts._Sprite_Color (_Palette._brown.b._2_75, _Palette._brown.b._1_75, i);
					 }
					 else if (Id == _Tile.id.home.furniture.a.chair_Circle.red) {
						 ts._Sprite_Color (_Palette._red._2_5, _Palette._red._2, i);
					 }
					 else if (Id == _Tile.id.home.furniture.a.chair_Circle.pink_B) {
					 	ts._Sprite_Color (_Palette._pink.b._1_75, _Palette._pink.b._1, i);
					 }
			}



	 //... Sofa

	 //... Sofa

		 public bool
		 Term__Sofa__Leather
		 (int Id)
		 {
			 // Leather sofa ids are tested with MyExtension.Inside_Equal against the brown_A and
			 // white ids.
			 if (
				 MyExtension.Inside_Equal (Id,
					 _Tile.id.home.furniture.a.sofa.leather.brown_A,
					 _Tile.id.home.furniture.a.sofa.leather.white
				 )
			 ) { return true;} return false;}

		 //
			 private void
			 Sofa__Leather
			 (Tile__Manager.Tile [,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
			 {
				//.
				 ts.Same__Container__Slot__Check__Horizontal
				 (Tiles,   Depth, X,Y,   Id);

				//.
				 Sofa__Leather__Set
				 (Id);
			 }

			 /// <summary>
			 /// Grid-free entry for the leather sofa: slot step first, then the shared
			 /// Sofa__Leather__Set.
			 /// </summary>
			 public void
			 Sofa__Leather__Slot
			 (int Id)
			 {
				//.
				 ts.Same__Container__Slot__Horizontal ();

				//.
				 Sofa__Leather__Set
				 (Id);
			 }

			 //.
				 private void
				 Sofa__Leather__Set
				 (int Id)
				 {
					 // Unlike the other Set methods, the leather sofa does its sprite setup in one
					 // ts.Sprite_Multi_Horizontal call, with two sprites, the leather base name
					 // and index 0, instead of a reset, string additions and a refresh.
					 ts.Sprite_Multi_Horizontal
					 (Id, 2,   _sofa.sprite_Name.leather,   0);

				 //.
					 if (Id == _Tile.id.home.furniture.a.sofa.leather.brown_A) {
						 // Fourteen branches follow, one id each, all passing two palette shades
						 // and index 0; an id matching none of them gets no color call.
						 ts._Sprite_Color (_Palette._brown.a._2   , _Palette._brown.a._1_25,  0);
					 }
					 else if (Id == _Tile.id.home.furniture.a.sofa.leather.brown_B_1) {
						 ts._Sprite_Color (_Palette._brown.b._2   , _Palette._brown.b._1,     0);
					 }
					 else if (Id == _Tile.id.home.furniture.a.sofa.leather.brown_B_2) {
						 ts._Sprite_Color (_Palette._brown.b._3   , _Palette._brown.b._1_75,  0);
					 }
					 else if (Id == _Tile.id.home.furniture.a.sofa.leather.grey) {
						 ts._Sprite_Color (_Palette._grey._60     , _Palette._grey._40,       0);
					 }
					 else if (Id == _Tile.id.home.furniture.a.sofa.leather.black) {
						 ts._Sprite_Color (_Palette._grey._85     , _Palette._grey._75,       0);
					 }
					 else if (Id == _Tile.id.home.furniture.a.sofa.leather.red) {
						 ts._Sprite_Color (_Palette._red._2_5     , _Palette._red._1_75,      0);
					 }
					 else if (Id == _Tile.id.home.furniture.a.sofa.leather.green_A) {
						 ts._Sprite_Color (_Palette._green.a._3_25, _Palette._green.a._2,     0);
					 }
					 else if (Id == _Tile.id.home.furniture.a.sofa.leather.green_B) {
						 ts._Sprite_Color (_Palette._green.b._3   , _Palette._green.b._2,     0);
					 }
					 else if (Id == _Tile.id.home.furniture.a.sofa.leather.greenblue) {
						 ts._Sprite_Color (_Palette._greenblue._2_75, _Palette._greenblue._1_5, 0);
					 }
					 else if (Id == _Tile.id.home.furniture.a.sofa.leather.blue_A) {
						 ts._Sprite_Color (_Palette._blue.a._3_5  , _Palette._blue.a._2,      0);
					 }
					 else if (Id == _Tile.id.home.furniture.a.sofa.leather.blue_B) {
						 ts._Sprite_Color (_Palette._blue.b._2_75 , _Palette._blue.b._2,      0);
					 }
					 else if (Id == _Tile.id.home.furniture.a.sofa.leather.pink_B_1) {
						 ts._Sprite_Color (_Palette._pink.b._2    , _Palette._pink.b._1,      0);
					 }
					 else if (Id == _Tile.id.home.furniture.a.sofa.leather.pink_B_2) {
						 ts._Sprite_Color (_Palette._pink.b._2_5  , _Palette._pink.b._1_5,    0);
					 }
					 else if (Id == _Tile.id.home.furniture.a.sofa.leather.white) {
						 // White uses grey 15 and white, the same pair as the first two colors of
						 // the white fabric sofa.
						 ts._Sprite_Color (_Palette._grey._15     , _Palette.white,           0);
					 }
				 }

		 //.

			 public bool
			 Term__Sofa__Fabric
			 (int Id)
			 {
				 // Fabric sofa ids are tested with MyExtension.Inside_Equal against the
				 // white__Brown_B_Light and black__Brown_B_Dark ids.
				 if (
					 MyExtension.Inside_Equal (Id,
						 _Tile.id.home.furniture.a.sofa.fabric.white__Brown_B_Light,
						 _Tile.id.home.furniture.a.sofa.fabric.black__Brown_B_Dark
					 )
				 ) { return true;} return false;}

			 //
				 private void
				 Sofa__Fabric
				 (Tile__Manager.Tile [,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
				 {
					//.
					 ts.Same__Container__Slot__Check__Horizontal
					 (Tiles,   Depth, X,Y,   Id);

					//.
					 Sofa__Fabric__Set
					 (Id);
				 }

				 /// <summary>
				 /// Grid-free entry for the fabric sofa: slot step first, then the shared
				 /// Sofa__Fabric__Set.
				 /// </summary>
				 public void
				 Sofa__Fabric__Slot
				 (int Id)
				 {
					//.
					 ts.Same__Container__Slot__Horizontal ();

					//.
					 Sofa__Fabric__Set
					 (Id);
				 }

				 //.
					 private void
					 Sofa__Fabric__Set
					 (int Id)
					 {
						 // Four sprites named top+back, top+front, bottom+back and bottom+front at
						 // indices 0 to 3, followed by ts.name.Directions_Horizontal and a
						 // refresh, the same closing steps as Table__Standard__Two__Set.
						 ts.Tile_Reset_Multi
						 (Id, 4,   _sofa.sprite_Name.fabric,   false);

						//.
						 int i = 0;

						 //.
						 // Top A
						 ts._String_Add
						 (str_Top + str_Back, i);   i ++;

						 // Top B
						 ts._String_Add
						 (str_Top + str_Front, i);   i ++;

						 // Bottom A
						 ts._String_Add
						 (str_Bottom + str_Back, i);   i ++;

						 // Bottom B
						 ts._String_Add
						 (str_Bottom + str_Front, i);   i ++;

						//.
						 ts.name.Directions_Horizontal ();

						//.
						 ts._Sprites_Refresh (0);

						//.
						 if (Id == _Tile.id.home.furniture.a.sofa.fabric.white__Brown_B_Light) {
							 // Each fabric variant passes four colors: two for its first part,
							 // then two brown.b shades (2 and 1, or 3 and 2 for black) for its
							 // second.
							 ts._Sprite_Color (_Palette._grey._15, _Palette.white,
											   _Palette._brown.b._2, _Palette._brown.b._1,
											   0);
						 }
						 else if (Id == _Tile.id.home.furniture.a.sofa.fabric.brown_A__Brown_B_Light) {
							 ts._Sprite_Color (_Palette._brown.a._1_5, _Palette._brown.a._0_5,
											   _Palette._brown.b._2, _Palette._brown.b._1,
											   0);
						 }
						 else if (Id == _Tile.id.home.furniture.a.sofa.fabric.black__Brown_B_Dark) {
							 ts._Sprite_Color (_Palette._grey._80, _Palette._grey._70,
											   _Palette._brown.b._3, _Palette._brown.b._2,
								 0);
						 }
					 }



	 //... Class

	 //... Class

		 //.
		 public class _Table
		 {
	 	 /// <summary>
	 	 /// Holds the table base sprite names; one instance lives in the _table field, and its
	 	 /// strings are readonly, so they cannot be reassigned after construction.
	 	 /// </summary>
	 	 public Sprite_Name
	 	 sprite_Name =
	 	 new Sprite_Name (); public class Sprite_Name
		  {
			  public Sprite_Name() {}
		  //.
			public Standard
			standard =
			new Standard (); public class Standard
			  {
				  /// <summary>
				  /// Passed to Tile_Reset_Multi by Table__Standard__One__Set; the two name below is
				  /// passed by Table__Standard__Two__Set.
				  /// </summary>
				  public readonly string
				  one =
				  "Tile_Table_Standard_One";

				  public readonly string
				  two =
				  "Tile_Table_Standard_Two";
				}

			//.
			public Circle
			circle =
			new Circle (); public class Circle
			  {
				  /// <summary>
				  /// Passed to Tile_Reset_Multi by Table__Circle__Wood before the size fragment is
				  /// added.
				  /// </summary>
				  public readonly string
				  wood =
	   		    "Tile_Table_Circle_Wood";
				}
			}
		 }
			 //.
			 public class _Chair
			 {
		 	 /// <summary>
		 	 /// Holds the chair base sprite names, reached through the _chair field.
		 	 /// </summary>
		 	 public Sprite_Name
		 	 sprite_Name =
		 	 new Sprite_Name (); public class Sprite_Name
			  {
				  public Sprite_Name() {}
			  //.
				public Standard
				standard =
				new Standard (); public class Standard
				  {
					  /// <summary>
					  /// The starting value of _Name in Chair__Standard__One, which gets str_A
					  /// through String_Add before the reset; two and circle are passed to
					  /// Tile_Reset_Multi unchanged.
					  /// </summary>
					  public readonly string
					  one =
					  "Tile_Chair_Standard_One";

					  public readonly string
					  two =
					  "Tile_Chair_Standard_Two";
					}

				//.
				public readonly string
				circle =
				 "Tile_Chair_Circle";
				}
			 }
			 //.
			 public class _Sofa
			 {
		 	 /// <summary>
		 	 /// Holds the sofa base sprite names, reached through the _sofa field.
		 	 /// </summary>
		 	 public Sprite_Name
		 	 sprite_Name =
		 	 new Sprite_Name (); public class Sprite_Name
			  {
				  /// <summary>
				  /// leather goes to ts.Sprite_Multi_Horizontal, while fabric goes to
				  /// Tile_Reset_Multi.
				  /// </summary>
				  public Sprite_Name() {}
			  //.
				public readonly string
				leather =
				 "Tile_Home_Sofa_Leather";

				public readonly string
				fabric =
				 "Tile_Home_Sofa_Fabric";
				}
			 }
}
