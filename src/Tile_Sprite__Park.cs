/*
 * Chooses the sprites, frames and colours for park tiles: benches, bins, lamps, swings, columns
 * and pinwheels. Playground ids are passed on to the Tile_Sprite__Park__Playground helper. _Set is
 * the entry for a tile in the world: it tests the id against each family's Term check in turn and
 * calls that family's builder, which may read neighbours or tile state from the Tiles array. The
 * *__Slot methods build the same look without a world position. All drawing goes through the
 * shared Tile_Sprite__Manager ts, whose tp fields (neighbour flags, sprite objects, step, angle)
 * carry state from the neighbour setup call to the drawing calls, so the setup runs first in each
 * builder.
 */
using UnityEngine;

public class Tile_Sprite__Park : MyBehaviour {

	/// <summary>
	/// Game manager; Swing reads world bounds and per-tile step state through its tile member.
	/// </summary>
	public Manager mag;
	/// <summary>
	/// Shared sprite helper: every builder writes sprite names, frames and colours through it, and
	/// its tp fields hold the neighbour flags and sprite objects for the tile being drawn.
	/// </summary>
	public Tile_Sprite__Manager ts;


	/// <summary>
	/// Handles playground ids; _Set asks it after the lamp check and before the swing, column and
	/// pinwheel checks.
	/// </summary>
	public Tile_Sprite__Park__Playground _playground;


	/// <summary>
	/// Base sprite names per family. Bench__Set adds an A, B or C suffix to the standard bench
	/// name, and other builders append position or colour suffixes.
	/// </summary>
	public _Bench _bench = new _Bench ();
	public class _Bench{
		public Sprite_Name sprite_Name = new Sprite_Name();
		public class Sprite_Name{
			public readonly string standard = "Tile_Bench_Standard";
			public readonly string plank = "Tile_Bench_Plank";
		}
	}
	public _Bin _bin = new _Bin ();
	public class _Bin{
		public readonly string sprite_Name = "Tile_Park_Bin";
	}
	public _Lamp _lamp = new _Lamp ();
	public class _Lamp{
		public readonly string sprite_Name = "Tile_Park_Lamp";
	}
	/// <summary>
	/// Swing__Set puts the rope on sprite layer 0 and the seat on layer 1.
	/// </summary>
	public _Swing _swing = new _Swing ();
	public class _Swing{
		public Sprite_Name sprite_Name = new Sprite_Name();
		public class Sprite_Name{
			public readonly string rope = "Tile_Swing_Rope";
			public readonly string sit = "Tile_Swing_Sit";
		}
	}
	public _Column _column = new _Column ();
	public class _Column{
		public readonly string sprite_Name = "Tile_Column";
	}
	public _Pinwheel _pinwheel = new _Pinwheel ();
	public class _Pinwheel{
		public readonly string sprite_Name = "Tile_Pinwheel";
	}

//----------------------------------------------------------------------------------------------------

	public void _Set(Tile__Manager.Tile[,,] Tiles , int Depth , int X , int Y , int I , int J , int Id){

		// The first matching family wins, so the order of these checks decides which builder
		// handles an id that more than one Term accepts. An id that matches none just refreshes
		// layer 0 at frame 0.
		if(Term__Bench(Id))
			Bench(Tiles , Depth , X , Y , I , J , Id);

		else if(Term__Bin(Id))
			Bin(Id);

		else if(Term__Lamp(Id))
			Lamp(Tiles , Depth , X , Y , I , J , Id);

		else if(_playground.Term(Id))
			_playground._Set(Tiles , Depth , X , Y , I , J , Id);

		else if(Term__Swing(Id))
			Swing(Tiles , Depth , X , Y , I , J , Id);

		else if(Term__Column__Type__Vertical(Id))
			Column__Vertical(Tiles , Depth , X , Y , I , J , Id);

		else if(Term__Column__Type__Horizontal(Id))
			Column__Horizontal(Tiles , Depth , X , Y , I , J , Id);

		else if(Term__Pinwheel(Id))
			Pinwheel(Tiles , Depth , X , Y , I , J , Id);


		else
			ts._Sprite_Refresh(0 , 0);
	}


//----------------------------------------------------------------------------------------------------

