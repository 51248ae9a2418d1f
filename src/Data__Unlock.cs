/*
 * Unlocks tiles and dressing items one at a time and spreads each unlock to the items that belong
 * with it. Tile and Dressing work the same way: check the item's unlock flag in _Tile.tiles or
 * _Dressing._commons, update it, write a text file named after the item's data_Name, then
 * optionally run a link step. Tile__Link narrows a tile Id by slot type, family and colour through
 * predicate groups on mag.tile_Sprite, then opens the matching set of tiles and handheld
 * dressings. Dressing__Link does the reverse for handheld dressing Ids through
 * mag.dressing.handheld.term. Every nested unlock passes false for link checking, so a cascade
 * stops one level below the first call.
 */
using UnityEngine;

/// <summary>
/// Keeps no unlock state of its own. The flags it reads and updates live in _Tile.tiles and
/// _Dressing._commons, and its only field is the reference to the predicate groups.
/// </summary>
public class Data__Unlock : MyBehaviour
{
	/// <summary>
	/// Gives access to the predicate groups that classify an Id: mag.tile_Sprite for tiles and
	/// mag.dressing.handheld.term for handheld dressings. Only Tile__Link and Dressing__Link read
	/// it, so a call with Is_Check_Link false never touches it, but a linked call needs it
	/// assigned.
	/// </summary>
	public Manager mag;

