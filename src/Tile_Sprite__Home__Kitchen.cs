/*
 * Draws the kitchen's tiles. _Set tests an id against each kind's id range in turn and hands it to
 * that kind's drawing. Cookers also get the cell's toggle state and the gear animation's current
 * step; microwave ovens get the toggle state. An id no range claims just gets sprite 0 refreshed.
 * Most kinds are two sprites: a body coloured from a table indexed by the id's offset in its
 * block, and a second part in a set colour. The cupboard colouring also serves the bathroom's
 * cupboards, and left brooms reuse the right ones' art, mirrored.
 */
using UnityEngine;

/// <summary>
/// Draws the kitchen: cookers with their pot (the pot steams while the cooker is on), the cupboards (the bathroom
/// cupboards take their colours here too), refrigerators, microwave ovens, brooms and bins.
/// </summary>
public class Tile_Sprite__Home__Kitchen : MyBehaviour {
	public Manager mag;
	public Tile_Sprite__Manager ts;

	public _Cooker _cooker = new _Cooker();
	public class _Cooker {
		public readonly string sprite_Name = "Tile_Cooker";
		public readonly string kettle = "_Kettle", pot = "_Pot", wok = "_Wok", pan = "_Pan";
	}

	public _Cupboard _cupboard = new _Cupboard();
	public class _Cupboard {
		public readonly string sprite_Name = "Tile_Cupboard_Kitchen";
	}

	public _Refrigerator _refrigerator = new _Refrigerator();
	public class _Refrigerator {
		public readonly string sprite_Name = "Tile_Refrigerator";
	}

	public _Microwave_Oven _microwave_Oven = new _Microwave_Oven();
	public class _Microwave_Oven {
		public readonly string sprite_Name = "Tile_Microwave_Oven";
	}

	public _Broom _broom = new _Broom();
	public class _Broom {
		public readonly string sprite_Name = "Tile_Broom";
		public readonly string hard = "_Hard", soft = "_Soft";
	}

	public _Bin _bin = new _Bin();
	public class _Bin {
		public readonly string sprite_Name = "Tile_Bin_Kitchen";
	}