	public void Init(){

		// Links the playground helper, whose Term and _Set are called from _Set.
		_playground.Link__Init();
	}


//----------------------------------------------------------------------------------------------------

	public bool Term__Bench(int Id){

		// True for any standard (A, B or C) bench id or any plank bench id.
		if(Term__Bench__Standard(Id) || Term__Bench__Plank(Id))
			return true;

		return false;
	}

		public bool Term__Bench__Standard(int Id){

			if(Term__Bench__Standard__A(Id) || Term__Bench__Standard__B(Id) || Term__Bench__Standard__C(Id))
				return true;

			return false;
		}

			bool Term__Bench__Standard__A(int Id){

				// Each standard variant is tested as the id span from its light-brown id to its
				// white id; Bench__Set colours three ids in each variant.
				if(Id.Inside_Equal(_Tile.id.park.bench.standard.a.brown_B_Light , _Tile.id.park.bench.standard.a.white))
					return true;

				return false;
			}

			bool Term__Bench__Standard__B(int Id){

				if(Id.Inside_Equal(_Tile.id.park.bench.standard.b.brown_B_Light , _Tile.id.park.bench.standard.b.white))
					return true;

				return false;
			}

			bool Term__Bench__Standard__C(int Id){

				if(Id.Inside_Equal(_Tile.id.park.bench.standard.c.brown_B_Light , _Tile.id.park.bench.standard.c.white))
					return true;

				return false;
			}

		bool Term__Bench__Plank(int Id){

			if(Id.Inside_Equal(_Tile.id.park.bench.plank.brown_B_Light__Black , _Tile.id.park.bench.plank.white))
				return true;

			return false;
		}


		/// <summary>
		/// Placed bench: runs ts's horizontal neighbour check on the world tiles at X, Y before
		/// Bench__Set reads the resulting ts state.
		/// </summary>
		void Bench(Tile__Manager.Tile[,,] Tiles , int Depth , int X , int Y , int I , int J , int Id){

			ts.Same__Container__Slot__Check__Horizontal(Tiles , Depth , X , Y , Id);

			Bench__Set(Id);
		}

		/// <summary>
		/// Preview with no world position: uses the slot variant of the horizontal setup, which
		/// takes no tile array.
		/// </summary>
		public void Bench__Slot(int Id){

			ts.Same__Container__Slot__Horizontal();

			Bench__Set(Id);
		}