	/// <summary>
	/// Public entry for one tile. Id indexes _Tile.tiles directly, so it has to be a valid index
	/// there. A tile whose flag is already set returns at once, with no file write and no linking;
	/// the link helpers rely on this, because most of them list the starting Id among its siblings.
	/// With Is_Check_Link true, Tile__Link opens the related items. Every call it makes passes
	/// false, so those items do not open their own relations.
	/// </summary>
	public void Tile( int Id, bool Is_Check_Link = true )
	{
		if( !_Tile.tiles[Id].unlock )
		{
			// The flag is handed to True before the file write and before linking. When a link
			// helper names this same Id again, that inner call finds the flag and stops at the
			// guard above, so the file is not written twice.
			True( ref _Tile.tiles[Id].unlock );

			// Builds the file path from the tile unlock folder, the slash separator, the tile's
			// data_Name and the text suffix. The file is keyed by data_Name, not by the numeric
			// Id, so changing a tile's data_Name points it at a different file.
			var path = _Path.local._unlock.tile + str_Symbol_Slash + _Tile.tiles[Id].data_Name + str_Txt;

			// The file body is the string form of on, the same content Dressing writes for
			// dressings.
			File_Write_Text( path, on.ToString() );

			// Callers that want an unlock without side effects pass false. Every call inside this
			// class does so, which keeps the spread to one level.
			if( Is_Check_Link )
			{
				Tile__Link( Id );
			}
		}
	}
	/// <summary>
	/// Walks an else-if ladder: slot type first, then family, then colour. At each level the first
	/// true predicate decides, so for an Id that two predicates accept, the earlier test wins. The
	/// chosen leaf calls a helper that opens the whole set for that colour, usually including Id
	/// itself, which Tile's guard skips. An Id that falls through every test opens nothing more.
	/// Several leaves also open handheld dressings, always with linking off, so Dressing__Link is
	/// never reached from here.
	/// </summary>
	void Tile__Link( int Id )
	{
		// Nature
		if( _Tile.Term_Slot_Type_All( Id, _Tile.slot_Type.nature.element ) )
		{
			// Nature element Ids are narrowed by fire colour through this group. The four tests
			// run red, green, blue, purple, and the first that returns true passes its Fire_ group
			// on.
			var fun = mag.tile_Sprite._nature_Element;

			// Fire
			if( fun.Term__Fire__Color__Red( Id ) )
			{
				// Example: starting from the red middle fire, Term__Fire__Color__Red is true and
				// Tile__Link__Fire opens red small, middle and large. The middle call stops at the
				// guard, so two files are written if neither of the other sizes was open before.
				Tile__Link__Fire( _Tile.id.nature.element.fire.red );
			}
			else
			if( fun.Term__Fire__Color__Green( Id ) )
			{
				Tile__Link__Fire( _Tile.id.nature.element.fire.green );
			}
			else
			if( fun.Term__Fire__Color__Blue( Id ) )
			{
				Tile__Link__Fire( _Tile.id.nature.element.fire.blue );
			}
			else
			if( fun.Term__Fire__Color__Purple( Id ) )
			{
				// An element Id that none of the four colour tests accepts leaves every other fire
				// tile as it was.
				Tile__Link__Fire( _Tile.id.nature.element.fire.purple );
			}
		}
		else
		if( _Tile.Term_Slot_Type_All( Id, _Tile.slot_Type.nature._object ) )
		{
			// Object families are tried in the order flower, rose, combined feces. An Id accepted
			// by Term__Flower never reaches the rose or feces tests, even if those would also
			// accept it.
			var fun = mag.tile_Sprite._nature_Object;

			// Flower
			if( fun.Term__Flower( Id ) )
			{
				// Each row handles one colour and ends the ladder with an empty body once its
				// helper returns true. The first five rows use the single-flower helper: it
				// accepts either the single or the double Id and opens both shapes, the brown_B
				// and pink_B feces combinations and the handheld flower. The yellow row passes the
				// plain feces tile that the Feces branch below tests for. The step_2 and step_1
				// rows use Term__Tile__Link__Flower__Other, which accepts one Id and opens only
				// the two combinations and the handheld flower.
				if( Term__Tile__Link__Flower__Single( Id, _Tile.id.nature._object.flower.single.yellow, _Tile.id.nature._object.flower._double.yellow, _Tile.id.nature._object.feces._brown_B.flower.single.yellow, _Tile.id.nature._object.hide.feces.pink_B.flowers.single.yellow, _Dressing._id.handheld.flower.single.yellow ) ) { }
				else
				if( Term__Tile__Link__Flower__Single( Id, _Tile.id.nature._object.flower.single.white, _Tile.id.nature._object.flower._double.white, _Tile.id.nature._object.hide.feces.brown_B.flower.single.white, _Tile.id.nature._object.hide.feces.pink_B.flowers.single.white, _Dressing._id.handheld.flower.single.white ) ) { }
				else
				if( Term__Tile__Link__Flower__Single( Id, _Tile.id.nature._object.flower.single.red, _Tile.id.nature._object.flower._double.red, _Tile.id.nature._object.hide.feces.brown_B.flower.single.red, _Tile.id.nature._object.hide.feces.pink_B.flowers.single.red, _Dressing._id.handheld.flower.single.red ) ) { }
				else
				if( Term__Tile__Link__Flower__Single( Id, _Tile.id.nature._object.flower.single.green, _Tile.id.nature._object.flower._double.green, _Tile.id.nature._object.hide.feces.brown_B.flower.single.green, _Tile.id.nature._object.hide.feces.pink_B.flowers.single.green, _Dressing._id.handheld.flower.single.green ) ) { }
				else
				if( Term__Tile__Link__Flower__Single( Id, _Tile.id.nature._object.flower.single.blue, _Tile.id.nature._object.flower._double.blue, _Tile.id.nature._object.hide.feces.brown_B.flower.single.blue, _Tile.id.nature._object.hide.feces.pink_B.flowers.single.blue, _Dressing._id.handheld.flower.single.blue ) ) { }
				else
				if( Term__Tile__Link__Flower__Other( Id, _Tile.id.nature._object.flower.step_2.yellow, _Tile.id.nature._object.hide.feces.brown_B.flower.step_2.yellow, _Tile.id.nature._object.hide.feces.pink_B.flowers.step_2.yellow, _Dressing._id.handheld.flower.step_2.yellow ) ) { }
				else
				if( Term__Tile__Link__Flower__Other( Id, _Tile.id.nature._object.flower.step_2.white, _Tile.id.nature._object.hide.feces.brown_B.flower.step_2.white, _Tile.id.nature._object.hide.feces.pink_B.flowers.step_2.white, _Dressing._id.handheld.flower.step_2.white ) ) { }
				else
				if( Term__Tile__Link__Flower__Other( Id, _Tile.id.nature._object.flower.step_2.red, _Tile.id.nature._object.hide.feces.brown_B.flower.step_2.red, _Tile.id.nature._object.hide.feces.pink_B.flowers.step_2.red, _Dressing._id.handheld.flower.step_2.red ) ) { }
				else
				if( Term__Tile__Link__Flower__Other( Id, _Tile.id.nature._object.flower.step_2.green, _Tile.id.nature._object.hide.feces.brown_B.flower.step_2.green, _Tile.id.nature._object.hide.feces.pink_B.flowers.step_2.green, _Dressing._id.handheld.flower.step_2.green ) ) { }
				else
				if( Term__Tile__Link__Flower__Other( Id, _Tile.id.nature._object.flower.step_2.blue, _Tile.id.nature._object.hide.feces.brown_B.flower.step_2.blue, _Tile.id.nature._object.hide.feces.pink_B.flowers.step_2.blue, _Dressing._id.handheld.flower.step_2.blue ) ) { }
				else
				if( Term__Tile__Link__Flower__Other( Id, _Tile.id.nature._object.flower.step_1.yellow, _Tile.id.nature._object.hide.feces.brown_B.flower.step_1.yellow, _Tile.id.nature._object.hide.feces.pink_B.flowers.step_1.yellow, _Dressing._id.handheld.flower.step_1.yellow ) ) { }
				else
				if( Term__Tile__Link__Flower__Other( Id, _Tile.id.nature._object.flower.step_1.white, _Tile.id.nature._object.hide.feces.brown_B.flower.step_1.white, _Tile.id.nature._object.hide.feces.pink_B.flowers.step_1.white, _Dressing._id.handheld.flower.step_1.white ) ) { }
				else
				if( Term__Tile__Link__Flower__Other( Id, _Tile.id.nature._object.flower.step_1.red, _Tile.id.nature._object.hide.feces.brown_B.flower.step_1.red, _Tile.id.nature._object.hide.feces.pink_B.flowers.step_1.red, _Dressing._id.handheld.flower.step_1.red ) ) { }
				else
				if( Term__Tile__Link__Flower__Other( Id, _Tile.id.nature._object.flower.step_1.green, _Tile.id.nature._object.hide.feces.brown_B.flower.step_1.green, _Tile.id.nature._object.hide.feces.pink_B.flowers.step_1.green, _Dressing._id.handheld.flower.step_1.green ) ) { }
				else
				if( Term__Tile__Link__Flower__Other( Id, _Tile.id.nature._object.flower.step_1.blue, _Tile.id.nature._object.hide.feces.brown_B.flower.step_1.blue, _Tile.id.nature._object.hide.feces.pink_B.flowers.step_1.blue, _Dressing._id.handheld.flower.step_1.blue ) ) { }
			}

			// Rose
			else
			if( fun.Term__Rose( Id ) )
			{
				// Roses have one shape per colour, so each of the four rows (red, pink, yellow,
				// white) uses the one-Id helper. The rose tile itself is the starting point, and
				// the row opens its brown_B and pink_B feces combinations and the handheld rose.
				if( Term__Tile__Link__Flower__Other( Id, _Tile.id.nature._object.rose.red, _Tile.id.nature._object.hide.feces.brown_B.rose.red, _Tile.id.nature._object.hide.feces.pink_B.flowers.rose.red, _Dressing._id.handheld.rose.red ) ) { }
				else
				if( Term__Tile__Link__Flower__Other( Id, _Tile.id.nature._object.rose.pink, _Tile.id.nature._object.hide.feces.brown_B.rose.pink, _Tile.id.nature._object.hide.feces.pink_B.flowers.rose.pink, _Dressing._id.handheld.rose.pink ) ) { }
				else
				if( Term__Tile__Link__Flower__Other( Id, _Tile.id.nature._object.rose.yellow, _Tile.id.nature._object.hide.feces.brown_B.rose.yellow, _Tile.id.nature._object.hide.feces.pink_B.flowers.rose.yellow, _Dressing._id.handheld.rose.yellow ) ) { }
				else
				if( Term__Tile__Link__Flower__Other( Id, _Tile.id.nature._object.rose.white, _Tile.id.nature._object.hide.feces.brown_B.rose.white, _Tile.id.nature._object.hide.feces.pink_B.flowers.rose.white, _Dressing._id.handheld.rose.white ) ) { }
			}

			// Feces
			else
			if( fun.Term__Feces__Combine( Id) )
			{
				// Only the yellow brown_B combination is handled; any other Id that
				// Term__Feces__Combine accepts opens nothing more. This block runs the yellow
				// single-flower row in reverse: from the combination it reaches the single and
				// double flowers, the pink_B combination and the handheld flower.
				if( Id == _Tile.id.nature._object.feces._brown_B.flower.single.yellow )
				{
					// All five calls pass false, so the single and double flowers opened here do
					// not run their own row, and the list is exactly what opens. The third call
					// names the starting Id and stops at the guard.
					Tile( _Tile.id.nature._object.flower.single.yellow, false );
					Tile( _Tile.id.nature._object.flower._double.yellow, false );
					Tile( _Tile.id.nature._object.feces._brown_B.flower.single.yellow, false );
					Tile( _Tile.id.nature._object.hide.feces.pink_B.flowers.single.yellow, false );
					// Dressing also gets false, so Dressing__Link's flower branch is not entered
					// from this path.
					Dressing( _Dressing._type.handheld, _Dressing._id.handheld.flower.single.yellow, false );
				}
			}
		}

		// Village
		else
		if( _Tile.Term_Slot_Type_All( Id, _Tile.slot_Type.village ) )
		{
			// Village families run campfire, torch, scarecrow. Campfire colours are Fire_ groups,
			// so they go through the same three-size helper as nature fire.
			var fun = mag.tile_Sprite._village;

			// Campfire
			if( fun.Term__Campfire( Id ) )
			{
				// Term__Campfire only chooses the family. An Id it accepts that passes none of the
				// four colour tests opens nothing more.
				if( fun.Term__Campfire__Color__Red( Id ) )
				{
					// Example: a red campfire Id opens the red campfire's small, middle and large
					// tiles, one of which is the starting Id.
					Tile__Link__Fire( _Tile.id.village.campfire.red );
				}
				else
				if( fun.Term__Campfire__Color__Green( Id ) )
				{
					Tile__Link__Fire( _Tile.id.village.campfire.green );
				}
				else
				if( fun.Term__Campfire__Color__Blue( Id ) )
				{
					Tile__Link__Fire( _Tile.id.village.campfire.blue );
				}
				else
				if( fun.Term__Campfire__Color__Purple( Id ) )
				{
					Tile__Link__Fire( _Tile.id.village.campfire.purple );
				}
			}

			// Torch
			else
			if( fun.Term__Torch( Id ) )
			{
				// A torch colour opens the front and right tiles, the matching hide left tile and
				// the handheld torch. Red, green, blue and purple are tested here; the torch
				// ladder in Dressing__Link also lists yellow.
				if( fun.Term__Torch__Color__Fire__Red( Id ) )
				{
					// Example: starting from the red torch's front tile, the front call stops at
					// the guard, the right and hide left tiles open, and the red handheld torch
					// opens without linking back.
					Tile__Link__Torch( _Tile.id.village.torch.red, _Tile.id.village.hide.torch.red, _Dressing._id.handheld.torch.red );
				}
				else
				if( fun.Term__Torch__Color__Fire__Green( Id ) )
				{
					Tile__Link__Torch( _Tile.id.village.torch.green, _Tile.id.village.hide.torch.green, _Dressing._id.handheld.torch.green );
				}
				else
				if( fun.Term__Torch__Color__Fire__Blue( Id ) )
				{
					Tile__Link__Torch( _Tile.id.village.torch.blue, _Tile.id.village.hide.torch.blue, _Dressing._id.handheld.torch.blue );
				}
				else
				if( fun.Term__Torch__Color__Fire__Purple( Id ) )
				{
					Tile__Link__Torch( _Tile.id.village.torch.purple, _Tile.id.village.hide.torch.purple, _Dressing._id.handheld.torch.purple );
				}
			}

			// Scarecrow
			else
			if( fun.Term__Scarecrow( Id ) )
			{
				// Any Id accepted by Term__Scarecrow opens the same pair, the right tile and the
				// hide left tile, with no colour test. Whichever of the two started is skipped.
				Tile( _Tile.id.village.scarecrow.right, false );
				Tile( _Tile.id.village.hide.scarecrow.left, false );
			}
		}

		// Home
		else
		if( _Tile.Term_Slot_Type_All( Id, _Tile.slot_Type.home.window ) )
		{
			// Nine glass colours are tested one after another, and each match passes that colour's
			// Glass_ group to Tile__Link__Glass.
			var fun = mag.tile_Sprite._home_Window;

			// Glass
			if( fun.Term__Glass__Color__White( Id ) )
			{
				// Example: a white glass Id opens the white plane tile and the white top-left,
				// top-right, bottom-left and bottom-right slope tiles.
				Tile__Link__Glass( _Tile.id.home.window.glass.white );
			}
			else
			if( fun.Term__Glass__Color__Red( Id ) )
			{
				Tile__Link__Glass( _Tile.id.home.window.glass.red );
			}
			else
			if( fun.Term__Glass__Color__Orange_B( Id ) )
			{
				Tile__Link__Glass( _Tile.id.home.window.glass.orange_B );
			}
			else
			if( fun.Term__Glass__Color__Yellow( Id ) )
			{
				Tile__Link__Glass( _Tile.id.home.window.glass.yellow );
			}
			else
			if( fun.Term__Glass__Color__Green_A( Id ) )
			{
				Tile__Link__Glass( _Tile.id.home.window.glass.green_A );
			}
			else
			if( fun.Term__Glass__Color__Blue_A( Id ) )
			{
				Tile__Link__Glass( _Tile.id.home.window.glass.blue_A );
			}
			else
			if( fun.Term__Glass__Color__Purple_B( Id ) )
			{
				Tile__Link__Glass( _Tile.id.home.window.glass.purple_B );
			}
			else
			if( fun.Term__Glass__Color__Pink_B( Id ) )
			{
				Tile__Link__Glass( _Tile.id.home.window.glass.pink_B );
			}
			else
			if( fun.Term__Glass__Color__Grey( Id ) )
			{
				Tile__Link__Glass( _Tile.id.home.window.glass.grey );
			}
		}
		else
		if( _Tile.Term_Slot_Type_All( Id, _Tile.slot_Type.home.curtain ) )
		{
			// Curtain colours come in shades 2, 3 and 4, except white and black, which have one
			// group each. Every match hands the visible group and its hide twin to
			// Tile__Link__Curtain, which opens six tiles.
			var fun = mag.tile_Sprite._home_Curtain;

			// Example: a red shade-2 curtain Id passes this first test. It opens red._2's open
			// full, half and quarter tiles, its close full and close left tiles, and hide.red._2's
			// close right.
			if( fun.Term__Curtain__Color__Red__2( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.red._2, _Tile.id.home.curtain.hide.red._2 );
			}
			else
			if( fun.Term__Curtain__Color__Red__3( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.red._3, _Tile.id.home.curtain.hide.red._3 );
			}
			else
			if( fun.Term__Curtain__Color__Red__4( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.red._4, _Tile.id.home.curtain.hide.red._4 );
			}
			else
			if( fun.Term__Curtain__Color__Orange_A__2( Id ) )
			{
				// Orange_A and orange_B are separate colour groups, each with its own three
				// shades. The same holds for green_A and green_B, blue_A and blue_B, purple_A and
				// purple_B, pink_A and pink_B, and brown_A and brown_B.
				Tile__Link__Curtain( _Tile.id.home.curtain.orange_A._2, _Tile.id.home.curtain.hide.orange_A._2 );
			}
			else
			if( fun.Term__Curtain__Color__Orange_A__3( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.orange_A._3, _Tile.id.home.curtain.hide.orange_A._3 );
			}
			else
			if( fun.Term__Curtain__Color__Orange_A__4( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.orange_A._4, _Tile.id.home.curtain.hide.orange_A._4 );
			}
			else
			if( fun.Term__Curtain__Color__Orange_B__2( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.orange_B._2, _Tile.id.home.curtain.hide.orange_B._2 );
			}
			else
			if( fun.Term__Curtain__Color__Orange_B__3( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.orange_B._3, _Tile.id.home.curtain.hide.orange_B._3 );
			}
			else
			if( fun.Term__Curtain__Color__Orange_B__4( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.orange_B._4, _Tile.id.home.curtain.hide.orange_B._4 );
			}
			else
			if( fun.Term__Curtain__Color__Yellow__2( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.yellow._2, _Tile.id.home.curtain.hide.yellow._2 );
			}
			else
			if( fun.Term__Curtain__Color__Yellow__3( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.yellow._3, _Tile.id.home.curtain.hide.yellow._3 );
			}
			else
			if( fun.Term__Curtain__Color__Yellow__4( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.yellow._4, _Tile.id.home.curtain.hide.yellow._4 );
			}
			else
			if( fun.Term__Curtain__Color__Green_A__2( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.green_A._2, _Tile.id.home.curtain.hide.green_A._2 );
			}
			else
			if( fun.Term__Curtain__Color__Green_A__3( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.green_A._3, _Tile.id.home.curtain.hide.green_A._3 );
			}
			else
			if( fun.Term__Curtain__Color__Green_A__4( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.green_A._4, _Tile.id.home.curtain.hide.green_A._4 );
			}
			else
			if( fun.Term__Curtain__Color__Green_B__2( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.green_B._2, _Tile.id.home.curtain.hide.green_B._2 );
			}
			else
			if( fun.Term__Curtain__Color__Green_B__3( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.green_B._3, _Tile.id.home.curtain.hide.green_B._3 );
			}
			else
			if( fun.Term__Curtain__Color__Green_B__4( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.green_B._4, _Tile.id.home.curtain.hide.green_B._4 );
			}
			else
			if( fun.Term__Curtain__Color__Greenblue__2( Id ) )
			{
				// Greenblue sits between the green and blue groups in the test order and has the
				// same three shades.
				Tile__Link__Curtain( _Tile.id.home.curtain.greenblue._2, _Tile.id.home.curtain.hide.greenblue._2 );
			}
			else
			if( fun.Term__Curtain__Color__Greenblue__3( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.greenblue._3, _Tile.id.home.curtain.hide.greenblue._3 );
			}
			else
			if( fun.Term__Curtain__Color__Greenblue__4( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.greenblue._4, _Tile.id.home.curtain.hide.greenblue._4 );
			}
			else
			if( fun.Term__Curtain__Color__Blue_A__2( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.blue_A._2, _Tile.id.home.curtain.hide.blue_A._2 );
			}
			else
			if( fun.Term__Curtain__Color__Blue_A__3( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.blue_A._3, _Tile.id.home.curtain.hide.blue_A._3 );
			}
			else
			if( fun.Term__Curtain__Color__Blue_A__4( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.blue_A._4, _Tile.id.home.curtain.hide.blue_A._4 );
			}
			else
			if( fun.Term__Curtain__Color__Blue_B__2( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.blue_B._2, _Tile.id.home.curtain.hide.blue_B._2 );
			}
			else
			if( fun.Term__Curtain__Color__Blue_B__3( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.blue_B._3, _Tile.id.home.curtain.hide.blue_B._3 );
			}
			else
			if( fun.Term__Curtain__Color__Blue_B__4( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.blue_B._4, _Tile.id.home.curtain.hide.blue_B._4 );
			}
			else
			if( fun.Term__Curtain__Color__Purple_A__2( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.purple_A._2, _Tile.id.home.curtain.hide.purple_A._2 );
			}
			else
			if( fun.Term__Curtain__Color__Purple_A__3( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.purple_A._3, _Tile.id.home.curtain.hide.purple_A._3 );
			}
			else
			if( fun.Term__Curtain__Color__Purple_A__4( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.purple_A._4, _Tile.id.home.curtain.hide.purple_A._4 );
			}
			else
			if( fun.Term__Curtain__Color__Purple_B__2( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.purple_B._2, _Tile.id.home.curtain.hide.purple_B._2 );
			}
			else
			if( fun.Term__Curtain__Color__Purple_B__3( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.purple_B._3, _Tile.id.home.curtain.hide.purple_B._3 );
			}
			else
			if( fun.Term__Curtain__Color__Purple_B__4( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.purple_B._4, _Tile.id.home.curtain.hide.purple_B._4 );
			}
			else
			if( fun.Term__Curtain__Color__Pink_A__2( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.pink_A._2, _Tile.id.home.curtain.hide.pink_A._2 );
			}
			else
			if( fun.Term__Curtain__Color__Pink_A__3( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.pink_A._3, _Tile.id.home.curtain.hide.pink_A._3 );
			}
			else
			if( fun.Term__Curtain__Color__Pink_A__4( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.pink_A._4, _Tile.id.home.curtain.hide.pink_A._4 );
			}
			else
			if( fun.Term__Curtain__Color__Pink_B__2( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.pink_B._2, _Tile.id.home.curtain.hide.pink_B._2 );
			}
			else
			if( fun.Term__Curtain__Color__Pink_B__3( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.pink_B._3, _Tile.id.home.curtain.hide.pink_B._3 );
			}
			else
			if( fun.Term__Curtain__Color__Pink_B__4( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.pink_B._4, _Tile.id.home.curtain.hide.pink_B._4 );
			}
			else
			if( fun.Term__Curtain__Color__Brown_A__2(Id) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.brown_A._2, _Tile.id.home.curtain.hide.brown_A._2 );
			}
			else
			if( fun.Term__Curtain__Color__Brown_A__3( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.brown_A._3, _Tile.id.home.curtain.hide.brown_A._3 );
			}
			else
			if( fun.Term__Curtain__Color__Brown_A__4( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.brown_A._4, _Tile.id.home.curtain.hide.brown_A._4 );
			}
			else
			if( fun.Term__Curtain__Color__Brown_B__2( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.brown_B._2, _Tile.id.home.curtain.hide.brown_B._2 );
			}
			else
			if( fun.Term__Curtain__Color__Brown_B__3( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.brown_B._3, _Tile.id.home.curtain.hide.brown_B._3 );
			}
			else
			if( fun.Term__Curtain__Color__Brown_B__4( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.brown_B._4, _Tile.id.home.curtain.hide.brown_B._4 );
			}
			else
			if( fun.Term__Curtain__Color__White( Id ) )
			{
				// White has no shade number, so its whole group is passed without a ._2, ._3 or
				// ._4 step.
				Tile__Link__Curtain( _Tile.id.home.curtain.white, _Tile.id.home.curtain.hide.white );
			}
			else
			if( fun.Term__Curtain__Color__Grey__2( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.grey._2, _Tile.id.home.curtain.hide.grey._2 );
			}
			else
			if( fun.Term__Curtain__Color__Grey__3( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.grey._3, _Tile.id.home.curtain.hide.grey._3 );
			}
			else
			if( fun.Term__Curtain__Color__Grey__4( Id ) )
			{
				Tile__Link__Curtain( _Tile.id.home.curtain.grey._4, _Tile.id.home.curtain.hide.grey._4 );
			}
			else
			if( fun.Term__Curtain__Color__Black( Id ) )
			{
				// Black is the last test and, like white, a single group. A curtain Id that passes
				// none of the tests opens nothing more.
				Tile__Link__Curtain( _Tile.id.home.curtain.black, _Tile.id.home.curtain.hide.black );
			}
		}
		else
		if( _Tile.Term_Slot_Type_All( Id, _Tile.slot_Type.home.furniture.a ) )
		{
			// Chairs split into the One family, with four colours, and the Two family, with only
			// white_Black. Each match passes the chair group and its hide twin to
			// Tile__Link__Home__Chair.
			var fun = mag.tile_Sprite._home_Furniture_A;

			// Chair__Standard__One
			if( fun.Term__Chair__Standard__One( Id ) )
			{
				// Example: a brown_B One chair Id opens that chair's right and front tiles and the
				// hide left tile; one of the three is the starting Id.
				if( fun.Term__Chair__Standard__One__Color__Brown_B( Id ) )
				{
					Tile__Link__Home__Chair( _Tile.id.home.furniture.a.chair.one.a.brown_B, _Tile.id.home.furniture.a.hide.chair.one.a.brown_B );
				}
				else
				if( fun.Term__Chair__Standard__One__Color__Brown_A( Id ) )
				{
					Tile__Link__Home__Chair( _Tile.id.home.furniture.a.chair.one.a.brown_A, _Tile.id.home.furniture.a.hide.chair.one.a.brown_A );
				}
				else
				if( fun.Term__Chair__Standard__One__Color__Brown_B_Dark( Id ) )
				{
					Tile__Link__Home__Chair( _Tile.id.home.furniture.a.chair.one.a.brown_B_Dark, _Tile.id.home.furniture.a.hide.chair.one.a.brown_B_Dark );
				}
				else
				if( fun.Term__Chair__Standard__One__Color__Black( Id ) )
				{
					Tile__Link__Home__Chair( _Tile.id.home.furniture.a.chair.one.a.black, _Tile.id.home.furniture.a.hide.chair.one.a.black );
				}
			}
			else
			// Chair__Standard__Two
			if( fun.Term__Chair__Standard__Two( Id ) )
			{
				if( fun.Term__Chair__Standard__Two__Color__White__Black( Id ) )
				{
					// White_Black is the only Two colour, so any other Id that
					// Term__Chair__Standard__Two accepts opens nothing more.
					Tile__Link__Home__Chair( _Tile.id.home.furniture.a.chair.two.b.white_Black, _Tile.id.home.furniture.a.hide.chair.two.b.white_Black );
				}
			}
		}
		else
		if( _Tile.Term_Slot_Type_All( Id, _Tile.slot_Type.home.furniture.b ) )
		{
			// Beds branch twice: first by frame group (Brown_B_2, Brown_B_3 or Light), then by
			// cover colour inside it. Every leaf passes the bed group and its hide twin to
			// Tile__Link__Bed.
			var fun = mag.tile_Sprite._home_Furniture_B;

			// Bed
			if( fun.Term__Bed( Id ) )
			{
				// Bed__Color__Brown_B_2
				if( fun.Term__Bed__Color__Brown_B_2( Id ) )
				{
					if( fun.Term__Bed__Color__Brown_B_2__Pink_A( Id ) )
					{
						// Example: a Brown_B_2 bed with a pink_A cover opens that bed's right and
						// front tiles and the hide left tile. The Brown_B_2 covers are pink_A,
						// orange_B, green_A, blue_A, purple_B and white.
						Tile__Link__Bed( _Tile.id.home.furniture.b.bed.brown_B_2.pink_A, _Tile.id.home.furniture.b.hide.bed.brown_B_2.pink_A );
					}
					else
					if( fun.Term__Bed__Color__Brown_B_2__Orange_B( Id ) )
					{
						Tile__Link__Bed( _Tile.id.home.furniture.b.bed.brown_B_2.orange_B, _Tile.id.home.furniture.b.hide.bed.brown_B_2.orange_B );
					}
					else
					if( fun.Term__Bed__Color__Brown_B_2__Green_A( Id ) )
					{
						Tile__Link__Bed( _Tile.id.home.furniture.b.bed.brown_B_2.green_A, _Tile.id.home.furniture.b.hide.bed.brown_B_2.green_A );
					}
					else
					if( fun.Term__Bed__Color__Brown_B_2__Blue_A( Id ) )
					{
						Tile__Link__Bed( _Tile.id.home.furniture.b.bed.brown_B_2.blue_A, _Tile.id.home.furniture.b.hide.bed.brown_B_2.blue_A );
					}
					else
					if( fun.Term__Bed__Color__Brown_B_2__Purple_B( Id ) )
					{
						Tile__Link__Bed( _Tile.id.home.furniture.b.bed.brown_B_2.purple_B, _Tile.id.home.furniture.b.hide.bed.brown_B_2.purple_B );
					}
					else
					if( fun.Term__Bed__Color__Brown_B_2__White( Id ) )
					{
						Tile__Link__Bed( _Tile.id.home.furniture.b.bed.brown_B_2.white, _Tile.id.home.furniture.b.hide.bed.brown_B_2.white );
					}
				}
				else
				// Bed__Color__Brown_B_3
				if( fun.Term__Bed__Color__Brown_B_3( Id ) ) {

					if( fun.Term__Bed__Color__Brown_B_3__Pink_B( Id ) )
					{
						// Brown_B_3 uses its own cover list: pink_B, orange_B, green_B, blue_B,
						// purple_B and white.
						Tile__Link__Bed( _Tile.id.home.furniture.b.bed.brown_B_3.pink_B, _Tile.id.home.furniture.b.hide.bed.brown_B_3.pink_B );
					}
					else
					if( fun.Term__Bed__Color__Brown_B_3__Orange_B( Id ) )
					{
						Tile__Link__Bed( _Tile.id.home.furniture.b.bed.brown_B_3.orange_B, _Tile.id.home.furniture.b.hide.bed.brown_B_3.orange_B );
					}
					else
					if( fun.Term__Bed__Color__Brown_B_3__Green_B( Id ) )
					{
						Tile__Link__Bed( _Tile.id.home.furniture.b.bed.brown_B_3.green_B, _Tile.id.home.furniture.b.hide.bed.brown_B_3.green_B );
					}
					else
					if( fun.Term__Bed__Color__Brown_B_3__Blue_B( Id ) )
					{
						Tile__Link__Bed( _Tile.id.home.furniture.b.bed.brown_B_3.blue_B, _Tile.id.home.furniture.b.hide.bed.brown_B_3.blue_B );
					}
					else
					if( fun.Term__Bed__Color__Brown_B_3__Purple_B( Id ) )
					{
						Tile__Link__Bed( _Tile.id.home.furniture.b.bed.brown_B_3.purple_B, _Tile.id.home.furniture.b.hide.bed.brown_B_3.purple_B );
					}
					else
					if( fun.Term__Bed__Color__Brown_B_3__White( Id ) )
					{
						Tile__Link__Bed( _Tile.id.home.furniture.b.bed.brown_B_3.white, _Tile.id.home.furniture.b.hide.bed.brown_B_3.white );
					}
				}
				else
				// Bed__Color__Light
				if( fun.Term__Bed__Color__Light( Id ) )
				{
					// Light beds pair each of orange, green, blue and pink with a white cover and
					// a color cover, eight leaves in all.
					if( fun.Term__Bed__Color__Light__Orange__White( Id ) )
					{
						Tile__Link__Bed( _Tile.id.home.furniture.b.bed.light.orange.white, _Tile.id.home.furniture.b.hide.bed.light.orange.white );
					}
					else
					if( fun.Term__Bed__Color__Light__Orange__Color( Id ) )
					{
						Tile__Link__Bed( _Tile.id.home.furniture.b.bed.light.orange.color, _Tile.id.home.furniture.b.hide.bed.light.orange.color );
					}
					else
					if( fun.Term__Bed__Color__Light_Green__White( Id ) )
					{
						Tile__Link__Bed( _Tile.id.home.furniture.b.bed.light.green.white, _Tile.id.home.furniture.b.hide.bed.light.green.white );
					}
					else
					if( fun.Term__Bed__Color__Light_Green__Color( Id ) )
					{
						Tile__Link__Bed( _Tile.id.home.furniture.b.bed.light.green.color, _Tile.id.home.furniture.b.hide.bed.light.green.color );
					}
					else
					if( fun.Term__Bed__Color__Light_Blue__White( Id ) )
					{
						Tile__Link__Bed( _Tile.id.home.furniture.b.bed.light.blue.white, _Tile.id.home.furniture.b.hide.bed.light.blue.white );
					}
					else
					if( fun.Term__Bed__Color__Light_Blue__Color( Id ) )
					{
						Tile__Link__Bed( _Tile.id.home.furniture.b.bed.light.blue.color, _Tile.id.home.furniture.b.hide.bed.light.blue.color );
					}
					else
					if( fun.Term__Bed__Color__Light_Pink__White( Id ) )
					{
						Tile__Link__Bed( _Tile.id.home.furniture.b.bed.light.pink.white, _Tile.id.home.furniture.b.hide.bed.light.pink.white );
					}
					else
					if( fun.Term__Bed__Color__Light_Pink__Color( Id ) )
					{
						Tile__Link__Bed( _Tile.id.home.furniture.b.bed.light.pink.color, _Tile.id.home.furniture.b.hide.bed.light.pink.color );
					}
				}
			}
		}
		else
		if( _Tile.Term_Slot_Type_All( Id, _Tile.slot_Type.home.kitchen ) )
		{
			// Broom Ids split into Soft, with three two-colour variants, and Color, with nine
			// single colours. Every leaf calls a Link__Broom method that opens the right tile, the
			// hide left tile and the handheld broom. Dressing__Link calls the same methods, so
			// starting from either side opens the same three items.
			var fun = mag.tile_Sprite._home_Kitchen;

			// Broom__Soft
			if( fun.Term__Broom__Soft( Id ) )
			{
				if( fun.Term__Broom__Soft__Brown_B__Red( Id ) )
				{
					Link__Broom__Soft__Brown_B__Red();
				}
				else
				if( fun.Term__Broom__Soft__Yellow__Brown_B( Id ) )
				{
					Link__Broom__Soft__Yellow__Brown_B();
				}
				else
				if( fun.Term__Broom__Soft__Yellow__Black( Id ) )
				{
					Link__Broom__Soft__Yellow__Black();
				}
			}
			else
			// Broom__Color
			if( fun.Term__Broom__Color( Id ) )
			{
				if( fun.Term__Broom__Color__Red( Id ) )
				{
					Link__Broom__Color__Red();
				}
				else
				if( fun.Term__Broom__Color__Orange( Id ) )
				{
					Link__Broom__Color__Orange();
				}
				else
				if( fun.Term__Broom__Color__Yellow( Id ) )
				{
					Link__Broom__Color__Yellow();
				}
				else
				if( fun.Term__Broom__Color__Green( Id ) )
				{
					Link__Broom__Color__Green();
				}
				else
				if( fun.Term__Broom__Color__Blue( Id ) )
				{
					Link__Broom__Color__Blue();
				}
				else
				if( fun.Term__Broom__Color__Purple( Id ) )
				{
					Link__Broom__Color__Purple();
				}
				else
				if( fun.Term__Broom__Color__Pink( Id ) )
				{
					Link__Broom__Color__Pink();
				}
				else
				if( fun.Term__Broom__Color__Black( Id ) )
				{
					Link__Broom__Color__Black();
				}
				else
				if( fun.Term__Broom__Color__White( Id ) )
				{
					Link__Broom__Color__White();
				}
			}
		}
		else
		if( _Tile.Term_Slot_Type_All( Id, _Tile.slot_Type.home.entrance ) )
		{
			// Umbrellas and racks are separate families here. Umbrellas call Link__Umberlla
			// methods shared with Dressing__Link, while racks open umbrella-in-rack combinations.
			var fun = mag.tile_Sprite._home_Entrance;

			// Umberlla
			if( fun.Term__Umberlla( Id ) )
			{
				// Fifteen colours are tested. Each opens four tiles (close and open, in two
				// directions) and two handheld dressings (close and open).
				if( fun.Term__Umberlla__Color__Red( Id ) )
				{
					Link__Umberlla__Red();
				}
				else
				if( fun.Term__Umberlla__Color__Orange_A( Id ) )
				{
					Link__Umberlla__Orange_A();
				}
				else
				if( fun.Term__Umberlla__Color__Orange_B( Id ) )
				{
					Link__Umberlla__Orange_B();
				}
				else
				if( fun.Term__Umberlla__Color__Yellow( Id ) )
				{
					Link__Umberlla__Yellow();
				}
				else
				if( fun.Term__Umberlla__Color__Green_A( Id ) )
				{
					Link__Umberlla__Green_A();
				}
				else
				if( fun.Term__Umberlla__Color__Green_B( Id ) )
				{
					Link__Umberlla__Green_B();
				}
				else
				if( fun.Term__Umberlla__Color__Greenblue( Id ) )
				{
					Link__Umberlla__Greenblue();
				}
				else
				if( fun.Term__Umberlla__Color__Blue_A( Id ) )
				{
					Link__Umberlla__Blue_A();
				}
				else
				if( fun.Term__Umberlla__Color__Blue_B( Id ) )
				{
					Link__Umberlla__Blue_B();
				}
				else
				if( fun.Term__Umberlla__Color__Purple_B( Id ) )
				{
					Link__Umberlla__Purple_B();
				}
				else
				if( fun.Term__Umberlla__Color__Pink_A( Id ) )
				{
					Link__Umberlla__Pink_A();
				}
				else
				if( fun.Term__Umberlla__Color__Brown_A( Id ) )
				{
					Link__Umberlla__Brown_A();
				}
				else
				if( fun.Term__Umberlla__Color__Brown_B( Id ) )
				{
					Link__Umberlla__Brown_B();
				}
				else
				if( fun.Term__Umberlla__Color__Black( Id ) )
				{
					Link__Umberlla__Black();
				}
				else
				if( fun.Term__Umberlla__Color__White( Id ) )
				{
					Link__Umberlla__White();
				}
			}
			else
			// Umberlla__Rack
			if( fun.Term__Umberlla__Rack__Empty( Id ) )
			{
				// Each rack Id opens fifteen combinations of that rack with one umbrella colour.
				// The black frame is written out because its red combination is a visible tile
				// while the other fourteen sit under hide. The other racks pass a fully hide
				// Umberlla_ group to Tile__Link__Combine__Umberlla.
				if( Id == _Tile.id.home.entrance.umberlla.rack.frame.black )
				{
					Tile( _Tile.id.home.entrance.umberlla.rack.frame._black.umberlla.red, false );
					Tile( _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.orange_A, false );
					Tile( _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.orange_B, false );
					Tile( _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.yellow, false );
					Tile( _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.green_A, false );
					Tile( _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.green_B, false );
					Tile( _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.greenblue, false );
					Tile( _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.blue_A, false );
					Tile( _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.blue_B, false );
					Tile( _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.purple_B, false );
					Tile( _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.pink_A, false );
					Tile( _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.brown_A, false );
					Tile( _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.brown_B, false );
					Tile( _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.black, false );
					Tile( _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.white, false );
				}
				else
				if( Id == _Tile.id.home.entrance.umberlla.rack.frame.grey )
				{
					// The grey frame, the two brown frames and both buckets go through the helper,
					// which lists the same fifteen colours in the same order as the black block
					// above.
					Tile__Link__Combine__Umberlla( _Tile.id.home.entrance.hide.umberlla.rack.frame._grey.umberlla );
				}
				else
				if( Id == _Tile.id.home.entrance.umberlla.rack.frame.brown_B_Light )
				{
					Tile__Link__Combine__Umberlla( _Tile.id.home.entrance.hide.umberlla.rack.frame._brown_B_Light.umberlla );
				}
				else
				if( Id == _Tile.id.home.entrance.umberlla.rack.frame.brown_B_Dark )
				{
					Tile__Link__Combine__Umberlla( _Tile.id.home.entrance.hide.umberlla.rack.frame._brown_B_Dark.umberlla );
				}
				else
				if( Id == _Tile.id.home.entrance.umberlla.rack.bucket.grey_Black )
				{
					Tile__Link__Combine__Umberlla( _Tile.id.home.entrance.hide.umberlla.rack.bucket._grey_Black.umberlla );
				}
				else
				if( Id == _Tile.id.home.entrance.umberlla.rack.bucket.black_Yellow )
				{
					Tile__Link__Combine__Umberlla( _Tile.id.home.entrance.hide.umberlla.rack.bucket._black_Yellow.umberlla );
				}
			}
		}
		else
		if( _Tile.Term_Slot_Type_All( Id, _Tile.slot_Type.home.garden ) )
		{
			// Garden families run mailbox, potting, watering can.
			var fun = mag.tile_Sprite._home_Garden;

			// Mailbox
			if( fun.Term__Mailbox( Id ) )
			{
				// A mailbox is chosen by its top colour. The helper then opens the right tile in
				// each of the brown_B, white and black groups and the hide left tile in each, six
				// tiles for one top colour.
				if( fun.Term__Mailbox__Top__Red( Id ) )
				{
					// Example: a red-top mailbox opens right brown_B.red, white.red and black.red,
					// then hide left brown_B.red, white.red and black.red.
					Tile__Link__Home__Garden__Mailbox(
						_Tile.id.home.garden.mailbox.right.brown_B.red,
						_Tile.id.home.garden.mailbox.right.white.red,
						_Tile.id.home.garden.mailbox.right.black.red,

						_Tile.id.home.garden.hide.mailbox.left.brown_B.red,
						_Tile.id.home.garden.hide.mailbox.left.white.red,
						_Tile.id.home.garden.hide.mailbox.left.black.red );
				}
				else
				if( fun.Term__Mailbox__Top__Orange_A( Id ) )
				{
					Tile__Link__Home__Garden__Mailbox(
						_Tile.id.home.garden.mailbox.right.brown_B.orange_A,
						_Tile.id.home.garden.mailbox.right.white.orange_A,
						_Tile.id.home.garden.mailbox.right.black.orange_A,

						_Tile.id.home.garden.hide.mailbox.left.brown_B.orange_A,
						_Tile.id.home.garden.hide.mailbox.left.white.orange_A,
						_Tile.id.home.garden.hide.mailbox.left.black.orange_A );
				}
				else
				if( fun.Term__Mailbox__Top__Green_B( Id ) )
				{
					Tile__Link__Home__Garden__Mailbox(
						_Tile.id.home.garden.mailbox.right.brown_B.green_B,
						_Tile.id.home.garden.mailbox.right.white.green_B,
						_Tile.id.home.garden.mailbox.right.black.green_B,

						_Tile.id.home.garden.hide.mailbox.left.brown_B.green_B,
						_Tile.id.home.garden.hide.mailbox.left.white.green_B,
						_Tile.id.home.garden.hide.mailbox.left.black.green_B );
				}
				else
				if( fun.Term__Mailbox__Top__Blue_B( Id ) )
				{
					Tile__Link__Home__Garden__Mailbox(
						_Tile.id.home.garden.mailbox.right.brown_B.blue_B,
						_Tile.id.home.garden.mailbox.right.white.blue_B,
						_Tile.id.home.garden.mailbox.right.black.blue_B,

						_Tile.id.home.garden.hide.mailbox.left.brown_B.blue_B,
						_Tile.id.home.garden.hide.mailbox.left.white.blue_B,
						_Tile.id.home.garden.hide.mailbox.left.black.blue_B );
				}
				else
				if( fun.Term__Mailbox__Top__Purple_B( Id ) )
				{
					Tile__Link__Home__Garden__Mailbox(
						_Tile.id.home.garden.mailbox.right.brown_B.purple_B,
						_Tile.id.home.garden.mailbox.right.white.purple_B,
						_Tile.id.home.garden.mailbox.right.black.purple_B,

						_Tile.id.home.garden.hide.mailbox.left.brown_B.purple_B,
						_Tile.id.home.garden.hide.mailbox.left.white.purple_B,
						_Tile.id.home.garden.hide.mailbox.left.black.purple_B );
				}
				else
				if( fun.Term__Mailbox__Top__Pink_B( Id ) )
				{
					Tile__Link__Home__Garden__Mailbox(
						_Tile.id.home.garden.mailbox.right.brown_B.pink_B,
						_Tile.id.home.garden.mailbox.right.white.pink_B,
						_Tile.id.home.garden.mailbox.right.black.pink_B,

						_Tile.id.home.garden.hide.mailbox.left.brown_B.pink_B,
						_Tile.id.home.garden.hide.mailbox.left.white.pink_B,
						_Tile.id.home.garden.hide.mailbox.left.black.pink_B );
				}
				else
				if( fun.Term__Mailbox__Top__Brown_B( Id ) )
				{
					Tile__Link__Home__Garden__Mailbox(
						_Tile.id.home.garden.mailbox.right.brown_B.brown_B,
						_Tile.id.home.garden.mailbox.right.white.brown_B,
						_Tile.id.home.garden.mailbox.right.black.brown_B,

						_Tile.id.home.garden.hide.mailbox.left.brown_B.brown_B,
						_Tile.id.home.garden.hide.mailbox.left.white.brown_B,
						_Tile.id.home.garden.hide.mailbox.left.black.brown_B );
				}
				else
				if( fun.Term__Mailbox__Top__White( Id ) )
				{
					Tile__Link__Home__Garden__Mailbox(
						_Tile.id.home.garden.mailbox.right.brown_B.white,
						_Tile.id.home.garden.mailbox.right.white.white,
						_Tile.id.home.garden.mailbox.right.black.white,

						_Tile.id.home.garden.hide.mailbox.left.brown_B.white,
						_Tile.id.home.garden.hide.mailbox.left.white.white,
						_Tile.id.home.garden.hide.mailbox.left.black.white );
				}
				else
				if( fun.Term__Mailbox__Top__Black( Id ) )
				{
					Tile__Link__Home__Garden__Mailbox(
						_Tile.id.home.garden.mailbox.right.brown_B.black,
						_Tile.id.home.garden.mailbox.right.white.black,
						_Tile.id.home.garden.mailbox.right.black.black,

						_Tile.id.home.garden.hide.mailbox.left.brown_B.black,
						_Tile.id.home.garden.hide.mailbox.left.white.black,
						_Tile.id.home.garden.hide.mailbox.left.black.black );
				}
			}
			else
			// Potting
			if( fun.Term__Potting( Id ) )
			{
				// The orange_A pot is spelled out because its yellow single flower is a visible
				// tile while the rest sit under hide. It ends up with five singles, five step_2,
				// five step_1 and four roses, the same set the other pots get through
				// Tile__Link__Combine__Flowers.
				if( fun.Term__Potting__Pot__Orange_A( Id ) )
				{
					Tile( _Tile.id.home.garden.potting._orange_A.flower.single.yellow, false );

					Tile( _Tile.id.home.garden.hide.potting.orange_A.flower.single.white, false );
					Tile( _Tile.id.home.garden.hide.potting.orange_A.flower.single.red, false );
					Tile( _Tile.id.home.garden.hide.potting.orange_A.flower.single.green, false );
					Tile( _Tile.id.home.garden.hide.potting.orange_A.flower.single.blue, false );

					Tile__Link__Combine__Flower( _Tile.id.home.garden.hide.potting.orange_A.flower.step_2 );
					Tile__Link__Combine__Flower( _Tile.id.home.garden.hide.potting.orange_A.flower.step_1 );
					Tile__Link__Combine__Rose( _Tile.id.home.garden.hide.potting.orange_A.rose );
				}
				else
				if( fun.Term__Potting__Pot__Red( Id ) )
				{
					// Red and the later pot colours have fully hide Flowers_ groups, so each is
					// passed whole.
					Tile__Link__Combine__Flowers( _Tile.id.home.garden.hide.potting.red );
				}
				else
				if( fun.Term__Potting__Pot__Orange_B( Id ) )
				{
					Tile__Link__Combine__Flowers( _Tile.id.home.garden.hide.potting.orange_B );
				}
				else
				if( fun.Term__Potting__Pot__Green_A( Id ) )
				{
					Tile__Link__Combine__Flowers( _Tile.id.home.garden.hide.potting.green_A );
				}
				else
				if( fun.Term__Potting__Pot__Blue_A( Id ) )
				{
					Tile__Link__Combine__Flowers( _Tile.id.home.garden.hide.potting.blue_A );
				}
				else
				if( fun.Term__Potting__Pot__Purple_B( Id ) )
				{
					Tile__Link__Combine__Flowers( _Tile.id.home.garden.hide.potting.purple_B );
				}
				else
				if( fun.Term__Potting__Pot__Pink_A( Id ) )
				{
					Tile__Link__Combine__Flowers( _Tile.id.home.garden.hide.potting.pink_A );
				}
				else
				if( fun.Term__Potting__Pot__White( Id ) )
				{
					Tile__Link__Combine__Flowers( _Tile.id.home.garden.hide.potting.white );
				}
			}
			else
			// Watering_Can
			if( fun.Term__Watering_Can( Id ) )
			{
				// Each colour opens its right tile, its hide left tile and its handheld can.
				// Dressing__Link reaches the same two tiles through Term__Tile__Link_, in the
				// order left then right.
				if( fun.Term__Watering_Can__Color__Red( Id ) )
				{
					// Example: starting from the red can's right tile, that call stops at the
					// guard, the hide left tile opens, and the red handheld can opens without
					// linking back.
					Link__Tile_Direction__Handheld( _Tile.id.home.garden.watering_Can.red.right, _Tile.id.home.garden.hide.watering_Can.red.left, _Dressing._id.handheld.watering_Can.red );
				}
				else
				if( fun.Term__Watering_Can__Color__Orange_A( Id ) )
				{
					Link__Tile_Direction__Handheld( _Tile.id.home.garden.watering_Can.orange_A.right, _Tile.id.home.garden.hide.watering_Can.orange_A.left, _Dressing._id.handheld.watering_Can.orange_A );
				}
				else
				if( fun.Term__Watering_Can__Color__Yellow( Id ) )
				{
					Link__Tile_Direction__Handheld( _Tile.id.home.garden.watering_Can.yellow.right, _Tile.id.home.garden.hide.watering_Can.yellow.left, _Dressing._id.handheld.watering_Can.yellow );
				}
				else
				if( fun.Term__Watering_Can__Color__Green_A( Id ) )
				{
					Link__Tile_Direction__Handheld( _Tile.id.home.garden.watering_Can.green_A.right, _Tile.id.home.garden.hide.watering_Can.green_A.left, _Dressing._id.handheld.watering_Can.green_A );
				}
				else
				if( fun.Term__Watering_Can__Color__Blue_A( Id ) )
				{
					Link__Tile_Direction__Handheld( _Tile.id.home.garden.watering_Can.blue_A.right, _Tile.id.home.garden.hide.watering_Can.blue_A.left, _Dressing._id.handheld.watering_Can.blue_A );
				}
				else
				if( fun.Term__Watering_Can__Color__Purple_B( Id ) )
				{
					Link__Tile_Direction__Handheld( _Tile.id.home.garden.watering_Can.purple_B.right, _Tile.id.home.garden.hide.watering_Can.purple_B.left, _Dressing._id.handheld.watering_Can.purple_B );
				}
				else
				if( fun.Term__Watering_Can__Color__Pink_A( Id ) )
				{
					Link__Tile_Direction__Handheld( _Tile.id.home.garden.watering_Can.pink_A.right, _Tile.id.home.garden.hide.watering_Can.pink_A.left, _Dressing._id.handheld.watering_Can.pink_A );
				}
			}
		}