	//Tile Set
	//--------------------------------------------------
	public void _Set (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {
		if (Term__Cooker(Id)) {
			// The step is read on every redraw, so a running cooker's pot moves on with the gear
			// animation.
			Cooker__Set(Id, Tiles[X, Y, Depth].toggle.state, ts.animation.types[ts.animation._id.gear].step);
		} else if (Term__Cupboard__Bottom__Single(Id) || Term__Cupboard__Bottom__Double(Id)) {
			Cupboard__Bottom(Id);
		} else if (Term__Cupboard__Top(Id)) {
			Cupboard__Top(Id);
		} else if (Term__Refrigerator(Id)) {
			Refrigerator(Id);
		} else if (Term__Microwave_Oven(Id)) {
			// The oven takes only the toggle state; it has no animation step.
			Microwave_Oven__Set(Id, Tiles[X, Y, Depth].toggle.state);
		} else if (Term__Broom__Sprite(Id)) {
			Broom(Id);
		} else if (Term_Bin(Id)) {
			Bin(Id);
		} else {
			ts._Sprite_Refresh(0);
		}
	}

	//Cooker
	//--------------------------------------------------
	public bool Term__Cooker (int Id) {
		// Cookers are the ids from kettle to pan inclusive. Cooker__Set draws any id in that range
		// other than kettle, pot or wok with the pan.
		return MyExtension.Inside_Equal(Id, _Tile.id.home.kitchen.cooker.kettle, _Tile.id.home.kitchen.cooker.pan);
	}

	/// <summary>
	/// The cooker off, its pot still.
	/// </summary>
	public void Cooker__Slot (int Id) {
		// With state off and step 0, the cooker is unlit and the pot shows frame 0.
		Cooker__Set(Id, off, 0);
	}

	/// <summary>
	/// Layer 0 the cooker, lit while on; layer 1 its pot, which steams through the gear's frames while the cooker
	/// is on or boiling (states 1 and 2).
	/// </summary>
	void Cooker__Set (int Id, int Toggle_State, int Step) {
		ts.Tile_Reset_Multi(Id, 2, _cooker.sprite_Name);
		// Any state other than off, 2 included, picks the lit cooker.
		ts._String_Add(Toggle_State == off ? str_Off : str_On, 0);

		_Tile.Id.Home.Kitchen.Cooker Cooker = _Tile.id.home.kitchen.cooker;
		// This picks the pot layer's suffix; any other cooker id falls to the pan.
		if (Id == Cooker.kettle) { ts._String_Add(_cooker.kettle, 1); }
		else if (Id == Cooker.pot) { ts._String_Add(_cooker.pot, 1); }
		else if (Id == Cooker.wok) { ts._String_Add(_cooker.wok, 1); }
		else { ts._String_Add(_cooker.pan, 1); }

		// Layer 0 always shows frame 0; only the pot's layer animates.
		ts._Sprite_Refresh(0, 0);
		// For example, state 2 with the gear at step 3 shows the pot's frame 3, while state 0
		// shows frame 0 whatever the step.
		ts._Sprite_Refresh(MyExtension.Inside_Equal(Toggle_State, 1, 2) ? Step : 0, 1);
		// The cooker is grey 30 and the pot grey 75.
		ts._Sprite_Color(_Palette._grey._30, _Palette._grey._75, 0);
	}

	//Cupboard
	//--------------------------------------------------
	public bool Term__Cupboard (int Id) {
		return Term__Cupboard__Bottom__Single(Id) || Term__Cupboard__Bottom__Double(Id) || Term__Cupboard__Top(Id);
	}
	public bool Term__Cupboard__Bottom__Single (int Id) {
		return MyExtension.Inside_Equal(Id, _Tile.id.home.kitchen.cupboard_Bottom.single.white.black, _Tile.id.home.kitchen.cupboard_Bottom.single.brown_B.black);
	}
	public bool Term__Cupboard__Bottom__Double (int Id) {
		return MyExtension.Inside_Equal(Id, _Tile.id.home.kitchen.cupboard_Bottom._double.white.black, _Tile.id.home.kitchen.cupboard_Bottom._double.brown_B.black);
	}
	public bool Term__Cupboard__Top (int Id) {
		// The top range runs from the single white to the double brown B, so it holds both single
		// and double top cupboards. Cupboard__Top splits them at single.brown_B.
		return MyExtension.Inside_Equal(Id, _Tile.id.home.kitchen.cupboard_Top.single.white, _Tile.id.home.kitchen.cupboard_Top._double.brown_B);
	}

	/// <summary>
	/// Both slots draw the same way; Cupboard__Bottom picks single or double from the id itself.
	/// </summary>
	public void Cupboard__Bottom__Single__Slot (int Id) {
		Cupboard__Bottom(Id);
	}
	public void Cupboard__Bottom__Double__Slot (int Id) {
		Cupboard__Bottom(Id);
	}

	void Cupboard__Bottom (int Id) {
		ts.Sprite_Multi(Id, 2, _cupboard.sprite_Name + str_Bottom + (Term__Cupboard__Bottom__Single(Id) ? str_Single : str_Double));
		Cupboard__Color(Id);
	}

	public void Cupboard__Top (int Id) {
		// Ids up to the last single colour count as single, which relies on the single top block
		// coming before the double one.
		bool Is_Single = Id <= _Tile.id.home.kitchen.cupboard_Top.single.brown_B;
		ts.Sprite_Multi(Id, 2, _cupboard.sprite_Name + str_Top + (Is_Single ? str_Single : str_Double));
		Cupboard__Color(Id);
	}

	/// <summary>
	/// A cupboard's body (sprite 0) in its colour and its frame and handles (sprite 1): black on the kitchen's
	/// lower cupboards, light grey on the others. The kitchen's and the bathroom's cupboards share the colours,
	/// in the order of their ids: white, red, green A, greenblue, blue A, purple B, pink A, brown A, brown B.
	/// </summary>
	public void Cupboard__Color (int Id) {
		_Tile.Id.Home.Kitchen Kitchen = _Tile.id.home.kitchen;
		_Tile.Id.Home.Toilet.Cupboard Toilet = _Tile.id.home.toilet.cupboard;
		int Index;
		// The frame is grey 20 unless a lower kitchen cupboard sets it to grey 85.
		Color Frame = _Palette._grey._20;
		// Each branch turns the id into an offset from its block's white, so each block must list
		// its colours in the Bodies order. For example, a kitchen double top cupboard two past
		// _double.white gives index 2, green A. An id no branch claims is treated as a bathroom
		// double cupboard.
		if (Term__Cupboard__Bottom__Single(Id)) { Index = Id - Kitchen.cupboard_Bottom.single.white.black; Frame = _Palette._grey._85; }
		else if (Term__Cupboard__Bottom__Double(Id)) { Index = Id - Kitchen.cupboard_Bottom._double.white.black; Frame = _Palette._grey._85; }
		else if (Id <= Kitchen.cupboard_Top.single.brown_B && Id >= Kitchen.cupboard_Top.single.white) { Index = Id - Kitchen.cupboard_Top.single.white; }
		else if (Term__Cupboard__Top(Id)) { Index = Id - Kitchen.cupboard_Top._double.white; }
		else if (MyExtension.Inside_Equal(Id, Toilet.single.white, Toilet.single.brown_B)) { Index = Id - Toilet.single.white; }
		else { Index = Id - Toilet._double.white; }

		// There are nine bodies, so each cupboard block must hold at most nine ids for Index to
		// stay inside the table.
		Color[] Bodies = {
			_Palette.white, _Palette._red._2, _Palette._green.a._2, _Palette._greenblue._2, _Palette._blue.a._2,
			_Palette._purple.b._2, _Palette._pink.a._1_5, _Palette._brown.a._2, _Palette._brown.b._2_5
		};
		// The body goes on sprite 0 and the frame and handles on sprite 1.
		ts._Sprite_Color(Bodies[Index], Frame, 0);
	}

	//Refrigerator
	//--------------------------------------------------
	public bool Term__Refrigerator (int Id) {
		// Refrigerators are the ids from white to blue_B inclusive.
		return MyExtension.Inside_Equal(Id, _Tile.id.home.kitchen.refrigerator.white, _Tile.id.home.kitchen.refrigerator.blue_B);
	}

	/// <summary>
	/// The body in the refrigerator's colour and its handles.
	/// </summary>
	public void Refrigerator (int Id) {
		_Tile.Id.Home.Kitchen.Refrigerator Refrigerator_ = _Tile.id.home.kitchen.refrigerator;
		ts.Sprite_Multi(Id, 2, _refrigerator.sprite_Name);
		// White is the default. It covers the white id and any other id in the range that has no
		// branch below.
		Color Body = _Palette.white;
		if (Id == Refrigerator_.grey) { Body = _Palette._grey._40; }
		else if (Id == Refrigerator_.black) { Body = _Palette._grey._85; }
		else if (Id == Refrigerator_.red) { Body = _Palette._red._2; }
		else if (Id == Refrigerator_.greenblue) { Body = _Palette._greenblue._2; }
		else if (Id == Refrigerator_.blue_B) { Body = _Palette._blue.b._2; }
		// The handles are grey 50 on the black body and grey 30 on every other colour.
		ts._Sprite_Color(Body, Id == Refrigerator_.black ? _Palette._grey._50 : _Palette._grey._30, 0);
	}

	//Microwave Oven
	//--------------------------------------------------
	public bool Term__Microwave_Oven (int Id) {
		// There are only two ovens, and any id but red is drawn with a white body.
		return Id == _Tile.id.home.kitchen.microwave_Oven.white || Id == _Tile.id.home.kitchen.microwave_Oven.red;
	}

	/// <summary>
	/// The body in the oven's colour and its window, lit while on.
	/// </summary>
	void Microwave_Oven__Set (int Id, int Toggle_State) {
		// Only layer 1 gets the On or Off suffix; the body layer keeps the base name.
		ts.Tile_Reset_Multi(Id, 2, _microwave_Oven.sprite_Name, true);
		ts._String_Add(Toggle_State == on ? str_On : str_Off, 1);
		ts._Sprites_Refresh();
		// The body is red or white; the window is always white.
		ts._Sprite_Color(Id == _Tile.id.home.kitchen.microwave_Oven.red ? _Palette._red._2 : _Palette.white, _Palette.white, 0);
	}

	//Broom
	//--------------------------------------------------
	public bool Term__Broom (int Id) {
		return Term__Broom__Right(Id) || Term__Broom__Left(Id);
	}
	bool Term__Broom__Right (int Id) {
		// Right brooms run from the hard brown B to the white coloured broom. The left ones repeat
		// that layout in the hide block.
		return MyExtension.Inside_Equal(Id, _Tile.id.home.kitchen.broom.right.hard.brown_B, _Tile.id.home.kitchen.broom.right._color.white);
	}
	bool Term__Broom__Left (int Id) {
		return MyExtension.Inside_Equal(Id, _Tile.id.home.kitchen.hide.broom.left.hard.brown_B, _Tile.id.home.kitchen.hide.broom.left._color.white);
	}
	/// <summary>
	/// The brooms this renderer draws: every broom, leaning right or left.
	/// </summary>
	public bool Term__Broom__Sprite (int Id) {
		// This is the same test as Term__Broom. _Set uses it to choose which brooms this class
		// draws.
		return Term__Broom(Id);
	}

	public bool Term__Broom__Hard (int Id) {
		// Each side has only one hard broom, the brown B one.
		return Id == _Tile.id.home.kitchen.broom.right.hard.brown_B || Id == _Tile.id.home.kitchen.hide.broom.left.hard.brown_B;
	}
	public bool Term__Broom__Soft (int Id) {
		return Term__Broom__Soft__Brown_B__Brown_B(Id) || Term__Broom__Soft__Brown_B__Red(Id) || Term__Broom__Soft__Yellow__Brown_B(Id) || Term__Broom__Soft__Yellow__Black(Id);
	}
	public bool Term__Broom__Soft__Brown_B__Brown_B (int Id) {
		return Id == _Tile.id.home.kitchen.broom.right.soft.brown_B.brown_B || Id == _Tile.id.home.kitchen.hide.broom.left.soft.brown_B.brown_B;
	}
	public bool Term__Broom__Soft__Brown_B__Red (int Id) {
		return Id == _Tile.id.home.kitchen.broom.right.soft.brown_B.red || Id == _Tile.id.home.kitchen.hide.broom.left.soft.brown_B.red;
	}
	public bool Term__Broom__Soft__Yellow__Brown_B (int Id) {
		return Id == _Tile.id.home.kitchen.broom.right.soft.yellow.brown_B || Id == _Tile.id.home.kitchen.hide.broom.left.soft.yellow.brown_B;
	}
	public bool Term__Broom__Soft__Yellow__Black (int Id) {
		return Id == _Tile.id.home.kitchen.broom.right.soft.yellow.black || Id == _Tile.id.home.kitchen.hide.broom.left.soft.yellow.black;
	}

	/// <summary>
	/// Any broom with a coloured handle.
	/// </summary>
	public bool Term__Broom__Color (int Id) {
		// The coloured block on each side runs from red to white. Broom still tests each colour
		// one by one.
		return MyExtension.Inside_Equal(Id, _Tile.id.home.kitchen.broom.right._color.red, _Tile.id.home.kitchen.broom.right._color.white) ||
			MyExtension.Inside_Equal(Id, _Tile.id.home.kitchen.hide.broom.left._color.red, _Tile.id.home.kitchen.hide.broom.left._color.white);
	}
	public bool Term__Broom__Color__Red (int Id) { return Id == _Tile.id.home.kitchen.broom.right._color.red || Id == _Tile.id.home.kitchen.hide.broom.left._color.red; }
	public bool Term__Broom__Color__Orange (int Id) { return Id == _Tile.id.home.kitchen.broom.right._color.orange || Id == _Tile.id.home.kitchen.hide.broom.left._color.orange; }
	public bool Term__Broom__Color__Yellow (int Id) { return Id == _Tile.id.home.kitchen.broom.right._color.yellow || Id == _Tile.id.home.kitchen.hide.broom.left._color.yellow; }
	public bool Term__Broom__Color__Green (int Id) { return Id == _Tile.id.home.kitchen.broom.right._color.green || Id == _Tile.id.home.kitchen.hide.broom.left._color.green; }
	public bool Term__Broom__Color__Blue (int Id) { return Id == _Tile.id.home.kitchen.broom.right._color.blue || Id == _Tile.id.home.kitchen.hide.broom.left._color.blue; }
	public bool Term__Broom__Color__Purple (int Id) { return Id == _Tile.id.home.kitchen.broom.right._color.purple || Id == _Tile.id.home.kitchen.hide.broom.left._color.purple; }
	public bool Term__Broom__Color__Pink (int Id) { return Id == _Tile.id.home.kitchen.broom.right._color.pink || Id == _Tile.id.home.kitchen.hide.broom.left._color.pink; }
	public bool Term__Broom__Color__Black (int Id) { return Id == _Tile.id.home.kitchen.broom.right._color.black || Id == _Tile.id.home.kitchen.hide.broom.left._color.black; }
	public bool Term__Broom__Color__White (int Id) { return Id == _Tile.id.home.kitchen.broom.right._color.white || Id == _Tile.id.home.kitchen.hide.broom.left._color.white; }

	/// <summary>
	/// A broom leaning against the wall: its head (sprite 0) and its handle (sprite 1). The left ones are the
	/// right ones mirrored.
	/// </summary>
	public void Broom (int Id) {
		// The checks go hard, then soft, and anything else uses the coloured broom's art.
		string Kind = Term__Broom__Hard(Id) ? _broom.hard : Term__Broom__Soft(Id) ? _broom.soft : str_Color;
		ts.Sprite_Multi(Id, 2, _broom.sprite_Name + Kind);
		if (Term__Broom__Left(Id)) {
			// This mirrors every part of a left broom.
			ScaleMultiplysX(ts.tp.objs, -1f);
		}

		// These defaults, a yellow 2.5 head and a brown 2.5 handle, stay on any broom that no
		// branch below claims.
		Color Head = _Palette._yellow._2_5;
		Color Handle = _Palette._brown.b._2_5;
		// Hard and soft brooms set the head and sometimes the handle. Coloured brooms keep the
		// default head and change only the handle; for example, the red one gets a yellow 2.5 head
		// and a red 2 handle.
		if (Term__Broom__Hard(Id)) { Head = _Palette._brown.b._3_5; }
		else if (Term__Broom__Soft__Brown_B__Brown_B(Id)) { Head = _Palette._brown.b._2; }
		else if (Term__Broom__Soft__Brown_B__Red(Id)) { Head = _Palette._brown.b._2; Handle = _Palette._red._2; }
		else if (Term__Broom__Soft__Yellow__Brown_B(Id)) { Head = _Palette._yellow._2; }
		else if (Term__Broom__Soft__Yellow__Black(Id)) { Head = _Palette._yellow._2; Handle = _Palette._grey._85; }
		else if (Term__Broom__Color__Red(Id)) { Handle = _Palette._red._2; }
		else if (Term__Broom__Color__Orange(Id)) { Handle = _Palette._orange.a._2; }
		else if (Term__Broom__Color__Yellow(Id)) { Handle = _Palette._yellow._1_5; }
		else if (Term__Broom__Color__Green(Id)) { Handle = _Palette._green.a._2; }
		else if (Term__Broom__Color__Blue(Id)) { Handle = _Palette._blue.a._2; }
		else if (Term__Broom__Color__Purple(Id)) { Handle = _Palette._purple.a._2; }
		else if (Term__Broom__Color__Pink(Id)) { Handle = _Palette._pink.a._1_5; }
		else if (Term__Broom__Color__Black(Id)) { Handle = _Palette._grey._85; }
		else if (Term__Broom__Color__White(Id)) { Handle = _Palette.white; }
		// The head goes on sprite 0 and the handle on sprite 1.
		ts._Sprite_Color(Head, Handle, 0);
	}

	//Bin
	//--------------------------------------------------
	public bool Term_Bin (int Id) {
		// Bins are the ids from grey to brown_B inclusive.
		return MyExtension.Inside_Equal(Id, _Tile.id.home.kitchen.bin.grey, _Tile.id.home.kitchen.bin.brown_B);
	}

	/// <summary>
	/// The bin's body in its colour and its lid.
	/// </summary>
	public void Bin (int Id) {
		ts.Sprite_Multi(Id, 2, _bin.sprite_Name);
		// The nine bodies are indexed from grey, so an id three past grey takes orange B. The bin
		// range must hold at most nine ids.
		Color[] Bodies = {
			_Palette._grey._50, _Palette._red._2, _Palette._orange.a._2, _Palette._orange.b._2, _Palette._green.a._2,
			_Palette._green.b._2, _Palette._blue.b._2, _Palette._pink.b._1_75, _Palette._brown.b._2_5
		};
		// Every bin's lid is grey 20.
		ts._Sprite_Color(Bodies[Id - _Tile.id.home.kitchen.bin.grey], _Palette._grey._20, 0);
	}
}