		void Bench__Set(int Id){

			string sprite = string.Empty;

			// Picks the sprite name from the variant the id falls in; a plank id uses the plain
			// plank name with no letter suffix.
			if(Term__Bench__Standard__A(Id))
				Set(ref sprite , _bench.sprite_Name.standard + MyBehaviour.str_A);

			else if(Term__Bench__Standard__B(Id))
				Set(ref sprite , _bench.sprite_Name.standard + MyBehaviour.str_B);

			else if(Term__Bench__Standard__C(Id))
				Set(ref sprite , _bench.sprite_Name.standard + MyBehaviour.str_C);

			else if(Term__Bench__Plank(Id))
				Set(ref sprite , _bench.sprite_Name.plank);


			// Lays out two horizontal sprite layers from the chosen name; the colour pair below is
			// then chosen by the exact id.
			ts.Sprite_Multi_Horizontal(Id , 2 , sprite , 0);


			// The C variants swap the frame and seat shades compared with B.
			if(Id == _Tile.id.park.bench.standard.a.brown_B_Light)
				ts._Sprite_Color(_Palette._brown.b._2_75 , _Palette._brown.b._1_75 , 0);

			else if(Id == _Tile.id.park.bench.standard.a.brown_B_Dark)
				ts._Sprite_Color(_Palette._brown.b._4 , _Palette._brown.b._3 , 0);

			else if(Id == _Tile.id.park.bench.standard.a.white)
				ts._Sprite_Color(_Palette._grey._30 , _Palette.white , 0);



			else if(Id == _Tile.id.park.bench.standard.b.brown_B_Light)
				ts._Sprite_Color(_Palette._grey._85 , _Palette._brown.b._2 , 0);

			else if(Id == _Tile.id.park.bench.standard.b.brown_B_Dark)
				ts._Sprite_Color(_Palette._grey._85 , _Palette._brown.b._3 , 0);

			else if(Id == _Tile.id.park.bench.standard.b.white)
				ts._Sprite_Color(_Palette._grey._85 , _Palette.white , 0);



			else if(Id == _Tile.id.park.bench.standard.c.brown_B_Light)
				ts._Sprite_Color(_Palette._brown.b._2 , _Palette._grey._85 , 0);

			else if(Id == _Tile.id.park.bench.standard.c.brown_B_Dark)
				ts._Sprite_Color(_Palette._brown.b._3 , _Palette._grey._85 , 0);

			else if(Id == _Tile.id.park.bench.standard.c.white)
				ts._Sprite_Color(_Palette.white , _Palette._grey._85 , 0);



			else if(Id == _Tile.id.park.bench.plank.brown_B_Light__Black)
				ts._Sprite_Color(_Palette._grey._85 , _Palette._brown.b._1 , 0);

			else if(Id == _Tile.id.park.bench.plank.brown_B_Dark__Black)
				ts._Sprite_Color(_Palette._grey._85 , _Palette._brown.b._2 , 0);

			else if(Id == _Tile.id.park.bench.plank.white)
				ts._Sprite_Color(_Palette.white , _Palette.white , 0);
		}


	/// <summary>
	/// Bin ids are tested as one span from brown_B to pink_B; Bin gives colour pairs to eight
	/// listed ids.
	/// </summary>
	public bool Term__Bin(int Id){

		if(Id.Inside_Equal(_Tile.id.park.bin.brown_B , _Tile.id.park.bin.pink_B))
			return true;

		return false;
	}		

		public void Bin(int Id){

			// Three layers; a bin needs no neighbour check, so _Set passes only the id.
			ts.Sprite_Multi(Id , 3 , _bin.sprite_Name , 0);


			if(Id == _Tile.id.park.bin.brown_B)
				ts._Sprite_Color(_Palette._brown.b._2_75 , _Palette._brown.b._1_75 , 0);

			else if(Id == _Tile.id.park.bin.brown_A)
				ts._Sprite_Color(_Palette._brown.a._2_75 , _Palette._brown.a._2 , 0);


			else if(Id == _Tile.id.park.bin.orange_A)
				ts._Sprite_Color(_Palette._orange.a._2_75 , _Palette._orange.a._2 , 0);

			else if(Id == _Tile.id.park.bin.orange_B)
				ts._Sprite_Color(_Palette._orange.b._3 , _Palette._orange.b._2 , 0);


			else if(Id == _Tile.id.park.bin.green_B)
				ts._Sprite_Color(_Palette._green.b._3 , _Palette._green.b._2 , 0);

			else if(Id == _Tile.id.park.bin.blue_B)
				ts._Sprite_Color(_Palette._blue.b._2_25 , _Palette._blue.b._1_5 , 0);

			else if(Id == _Tile.id.park.bin.purple_B)
				ts._Sprite_Color(_Palette._purple.b._2 , _Palette._purple.b._1 , 0);

			else if(Id == _Tile.id.park.bin.pink_B)
				ts._Sprite_Color(_Palette._pink.b._2 , _Palette._pink.b._1 , 0);

			// Runs after the id branch for every bin, so layer 2 is grey 80 even for an id with no
			// colour pair.
			ts._Sprite_Color(_Palette._grey._80 , 2);
		}