		// Restaurant
		else
		if( _Tile.Term_Slot_Type_All( Id, _Tile.slot_Type.restaurant ) )
		{
			// A beer case colour opens three tiles of that colour: empty, with green beer and with
			// yellow beer. Red, orange_B, green_B and blue_B are tested.
			var fun = mag.tile_Sprite._restaurant;

			// Beer_Case__Color
			if( fun.Term__Beer_Case__Color__Red( Id ) )
			{
				// Example: a red beer case Id opens red's empty, green-beer and yellow-beer tiles,
				// one of which is the starting Id.
				Tile__Link__Beer_Case( _Tile.id.restaurant.beer_Case.red );
			}
			else
			if( fun.Term__Beer_Case__Color__Orange_B( Id ) )
			{
				Tile__Link__Beer_Case( _Tile.id.restaurant.beer_Case.orange_B );
			}
			else
			if( fun.Term__Beer_Case__Color__Green_B( Id ) )
			{
				Tile__Link__Beer_Case( _Tile.id.restaurant.beer_Case.green_B );
			}
			else
			if( fun.Term__Beer_Case__Color__Blue_B( Id ) )
			{
				Tile__Link__Beer_Case( _Tile.id.restaurant.beer_Case.blue_B );
			}
		}


		// Drink
		else
		if( _Tile.Term_Slot_Type_All( Id, _Tile.slot_Type.drink ) )
		{
			// Drink families run mug, tea, eastern, long glass, beer, wine glass, juice glass, the
			// two cartons, then bottles. Cups open their direction and hot tiles, while glasses
			// and bottles open flower combinations and the handheld item.
			var fun = mag.tile_Sprite._drink;

			// Cup
			if( fun.Term__Cup__Mug( Id ) )
			{
				// Only the white mug exists, so no colour test follows Term__Cup__Mug. The helper
				// opens two direction tiles, two hot tiles and the handheld mug.
				Tile__Link__Drink__Cup__Direction(
					_Tile.id.drink.cup.mug.white,
					_Tile.id.drink.hide.cup.mug.white,
					_Dressing._id.handheld.cup.mug.white );
			}
			else
			if( fun.Term__Cup__Tea( Id ) )
			{
				Tile__Link__Drink__Cup__Direction(
					_Tile.id.drink.cup.tea.white,
					_Tile.id.drink.hide.cup.tea.white,
					_Dressing._id.handheld.cup.tea.white );
			}
			else
			if( fun.Term__Cup__Eastern( Id ) )
			{
				// Eastern cups open the standard and hot tiles and the handheld cup; no hide tile
				// takes part.
				Tile( _Tile.id.drink.cup.eastern.standard, false );
				Tile( _Tile.id.drink.cup.eastern.hot, false );
				Dressing( _Dressing._type.handheld, _Dressing._id.handheld.cup.eastern, false );
			}
			else
			// Cup__Glass--Long
			if( fun.Term__Cup__Glass__Long( Id ) )
			{
				// Each row matches one glass colour, then opens the whole flower set of that
				// colour's hide Combine_ group and the handheld glass. The glass tile is the
				// starting Id, so it is not in the list. Eight colours are tested: blue_A, white,
				// brown_B, red, orange_B, yellow, green_A and purple_B.
				if( Term__Tile__Link__Drink__Combine( Id, _Tile.id.drink.cup.glass_Long.blue_A, _Tile.id.drink.hide.cup.glass_Long.blue_A, _Dressing._id.handheld.cup.glass_Long.blue_A ) ) { }
				else
				if( Term__Tile__Link__Drink__Combine( Id, _Tile.id.drink.cup.glass_Long.white, _Tile.id.drink.hide.cup.glass_Long.white, _Dressing._id.handheld.cup.glass_Long.white ) ) { }
				else
				if( Term__Tile__Link__Drink__Combine( Id, _Tile.id.drink.cup.glass_Long.brown_B, _Tile.id.drink.hide.cup.glass_Long.brown_B, _Dressing._id.handheld.cup.glass_Long.brown_B ) ) { }
				else
				if( Term__Tile__Link__Drink__Combine( Id, _Tile.id.drink.cup.glass_Long.red, _Tile.id.drink.hide.cup.glass_Long.red, _Dressing._id.handheld.cup.glass_Long.red ) ) { }
				else
				if( Term__Tile__Link__Drink__Combine( Id, _Tile.id.drink.cup.glass_Long.orange_B, _Tile.id.drink.hide.cup.glass_Long.orange_B, _Dressing._id.handheld.cup.glass_Long.orange_B ) ) { }
				else
				if( Term__Tile__Link__Drink__Combine( Id, _Tile.id.drink.cup.glass_Long.yellow, _Tile.id.drink.hide.cup.glass_Long.yellow, _Dressing._id.handheld.cup.glass_Long.yellow ) ) { }
				else
				if( Term__Tile__Link__Drink__Combine( Id, _Tile.id.drink.cup.glass_Long.green_A, _Tile.id.drink.hide.cup.glass_Long.green_A, _Dressing._id.handheld.cup.glass_Long.green_A ) ) { }
				else
				if( Term__Tile__Link__Drink__Combine( Id, _Tile.id.drink.cup.glass_Long.purple_B, _Tile.id.drink.hide.cup.glass_Long.purple_B, _Dressing._id.handheld.cup.glass_Long.purple_B ) ) { }
			}
			else
			// Cup__Beer
			if( fun.Term__Cup__Beer( Id ) )
			{
				// The beer cup has no colours. It opens the right tile and the hide left tile,
				// then one Flowers_ group per side (nineteen tiles each, thirty-eight combinations
				// in all), then the handheld beer cup.
				Tile( _Tile.id.drink.cup.beer.right, false );
				Tile( _Tile.id.drink.hide.cup.beer.left, false );
				Tile__Link__Combine__Flowers( _Tile.id.drink.hide.cup.beer._right.flowers );
				Tile__Link__Combine__Flowers( _Tile.id.drink.hide.cup.beer._left.flowers );
				Dressing( _Dressing._type.handheld, _Dressing._id.handheld.cup.beer, false );
			}
			else
			// Cup__Glass--Wine
			if( fun.Term__Cup__Glass__Wine( Id ) )
			{
				// Six wine glass colours follow the long-glass pattern: on a match, flower
				// combinations and the handheld glass.
				if( Term__Tile__Link__Drink__Combine( Id, _Tile.id.drink.cup.glass_Wine.red_Dark, _Tile.id.drink.hide.cup.glass_Wine.red_Dark, _Dressing._id.handheld.cup.glass_Wine.red_Dark ) ) { }
				else
				if( Term__Tile__Link__Drink__Combine( Id, _Tile.id.drink.cup.glass_Wine.red, _Tile.id.drink.hide.cup.glass_Wine.red, _Dressing._id.handheld.cup.glass_Wine.red ) ) { }
				else
				if( Term__Tile__Link__Drink__Combine( Id, _Tile.id.drink.cup.glass_Wine.orange_B, _Tile.id.drink.hide.cup.glass_Wine.orange_B, _Dressing._id.handheld.cup.glass_Wine.orange_B ) ) { }
				else
				if( Term__Tile__Link__Drink__Combine( Id, _Tile.id.drink.cup.glass_Wine.yellow, _Tile.id.drink.hide.cup.glass_Wine.yellow, _Dressing._id.handheld.cup.glass_Wine.yellow ) ) { }
				else
				if( Term__Tile__Link__Drink__Combine( Id, _Tile.id.drink.cup.glass_Wine.green_A, _Tile.id.drink.hide.cup.glass_Wine.green_A, _Dressing._id.handheld.cup.glass_Wine.green_A ) ) { }
				else
				if( Term__Tile__Link__Drink__Combine( Id, _Tile.id.drink.cup.glass_Wine.purple_B, _Tile.id.drink.hide.cup.glass_Wine.purple_B, _Dressing._id.handheld.cup.glass_Wine.purple_B ) ) { }
			}
			else
			// Cup__Glass_Juice
			if( fun.Term__Cup__Glass__Juice( Id ) )
			{
				// Five juice glass colours follow the same pattern.
				if( Term__Tile__Link__Drink__Combine( Id, _Tile.id.drink.cup.glass_Juice.red, _Tile.id.drink.hide.cup.glass_Juice.red, _Dressing._id.handheld.cup.glass_Juice.red ) ) { }
				else
				if( Term__Tile__Link__Drink__Combine( Id, _Tile.id.drink.cup.glass_Juice.orange_B, _Tile.id.drink.hide.cup.glass_Juice.orange_B, _Dressing._id.handheld.cup.glass_Juice.orange_B ) ) { }
				else
				if( Term__Tile__Link__Drink__Combine( Id, _Tile.id.drink.cup.glass_Juice.yellow, _Tile.id.drink.hide.cup.glass_Juice.yellow, _Dressing._id.handheld.cup.glass_Juice.yellow ) ) { }
				else
				if( Term__Tile__Link__Drink__Combine( Id, _Tile.id.drink.cup.glass_Juice.green_A, _Tile.id.drink.hide.cup.glass_Juice.green_A, _Dressing._id.handheld.cup.glass_Juice.green_A ) ) { }
				else
				if( Term__Tile__Link__Drink__Combine( Id, _Tile.id.drink.cup.glass_Juice.purple_B, _Tile.id.drink.hide.cup.glass_Juice.purple_B, _Dressing._id.handheld.cup.glass_Juice.purple_B ) ) { }
			}
			else
			// Carton
			if( fun.Term__Carton__Rectangle__Milk( Id ) )
			{
				// Cartons have a visible tile on the left and a hide twin on the right, the
				// reverse of most pairs here, plus the handheld carton.
				Tile( _Tile.id.drink.carton.rectangle.milk.left, false );
				Tile( _Tile.id.drink.hide.carton.rectangle.milk.right, false );
				Dressing( _Dressing._type.handheld, _Dressing._id.handheld.carton.rectangle.milk, false );
			}
			else
			if( fun.Term__Carton__Rectangle__Lemon_Tea( Id ) )
			{
				Tile( _Tile.id.drink.carton.rectangle.lemon_Tea.left, false );
				Tile( _Tile.id.drink.hide.carton.rectangle.lemon_Tea.right, false );
				Dressing( _Dressing._type.handheld, _Dressing._id.handheld.carton.rectangle.lemon_Tea, false );
			}
			else
			// Bottle
			if( fun.Term__Bottle( Id ) )
			{
				// Five wine bottle colour pairs follow the glass pattern.
				if( Term__Tile__Link__Drink__Combine( Id, _Tile.id.drink.bottle.wine.green_B__White, _Tile.id.drink.hide.bottle.wine.green_B__White, _Dressing._id.handheld.bottle.wine.green_B__White ) ) { }
				else
				if( Term__Tile__Link__Drink__Combine( Id, _Tile.id.drink.bottle.wine.brown_B__Brown_A, _Tile.id.drink.hide.bottle.wine.brown_B__Brown_A, _Dressing._id.handheld.bottle.wine.brown_B__Brown_A ) ) { }
				else
				if( Term__Tile__Link__Drink__Combine( Id, _Tile.id.drink.bottle.wine.red_Dark__Brown_B, _Tile.id.drink.hide.bottle.wine.red_Dark__Brown_B, _Dressing._id.handheld.bottle.wine.red_Dark__Brown_B ) ) { }
				else
				if( Term__Tile__Link__Drink__Combine( Id, _Tile.id.drink.bottle.wine.yellow__Black, _Tile.id.drink.hide.bottle.wine.yellow__Black, _Dressing._id.handheld.bottle.wine.yellow__Black ) ) { }
				else
				if( Term__Tile__Link__Drink__Combine( Id, _Tile.id.drink.bottle.wine.yellow__Black__White, _Tile.id.drink.hide.bottle.wine.yellow__Black__White, _Dressing._id.handheld.bottle.wine.yellow__Black__White ) ) { }
			}
		}