	/// <summary>
	/// Lamp ids span black.white to black.blue; each of the four colour checks below matches one
	/// exact id.
	/// </summary>
	public bool Term__Lamp(int Id){

		if(Id.Inside_Equal(_Tile.id.park.lamp.black.white , _Tile.id.park.lamp.black.blue))
			return true;

		return false;
	}

		public bool Term__Lamp__White(int Id){

			if(Id == _Tile.id.park.lamp.black.white)
				return true;

			return false;
		}

		public bool Term__Lamp__Yellow(int Id){

			if(Id == _Tile.id.park.lamp.black.yellow)
				return true;

			return false;
		}

		public bool Term__Lamp__Green(int Id){

			if(Id == _Tile.id.park.lamp.black.green)
				return true;

			return false;
		}

		public bool Term__Lamp__Blue(int Id){

			if(Id == _Tile.id.park.lamp.black.blue)
				return true;

			return false;
		}


		public void Lamp(Tile__Manager.Tile[,,] Tiles , int Depth , int X , int Y , int I , int J , int Id){
		
			// Sets the tile's effect flag from ts.effect's light test for row Y, so the effect
			// depends on the row and not on the toggle state.
			Active(ref Tiles[X , Y , Depth].effect , ts.effect.Term__Light__Tile_Effect(Y));

			// The toggle state selects between the lit and unlit palette. A slot preview always
			// passes on, which shows the lit look.
			Lamp__Set(Id , Tiles[X , Y , Depth].toggle.state);
		}

		public void Lamp__Slot(int Id){

			Lamp__Set(Id , on);
		}


		/// <summary>
		/// The default of on matches what the slot preview passes.
		/// </summary>
		void Lamp__Set(int Id , int Toggle_State = on){

			ts.Sprite_Multi(Id , 3 , _lamp.sprite_Name , 0);


			// Layer 0 is grey 85 only when the state is exactly off; any other state gives grey
			// 80.
			if(Toggle_State == off)
				ts._Sprite_Color(_Palette._grey._85 , 0);

			else
				ts._Sprite_Color(_Palette._grey._80 , 0);



			// Off uses the darker shades of each colour. Every other state takes the lit branch
			// with white, yellow or light shades. Either way the pair starts at layer 1.
			if(Toggle_State == off){

				if(Term__Lamp__White(Id))
					ts._Sprite_Color(_Palette._grey._30 , _Palette._grey._50 , 1);


				else if(Term__Lamp__Yellow(Id))
					ts._Sprite_Color(_Palette._yellow._5 , _Palette._yellow._4 , 1);


				else if(Term__Lamp__Green(Id))
					ts._Sprite_Color(_Palette._green.b._4 , _Palette._green.b._3 , 1);


				else if(Term__Lamp__Blue(Id))
					ts._Sprite_Color(_Palette._blue.a._4_5 , _Palette._blue.a._3_5 , 1);
			}



			else{

				 if(Term__Lamp__White(Id))
					ts._Sprite_Color(_Palette.white , _Palette._grey._30 , 1);


				else if(Term__Lamp__Yellow(Id))
					ts._Sprite_Color(_Palette.yellow , _Palette._orange.b._2_5 , 1);


				else if(Term__Lamp__Green(Id))
					ts._Sprite_Color(_Palette._green.light , _Palette._green.b._2_5 , 1);


				else if(Term__Lamp__Blue(Id))
					ts._Sprite_Color(_Palette._blue.light , _Palette._blue.a._2_5 , 1);
			}
		}


	/// <summary>
	/// Swing ids span orange_B to black.
	/// </summary>
	public bool Term__Swing(int Id){

		if(Id.Inside_Equal(_Tile.id.park.swing.orange_B , _Tile.id.park.swing.black))
			return true;

		return false;
	}

		void Swing(Tile__Manager.Tile[,,] Tiles , int Depth , int X , int Y , int I , int J , int Id){

			// Uses the slot variant of the vertical setup, then sets the bottom flag itself from
			// the tile below.
			ts.Same__Container__Slot__Vertical();

			// Row below this tile as ts computes it for this id; the bounds test keeps the array
			// read inside the world.
			int Y_Bottom = ts.Y__Bottom(Y , Id);
			if(mag.tile.Inside__World__Y(Y_Bottom))
				if(Term__Swing(Tiles[X , Y_Bottom , Depth].id))
					True(ref ts.tp.term[ts.tp.y_Bottom]);


			// Only a swing tile with no swing below it gets the swing interaction, so in a stack
			// only the lowest tile responds.
			if(ts.tp.term[ts.tp.y_Bottom])
				False(ref Tiles[X , Y , Depth].interacts[_Tile.interact.swing]);

			else
				True(ref Tiles[X , Y , Depth].interacts[_Tile.interact.swing]);


			// The animation step is read from mag.tile.tiles at the same X, Y and Depth.
			Swing__Set(Id , mag.tile.tiles[X , Y , Depth].state.step);
		}

		public void Swing__Slot(int Id){

			ts.Same__Container__Slot__Vertical();


			// Preview uses step 1. If the bottom flag is clear, that draws rope frame 2 and the
			// Middle seat raised one unit.
			Swing__Set(Id , 1);
		}

		void Swing__Set(int Id , int Step){

			// Clears two layers with no base name; the next lines set each layer's name.
			ts.Tile_Reset_Multi(Id , 2 , string.Empty , false);


			int modify_0 = 0;
			ts._Set_Sprite_Name(_swing.sprite_Name.rope , modify_0);	modify_0++;

			ts._Set_Sprite_Name(_swing.sprite_Name.sit , modify_0);		modify_0++;					


			// A swing tile with another swing below shows only the Top rope on layer 0; the seat
			// layer gets no suffix or refresh in this branch.
			if(ts.tp.term[ts.tp.y_Bottom])
			{
				Zero(ref modify_0);

				ts._String_Add(str_Top , modify_0);

				ts._Sprite_Refresh(0 , 0);
			}


			else
			{
				Zero(ref modify_0);

				ts._String_Add(str_Bottom , modify_0);


				// Steps 0 to 17 form one cycle: 0 to 8 swing back and return, and 9 to 17 swing
				// front and return. The rope frame rises from 1 at the centre steps 0 and 9 to 5
				// at the far steps 4, 5, 13 and 14. A step outside 0 to 17 leaves frame 0.
				int Rope_Step = 0;

				if(Step == 0 || Step == 9)
					Set(ref Rope_Step , 1);

				else if(Step == 1 || Step == 8 || Step == 10 || Step == 17)
					Set(ref Rope_Step , 2);

				else if(Step == 2 || Step == 7 || Step == 11 || Step == 16)
					Set(ref Rope_Step , 3);

				else if(Step == 3 || Step == 6 || Step == 12 || Step == 15)
					Set(ref Rope_Step , 4);

				else if(Step == 4 || Step == 5 || Step == 13 || Step == 14)
					Set(ref Rope_Step , 5);


				// Draws the rope on layer 0; modify_0 now points at seat layer 1.
				ts._Sprite_Refresh(Rope_Step , modify_0);	modify_0++;



				// Seat sprite by position: Middle near the centre, Back1 or Back2 during steps 2
				// to 7, Front1 or Front2 during 11 to 16. For example, step 12 gives rope frame 4
				// and Front1.
				if(Step == 0 || Step == 1 || Step == 8 || Step == 9 || Step == 10 || Step == 17)
					ts._String_Add(str_Middle , modify_0);
				
				else if(Step == 2 || Step == 3 || Step == 6 || Step == 7)
					ts._String_Add(str_Back + str_1 , modify_0);

				else if(Step == 4 || Step == 5)
					ts._String_Add(str_Back + str_2 , modify_0);

				else if(Step == 11 || Step == 12 || Step == 15 || Step == 16)
					ts._String_Add(str_Front + str_1 , modify_0);

				else if(Step == 13 || Step == 14)
					ts._String_Add(str_Front + str_2 , modify_0);


				ts._Sprite_Refresh(0 , modify_0);



				// Lifts the seat by the rope frame minus one, so step 12 raises it 3 units and the
				// centre steps 0 and 9 leave it in place.
				if(Step == 1 || Step == 8 || Step == 10 || Step == 17)
					PosAddY(ts.tp.objs[modify_0] , 1);

				else if(Step == 2 || Step == 7 || Step == 11 || Step == 16)
					PosAddY(ts.tp.objs[modify_0] , 2);

				else if(Step == 3 || Step == 6 || Step == 12 || Step == 15)
					PosAddY(ts.tp.objs[modify_0] , 3);

				else if(Step == 4 || Step == 5 || Step == 13 || Step == 14)
					PosAddY(ts.tp.objs[modify_0] , 4);




				// Only the seat layer gets a colour call; the rope layer is not coloured here.
				if(Id == _Tile.id.park.swing.orange_B)
					ts._Sprite_Color(_Palette._orange.b._3 , modify_0);

				else if(Id == _Tile.id.park.swing.green_A)
					ts._Sprite_Color(_Palette._green.a._3 , modify_0);

				else if(Id == _Tile.id.park.swing.blue_A)
					ts._Sprite_Color(_Palette._blue.a._2_5 , modify_0);

				else if(Id == _Tile.id.park.swing.pink)
					ts._Sprite_Color(_Palette._pink.a._1_75 , modify_0);



				else if(Id == _Tile.id.park.swing.brown_B_Light)
					ts._Sprite_Color(_Palette._brown.b._1 , modify_0);

				else if(Id == _Tile.id.park.swing.brown_B)
					ts._Sprite_Color(_Palette._brown.b._2 , modify_0);

				else if(Id == _Tile.id.park.swing.brown_B_Dark)
					ts._Sprite_Color(_Palette._brown.b._3 , modify_0);



				else if(Id == _Tile.id.park.swing.white)
					ts._Sprite_Color(_Palette.white , modify_0);

				else if(Id == _Tile.id.park.swing.red)
					ts._Sprite_Color(_Palette.red , modify_0);

				else if(Id == _Tile.id.park.swing.black)
					ts._Sprite_Color(_Palette._grey._85 , modify_0);
			}
		}