		// Shop
		else
		if( _Tile.Term_Slot_Type_All( Id, _Tile.slot_Type.shop.toy ) )
		{
			// Whistles open tiles and a dressing. Bubble bottles, light sabers and laser guns open
			// only their handheld dressing, since the toy tile is the starting Id.
			var fun = mag.tile_Sprite._shop_Toy;

			// Whistle
			if( fun.Term__Whistle( Id ) )
			{
				// Twelve whistle colours are tested. Each calls a Link__Whistle method shared with
				// Dressing__Link, which opens the right tile, the hide left tile and the handheld
				// whistle.
				if( fun.Term__Whistle__Color__Grey( Id ) )
				{
					// Example: starting from the grey whistle's right tile, that call stops at the
					// guard, the hide left tile opens, and the grey handheld whistle opens without
					// linking back.
					Link__Whistle__Grey();
				}
				else
				if( fun.Term__Whistle__Color__Red( Id ) )
				{
					Link__Whistle__Red();
				}
				else
				if( fun.Term__Whistle__Color__Orange_A( Id ) )
				{
					Link__Whistle__Orange_A();
				}
				else
				if( fun.Term__Whistle__Color__Orange_B( Id ) )
				{
					Link__Whistle__Orange_B();
				}
				else
				if( fun.Term__Whistle__Color__Yellow( Id ) )
				{
					Link__Whistle__Yellow();
				}
				else
				if( fun.Term__Whistle__Color__Green_A( Id ) )
				{
					Link__Whistle__Green_A();
				}
				else
				if( fun.Term__Whistle__Color__Green_B( Id ) )
				{
					Link__Whistle__Green_B();
				}
				else
				if( fun.Term__Whistle__Color__Blue_A( Id ) )
				{
					Link__Whistle__Blue_A();
				}
				else
				if( fun.Term__Whistle__Color__Blue_B( Id ) )
				{
					Link__Whistle__Blue_B();
				}
				else
				if( fun.Term__Whistle__Color__Purple( Id ) )
				{
					Link__Whistle__Purple();
				}
				else
				if( fun.Term__Whistle__Color__Pink( Id ) )
				{
					Link__Whistle__Pink();
				}
				else
				if( fun.Term__Whistle__Color__Black( Id ) )
				{
					Link__Whistle__Black();
				}
			}
			else
			// Bottle_Bubble
			if( fun.Term__Bottle_Bubble( Id ) )
			{
				// Term__Tile__Link__Dressing only compares Id with the listed tile and opens its
				// handheld counterpart. Six bubble bottles are tested, the _color variant first.
				if( Term__Tile__Link__Dressing( Id, _Tile.id.shop.toy.bottle_Bubble._color, _Dressing._id.handheld.bottle_Bubble._color ) ) { }
				else
				if( Term__Tile__Link__Dressing( Id, _Tile.id.shop.toy.bottle_Bubble.yellow, _Dressing._id.handheld.bottle_Bubble.yellow ) ) { }
				else
				if( Term__Tile__Link__Dressing( Id, _Tile.id.shop.toy.bottle_Bubble.green, _Dressing._id.handheld.bottle_Bubble.green ) ) { }
				else
				if( Term__Tile__Link__Dressing( Id, _Tile.id.shop.toy.bottle_Bubble.blue, _Dressing._id.handheld.bottle_Bubble.blue ) ) { }
				else
				if( Term__Tile__Link__Dressing( Id, _Tile.id.shop.toy.bottle_Bubble.pink, _Dressing._id.handheld.bottle_Bubble.pink ) ) { }
				else
				if( Term__Tile__Link__Dressing( Id, _Tile.id.shop.toy.bottle_Bubble.white, _Dressing._id.handheld.bottle_Bubble.white ) ) { }
			}
			else
			// Light_Saber
			if( fun.Term__Light_Saber( Id ) )
			{
				// Seven light saber colours, each opening only its handheld saber.
				if( Term__Tile__Link__Dressing( Id, _Tile.id.shop.toy.light_Saber.red, _Dressing._id.handheld.light_Saber.red ) ) { }
				else
				if( Term__Tile__Link__Dressing( Id, _Tile.id.shop.toy.light_Saber.yellow, _Dressing._id.handheld.light_Saber.yellow ) ) { }
				else
				if( Term__Tile__Link__Dressing( Id, _Tile.id.shop.toy.light_Saber.green, _Dressing._id.handheld.light_Saber.green ) ) { }
				else
				if( Term__Tile__Link__Dressing( Id, _Tile.id.shop.toy.light_Saber.blue, _Dressing._id.handheld.light_Saber.blue ) ) { }
				else
				if( Term__Tile__Link__Dressing( Id, _Tile.id.shop.toy.light_Saber.purple, _Dressing._id.handheld.light_Saber.purple ) ) { }
				else
				if( Term__Tile__Link__Dressing( Id, _Tile.id.shop.toy.light_Saber.pink, _Dressing._id.handheld.light_Saber.pink ) ) { }
				else
				if( Term__Tile__Link__Dressing( Id, _Tile.id.shop.toy.light_Saber.white, _Dressing._id.handheld.light_Saber.white ) ) { }
			}
			else
			// Laser_Gun
			if( fun.Term__Laser_Gun( Id ) )
			{
				// Seven laser gun colours follow the same pattern.
				if( Term__Tile__Link__Dressing( Id, _Tile.id.shop.toy.laser_Gun.red, _Dressing._id.handheld.laser_Gun.red ) ) { }
				else
				if( Term__Tile__Link__Dressing( Id, _Tile.id.shop.toy.laser_Gun.yellow, _Dressing._id.handheld.laser_Gun.yellow ) ) { }
				else
				if( Term__Tile__Link__Dressing( Id, _Tile.id.shop.toy.laser_Gun.green, _Dressing._id.handheld.laser_Gun.green ) ) { }
				else
				if( Term__Tile__Link__Dressing( Id, _Tile.id.shop.toy.laser_Gun.blue, _Dressing._id.handheld.laser_Gun.blue ) ) { }
				else
				if( Term__Tile__Link__Dressing( Id, _Tile.id.shop.toy.laser_Gun.purple, _Dressing._id.handheld.laser_Gun.purple ) ) { }
				else
				if( Term__Tile__Link__Dressing( Id, _Tile.id.shop.toy.laser_Gun.pink, _Dressing._id.handheld.laser_Gun.pink ) ) { }
				else
				if( Term__Tile__Link__Dressing( Id, _Tile.id.shop.toy.laser_Gun.white, _Dressing._id.handheld.laser_Gun.white ) ) { }
			}
		}


		// Factory
		else
		if( _Tile.Term_Slot_Type_All( Id, _Tile.slot_Type.factory ) )
		{
			// Only the yellow bulb is tested. It opens the bottom, top and right tiles and the
			// hide left tile.
			var fun = mag.tile_Sprite._factory;

			// Bulb
			if( fun.Term__Bulb__Yellow( Id ) )
			{
				Tile( _Tile.id.factory.bulb.yellow.bottom, false );
				Tile( _Tile.id.factory.bulb.yellow.top, false );
				Tile( _Tile.id.factory.bulb.yellow.right, false );
				Tile( _Tile.id.factory.hide.bulb.yellow.left, false );
			}
		}


		// Stage
		else
		if( _Tile.Term_Slot_Type_All( Id, _Tile.slot_Type.stage ) )
		{
			// Stage families run triangle piano, then trumpet.
			var fun = mag.tile_Sprite._stage;

			// Piano Triangle
			if( fun.Term__Piano__Triangle( Id ) )
			{
				// Any Id that Term__Piano__Triangle accepts opens the black front, right and hide
				// left tiles, with no colour test.
				Tile( _Tile.id.stage.piano.triangle.black.front, false );
				Tile( _Tile.id.stage.piano.triangle.black.right, false );
				Tile( _Tile.id.stage.hide.piano.triangle.black.left, false );
			}
			else
			// Trumpet
			if( fun.Term__Trumpet( Id ) )
			{
				// Seventeen trumpet variants are tested, eleven single colours and six two-colour
				// pairs, each calling a Link__Trumpet method shared with Dressing__Link.
				if( fun.Term__Trumpet__Golden( Id ) )
				{
					// Example: a golden trumpet Id opens the golden right and hide left tiles,
					// three stand combinations and the golden handheld trumpet.
					Link__Trumpet__Golden();
				}
				else
				if( fun.Term__Trumpet__Silver( Id ) )
				{
					Link__Trumpet__Silver();
				}
				else
				if( fun.Term__Trumpet__Green_Light( Id ) )
				{
					Link__Trumpet__Green_Light();
				}
				else
				if( fun.Term__Trumpet__Blue_Light( Id ) )
				{
					Link__Trumpet__Blue_Light();
				}
				else
				if( fun.Term__Trumpet__Red( Id ) )
				{
					Link__Trumpet__Red();
				}
				else
				if( fun.Term__Trumpet__Orange_B( Id ) )
				{
					Link__Trumpet__Orange_B();
				}
				else
				if( fun.Term__Trumpet__Green_A( Id ) )
				{
					Link__Trumpet__Green_A();
				}
				else
				if( fun.Term__Trumpet__Blue_A( Id ) )
				{
					Link__Trumpet__Blue_A();
				}
				else
				if( fun.Term__Trumpet__Purple_B( Id ) )
				{
					Link__Trumpet__Purple_B();
				}
				else
				if( fun.Term__Trumpet__Pink_A( Id ) )
				{
					Link__Trumpet__Pink_A();
				}
				else
				if( fun.Term__Trumpet__Black( Id ) )
				{
					Link__Trumpet__Black();
				}
				else
				if( fun.Term__Trumpet__Yellow__White( Id ) )
				{
					Link__Trumpet__Yellow__White();
				}
				else
				if( fun.Term__Trumpet__Yellow__Orange_B( Id ) )
				{
					Link__Trumpet__Yellow__Orange_B();
				}
				else
				if( fun.Term__Trumpet__Yellow__Green_Light( Id ) )
				{
					Link__Trumpet__Yellow__Green_Light();
				}
				else
				if( fun.Term__Trumpet__Blue_Light__Blue_A( Id ) )
				{
					Link__Trumpet__Blue_Light__Blue_A();
				}
				else
				if( fun.Term__Trumpet__Pink_A__Red( Id ) )
				{
					Link__Trumpet__Pink_A__Red();
				}
				else
				if( fun.Term__Trumpet__Black__Red( Id ) )
				{
					Link__Trumpet__Black__Red();
				}
			}
		}