	/// <summary>
	/// True for any of the six colours in either the vertical or the horizontal column set.
	/// </summary>
	public bool Term__Column(int Id){

		if(Term__Column__Type__Vertical(Id) || Term__Column__Type__Horizontal(Id))
			return true;

		return false;
	}

		/// <summary>
		/// An id belongs to the given orientation when it equals one of that set's six colour ids.
		/// </summary>
		bool Term__Column__Type(int Id , _Tile.Id.Park.Column_ Column){

			if(Id == Column.white || Id == Column.grey || Id == Column.yellow ||
				Id == Column.orange_A || Id == Column.pink_B || Id == Column.black)
				return true;		

			return false;
		}

		public bool Term__Column__Type__Vertical(int Id){

			if(Term__Column__Type(Id , _Tile.id.park.column.vertical))
				return true;

			return false;
		}

		public bool Term__Column__Type__Horizontal(int Id){
		
			if(Term__Column__Type(Id , _Tile.id.park.column.horizontal))
				return true;
			
			return false;
		}


		/// <summary>
		/// The colour checks accept both orientations, so vertical and horizontal columns share one
		/// palette per colour.
		/// </summary>
		bool Term__Column__Color__White(int Id){

			if(Id == _Tile.id.park.column.vertical.white || Id == _Tile.id.park.column.horizontal.white)
				return true;

			return false;
		}

		bool Term__Column__Color__Grey(int Id){

			if(Id == _Tile.id.park.column.vertical.grey || Id == _Tile.id.park.column.horizontal.grey)
				return true;

			return false;
		}

		bool Term__Column__Color__Yellow(int Id){

			if(Id == _Tile.id.park.column.vertical.yellow || Id == _Tile.id.park.column.horizontal.yellow)
				return true;

			return false;
		}

		bool Term__Column__Color__Orange_A(int Id){

			if(Id == _Tile.id.park.column.vertical.orange_A || Id == _Tile.id.park.column.horizontal.orange_A)
				return true;

			return false;
		}

		bool Term__Column__Color__Pink_B(int Id){

			if(Id == _Tile.id.park.column.vertical.pink_B || Id == _Tile.id.park.column.horizontal.pink_B)
				return true;

			return false;
		}

		bool Term__Column__Color__Black(int Id){

			if(Id == _Tile.id.park.column.vertical.black || Id == _Tile.id.park.column.horizontal.black)
				return true;

			return false;
		}


		/// <summary>
		/// Term_1 and Term_2 index the ts.tp neighbour flags for the two ends (top and bottom, or
		/// left and right) that the earlier setup call filled. Together they choose among the
		/// Single, Middle and Top pieces.
		/// </summary>
		void Column__Set(int Id , int Term_1 , int Term_2){

			ts.Tile_Reset_Multi(Id , 3 , _column.sprite_Name , true);



			// No neighbours gives Single, both gives Middle, and only Term_2 gives Top as drawn.
			if(!ts.tp.term[Term_1] && !ts.tp.term[Term_2])
				ts._Strings_Add(str_Single , 0);


			else if(ts.tp.term[Term_1] && ts.tp.term[Term_2])
				ts._Strings_Add(str_Middle , 0);


			else if(!ts.tp.term[Term_1] && ts.tp.term[Term_2])
				ts._Strings_Add(str_Top , 0);


			else if(ts.tp.term[Term_1] && !ts.tp.term[Term_2])
			{
				// With only Term_1 set, the Top sprite is reused: each of the three layers gets
				// the opposite of ts.tp.scale_Y, which flips it on Y, so no separate end sprite is
				// needed.
				ts._Strings_Add(str_Top , 0);

			 	int modify_0 = 0;

				ScaleSetY(ts.tp.objs[modify_0] , ts.tp.scale_Y.Opposite());		modify_0++;
				ScaleSetY(ts.tp.objs[modify_0] , ts.tp.scale_Y.Opposite());		modify_0++;
				ScaleSetY(ts.tp.objs[modify_0] , ts.tp.scale_Y.Opposite());		modify_0++;
			}


			// Refreshes all layers at frame 0 after the names and flips are set.
			ts._Sprites_Refresh(0);




			// Three colours are chosen by colour alone, the same for vertical and horizontal ids.
			if(Term__Column__Color__White(Id))
				ts._Sprite_Color(_Palette._grey._45 , _Palette._grey._20 , _Palette.white , 0);

			else if(Term__Column__Color__Grey(Id))
				ts._Sprite_Color(_Palette._grey._60 , _Palette._grey._40 , _Palette._grey._20 , 0);

			else if(Term__Column__Color__Yellow(Id))
				ts._Sprite_Color(_Palette._orange.b._3 , _Palette._orange.b._2 , _Palette._yellow._3 , 0);

			else if(Term__Column__Color__Orange_A(Id))
				ts._Sprite_Color(_Palette._orange.a._3 , _Palette._orange.a._2 , _Palette._orange.b._1_5 , 0);

			else if(Term__Column__Color__Pink_B(Id))
				ts._Sprite_Color(_Palette._pink.b._2_5 , _Palette._pink.b._2 , _Palette._pink.b._1 , 0);

			else if(Term__Column__Color__Black(Id))
				ts._Sprite_Color(_Palette._grey._90 , _Palette._grey._80 , _Palette._grey._70 , 0);
		}