		// Japanese
		else
		if( _Tile.Term_Slot_Type_All( Id, _Tile.slot_Type.japanese.frame ) )
		{
			// A jinja card colour opens its size_1 and size_2_1 tiles through Tile__Link_; five
			// colours are tested.
			var fun = mag.tile_Sprite._japanese_Frame;

			// Jinja Card
			if( fun.Term__Jinja__Card( Id ) )
			{
				// Jinja Card__Color
				if( fun.Term__Jinja__Card__Color__Red( Id ) )
				{
					// Example: a red size_1 card opens red size_2_1, and the size_1 call stops at
					// the guard.
					Tile__Link_( _Tile.id.japanese.frame.jinja.card.size_1.red, _Tile.id.japanese.frame.jinja.card.size_2_1.red );
				}
				else
				if( fun.Term__Jinja__Card__Color__Green( Id ) )
				{
					Tile__Link_( _Tile.id.japanese.frame.jinja.card.size_1.green, _Tile.id.japanese.frame.jinja.card.size_2_1.green );
				}
				else
				if( fun.Term__Jinja__Card__Color__Blue( Id ) )
				{
					Tile__Link_( _Tile.id.japanese.frame.jinja.card.size_1.blue, _Tile.id.japanese.frame.jinja.card.size_2_1.blue );
				}
				else
				if( fun.Term__Jinja__Card__Color__Purple( Id ) )
				{
					Tile__Link_( _Tile.id.japanese.frame.jinja.card.size_1.purple, _Tile.id.japanese.frame.jinja.card.size_2_1.purple );
				}
				else
				if( fun.Term__Jinja__Card__Color__Black( Id ) )
				{
					Tile__Link_( _Tile.id.japanese.frame.jinja.card.size_1.black, _Tile.id.japanese.frame.jinja.card.size_2_1.black );
				}
			}
		}
		else
		if( _Tile.Term_Slot_Type_All( Id, _Tile.slot_Type.japanese._object ) )
		{
			// Temple blocks and carp flags open a right tile and its hide left twin. Reign title
			// rows compare Id directly with each title tile and call a Link__Japanese_Reign_Title
			// method, which opens that tile and its handheld dressing. Each of the three titles
			// has brown_B 1 to 5 and purple_B 3.
			var fun = mag.tile_Sprite._japanese_Object;

			// Temple Block
			if( fun.Term__Temple_Block( Id ) )
			{
				// Temple Block__Block
				if( fun.Term__Temple_Block__Block__Brown_B_Light( Id ) )
				{
					// Seven block colours are tested: brown_B_Light, brown_B, brown_B_Dark, black,
					// red, golden and pink.
					Tile__Link_(
						_Tile.id.japanese._object.temple_Block.brown_B_Light.right,
						_Tile.id.japanese._object.hide.temple_Block.brown_B_Light.left );
				}
				else
				if( fun.Term__Temple_Block__Block__Brown_B( Id ) )
				{
					Tile__Link_(
						_Tile.id.japanese._object.temple_Block.brown_B.right,
						_Tile.id.japanese._object.hide.temple_Block.brown_B.left );
				}
				else
				if( fun.Term__Temple_Block__Block__Brown_B_Dark( Id ) )
				{
					Tile__Link_(
						_Tile.id.japanese._object.temple_Block.brown_B_Dark.right,
						_Tile.id.japanese._object.hide.temple_Block.brown_B_Dark.left );
				}
				else
				if( fun.Term__Temple_Block__Block__Black( Id ) )
				{
					Tile__Link_(
						_Tile.id.japanese._object.temple_Block.black.right,
						_Tile.id.japanese._object.hide.temple_Block.black.left );
				}
				else
				if( fun.Term__Temple_Block__Block__Red( Id ) )
				{
					Tile__Link_(
						_Tile.id.japanese._object.temple_Block.red.right,
						_Tile.id.japanese._object.hide.temple_Block.red.left );
				}
				else
				if( fun.Term__Temple_Block__Block__Golden( Id ) )
				{
					Tile__Link_(
						_Tile.id.japanese._object.temple_Block.golden.right,
						_Tile.id.japanese._object.hide.temple_Block.golden.left );
				}
				else
				if( fun.Term__Temple_Block__Block__Pink( Id ) )
				{
					Tile__Link_(
						_Tile.id.japanese._object.temple_Block.pink.right,
						_Tile.id.japanese._object.hide.temple_Block.pink.left );
				}
			}
			else
			// Reign Title
			if( fun.Term__Reign_Title( Id ) )
			{
				// Reign title | Neiwa
				if( Id == _Tile.id.japanese._object.reign_Title.neiwa.brown_B._1 ) Link__Japanese_Reign_Title__Neiwa__Brown_B_1();
				else
				if( Id == _Tile.id.japanese._object.reign_Title.neiwa.brown_B._2 ) Link__Japanese_Reign_Title__Neiwa__Brown_B_2();
				else
				if( Id == _Tile.id.japanese._object.reign_Title.neiwa.brown_B._3 ) Link__Japanese_Reign_Title__Neiwa__Brown_B_3();
				else
				if( Id == _Tile.id.japanese._object.reign_Title.neiwa.brown_B._4 ) Link__Japanese_Reign_Title__Neiwa__Brown_B_4();
				else
				if( Id == _Tile.id.japanese._object.reign_Title.neiwa.brown_B._5 ) Link__Japanese_Reign_Title__Neiwa__Brown_B_5();
				else
				if( Id == _Tile.id.japanese._object.reign_Title.neiwa.purple_B._3 ) Link__Japanese_Reign_Title__Neiwa__Purple_B_3();

				// Reign title | Heisei
				else
				if( Id == _Tile.id.japanese._object.reign_Title.heisei.brown_B._1 ) Link__Japanese_Reign_Title__Heisei__Brown_B_1();
				else
				if( Id == _Tile.id.japanese._object.reign_Title.heisei.brown_B._2 ) Link__Japanese_Reign_Title__Heisei__Brown_B_2();
				else
				if( Id == _Tile.id.japanese._object.reign_Title.heisei.brown_B._3 ) Link__Japanese_Reign_Title__Heisei__Brown_B_3();
				else
				if( Id == _Tile.id.japanese._object.reign_Title.heisei.brown_B._4 ) Link__Japanese_Reign_Title__Heisei__Brown_B_4();
				else
				if( Id == _Tile.id.japanese._object.reign_Title.heisei.brown_B._5 ) Link__Japanese_Reign_Title__Heisei__Brown_B_5();
				else
				if( Id == _Tile.id.japanese._object.reign_Title.heisei.purple_B._3 ) Link__Japanese_Reign_Title__Heisei__Purple_B_3();

				// Reign title | Silyouwa
				else
				if( Id == _Tile.id.japanese._object.reign_Title.silyouwa.brown_B._1 ) Link__Japanese_Reign_Title__Silyouwa__Brown_B_1();
				else
				if( Id == _Tile.id.japanese._object.reign_Title.silyouwa.brown_B._2 ) Link__Japanese_Reign_Title__Silyouwa__Brown_B_2();
				else
				if( Id == _Tile.id.japanese._object.reign_Title.silyouwa.brown_B._3 ) Link__Japanese_Reign_Title__Silyouwa__Brown_B_3();
				else
				if( Id == _Tile.id.japanese._object.reign_Title.silyouwa.brown_B._4 ) Link__Japanese_Reign_Title__Silyouwa__Brown_B_4();
				else
				if( Id == _Tile.id.japanese._object.reign_Title.silyouwa.brown_B._5 ) Link__Japanese_Reign_Title__Silyouwa__Brown_B_5();
				else
				if( Id == _Tile.id.japanese._object.reign_Title.silyouwa.purple_B._3 ) Link__Japanese_Reign_Title__Silyouwa__Purple_B_3();
			}
			else
			// Flag Carp
			if( fun.Term__Flag_Carp( Id ) )
			{
				// Flag Carp__Carp
				if( fun.Term__Flag_Carp__Carp__Black( Id ) )
				{
					// Eight carp colours are tested, each opening a right tile and its hide left
					// twin.
					Tile__Link_(
						_Tile.id.japanese._object.flag_Carp.carp.black.right,
						_Tile.id.japanese._object.hide.flag_Carp.carp.black.left );
				}
				else
				if( fun.Term__Flag_Carp__Carp__Red( Id ) )
				{
					Tile__Link_(
						_Tile.id.japanese._object.flag_Carp.carp.red.right,
						_Tile.id.japanese._object.hide.flag_Carp.carp.red.left );
				}
				else
				if( fun.Term__Flag_Carp__Carp__Orange_B( Id ) )
				{
					Tile__Link_(
						_Tile.id.japanese._object.flag_Carp.carp.orange_B.right,
						_Tile.id.japanese._object.hide.flag_Carp.carp.orange_B.left );
				}
				else
				if( fun.Term__Flag_Carp__Carp__Yellow( Id ) )
				{
					Tile__Link_(
						_Tile.id.japanese._object.flag_Carp.carp.yellow.right,
						_Tile.id.japanese._object.hide.flag_Carp.carp.yellow.left );
				}
				else
				if( fun.Term__Flag_Carp__Carp__Green_A( Id ) )
				{
					Tile__Link_(
						_Tile.id.japanese._object.flag_Carp.carp.green_A.right,
						_Tile.id.japanese._object.hide.flag_Carp.carp.green_A.left );
				}
				else
				if( fun.Term__Flag_Carp__Carp__Blue_A( Id ) )
				{
					Tile__Link_(
						_Tile.id.japanese._object.flag_Carp.carp.blue_A.right,
						_Tile.id.japanese._object.hide.flag_Carp.carp.blue_A.left );
				}
				else
				if( fun.Term__Flag_Carp__Carp__Purple_B( Id ) )
				{
					Tile__Link_(
						_Tile.id.japanese._object.flag_Carp.carp.purple_B.right,
						_Tile.id.japanese._object.hide.flag_Carp.carp.purple_B.left );
				}
				else
				if( fun.Term__Flag_Carp__Carp__Pink_B( Id ) )
				{
					Tile__Link_(
						_Tile.id.japanese._object.flag_Carp.carp.pink_B.right,
						_Tile.id.japanese._object.hide.flag_Carp.carp.pink_B.left );
				}
			}
		}
	}

	/// <summary>
	/// Returns true and opens both tiles only when Id equals Term, so callers can chain rows as an
	/// else-if ladder with empty bodies that stops at the first match. Only the watering-can branch
	/// of Dressing__Link uses it.
	/// </summary>
	bool Term__Tile__Link_( int Id, int Term, int _1, int _2 )
	{
		if( Id == Term )
		{
			Tile__Link_( _1, _2 );
			return true;
		}
		return false;
	}
	/// <summary>
	/// Opens two tiles with linking off. Callers pass either a right tile and its hide left twin or
	/// two sizes of one card.
	/// </summary>
	void Tile__Link_( int _1, int _2 )
	{
		Tile( _1, false );
		Tile( _2, false );
	}

	/// <summary>
	/// On a match, opens only the handheld dressing (linking off) and returns true; otherwise
	/// changes nothing and returns false.
	/// </summary>
	bool Term__Tile__Link__Dressing( int Id, int Term, int Dressing_ )
	{
		if( Id == Term )
		{
			Dressing( _Dressing._type.handheld, Dressing_, false );
			return true;
		}
		return false;
	}

	/// <summary>
	/// Unlocks every flower variant held by a Flowers_ group: single, step_2, step_1 (five colours
	/// each) and rose (four colours), nineteen tiles in all.
	/// </summary>
	void Tile__Link__Combine__Flowers( _Tile.Id.Nature.Object.Flowers_ Flowers )
	{
		Tile__Link__Combine__Flower( Flowers.single );
		Tile__Link__Combine__Flower( Flowers.step_2 );
		Tile__Link__Combine__Flower( Flowers. step_1 );
		Tile__Link__Combine__Rose( Flowers.rose );
	}
	/// <summary>
	/// Opens the five colours of one flower stage. The orange_A pot also calls it directly for its
	/// step_2 and step_1 groups.
	/// </summary>
	void Tile__Link__Combine__Flower( _Tile.Id.Nature.Object.Flower_ Flower )
	{
		Tile( Flower.yellow, false );
		Tile( Flower.white, false );
		Tile( Flower.red, false );
		Tile( Flower.green, false );
		Tile( Flower.blue, false );
	}
	/// <summary>
	/// Opens the four rose colours of one group.
	/// </summary>
	void Tile__Link__Combine__Rose( _Tile.Id.Nature.Object.Rose_ Rose )
	{
		Tile( Rose.red , false );
		Tile( Rose.pink , false );
		Tile( Rose.yellow , false );
		Tile( Rose.white , false );
	}

	/// <summary>
	/// Accepts either the single or the double Id of one colour, so both shapes share a row.
	/// Example: a white double flower fails the yellow row and passes the white row through its
	/// second test. That opens the white single, the white double, its brown_B and pink_B feces
	/// combinations and the white handheld flower; the double call stops at Tile's guard.
	/// </summary>
	bool Term__Tile__Link__Flower__Single( int Id, int Single, int Double, int Feces_1, int Feces_2, int Dressing_ )
	{
		if( Id == Single || Id == Double )
		{
			Tile( Single , false );
			Tile( Double , false );
			Tile( Feces_1 , false );
			Tile( Feces_2 , false );
			Dressing( _Dressing._type.handheld, Dressing_ , false );
			return true;
		}
		return false;
	}
	/// <summary>
	/// Used for flower stages and roses, which have one shape. The tile is the starting Id, so a
	/// match opens only the two feces combinations and the handheld dressing.
	/// </summary>
	bool Term__Tile__Link__Flower__Other( int Id, int Term, int Feces_1, int Feces_2, int Dressing_ )
	{
		if( Id == Term )
		{
			Link__Tile_Direction__Handheld( Feces_1, Feces_2, Dressing_ );
			return true;
		}
		return false;
	}

	// Fire
	void Tile__Link__Fire( _Tile.Id.Nature.Element.Fire_ Fire )
	{
		// Opens small, middle and large of one Fire_ group; nature fire and campfires both use it.
		Tile( Fire.small, false );
		Tile( Fire.middle, false );
		Tile( Fire.large, false );
	}

	// Village
	void Tile__Link__Torch( _Tile.Id.Village.Torch_ Torch, _Tile.Id.Village.Hide.Torch_ Torch_Hide, int Dressing_ )
	{
		// Front and right come from the visible group and left from its hide twin, then the
		// handheld torch opens.
		Tile( Torch.front, false );
		Tile( Torch.right, false );
		Tile( Torch_Hide.left, false );
		Dressing( _Dressing._type.handheld, Dressing_, false );
	}

	// Home
	void Tile__Link__Glass( _Tile.Id.Home.Window.Glass_ Glass )
	{
		// Opens the plane tile and the four slope corners of one glass colour.
		Tile( Glass.plane, false );
		Tile( Glass.slope.top.left, false );
		Tile( Glass.slope.top.right, false );
		Tile( Glass.slope.bottom.left, false );
		Tile( Glass.slope.bottom.right, false );
	}
	void Tile__Link__Curtain( _Tile.Id.Home.Curtain._Curtain Curtain, _Tile.Id.Home.Curtain._Hide Hide )
	{
		// The hide group supplies only close.right; the other five tiles come from the visible
		// group.
		Tile( Curtain.open.full, false );
		Tile( Curtain.open.half, false );
		Tile( Curtain.open.quarter, false );
		Tile( Curtain.close.full, false );
		Tile( Curtain.close.left, false );
		Tile( Hide.close.right, false );
	}
	void Tile__Link__Home__Chair( _Tile.Id.Home.Furniture.A.Chair_ Chair, _Tile.Id.Home.Furniture.A.Hide.Chair_ Hide )
	{
		// Right and front come from the chair group, left from its hide twin.
		Tile( Chair.right, false );
		Tile( Hide.left, false );
		Tile( Chair.front, false );
	}
	void Tile__Link__Bed( _Tile.Id.Home.Furniture.B.Bed._Bed Bed, _Tile.Id.Home.Furniture.B.Hide.Bed._Bed Hide )
	{
		// Right and front come from the bed group, left from its hide twin.
		Tile( Bed.right, false );
		Tile( Hide.left, false );
		Tile( Bed.front, false );
	}
	void Tile__Link__Combine__Umberlla( _Tile.Id.Home.Entrance.Umberlla_ Umberlla )
	{
		// Opens one rack's fifteen umbrella colours, in the same order the black-frame block lists
		// them.
		Tile( Umberlla.red, false );
		Tile( Umberlla.orange_A, false );
		Tile( Umberlla.orange_B, false );
		Tile( Umberlla.yellow, false );
		Tile( Umberlla.green_A, false );
		Tile( Umberlla.green_B, false );
		Tile( Umberlla.greenblue, false );
		Tile( Umberlla.blue_A, false );
		Tile( Umberlla.blue_B, false );
		Tile( Umberlla.purple_B, false );
		Tile( Umberlla.pink_A, false );
		Tile( Umberlla.brown_A, false );
		Tile( Umberlla.brown_B, false );
		Tile( Umberlla.black, false );
		Tile( Umberlla.white, false );
	}
	void Tile__Link__Home__Garden__Mailbox(int _1, int _2, int _3, int _4, int _5, int _6 )
	{
		// Opens six tiles in the order given: three right tiles, then three hide left tiles.
		Tile( _1 , false );
		Tile( _2 , false );
		Tile( _3 , false );
		Tile( _4 , false );
		Tile( _5 , false );
		Tile( _6 , false );
	}

	// Restaurant
	void Tile__Link__Beer_Case( _Tile.Id.Restaurant.Beer_Case_ Beer_Case )
	{
		// Opens the empty case and both beer colours of one case group.
		Tile( Beer_Case.empty , false );
		Tile( Beer_Case.beer.green, false );
		Tile( Beer_Case.beer.yellow, false );
	}

	// Drink
	bool Term__Tile__Link__Drink__Combine( int Id, int Term, _Tile.Id.Drink.Hide.Combine_ Combine, int Dressing_ )
	{
		// On a match, opens the flower set of the given hide group through
		// Tile__Link__Combine__Flowers, then the handheld item, and returns true. The drink tile
		// itself is not listed.
		if( Id == Term )
		{
			Tile__Link__Combine__Flowers( Combine.flowers );
			Dressing( _Dressing._type.handheld, Dressing_, false );
			return true;
		}
		return false;
	}
	void Tile__Link__Drink__Cup__Direction( _Tile.Id.Drink.Cup.Cup_Direction_ Cup, _Tile.Id.Drink.Hide.Cup.Cup_Direction_ Hide, int Dressing_ )
	{
		// Left and hot left come from the hide group, right and hot right from the visible one,
		// then the handheld cup opens.
		Tile( Hide.left, false );
		Tile( Cup.right, false );
		Tile( Hide.hot_Left, false );
		Tile( Cup.hot_Right, false );
		Dressing( _Dressing._type.handheld, Dressing_, false );
	}


	// 構成物の `装着` をしたかをデータに記録する処理
	public void Dressing( int Type, int Id, bool Is_Check_Link = true )
	{
		// Works like Tile: Type picks a row of _Dressing._commons and Id an entry in it, so both
		// must be valid indices. An already unlocked dressing returns at once, which lets shared
		// link methods name the starting dressing again.
		if( !_Dressing._commons[Type][Id].unlock )
		{
			// The flag is handed to True before the path is built and the file written, so the
			// re-entrant calls from Dressing__Link stop at the guard.
			True( ref _Dressing._commons[Type][Id].unlock );

			// path starts empty and takes its value from the first Term__Dressing whose type
			// constant equals Type.
			string path = string.Empty;

			// Thirteen types are checked: face, head, hat, body, foot and handheld, then the
			// colour types head, body, hair, eyeball, eyelid, nose and mouth. Each test compares
			// Type with one constant and, on a match, builds the path from folder, slash,
			// data_Name and text suffix. The empty bodies only end the chain.
			if( Term__Dressing( ref path, Type, _Dressing._type.face, _Path.local._unlock._dressing.face, Id ) ) { }

			else if( Term__Dressing( ref path, Type, _Dressing._type.head, _Path.local._unlock._dressing.head, Id ) ) { }
			else if( Term__Dressing( ref path, Type, _Dressing._type.hat, _Path.local._unlock._dressing.hat, Id ) ) { }
			else if( Term__Dressing( ref path, Type, _Dressing._type.body, _Path.local._unlock._dressing.body, Id ) ) { }
			else if( Term__Dressing( ref path, Type, _Dressing._type.foot, _Path.local._unlock._dressing.foot, Id ) ) { }
			else if( Term__Dressing( ref path, Type, _Dressing._type.handheld, _Path.local._unlock._dressing.handheld, Id ) ) { }

			else if( Term__Dressing( ref path, Type, _Dressing._type._color.head, _Path.local._unlock._dressing._color.head, Id ) ) { }
			else if( Term__Dressing( ref path, Type, _Dressing._type._color.body, _Path.local._unlock._dressing._color.body, Id ) ) { }
			else if( Term__Dressing( ref path, Type, _Dressing._type._color.hair, _Path.local._unlock._dressing._color.hair, Id ) ) { }
			else if( Term__Dressing( ref path, Type, _Dressing._type._color.eyeball, _Path.local._unlock._dressing._color.eyeball, Id ) ) { }
			else if( Term__Dressing( ref path, Type, _Dressing._type._color.eyelid, _Path.local._unlock._dressing._color.eyelid, Id ) ) { }
			else if( Term__Dressing( ref path, Type, _Dressing._type._color.nose, _Path.local._unlock._dressing._color.nose, Id ) ) { }
			else if( Term__Dressing( ref path, Type, _Dressing._type._color.mouth, _Path.local._unlock._dressing._color.mouth, Id ) ) { }
			
			// The body is the string form of on, matching the tile files.
			File_Write_Text( path, on.ToString() );

			if( Is_Check_Link )
			{
				// Dressing__Link acts on handheld dressings only; other types open nothing more.
				Dressing__Link( Type, Id );
			}
		}
	}
	/// <summary>
	/// Writes Path_1 through Set only when the two types match, and returns whether they did.
	/// data_Name is read with Type_2, which equals Type_1 at that point.
	/// </summary>
	bool Term__Dressing( ref string Path_1, int Type_1, int Type_2, string Path_2, int Id )
	{
		if( Type_1 == Type_2 )
		{
			Set( ref Path_1, Path_2 + str_Symbol_Slash + _Dressing._commons[Type_2][Id].data_Name + str_Txt );
			return true;
		}
		return false;
	}
	/// <summary>
	/// Reverse of Tile__Link for handheld dressings: a family test on mag.dressing.handheld.term
	/// picks a ladder, and the matching row opens the tiles that show the same item. Every call
	/// passes false, so nothing spreads further. Where a shared Link__ method from the tile side is
	/// reused, it also names the starting dressing, which then stops at Dressing's guard.
	/// </summary>
	void Dressing__Link( int Type, int Id )
	{
		// Face, body, colour and other non-handheld types skip the whole ladder.
		if( Type == _Dressing._type.handheld )
		{
			// Single flower dressings use the four-tile overload: single, double and two feces
			// combinations. Stage flowers use the three-tile overload: the flower and its two
			// combinations. The yellow single row names the plain feces tile, as the matching
			// Tile__Link row does.
			if( mag.dressing.handheld.term.Flower( Id ) )
			{
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.flower.single.yellow, _Tile.id.nature._object.flower.single.yellow, _Tile.id.nature._object.flower._double.yellow, _Tile.id.nature._object.feces._brown_B.flower.single.yellow, _Tile.id.nature._object.hide.feces.pink_B.flowers.single.yellow ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.flower.single.white, _Tile.id.nature._object.flower.single.white, _Tile.id.nature._object.flower._double.white, _Tile.id.nature._object.hide.feces.brown_B.flower.single.white, _Tile.id.nature._object.hide.feces.pink_B.flowers.single.white ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.flower.single.red, _Tile.id.nature._object.flower.single.red, _Tile.id.nature._object.flower._double.red, _Tile.id.nature._object.hide.feces.brown_B.flower.single.red, _Tile.id.nature._object.hide.feces.pink_B.flowers.single.red ) ) { }
				else				 
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.flower.single.green, _Tile.id.nature._object.flower.single.green, _Tile.id.nature._object.flower._double.green, _Tile.id.nature._object.hide.feces.brown_B.flower.single.green, _Tile.id.nature._object.hide.feces.pink_B.flowers.single.green ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.flower.single.blue, _Tile.id.nature._object.flower.single.blue, _Tile.id.nature._object.flower._double.blue, _Tile.id.nature._object.hide.feces.brown_B.flower.single.blue, _Tile.id.nature._object.hide.feces.pink_B.flowers.single.blue ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.flower.step_2.yellow, _Tile.id.nature._object.flower.step_2.yellow, _Tile.id.nature._object.hide.feces.brown_B.flower.step_2.yellow, _Tile.id.nature._object.hide.feces.pink_B.flowers.step_2.yellow ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.flower.step_2.white, _Tile.id.nature._object.flower.step_2.white, _Tile.id.nature._object.hide.feces.brown_B.flower.step_2.white, _Tile.id.nature._object.hide.feces.pink_B.flowers.step_2.white ) ) { }
				else							 
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.flower.step_2.red, _Tile.id.nature._object.flower.step_2.red, _Tile.id.nature._object.hide.feces.brown_B.flower.step_2.red, _Tile.id.nature._object.hide.feces.pink_B.flowers.step_2.red ) ) { }
				else							 
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.flower.step_2.green, _Tile.id.nature._object.flower.step_2.green, _Tile.id.nature._object.hide.feces.brown_B.flower.step_2.green, _Tile.id.nature._object.hide.feces.pink_B.flowers.step_2.green ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.flower.step_2.blue, _Tile.id.nature._object.flower.step_2.blue, _Tile.id.nature._object.hide.feces.brown_B.flower.step_2.blue, _Tile.id.nature._object.hide.feces.pink_B.flowers.step_2.blue ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.flower.step_1.yellow, _Tile.id.nature._object.flower.step_1.yellow, _Tile.id.nature._object.hide.feces.brown_B.flower.step_1.yellow, _Tile.id.nature._object.hide.feces.pink_B.flowers.step_1.yellow ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.flower.step_1.white, _Tile.id.nature._object.flower.step_1.white, _Tile.id.nature._object.hide.feces.brown_B.flower.step_1.white, _Tile.id.nature._object.hide.feces.pink_B.flowers.step_1.white ) ) { }
				else							 
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.flower.step_1.red, _Tile.id.nature._object.flower.step_1.red, _Tile.id.nature._object.hide.feces.brown_B.flower.step_1.red, _Tile.id.nature._object.hide.feces.pink_B.flowers.step_1.red ) ) { }
				else							 
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.flower.step_1.green, _Tile.id.nature._object.flower.step_1.green, _Tile.id.nature._object.hide.feces.brown_B.flower.step_1.green, _Tile.id.nature._object.hide.feces.pink_B.flowers.step_1.green ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.flower.step_1.blue, _Tile.id.nature._object.flower.step_1.blue, _Tile.id.nature._object.hide.feces.brown_B.flower.step_1.blue, _Tile.id.nature._object.hide.feces.pink_B.flowers.step_1.blue ) ) { }
			}
			else
			// Dressing__Handheld__Rose
			if( mag.dressing.handheld.term.Rose( Id ) )
			{
				// Each rose dressing opens the rose tile and its brown_B and pink_B feces
				// combinations.
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.rose.red, _Tile.id.nature._object.rose.red, _Tile.id.nature._object.hide.feces.brown_B.rose.red, _Tile.id.nature._object.hide.feces.pink_B.flowers.rose.red ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.rose.pink, _Tile.id.nature._object.rose.pink, _Tile.id.nature._object.hide.feces.brown_B.rose.pink, _Tile.id.nature._object.hide.feces.pink_B.flowers.rose.pink ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.rose.yellow, _Tile.id.nature._object.rose.yellow, _Tile.id.nature._object.hide.feces.brown_B.rose.yellow, _Tile.id.nature._object.hide.feces.pink_B.flowers.rose.yellow ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.rose.white, _Tile.id.nature._object.rose.white, _Tile.id.nature._object.hide.feces.brown_B.rose.white, _Tile.id.nature._object.hide.feces.pink_B.flowers.rose.white ) ) { }
			}
			else
			// Dressing__Handheld__Torch
			if( mag.dressing.handheld.term.Torch( Id ) )
			{
				// Opens front, right and hide left of that torch colour, with no dressing call,
				// since the torch dressing is the start. Five colours are listed here, yellow
				// among them.
				if( Term__Dressing__Link__Torch( Id, _Dressing._id.handheld.torch.yellow, _Tile.id.village.torch.yellow, _Tile.id.village.hide.torch.yellow ) ) { }
				else
				if( Term__Dressing__Link__Torch( Id, _Dressing._id.handheld.torch.red, _Tile.id.village.torch.red, _Tile.id.village.hide.torch.red ) ) { }
				else
				if( Term__Dressing__Link__Torch( Id, _Dressing._id.handheld.torch.green, _Tile.id.village.torch.green, _Tile.id.village.hide.torch.green ) ) { }
				else
				if( Term__Dressing__Link__Torch( Id, _Dressing._id.handheld.torch.blue, _Tile.id.village.torch.blue, _Tile.id.village.hide.torch.blue ) ) { }
				else
				if( Term__Dressing__Link__Torch( Id, _Dressing._id.handheld.torch.purple, _Tile.id.village.torch.purple, _Tile.id.village.hide.torch.purple ) ) { }
			}
			else
			// Dressing__Handheld__Drink
			if( mag.dressing.handheld.term.Drink( Id ) )
			{
				// Mug and tea open four direction tiles, and eastern opens standard and hot. The
				// glass families open only their own cup tile, not the flower combinations the
				// tile side adds. Beer opens the hide left and right tiles, and the cartons and
				// bottles follow at the end.
				if( Term__Dressing__Link__Drink__Cup_Direction( Id, _Dressing._id.handheld.cup.mug.white, _Tile.id.drink.cup.mug.white, _Tile.id.drink.hide.cup.mug.white ) ) { }
				else
				if( Term__Dressing__Link__Drink__Cup_Direction( Id, _Dressing._id.handheld.cup.tea.white, _Tile.id.drink.cup.tea.white, _Tile.id.drink.hide.cup.tea.white ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.cup.eastern, _Tile.id.drink.cup.eastern.standard, _Tile.id.drink.cup.eastern.hot ) ) { }
				else
				// Dressing__Handheld__Drink__Cup__Glass__Long
				if( mag.dressing.handheld.term.Cup_Glass__Long( Id ) )
				{
					// Each long-glass colour opens its one glass tile.
					if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.cup.glass_Long.blue_A, _Tile.id.drink.cup.glass_Long.blue_A ) ) { }
					else
					if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.cup.glass_Long.white, _Tile.id.drink.cup.glass_Long.white ) ) { }
					else
					if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.cup.glass_Long.brown_B, _Tile.id.drink.cup.glass_Long.brown_B ) ) { }
					else
					if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.cup.glass_Long.red, _Tile.id.drink.cup.glass_Long.red ) ) { }
					else
					if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.cup.glass_Long.orange_B, _Tile.id.drink.cup.glass_Long.orange_B ) ) { }
					else
					if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.cup.glass_Long.yellow, _Tile.id.drink.cup.glass_Long.yellow ) ) { }
					else
					if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.cup.glass_Long.green_A, _Tile.id.drink.cup.glass_Long.green_A ) ) { }
					else
					if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.cup.glass_Long.purple_B, _Tile.id.drink.cup.glass_Long.purple_B ) ) { }
				}
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.cup.beer, _Tile.id.drink.hide.cup.beer.left, _Tile.id.drink.cup.beer.right ) ) { }
				else
				// Dressing__Handheld__Drink__Cup__Glass__Wine
				if( mag.dressing.handheld.term.Cup_Glass__Wine( Id ) )
				{
					// Each wine-glass colour opens its one glass tile.
					if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.cup.glass_Wine.red_Dark, _Tile.id.drink.cup.glass_Wine.red_Dark ) ) { }
					else
					if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.cup.glass_Wine.red, _Tile.id.drink.cup.glass_Wine.red ) ) { }
					else
					if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.cup.glass_Wine.orange_B, _Tile.id.drink.cup.glass_Wine.orange_B ) ) { }
					else
					if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.cup.glass_Wine.yellow, _Tile.id.drink.cup.glass_Wine.yellow ) ) { }
					else
					if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.cup.glass_Wine.green_A, _Tile.id.drink.cup.glass_Wine.green_A ) ) { }
					else
					if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.cup.glass_Wine.purple_B, _Tile.id.drink.cup.glass_Wine.purple_B ) ) { }
				}
				else
				// Dressing__Handheld__Drink__Cup__Glass__Juice
				if( mag.dressing.handheld.term.Cup_Glass__Juice( Id ) )
				{
					// Each juice-glass colour opens its one glass tile.
					if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.cup.glass_Juice.red, _Tile.id.drink.cup.glass_Juice.red ) ) { }
					else
					if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.cup.glass_Juice.orange_B, _Tile.id.drink.cup.glass_Juice.orange_B ) ) { }
					else
					if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.cup.glass_Juice.yellow, _Tile.id.drink.cup.glass_Juice.yellow ) ) { }
					else
					if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.cup.glass_Juice.green_A, _Tile.id.drink.cup.glass_Juice.green_A ) ) { }
					else
					if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.cup.glass_Juice.purple_B, _Tile.id.drink.cup.glass_Juice.purple_B ) ) { }
				}
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.carton.rectangle.milk, _Tile.id.drink.carton.rectangle.milk.left, _Tile.id.drink.hide.carton.rectangle.milk.right ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.carton.rectangle.lemon_Tea, _Tile.id.drink.carton.rectangle.lemon_Tea.left, _Tile.id.drink.hide.carton.rectangle.lemon_Tea.right ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.bottle.wine.green_B__White, _Tile.id.drink.bottle.wine.green_B__White ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.bottle.wine.brown_B__Brown_A, 
                    _Tile.id.drink.bottle.wine.brown_B__Brown_A ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.bottle.wine.red_Dark__Brown_B, 
                    _Tile.id.drink.bottle.wine.red_Dark__Brown_B ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.bottle.wine.yellow__Black, 
                    _Tile.id.drink.bottle.wine.yellow__Black ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.bottle.wine.yellow__Black__White, 
                    _Tile.id.drink.bottle.wine.yellow__Black__White ) ) { }
			}
			else
			// Dressing__Handheld__Umberlla
			if( mag.dressing.handheld.term.Umberlla( Id ) )
			{
				// Colour tests on the handheld term group pick the same Link__Umberlla methods as
				// the tile side. Each opens four tiles and both the close and open dressings, so
				// opening one umbrella dressing also opens the other state; the starting one stops
				// at the guard.
				if( mag.dressing.handheld.term.Umberlla__Color__Red( Id ) )
				{
					// Example: starting from the close red handheld umbrella, four red umbrella
					// tiles open, the close dressing call stops at the guard, and the open red
					// dressing opens.
					Link__Umberlla__Red();
				}
				else
				if( mag.dressing.handheld.term.Umberlla__Color__Orange_A( Id ) )
				{
					Link__Umberlla__Orange_A();
				}
				else
				if( mag.dressing.handheld.term.Umberlla__Color__Orange_B( Id ) )
				{
					Link__Umberlla__Orange_B();
				}
				else
				if( mag.dressing.handheld.term.Umberlla__Color__Yellow( Id ) )
				{
					Link__Umberlla__Yellow();
				}
				else
				if( mag.dressing.handheld.term.Umberlla__Color__Green_A( Id ) )
				{
					Link__Umberlla__Green_A();
				}
				else
				if( mag.dressing.handheld.term.Umberlla__Color__Green_B( Id ) )
				{
					Link__Umberlla__Green_B();
				}
				else
				if( mag.dressing.handheld.term.Umberlla__Color__Greenblue( Id ) )
				{
					Link__Umberlla__Greenblue();
				}
				else
				if( mag.dressing.handheld.term.Umberlla__Color__Blue_A( Id ) )
				{
					Link__Umberlla__Blue_A();
				}
				else
				if( mag.dressing.handheld.term.Umberlla__Color__Blue_B( Id ) )
				{
					Link__Umberlla__Blue_B();
				}
				else
				if( mag.dressing.handheld.term.Umberlla__Color__Purple_B( Id ) )
				{
					Link__Umberlla__Purple_B();
				}
				else
				if( mag.dressing.handheld.term.Umberlla__Color__Pink_A( Id ) )
				{
					Link__Umberlla__Pink_A();
				}
				else
				if( mag.dressing.handheld.term.Umberlla__Color__Brown_A( Id ) )
				{
					Link__Umberlla__Brown_A();
				}
				else
				if( mag.dressing.handheld.term.Umberlla__Color__Brown_B( Id ) )
				{
					Link__Umberlla__Brown_B();
				}
				else
				if( mag.dressing.handheld.term.Umberlla__Color__Black( Id ) )
				{
					Link__Umberlla__Black();
				}
				else
				if( mag.dressing.handheld.term.Umberlla__Color__White( Id ) )
				{
					Link__Umberlla__White();
				}
			}
			else
			// Dressing__Handheld__Broom
			if( mag.dressing.handheld.term.Broom( Id ) )
			{
				// Brooms are matched by direct Id comparison rather than colour tests, then reuse
				// the Link__Broom methods of the tile side.
				if( Id == _Dressing._id.handheld.broom.soft.brown_B.red )
				{
					Link__Broom__Soft__Brown_B__Red();
				}
				else
				if( Id == _Dressing._id.handheld.broom.soft.yellow.brown_B )
				{
					Link__Broom__Soft__Yellow__Brown_B();
				}
				else
				if( Id == _Dressing._id.handheld.broom.soft.yellow.black )
				{
					Link__Broom__Soft__Yellow__Black();
				}
				else
				if( Id == _Dressing._id.handheld.broom._color.red )
				{
					Link__Broom__Color__Red();
				}
				else
				if( Id == _Dressing._id.handheld.broom._color.orange )
				{
					Link__Broom__Color__Orange();
				}
				else
				if( Id == _Dressing._id.handheld.broom._color.yellow )
				{
					Link__Broom__Color__Yellow();
				}
				else
				if( Id == _Dressing._id.handheld.broom._color.green )
				{
					Link__Broom__Color__Green();
				}
				else
				if( Id == _Dressing._id.handheld.broom._color.blue )
				{
					Link__Broom__Color__Blue();
				}
				else
				if( Id == _Dressing._id.handheld.broom._color.purple )
				{
					Link__Broom__Color__Purple();
				}
				else
				if( Id == _Dressing._id.handheld.broom._color.pink )
				{
					Link__Broom__Color__Pink();
				}
				else
				if( Id == _Dressing._id.handheld.broom._color.black )
				{
					Link__Broom__Color__Black();
				}
				else
				if( Id == _Dressing._id.handheld.broom._color.white )
				{
					Link__Broom__Color__White();
				}
			}
			else
			// Dressing__Handheld__Watering_Can
			if( mag.dressing.handheld.term.Watering_Can( Id ) )
			{
				// Each watering-can colour opens its hide left and right tiles. The handheld can
				// is the start, so no dressing call is needed.
				if( Term__Tile__Link_( Id, _Dressing._id.handheld.watering_Can.red, _Tile.id.home.garden.hide.watering_Can.red.left, _Tile.id.home.garden.watering_Can.red.right ) ) { }
				else
				if( Term__Tile__Link_( Id, _Dressing._id.handheld.watering_Can.orange_A, _Tile.id.home.garden.hide.watering_Can.orange_A.left, _Tile.id.home.garden.watering_Can.orange_A.right ) ) { }
				else
				if( Term__Tile__Link_( Id, _Dressing._id.handheld.watering_Can.yellow, _Tile.id.home.garden.hide.watering_Can.yellow.left, _Tile.id.home.garden.watering_Can.yellow.right ) ) { }
				else
				if( Term__Tile__Link_( Id, _Dressing._id.handheld.watering_Can.green_A, _Tile.id.home.garden.hide.watering_Can.green_A.left, _Tile.id.home.garden.watering_Can.green_A.right ) ) { }
				else
				if( Term__Tile__Link_( Id, _Dressing._id.handheld.watering_Can.blue_A, _Tile.id.home.garden.hide.watering_Can.blue_A.left, _Tile.id.home.garden.watering_Can.blue_A.right ) ) { }
				else
				if( Term__Tile__Link_( Id, _Dressing._id.handheld.watering_Can.purple_B, _Tile.id.home.garden.hide.watering_Can.purple_B.left, _Tile.id.home.garden.watering_Can.purple_B.right ) ) { }
				else
				if( Term__Tile__Link_( Id, _Dressing._id.handheld.watering_Can.pink_A, _Tile.id.home.garden.hide.watering_Can.pink_A.left, _Tile.id.home.garden.watering_Can.pink_A.right ) ) { }
			}
			else
			// Dressing__Handheld__Bottle_Bubble
			if( mag.dressing.handheld.term.Bottle_Bubble( Id ) )
			{
				// Each bubble bottle dressing opens its one toy tile.
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.bottle_Bubble._color, _Tile.id.shop.toy.bottle_Bubble._color ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.bottle_Bubble.yellow, _Tile.id.shop.toy.bottle_Bubble.yellow ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.bottle_Bubble.green, _Tile.id.shop.toy.bottle_Bubble.green ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.bottle_Bubble.blue, _Tile.id.shop.toy.bottle_Bubble.blue ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.bottle_Bubble.pink, _Tile.id.shop.toy.bottle_Bubble.pink ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.bottle_Bubble.white, _Tile.id.shop.toy.bottle_Bubble.white ) ) { }
			}
			else
			// Dressing__Handheld__Whistle
			if( mag.dressing.handheld.term.Whistle( Id ) )
			{
				// Whistles are matched by direct Id comparison and reuse the Link__Whistle
				// methods, which name the starting dressing again.
				if( Id == _Dressing._id.handheld.whistle.grey )
				{
					Link__Whistle__Grey();
				 }
				else
				if( Id == _Dressing._id.handheld.whistle.red ) 
				 {
					Link__Whistle__Red();
				 }
				 else
				if( Id == _Dressing._id.handheld.whistle.orange_A ) 
				{
					Link__Whistle__Orange_A();
				 }
				else
				if( Id == _Dressing._id.handheld.whistle.orange_B ) 
				 {
					Link__Whistle__Orange_B();
				 }
				else
				if( Id == _Dressing._id.handheld.whistle.yellow ) 
				{
					Link__Whistle__Yellow();
				 }
				else
				if( Id == _Dressing._id.handheld.whistle.green_A ) 
				 {
					Link__Whistle__Green_A();
				 }
				 else
				if( Id == _Dressing._id.handheld.whistle.green_B ) 
				 {
					Link__Whistle__Green_B();
				 }
				else
				if( Id == _Dressing._id.handheld.whistle.blue_A ) 
				{
					Link__Whistle__Blue_A();
				 }
				else
				if( Id == _Dressing._id.handheld.whistle.blue_B ) 
				{
					Link__Whistle__Blue_B();
				 }
				else
				if( Id == _Dressing._id.handheld.whistle.purple ) 
				{
					Link__Whistle__Purple();
				 }
				 else
				if( Id == _Dressing._id.handheld.whistle.pink ) 
				{
					Link__Whistle__Pink();
				 }
				 else
				if( Id == _Dressing._id.handheld.whistle.black ) 
				 {
					Link__Whistle__Black();
				 }
			}
			else
			// Dressing__Handheld__Trumpet
			if( mag.dressing.handheld.term.Trumpet( Id ) )
			{
				// Trumpets are matched by direct Id comparison. The shared Link__Trumpet method
				// opens five tiles and names the starting dressing again.
				if( Id == _Dressing._id.handheld.trumpet.golden ) { Link__Trumpet__Golden(); } else
				if( Id == _Dressing._id.handheld.trumpet.silver ) { Link__Trumpet__Silver(); } else
				if( Id == _Dressing._id.handheld.trumpet.green_Light ) { Link__Trumpet__Green_Light(); } else
				if( Id == _Dressing._id.handheld.trumpet.blue_Light ) { Link__Trumpet__Blue_Light(); } else
				if( Id == _Dressing._id.handheld.trumpet.red ) { Link__Trumpet__Red(); } else
				if( Id == _Dressing._id.handheld.trumpet.orange_B ) { Link__Trumpet__Orange_B(); } else
				if( Id == _Dressing._id.handheld.trumpet.green_A ) { Link__Trumpet__Green_A(); } else
				if( Id == _Dressing._id.handheld.trumpet.blue_A ) { Link__Trumpet__Blue_A(); } else
				if( Id == _Dressing._id.handheld.trumpet.purple_B ) { Link__Trumpet__Purple_B(); } else
				if( Id == _Dressing._id.handheld.trumpet.pink_A ) { Link__Trumpet__Pink_A(); } else
				if( Id == _Dressing._id.handheld.trumpet.black ) { Link__Trumpet__Black(); } else
				if( Id == _Dressing._id.handheld.trumpet.yellow__White ) { Link__Trumpet__Yellow__White(); } else
				if( Id == _Dressing._id.handheld.trumpet.yellow__Orange_B ) { Link__Trumpet__Yellow__Orange_B(); } else
				if( Id == _Dressing._id.handheld.trumpet.yellow__Green_Light ) { Link__Trumpet__Yellow__Green_Light(); } else
				if( Id == _Dressing._id.handheld.trumpet.blue_Light__Blue_A ) { Link__Trumpet__Blue_Light__Blue_A(); } else
				if( Id == _Dressing._id.handheld.trumpet.pink_A__Red ) { Link__Trumpet__Pink_A__Red(); } else
				if( Id == _Dressing._id.handheld.trumpet.black__Red ) { Link__Trumpet__Black__Red(); }
			}
			else
			// Dressing__Handheld__Light_Saber
			if( mag.dressing.handheld.term.Light_Saber( Id ) )
			{
				// Each light saber dressing opens its one toy tile.
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.light_Saber.red, _Tile.id.shop.toy.light_Saber.red ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.light_Saber.yellow, _Tile.id.shop.toy.light_Saber.yellow ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.light_Saber.green, _Tile.id.shop.toy.light_Saber.green ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.light_Saber.blue, _Tile.id.shop.toy.light_Saber.blue ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.light_Saber.purple, _Tile.id.shop.toy.light_Saber.purple ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.light_Saber.pink, _Tile.id.shop.toy.light_Saber.pink ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.light_Saber.white, _Tile.id.shop.toy.light_Saber.white ) ) { }
			}
			else
			// Dressing__Handheld__Laser_Gun
			if( mag.dressing.handheld.term.Laser_Gun( Id ) )
			{
				// Each laser gun dressing opens its one toy tile.
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.laser_Gun.red, _Tile.id.shop.toy.laser_Gun.red ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.laser_Gun.yellow, _Tile.id.shop.toy.laser_Gun.yellow ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.laser_Gun.green, _Tile.id.shop.toy.laser_Gun.green ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.laser_Gun.blue, _Tile.id.shop.toy.laser_Gun.blue ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.laser_Gun.purple, _Tile.id.shop.toy.laser_Gun.purple ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.laser_Gun.pink, _Tile.id.shop.toy.laser_Gun.pink ) ) { }
				else
				if( Term__Dressing__Link__Tile( Id, _Dressing._id.handheld.laser_Gun.white, _Tile.id.shop.toy.laser_Gun.white ) ) { }
			}
			else
			// Dressing__Handheld__Japanese_Reign_Title

			// Japanese_Reign_Title | Neiwa
			if( mag.dressing.handheld.term.Japanese_Reign_Title( Id ) )
			{
				// Each reign title dressing calls the same Link__Japanese_Reign_Title method as
				// the tile side: one tile opens, and the dressing call stops at the guard.
				if( Id == _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._1 ) Link__Japanese_Reign_Title__Neiwa__Brown_B_1();
				else
				if( Id == _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._2 ) Link__Japanese_Reign_Title__Neiwa__Brown_B_2();
				else
				if( Id == _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._3 ) Link__Japanese_Reign_Title__Neiwa__Brown_B_3();
				else
				if( Id == _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._4 ) Link__Japanese_Reign_Title__Neiwa__Brown_B_4();
				else
				if( Id == _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._5 ) Link__Japanese_Reign_Title__Neiwa__Brown_B_5();
				else
				if( Id == _Dressing._id.handheld.japanese_Reign_Title.neiwa.purple_B._3) Link__Japanese_Reign_Title__Neiwa__Purple_B_3();

				// Japanese_Reign_Title | Heisei
				else
				if( Id == _Dressing._id.handheld.japanese_Reign_Title.heisei.brown_B._1) Link__Japanese_Reign_Title__Heisei__Brown_B_1();
				else
				if( Id == _Dressing._id.handheld.japanese_Reign_Title.heisei.brown_B._2) Link__Japanese_Reign_Title__Heisei__Brown_B_2();
				else
				if( Id == _Dressing._id.handheld.japanese_Reign_Title.heisei.brown_B._3) Link__Japanese_Reign_Title__Heisei__Brown_B_3();
				else
				if( Id == _Dressing._id.handheld.japanese_Reign_Title.heisei.brown_B._4) Link__Japanese_Reign_Title__Heisei__Brown_B_4();
				else
				if( Id == _Dressing._id.handheld.japanese_Reign_Title.heisei.brown_B._5) Link__Japanese_Reign_Title__Heisei__Brown_B_5();
				else
				if( Id == _Dressing._id.handheld.japanese_Reign_Title.heisei.purple_B._3 ) Link__Japanese_Reign_Title__Heisei__Purple_B_3();

				// Japanese_Reign_Title | Silyouwa
				else
				if( Id == _Dressing._id.handheld.japanese_Reign_Title.silyouwa.brown_B._1 ) Link__Japanese_Reign_Title__Silyouwa__Brown_B_1();
				else
				if( Id == _Dressing._id.handheld.japanese_Reign_Title.silyouwa.brown_B._2 ) Link__Japanese_Reign_Title__Silyouwa__Brown_B_2();
				else
				if( Id == _Dressing._id.handheld.japanese_Reign_Title.silyouwa.brown_B._3 ) Link__Japanese_Reign_Title__Silyouwa__Brown_B_3();
				else
				if( Id == _Dressing._id.handheld.japanese_Reign_Title.silyouwa.brown_B._4 ) Link__Japanese_Reign_Title__Silyouwa__Brown_B_4();
				else
				if( Id == _Dressing._id.handheld.japanese_Reign_Title.silyouwa.brown_B._5 ) Link__Japanese_Reign_Title__Silyouwa__Brown_B_5();
				else
				if( Id == _Dressing._id.handheld.japanese_Reign_Title.silyouwa.purple_B._3) Link__Japanese_Reign_Title__Silyouwa__Purple_B_3();
			}
		}
	}


	/// <summary>
	/// Four overloads take one to four tile Ids. On a match each opens them in order with linking
	/// off and returns true, so callers chain them as an else-if ladder.
	/// </summary>
	bool Term__Dressing__Link__Tile( int Id, int Term, int _1 )
	{
		if( Id == Term )
		{
			Tile( _1, false );
			return true;
		}
		return false;
	}
	bool Term__Dressing__Link__Tile( int Id, int Term, int _1, int _2 )
	{
		if( Id == Term )
		{
			Tile( _1, false );
			Tile( _2, false );
			return true;
		}
		return false;
	}
	bool Term__Dressing__Link__Tile( int Id, int Term, int _1, int _2, int _3 )
	{
		if( Id == Term )
		{
			Tile( _1, false );
			Tile( _2, false );
			Tile( _3, false );
			return true;
		}
		return false;
	}
	bool Term__Dressing__Link__Tile( int Id, int Term, int _1, int _2, int _3, int _4 )
	{
		if( Id == Term )
		{
			Tile( _1, false );
			Tile( _2, false );
			Tile( _3, false );
			Tile( _4, false );
			return true;
		}
		return false;
	}

	/// <summary>
	/// On a match, opens front, right and hide left of one torch colour: the Tile__Link__Torch set
	/// without its dressing.
	/// </summary>
	bool Term__Dressing__Link__Torch( int Id, int Term, _Tile.Id.Village.Torch_ Torch, _Tile.Id.Village.Hide.Torch_ Hide )
	{
		if( Id == Term )
		{
			Tile( Torch.front, false );
			Tile( Torch.right, false );
			Tile( Hide.left, false );
			return true;
		}
		return false;
	}
	/// <summary>
	/// On a match, opens the same four tiles as Tile__Link__Drink__Cup__Direction, without the
	/// dressing.
	/// </summary>
	bool Term__Dressing__Link__Drink__Cup_Direction( int Id, int Term, _Tile.Id.Drink.Cup.Cup_Direction_ Cup, _Tile.Id.Drink.Hide.Cup.Cup_Direction_ Hide )
	{
		if( Id == Term )
		{
			Tile( Hide.left, false );
			Tile( Cup.right, false );
			Tile( Hide.hot_Left, false );
			Tile( Cup.hot_Right, false );
			return true;
		}
		return false;
	}


	// Home Dressing
	void Link__Tile__Handheld( int Tile_1, int Handheld )
	{
		// Opens one tile and one handheld dressing. From either side one of the two is the start,
		// so at most the other is new.
		Tile( Tile_1, false );
		Dressing( _Dressing._type.handheld, Handheld, false );
	}
	void Link__Tile_Direction__Handheld( int Tile_1, int Tile_2, int Handheld )
	{
		// Opens two tiles and one handheld dressing, all with linking off. Most callers pass a
		// right tile, its hide left twin and the matching handheld item.
		Tile( Tile_1, false );
		Tile( Tile_2, false );
		Dressing( _Dressing._type.handheld, Handheld, false );
	}


	// Umberlla
	void Link__Umberlla( int Tile_Close_Right, int Tile_Close_Left, int Tile_Open_Right, int Tile_Open_Left, int Dressing_Close, int Dressing_Open )
	{
		// Opens close right, hide close left, open right and hide open left, then the close and
		// open dressings.
		Tile( Tile_Close_Right, false );
		Tile( Tile_Close_Left, false );
		Tile( Tile_Open_Right, false );
		Tile( Tile_Open_Left, false );
		Dressing( _Dressing._type.handheld, Dressing_Close, false );
		Dressing( _Dressing._type.handheld, Dressing_Open, false );
	}
	/// <summary>
	/// Each colour method passes six Ids of one colour to Link__Umberlla: close right, hide close
	/// left, open right, hide open left, close dressing and open dressing.
	/// </summary>
	void Link__Umberlla__Red() { Link__Umberlla(
		_Tile.id.home.entrance.umberlla.close.right.red,
		_Tile.id.home.entrance.hide.umberlla.close.left.red,
		_Tile.id.home.entrance.umberlla.open.right.red,
		_Tile.id.home.entrance.hide.umberlla.open.left.red,
		_Dressing._id.handheld.umberlla.close.red,
		_Dressing._id.handheld.umberlla.open.red ); }
	void Link__Umberlla__Orange_A() { Link__Umberlla(
		_Tile.id.home.entrance.umberlla.close.right.orange_A,
		_Tile.id.home.entrance.hide.umberlla.close.left.orange_A,
		_Tile.id.home.entrance.umberlla.open.right.orange_A,
		_Tile.id.home.entrance.hide.umberlla.open.left.orange_A,
		_Dressing._id.handheld.umberlla.close.orange_A,
		_Dressing._id.handheld.umberlla.open.orange_A ); }
	void Link__Umberlla__Orange_B()	{ Link__Umberlla(
		_Tile.id.home.entrance.umberlla.close.right.orange_B,
		_Tile.id.home.entrance.hide.umberlla.close.left.orange_B,
		_Tile.id.home.entrance.umberlla.open.right.orange_B,
		_Tile.id.home.entrance.hide.umberlla.open.left.orange_B,
		_Dressing._id.handheld.umberlla.close.orange_B,
		_Dressing._id.handheld.umberlla.open.orange_B ); }
	void Link__Umberlla__Yellow() { Link__Umberlla(
		_Tile.id.home.entrance.umberlla.close.right.yellow,
		_Tile.id.home.entrance.hide.umberlla.close.left.yellow,
		_Tile.id.home.entrance.umberlla.open.right.yellow,
		_Tile.id.home.entrance.hide.umberlla.open.left.yellow,
		_Dressing._id.handheld.umberlla.close.yellow,
		_Dressing._id.handheld.umberlla.open.yellow ); }
	void Link__Umberlla__Green_A() { Link__Umberlla(
		_Tile.id.home.entrance.umberlla.close.right.green_A,
		_Tile.id.home.entrance.hide.umberlla.close.left.green_A,
		_Tile.id.home.entrance.umberlla.open.right.green_A,
		_Tile.id.home.entrance.hide.umberlla.open.left.green_A,
		_Dressing._id.handheld.umberlla.close.green_A,
		_Dressing._id.handheld.umberlla.open.green_A ); }
	void Link__Umberlla__Green_B() { Link__Umberlla(
		_Tile.id.home.entrance.umberlla.close.right.green_B,
		_Tile.id.home.entrance.hide.umberlla.close.left.green_B,
		_Tile.id.home.entrance.umberlla.open.right.green_B,
		_Tile.id.home.entrance.hide.umberlla.open.left.green_B,
		_Dressing._id.handheld.umberlla.close.green_B,
		_Dressing._id.handheld.umberlla.open.green_B ); }
	void Link__Umberlla__Greenblue() { Link__Umberlla(
		_Tile.id.home.entrance.umberlla.close.right.greenblue,
		_Tile.id.home.entrance.hide.umberlla.close.left.greenblue,
		_Tile.id.home.entrance.umberlla.open.right.greenblue,
		_Tile.id.home.entrance.hide.umberlla.open.left.greenblue,
		_Dressing._id.handheld.umberlla.close.greenblue,
		_Dressing._id.handheld.umberlla.open.greenblue ); }
	void Link__Umberlla__Blue_A() {	Link__Umberlla(
		_Tile.id.home.entrance.umberlla.close.right.blue_A,
		_Tile.id.home.entrance.hide.umberlla.close.left.blue_A,
		_Tile.id.home.entrance.umberlla.open.right.blue_A,
		_Tile.id.home.entrance.hide.umberlla.open.left.blue_A,
		_Dressing._id.handheld.umberlla.close.blue_A,
		_Dressing._id.handheld.umberlla.open.blue_A ); }
	void Link__Umberlla__Blue_B() { Link__Umberlla(
		_Tile.id.home.entrance.umberlla.close.right.blue_B,
		_Tile.id.home.entrance.hide.umberlla.close.left.blue_B,
		_Tile.id.home.entrance.umberlla.open.right.blue_B,
		_Tile.id.home.entrance.hide.umberlla.open.left.blue_B,
		_Dressing._id.handheld.umberlla.close.blue_B,
		_Dressing._id.handheld.umberlla.open.blue_B ); }
	void Link__Umberlla__Purple_B()	{ Link__Umberlla(
		_Tile.id.home.entrance.umberlla.close.right.purple_B,
		_Tile.id.home.entrance.hide.umberlla.close.left.purple_B,
		_Tile.id.home.entrance.umberlla.open.right.purple_B,
		_Tile.id.home.entrance.hide.umberlla.open.left.purple_B,
		_Dressing._id.handheld.umberlla.close.purple_B,
		_Dressing._id.handheld.umberlla.open.purple_B ); }
	void Link__Umberlla__Pink_A() { Link__Umberlla(
		_Tile.id.home.entrance.umberlla.close.right.pink_A,
		_Tile.id.home.entrance.hide.umberlla.close.left.pink_A,
		_Tile.id.home.entrance.umberlla.open.right.pink_A,
		_Tile.id.home.entrance.hide.umberlla.open.left.pink_A,
		_Dressing._id.handheld.umberlla.close.pink_A,
		_Dressing._id.handheld.umberlla.open.pink_A ); }
	void Link__Umberlla__Brown_A() { Link__Umberlla(
		_Tile.id.home.entrance.umberlla.close.right.brown_A,
		_Tile.id.home.entrance.hide.umberlla.close.left.brown_A,
		_Tile.id.home.entrance.umberlla.open.right.brown_A,
		_Tile.id.home.entrance.hide.umberlla.open.left.brown_A,
		_Dressing._id.handheld.umberlla.close.brown_A,
		_Dressing._id.handheld.umberlla.open.brown_A ); }
	void Link__Umberlla__Brown_B() { Link__Umberlla(
		_Tile.id.home.entrance.umberlla.close.right.brown_B,
		_Tile.id.home.entrance.hide.umberlla.close.left.brown_B,
		_Tile.id.home.entrance.umberlla.open.right.brown_B,
		_Tile.id.home.entrance.hide.umberlla.open.left.brown_B,
		_Dressing._id.handheld.umberlla.close.brown_B,
		_Dressing._id.handheld.umberlla.open.brown_B ); }
	void Link__Umberlla__Black() { Link__Umberlla(
		_Tile.id.home.entrance.umberlla.close.right.black,
		_Tile.id.home.entrance.hide.umberlla.close.left.black,
		_Tile.id.home.entrance.umberlla.open.right.black,
		_Tile.id.home.entrance.hide.umberlla.open.left.black,
		_Dressing._id.handheld.umberlla.close.black,
		_Dressing._id.handheld.umberlla.open.black ); }
	void Link__Umberlla__White() { Link__Umberlla(
		_Tile.id.home.entrance.umberlla.close.right.white,
		_Tile.id.home.entrance.hide.umberlla.close.left.white,
		_Tile.id.home.entrance.umberlla.open.right.white,
		_Tile.id.home.entrance.hide.umberlla.open.left.white,
		_Dressing._id.handheld.umberlla.close.white,
		_Dressing._id.handheld.umberlla.open.white ); }


	// Broom
	void Link__Broom__Soft__Brown_B__Red() { Link__Tile_Direction__Handheld(
		_Tile.id.home.kitchen.broom.right.soft.brown_B.red,
		_Tile.id.home.kitchen.hide.broom.left.soft.brown_B.red,
		_Dressing._id.handheld.broom.soft.brown_B.red ); }
	/// <summary>
	/// Each broom method passes the right tile, its hide left twin and the handheld broom of one
	/// variant to Link__Tile_Direction__Handheld.
	/// </summary>
	void Link__Broom__Soft__Yellow__Brown_B() { Link__Tile_Direction__Handheld(
		_Tile.id.home.kitchen.broom.right.soft.yellow.brown_B,
		_Tile.id.home.kitchen.hide.broom.left.soft.yellow.brown_B,
		_Dressing._id.handheld.broom.soft.yellow.brown_B ); }
	void Link__Broom__Soft__Yellow__Black() { Link__Tile_Direction__Handheld(
		_Tile.id.home.kitchen.broom.right.soft.yellow.black,
		_Tile.id.home.kitchen.hide.broom.left.soft.yellow.black,
		_Dressing._id.handheld.broom.soft.yellow.black ); }
	/// <summary>
	/// The Color brooms follow the same pattern under _color, nine colours.
	/// </summary>
	void Link__Broom__Color__Red() { Link__Tile_Direction__Handheld(
		_Tile.id.home.kitchen.broom.right._color.red,
		_Tile.id.home.kitchen.hide.broom.left._color.red,
		_Dressing._id.handheld.broom._color.red ); }
	void Link__Broom__Color__Orange() { Link__Tile_Direction__Handheld(
		_Tile.id.home.kitchen.broom.right._color.orange,
		_Tile.id.home.kitchen.hide.broom.left._color.orange,
		_Dressing._id.handheld.broom._color.orange ); }
	void Link__Broom__Color__Yellow() { Link__Tile_Direction__Handheld(
		_Tile.id.home.kitchen.broom.right._color.yellow,
		_Tile.id.home.kitchen.hide.broom.left._color.yellow,
		_Dressing._id.handheld.broom._color.yellow ); }
	void Link__Broom__Color__Green() { Link__Tile_Direction__Handheld(
		_Tile.id.home.kitchen.broom.right._color.green,
		_Tile.id.home.kitchen.hide.broom.left._color.green,
		_Dressing._id.handheld.broom._color.green ); }
	void Link__Broom__Color__Blue() { Link__Tile_Direction__Handheld(
		_Tile.id.home.kitchen.broom.right._color.blue,
		_Tile.id.home.kitchen.hide.broom.left._color.blue,
		_Dressing._id.handheld.broom._color.blue ); }
	void Link__Broom__Color__Purple() { Link__Tile_Direction__Handheld(
		_Tile.id.home.kitchen.broom.right._color.purple,
		_Tile.id.home.kitchen.hide.broom.left._color.purple,
		_Dressing._id.handheld.broom._color.purple ); }
	void Link__Broom__Color__Pink() { Link__Tile_Direction__Handheld(
		_Tile.id.home.kitchen.broom.right._color.pink,
		_Tile.id.home.kitchen.hide.broom.left._color.pink,
		_Dressing._id.handheld.broom._color.pink ); }
	void Link__Broom__Color__Black() { Link__Tile_Direction__Handheld(
		_Tile.id.home.kitchen.broom.right._color.black,
		_Tile.id.home.kitchen.hide.broom.left._color.black,
		_Dressing._id.handheld.broom._color.black ); }
	void Link__Broom__Color__White() { Link__Tile_Direction__Handheld(
		_Tile.id.home.kitchen.broom.right._color.white,
		_Tile.id.home.kitchen.hide.broom.left._color.white,
		_Dressing._id.handheld.broom._color.white ); }


	// Whistle
	void Link__Whistle__Grey() { Link__Tile_Direction__Handheld(
		_Tile.id.shop.toy.whistle.right.grey,
		_Tile.id.shop.toy.hide.whistle.left.grey,
		_Dressing._id.handheld.whistle.grey ); }
	/// <summary>
	/// Each whistle method passes the right tile, its hide left twin and the handheld whistle of
	/// one colour.
	/// </summary>
	void Link__Whistle__Red() { Link__Tile_Direction__Handheld(
		_Tile.id.shop.toy.whistle.right.red,
		_Tile.id.shop.toy.hide.whistle.left.red,
		_Dressing._id.handheld.whistle.red ); }
	void Link__Whistle__Orange_A() { Link__Tile_Direction__Handheld(
		_Tile.id.shop.toy.whistle.right.orange_A,
		_Tile.id.shop.toy.hide.whistle.left.orange_A,
		_Dressing._id.handheld.whistle.orange_A ); }
	void Link__Whistle__Orange_B() { Link__Tile_Direction__Handheld(
		_Tile.id.shop.toy.whistle.right.orange_B,
		_Tile.id.shop.toy.hide.whistle.left.orange_B,
		_Dressing._id.handheld.whistle.orange_B ); }
	void Link__Whistle__Yellow() { Link__Tile_Direction__Handheld(
		_Tile.id.shop.toy.whistle.right.yellow,
		_Tile.id.shop.toy.hide.whistle.left.yellow,
		_Dressing._id.handheld.whistle.yellow ); }
	void Link__Whistle__Green_A() { Link__Tile_Direction__Handheld(
		_Tile.id.shop.toy.whistle.right.green_A,
		_Tile.id.shop.toy.hide.whistle.left.green_A,
		_Dressing._id.handheld.whistle.green_A ); }
	void Link__Whistle__Green_B() { Link__Tile_Direction__Handheld(
		_Tile.id.shop.toy.whistle.right.green_B,
		_Tile.id.shop.toy.hide.whistle.left.green_B,
		_Dressing._id.handheld.whistle.green_B ); }
	void Link__Whistle__Blue_A() { Link__Tile_Direction__Handheld(
		_Tile.id.shop.toy.whistle.right.blue_A,
		_Tile.id.shop.toy.hide.whistle.left.blue_A,
		_Dressing._id.handheld.whistle.blue_A ); }
	void Link__Whistle__Blue_B() { Link__Tile_Direction__Handheld(
		_Tile.id.shop.toy.whistle.right.blue_B,
		_Tile.id.shop.toy.hide.whistle.left.blue_B,
		_Dressing._id.handheld.whistle.blue_B ); }
	void Link__Whistle__Purple() { Link__Tile_Direction__Handheld(
		_Tile.id.shop.toy.whistle.right.purple,
		_Tile.id.shop.toy.hide.whistle.left.purple,
		_Dressing._id.handheld.whistle.purple ); }
	void Link__Whistle__Pink() { Link__Tile_Direction__Handheld(
		_Tile.id.shop.toy.whistle.right.pink,
		_Tile.id.shop.toy.hide.whistle.left.pink,
		_Dressing._id.handheld.whistle.pink ); }
	void Link__Whistle__Black() { Link__Tile_Direction__Handheld(
		_Tile.id.shop.toy.whistle.right.black,
		_Tile.id.shop.toy.hide.whistle.left.black,
		_Dressing._id.handheld.whistle.black ); }


	// Stage
	// Trumpet
	void Link__Trumpet( int Tile_1, int Tile_2, int Tile_3, int Tile_4, int Tile_5, int Dressing_ )
	{
		// Opens five tiles: right, hide left, then three stand combinations (column, ball_Yellow
		// and rocket). Then the handheld trumpet opens.
		Tile( Tile_1, false );
		Tile( Tile_2, false );
		Tile( Tile_3, false );
		Tile( Tile_4, false );
		Tile( Tile_5, false );
		Dressing( _Dressing._type.handheld, Dressing_, false );
	}
	/// <summary>
	/// Golden's column-stand tile is a visible Id; every other colour passes its column-stand tile
	/// from the hide group.
	/// </summary>
	void Link__Trumpet__Golden() { Link__Trumpet(
		_Tile.id.stage.trumpet.right.golden,
		_Tile.id.stage.hide.trumpet.left.golden,
		_Tile.id.stage.trumpet.stand._column.trumpet.golden,
		_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.golden,
		_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.golden,
		_Dressing._id.handheld.trumpet.golden ); }
	void Link__Trumpet__Silver() { Link__Trumpet(
		_Tile.id.stage.trumpet.right.silver,
		_Tile.id.stage.hide.trumpet.left.silver,
		_Tile.id.stage.hide.trumpet.stand._column.trumpet.silver,
		_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.silver,
		_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.silver,
		_Dressing._id.handheld.trumpet.silver ); }
	void Link__Trumpet__Green_Light() { Link__Trumpet(
		_Tile.id.stage.trumpet.right.green_Light,
		_Tile.id.stage.hide.trumpet.left.green_Light,
		_Tile.id.stage.hide.trumpet.stand._column.trumpet.green_Light,
		_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.green_Light,
		_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.green_Light,
		_Dressing._id.handheld.trumpet.green_Light ); }
	void Link__Trumpet__Blue_Light() { Link__Trumpet(
		_Tile.id.stage.trumpet.right.blue_Light,
		_Tile.id.stage.hide.trumpet.left.blue_Light,
		_Tile.id.stage.hide.trumpet.stand._column.trumpet.blue_Light,
		_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.blue_Light,
		_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.blue_Light,
		_Dressing._id.handheld.trumpet.blue_Light ); }
	void Link__Trumpet__Red() { Link__Trumpet(
		_Tile.id.stage.trumpet.right.red,
		_Tile.id.stage.hide.trumpet.left.red,
		_Tile.id.stage.hide.trumpet.stand._column.trumpet.red,
		_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.red,
		_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.red,
		_Dressing._id.handheld.trumpet.red ); }
	void Link__Trumpet__Orange_B() { Link__Trumpet(
		_Tile.id.stage.trumpet.right.orange_B,
		_Tile.id.stage.hide.trumpet.left.orange_B,
		_Tile.id.stage.hide.trumpet.stand._column.trumpet.orange_B,
		_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.orange_B,
		_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.orange_B,
		_Dressing._id.handheld.trumpet.orange_B ); }
	void Link__Trumpet__Green_A() { Link__Trumpet(
		_Tile.id.stage.trumpet.right.green_A,
		_Tile.id.stage.hide.trumpet.left.green_A,
		_Tile.id.stage.hide.trumpet.stand._column.trumpet.green_A,
		_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.green_A,
		_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.green_A,
		_Dressing._id.handheld.trumpet.green_A ); }
	void Link__Trumpet__Blue_A() { Link__Trumpet(
		_Tile.id.stage.trumpet.right.blue_A,
		_Tile.id.stage.hide.trumpet.left.blue_A,
		_Tile.id.stage.hide.trumpet.stand._column.trumpet.blue_A,
		_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.blue_A,
		_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.blue_A,
		_Dressing._id.handheld.trumpet.blue_A ); }
	void Link__Trumpet__Purple_B() { Link__Trumpet(
		_Tile.id.stage.trumpet.right.purple_B,
		_Tile.id.stage.hide.trumpet.left.purple_B,
		_Tile.id.stage.hide.trumpet.stand._column.trumpet.purple_B,
		_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.purple_B,
		_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.purple_B,
		_Dressing._id.handheld.trumpet.purple_B ); }
	void Link__Trumpet__Pink_A() { Link__Trumpet(
		_Tile.id.stage.trumpet.right.pink_A,
		_Tile.id.stage.hide.trumpet.left.pink_A,
		_Tile.id.stage.hide.trumpet.stand._column.trumpet.pink_A,
		_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.pink_A,
		_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.pink_A,
		_Dressing._id.handheld.trumpet.pink_A ); }
	void Link__Trumpet__Black() { Link__Trumpet(
		_Tile.id.stage.trumpet.right.black,
		_Tile.id.stage.hide.trumpet.left.black,
		_Tile.id.stage.hide.trumpet.stand._column.trumpet.black,
		_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.black,
		_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.black,
		_Dressing._id.handheld.trumpet.black ); }
	void Link__Trumpet__Yellow__White() { Link__Trumpet(
		_Tile.id.stage.trumpet.right.yellow__White,
		_Tile.id.stage.hide.trumpet.left.yellow__White,
		_Tile.id.stage.hide.trumpet.stand._column.trumpet.yellow__White,
		_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.yellow__White,
		_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.yellow__White,
		_Dressing._id.handheld.trumpet.yellow__White ); }
	void Link__Trumpet__Yellow__Orange_B() { Link__Trumpet(
		_Tile.id.stage.trumpet.right.yellow__Orange_B,
		_Tile.id.stage.hide.trumpet.left.yellow__Orange_B,
		_Tile.id.stage.hide.trumpet.stand._column.trumpet.yellow__Orange_B,
		_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.yellow__Orange_B,
		_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.yellow__Orange_B,
		_Dressing._id.handheld.trumpet.yellow__Orange_B ); }
	void Link__Trumpet__Yellow__Green_Light() { Link__Trumpet(
		_Tile.id.stage.trumpet.right.yellow__Green_Light,
		_Tile.id.stage.hide.trumpet.left.yellow__Green_Light,
		_Tile.id.stage.hide.trumpet.stand._column.trumpet.yellow__Green_Light,
		_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.yellow__Green_Light,
		_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.yellow__Green_Light,
		_Dressing._id.handheld.trumpet.yellow__Green_Light ); }
	void Link__Trumpet__Blue_Light__Blue_A() { Link__Trumpet(
		_Tile.id.stage.trumpet.right.blue_Light__Blue_A,
		_Tile.id.stage.hide.trumpet.left.blue_Light__Blue_A,
		_Tile.id.stage.hide.trumpet.stand._column.trumpet.blue_Light__Blue_A,
		_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.blue_Light__Blue_A,
		_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.blue_Light__Blue_A,
		_Dressing._id.handheld.trumpet.blue_Light__Blue_A ); }
	void Link__Trumpet__Pink_A__Red() { Link__Trumpet(
		_Tile.id.stage.trumpet.right.pink_A__Red,
		_Tile.id.stage.hide.trumpet.left.pink_A__Red,
		_Tile.id.stage.hide.trumpet.stand._column.trumpet.pink_A__Red,
		_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.pink_A__Red,
		_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.pink_A__Red,
		_Dressing._id.handheld.trumpet.pink_A__Red ); }
	void Link__Trumpet__Black__Red() { Link__Trumpet(
		_Tile.id.stage.trumpet.right.black__Red,
		_Tile.id.stage.hide.trumpet.left.black__Red,
		_Tile.id.stage.hide.trumpet.stand._column.trumpet.black__Red,
		_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.black__Red,
		_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.black__Red,
		_Dressing._id.handheld.trumpet.black__Red ); }


	// Japanese
	// Japanese__Reign_Title | Neiwa
	void Link__Japanese_Reign_Title__Neiwa__Brown_B_1() { Link__Tile__Handheld(
		_Tile.id.japanese._object.reign_Title.neiwa.brown_B._1,
		_Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._1 ); }
	/// <summary>
	/// Each reign title method passes the title tile and the handheld dressing with the same title,
	/// colour and number.
	/// </summary>
	void Link__Japanese_Reign_Title__Neiwa__Brown_B_2() { Link__Tile__Handheld(
		_Tile.id.japanese._object.reign_Title.neiwa.brown_B._2,
		_Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._2 ); }
	void Link__Japanese_Reign_Title__Neiwa__Brown_B_3() { Link__Tile__Handheld(
		_Tile.id.japanese._object.reign_Title.neiwa.brown_B._3,
		_Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._3 ); }
	void Link__Japanese_Reign_Title__Neiwa__Brown_B_4() { Link__Tile__Handheld(
		_Tile.id.japanese._object.reign_Title.neiwa.brown_B._4,
		_Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._4 ); }
	void Link__Japanese_Reign_Title__Neiwa__Brown_B_5() { Link__Tile__Handheld(
		_Tile.id.japanese._object.reign_Title.neiwa.brown_B._5,
		_Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._5 ); }
	void Link__Japanese_Reign_Title__Neiwa__Purple_B_3() { Link__Tile__Handheld(
		_Tile.id.japanese._object.reign_Title.neiwa.purple_B._3,
		_Dressing._id.handheld.japanese_Reign_Title.neiwa.purple_B._3 ); }


	// Japanese_Reign_Title | Heisei
	void Link__Japanese_Reign_Title__Heisei__Brown_B_1() { Link__Tile__Handheld(
		_Tile.id.japanese._object.reign_Title.heisei.brown_B._1,
		_Dressing._id.handheld.japanese_Reign_Title.heisei.brown_B._1 ); }
	void Link__Japanese_Reign_Title__Heisei__Brown_B_2() { Link__Tile__Handheld(
		_Tile.id.japanese._object.reign_Title.heisei.brown_B._2,
		_Dressing._id.handheld.japanese_Reign_Title.heisei.brown_B._2 ); }
	void Link__Japanese_Reign_Title__Heisei__Brown_B_3() { Link__Tile__Handheld(
		_Tile.id.japanese._object.reign_Title.heisei.brown_B._3,
		_Dressing._id.handheld.japanese_Reign_Title.heisei.brown_B._3 ); }
	void Link__Japanese_Reign_Title__Heisei__Brown_B_4() { Link__Tile__Handheld(
		_Tile.id.japanese._object.reign_Title.heisei.brown_B._4,
		_Dressing._id.handheld.japanese_Reign_Title.heisei.brown_B._4 ); }
	void Link__Japanese_Reign_Title__Heisei__Brown_B_5() { Link__Tile__Handheld(
		_Tile.id.japanese._object.reign_Title.heisei.brown_B._5,
		_Dressing._id.handheld.japanese_Reign_Title.heisei.brown_B._5 ); }
	void Link__Japanese_Reign_Title__Heisei__Purple_B_3() { Link__Tile__Handheld(
		_Tile.id.japanese._object.reign_Title.heisei.purple_B._3,
		_Dressing._id.handheld.japanese_Reign_Title.heisei.purple_B._3 ); }


	// Japanese_Reign_Title | Silyouwa
	void Link__Japanese_Reign_Title__Silyouwa__Brown_B_1() { Link__Tile__Handheld(
		_Tile.id.japanese._object.reign_Title.silyouwa.brown_B._1,
		_Dressing._id.handheld.japanese_Reign_Title.silyouwa.brown_B._1 ); }
	void Link__Japanese_Reign_Title__Silyouwa__Brown_B_2() { Link__Tile__Handheld(
		_Tile.id.japanese._object.reign_Title.silyouwa.brown_B._2,
		_Dressing._id.handheld.japanese_Reign_Title.silyouwa.brown_B._2 ); }
	void Link__Japanese_Reign_Title__Silyouwa__Brown_B_3() { Link__Tile__Handheld(
		_Tile.id.japanese._object.reign_Title.silyouwa.brown_B._3,
		_Dressing._id.handheld.japanese_Reign_Title.silyouwa.brown_B._3 ); }
	void Link__Japanese_Reign_Title__Silyouwa__Brown_B_4() { Link__Tile__Handheld(
		_Tile.id.japanese._object.reign_Title.silyouwa.brown_B._4,
		_Dressing._id.handheld.japanese_Reign_Title.silyouwa.brown_B._4 ); }
	void Link__Japanese_Reign_Title__Silyouwa__Brown_B_5() { Link__Tile__Handheld(
		_Tile.id.japanese._object.reign_Title.silyouwa.brown_B._5,
		_Dressing._id.handheld.japanese_Reign_Title.silyouwa.brown_B._5 ); }
	void Link__Japanese_Reign_Title__Silyouwa__Purple_B_3() { Link__Tile__Handheld(
		_Tile.id.japanese._object.reign_Title.silyouwa.purple_B._3,
		_Dressing._id.handheld.japanese_Reign_Title.silyouwa.purple_B._3 ); }
}