		/// <summary>
		/// Runs the vertical neighbour check on the world tiles, then Column__Vertical__Set reads
		/// the top and bottom flags.
		/// </summary>
		void Column__Vertical(Tile__Manager.Tile[,,] Tiles , int Depth , int X , int Y , int I , int J , int Id){

			ts.Same__Container__Slot__Check__Vertical(Tiles , Depth , X , Y , Id);

			Column__Vertical__Set(Id);
		}

		/// <summary>
		/// Preview: the slot variant sets the flags without a tile array.
		/// </summary>
		public void Column__Vertical__Slot(int Id){

			ts.Same__Container__Slot__Vertical();

			Column__Vertical__Set(Id);
		}

		void Column__Vertical__Set(int Id){

			Column__Set(Id , ts.tp.y_Top , ts.tp.y_Bottom);
		}


		void Column__Horizontal(Tile__Manager.Tile[,,] Tiles , int Depth , int X , int Y , int I , int J , int Id){

			ts.Same__Container__Slot__Check__Horizontal(Tiles , Depth , X , Y , Id);

			Column__Horizontal__Set(Id);
		}

		public void Column__Horizontal__Slot(int Id){

			ts.Same__Container__Slot__Horizontal();

			Column__Horizontal__Set(Id);
		}

		void Column__Horizontal__Set(int Id){

			// Left becomes Term_1 and right becomes Term_2. A piece with only a right neighbour
			// shows Top, and one with only a left neighbour shows the flipped Top.
			Column__Set(Id , ts.tp.x_Left , ts.tp.x_Right);
		}


	/// <summary>
	/// Pinwheel ids span color to pink; each gets one sprite layer with a colour suffix.
	/// </summary>
	public bool Term__Pinwheel(int Id){

		if(Id.Inside_Equal(_Tile.id.park.pinwheel.color , _Tile.id.park.pinwheel.pink))
			return true;

		return false;
	}

		void Pinwheel(Tile__Manager.Tile[,,] Tiles , int Depth , int X , int Y , int I , int J , int Id){

			ts._Set_Sprite_Name(_pinwheel.sprite_Name , 0);



			if(Id == _Tile.id.park.pinwheel.color)
				ts._String_Add(str_Color , 0);

			else if(Id == _Tile.id.park.pinwheel.red)
				ts._String_Add(str_Red , 0);

			else if(Id == _Tile.id.park.pinwheel.orange)
				ts._String_Add(str_Orange , 0);

			else if(Id == _Tile.id.park.pinwheel.green)
				ts._String_Add(str_Green , 0);

			else if(Id == _Tile.id.park.pinwheel.blue)
				ts._String_Add(str_Blue , 0);

			else if(Id == _Tile.id.park.pinwheel.purple)
				ts._String_Add(str_Purple , 0);

			else if(Id == _Tile.id.park.pinwheel.pink)
				ts._String_Add(str_Pink , 0);



			// When the tile is toggled off, it shows frame 1 and this method sets no rotation.
			One(ref ts.tp.step);

			if(Tiles[X , Y , Depth].toggle.state == on)
			{
				// The frame follows the shared pinwheel animation step mod 3, with 0 mapped to 3,
				// so frames cycle 1, 2, 3; step 4 gives frame 1.
				Set(ref ts.tp.remain , ts.animation.types[ts.animation._id.pinwheel].step % 3);

				if(ts.tp.remain == 0)
					Set(ref ts.tp.remain , 3);


				Set(ref ts.tp.step , ts.tp.remain);



				// The angle is (step − 1) / 3 times −90, so step 1 gives 0 and step 4 gives −90.
				// Every lit pinwheel reads the same shared step, so they all show the same angle.
				float angle = (ts.animation.types[ts.animation._id.pinwheel].step - 1) / 3 * (90).Opposite();

				Set(ref ts.tp.angle , angle);

				AngleSet(ts.tp.objs[0] , ts.tp.angle);
			}


			// Draws layer 0 at the chosen frame, which is 1 when the pinwheel is off.
			ts._Sprite_Refresh(ts.tp.step , 0);
		}
}
