/*
 * Sets the sprite name and tint of every playground tile. _Set picks a join rule by piece kind:
 * the Same__Container__Slot__Check__* calls fill ts.tp.term from the tile grid, then a *__Set
 * method builds the base name, lets ts.name add the join suffix, refreshes the sprite and tints
 * it. The *__Slot methods and Block draw a piece alone, through the setups that take no
 * neighbours. Link__Init must run before the first link tile is set, because Link reads links by
 * neighbour id. Colour blocks are told apart by comparing ids with each block's first id, so the
 * blocks are expected in rising id order.
 */
using UnityEngine;

/// <summary>
/// Draws the playground, in four colours: blocks join their own kind on every side, ladders and frames join up
/// and down, railings left and right, links bridge to the playground pieces beside them; stairs, slopes and the
/// two slides' pieces are single sprites.
/// </summary>
public class Tile_Sprite__Park__Playground : MyBehaviour {
	public Manager mag;
	public Tile_Sprite__Manager ts;

	public readonly string sprite_Name = "Tile_Playground";
	public readonly string block = "_Block", ladder = "_Ladder", railing = "_Railing", frame = "_Frame", link = "_Link", slide = "_Slide", inside = "_Inside", outside = "_Outside";

	/// <summary>
	/// The playground ids a link joins to: every piece but the slides' and the stairs'.
	/// </summary>
	[System.NonSerialized] public bool[] links;

	public _Term _term = new _Term();
	public class _Term {
		/// <summary>
		/// Each check scans all four colour blocks for an exact id, so a piece kind is found
		/// whatever its colour. Colors() builds a new array on every call.
		/// </summary>
		public bool Block (int Id) { foreach (_Tile.Id.Park.Playground_ P in Colors()) { if (Id == P.block) { return true; } } return false; }
		public bool Ladder (int Id) { foreach (_Tile.Id.Park.Playground_ P in Colors()) { if (Id == P.ladder) { return true; } } return false; }
		public bool Railing (int Id) { foreach (_Tile.Id.Park.Playground_ P in Colors()) { if (Id == P.railing) { return true; } } return false; }
		public bool Frame (int Id) { foreach (_Tile.Id.Park.Playground_ P in Colors()) { if (Id == P.frame) { return true; } } return false; }
		public bool Link (int Id) { foreach (_Tile.Id.Park.Playground_ P in Colors()) { if (Id == P.link) { return true; } } return false; }
		/// <summary>
		/// Stairs and slopes, left and right.
		/// </summary>
		public bool Slope (int Id) { foreach (_Tile.Id.Park.Playground_ P in Colors()) { if (MyExtension.Inside_Equal(Id, P.stair.left, P.slope.right)) { return true; } } return false; }

		public _Slide _slide = new _Slide();
		public class _Slide {
			public _Slide_ _1 = new _Slide_(1);
			public _Slide_ _2 = new _Slide_(2);
		}
	}

	/// <summary>
	/// One slide, 1 or 2, whose inside top and bottom pairs are checked across every colour through
	/// _Side.
	/// </summary>
	public class _Slide_ {
		public readonly int number;
		public _Inside _inside;
		public class _Inside {
			public _Side bottom;
			public _Side top;
		}

		public _Slide_ (int Number) {
			number = Number;
			_inside = new _Inside();
			_inside.bottom = new _Side(Number, false);
			_inside.top = new _Side(Number, true);
		}

		/// <summary>
		/// Any of the four outside pieces.
		/// </summary>
		public bool Outside (int Id) {
			foreach (_Tile.Id.Park.Playground_ P in Colors()) {
				_Tile.Id.Park.Playground_Slide__ O = Slide_(P, number).outside;
				// The four outside pieces are taken as one id run, from bottom left to top right.
				if (MyExtension.Inside_Equal(Id, O.bottom.left, O.top.right)) { return true; }
			}
			return false;
		}
	}

	public class _Side {
		readonly int number;
		readonly bool is_Top;

		public _Side (int Number, bool Is_Top) {
			number = Number;
			is_Top = Is_Top;
		}

		public bool Left (int Id) { return Term(Id, true); }
		public bool Right (int Id) { return Term(Id, false); }

		/// <summary>
		/// Picks the inside top or bottom pair of this slide in each colour, then compares Id with
		/// its left or right id.
		/// </summary>
		bool Term (int Id, bool Is_Left) {
			foreach (_Tile.Id.Park.Playground_ P in Colors()) {
				_Tile.Id.Left_Right Side = is_Top ? Slide_(P, number).inside.top : Slide_(P, number).inside.bottom;
				if (Id == (Is_Left ? Side.left : Side.right)) { return true; }
			}
			return false;
		}
	}

	/// <summary>
	/// The four colours' id blocks, in their order: orange B, green A, blue A, pink A.
	/// </summary>
	public static _Tile.Id.Park.Playground_[] Colors () {
		_Tile.Id.Park.Playground Playground = _Tile.id.park.playground;
		return new _Tile.Id.Park.Playground_[] { Playground.orange_B, Playground.green_A, Playground.blue_A, Playground.pink_A };
	}
	static _Tile.Id.Park.Playground_Slide_ Slide_ (_Tile.Id.Park.Playground_ P, int Number) {
		return Number == 1 ? P.slide._1 : P.slide._2;
	}

	/// <summary>
	/// One range covers every playground id: orange B's block is taken as the first and pink A's
	/// slide 2 outside top right as the last.
	/// </summary>
	public bool Term (int Id) {
		return MyExtension.Inside_Equal(Id, _Tile.id.park.playground.orange_B.block, _Tile.id.park.playground.pink_A.slide._2.outside.top.right);
	}

	public void Link__Init () {
		// Sized to the count of all tile ids, so any neighbour's id can index it. Ids not set
		// below stay false.
		links = new bool[_Tile.id.number];
		foreach (_Tile.Id.Park.Playground_ P in Colors()) {
			True(ref links[P.block]);
			True(ref links[P.ladder]);
			True(ref links[P.railing]);
			True(ref links[P.frame]);
			True(ref links[P.link]);
		}
	}

	//Tile Set
	//--------------------------------------------------
	public void _Set (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {
		// Blocks join on all sides, ladders and frames vertically, railings horizontally. Stairs,
		// slopes and slide pieces fall to Single__Set and join nothing.
		if (_term.Block(Id)) {
			ts.Same__Container__Slot__Check__Ninebox(Tiles, Depth, X, Y, Id);
			Block__Set(Id);
		} else if (_term.Ladder(Id) || _term.Frame(Id)) {
			ts.Same__Container__Slot__Check__Vertical(Tiles, Depth, X, Y, Id);
			Vertical__Set(Id);
		} else if (_term.Railing(Id)) {
			ts.Same__Container__Slot__Check__Horizontal(Tiles, Depth, X, Y, Id);
			Railing__Set(Id);
		} else if (_term.Link(Id)) {
			Link(Tiles, Depth, X, Y, Id);
		} else {
			Single__Set(Id);
		}
	}

	/// <summary>
	/// A block alone.
	/// </summary>
	public void Block (int Id) {
		ts.Same__Container__Slot__Ninebox();
		Block__Set(Id);
	}
	void Block__Set (int Id) {
		ts._Set_Sprite_Name(sprite_Name + block);
		ts.name.Ninebox(ref ts.tp.objs[0], ref ts.tp.sprite_Names[0], true);
		ts._Sprite_Refresh();
		Color__Set(Id);
	}

	public void Ladder__Slot (int Id) {
		ts.Same__Container__Slot__Vertical();
		Vertical__Set(Id);
	}
	public void Frame__Slot (int Id) {
		ts.Same__Container__Slot__Vertical();
		Vertical__Set(Id);
	}
	void Vertical__Set (int Id) {
		// Ladders and frames share the vertical join and differ only in the name part.
		ts._Set_Sprite_Name(sprite_Name + (_term.Ladder(Id) ? ladder : frame));
		ts.name.Direction_Vertical();
		ts._Sprite_Refresh();
		Color__Set(Id);
	}

	public void Railing__Slot (int Id) {
		ts.Same__Container__Slot__Horizontal();
		Railing__Set(Id);
	}
	void Railing__Set (int Id) {
		ts._Set_Sprite_Name(sprite_Name + railing);
		ts.name.Direction_Horizontal();
		ts._Sprite_Refresh();
		Color__Set(Id);
	}

	/// <summary>
	/// A link joins whatever playground piece stands left or right of it, of any colour.
	/// </summary>
	void Link (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id) {
		// Starts from the no-neighbour state and sets only the sides whose neighbour id is marked
		// in links. A link therefore joins blocks, ladders, railings, frames and links of any
		// colour, but not stairs, slopes or slides.
		ts.Same__Container__Slot__Horizontal();
		ts.Horizontal__Loop__Tile(X, Id);
		if (links[Tiles[ts.tp.loop.x_Left._1, Y, Depth].id]) { True(ref ts.tp.term[ts.tp.x_Left]); }
		if (links[Tiles[ts.tp.loop.x_Right._1, Y, Depth].id]) { True(ref ts.tp.term[ts.tp.x_Right]); }
		Link__Set(Id);
	}
	public void Link__Slot (int Id) {
		ts.Same__Container__Slot__Horizontal();
		Link__Set(Id);
	}
	void Link__Set (int Id) {
		ts._Set_Sprite_Name(sprite_Name + link);
		ts.name.Direction_Horizontal();
		ts._Sprite_Refresh();
		Color__Set(Id);
	}

	/// <summary>
	/// These pieces have no joins, so each slot draws the same single sprite as on the grid.
	/// </summary>
	public void Slope__Slot (int Id) { Single__Set(Id); }
	public void Slide__1__Inside__Bottom__Left__Slot (int Id) { Single__Set(Id); }
	public void Slide__1__Inside__Bottom__Right__Slot (int Id) { Single__Set(Id); }
	public void Slide__1__Inside__Top__Left__Slot (int Id) { Single__Set(Id); }
	public void Slide__1__Inside__Top__Right__Slot (int Id) { Single__Set(Id); }
	public void Slide__1__Outside (int Id) { Single__Set(Id); }
	public void Slide__2__Inside__Bottom__Left__Slot (int Id) { Single__Set(Id); }
	public void Slide__2__Inside__Bottom__Right__Slot (int Id) { Single__Set(Id); }
	public void Slide__2__Inside__Top__Left__Slot (int Id) { Single__Set(Id); }
	public void Slide__2__Inside__Top__Right__Slot (int Id) { Single__Set(Id); }
	public void Slide__2__Outside (int Id) { Single__Set(Id); }

	/// <summary>
	/// A stair, a slope or a slide's piece: the piece's name from its place in its colour's block.
	/// </summary>
	void Single__Set (int Id) {
		_Tile.Id.Park.Playground_ P = Color__Block(Id);
		string Name = sprite_Name;
		if (MyExtension.Inside_Equal(Id, P.stair.left, P.stair.right)) {
			Name += str_Stair + (Id == P.stair.left ? str_Left : str_Right);
		} else if (MyExtension.Inside_Equal(Id, P.slope.left, P.slope.right)) {
			Name += str_Slope + (Id == P.slope.left ? str_Left : str_Right);
		} else {
			// Ids up to slide 1's last outside piece belong to slide 1, the rest to slide 2.
			int Number = Id <= P.slide._1.outside.top.right ? 1 : 2;
			_Tile.Id.Park.Playground_Slide_ S = Slide_(P, Number);
			bool Is_Inside = Id <= S.inside.top.right;
			_Tile.Id.Park.Playground_Slide__ Part = Is_Inside ? S.inside : S.outside;
			// Within a part, ids up to bottom right are bottom and the rest top, and left and
			// right alternate from bottom left. For example, slide 2's outside bottom left + 1
			// gives "_Slide", str_Underline, 2, "_Outside", str_Bottom, str_Right.
			Name += slide + str_Underline + Number + (Is_Inside ? inside : outside) + (Id <= Part.bottom.right ? str_Bottom : str_Top) + ((Id - Part.bottom.left) % 2 == 0 ? str_Left : str_Right);
		}
		ts._Set_Sprite_Name(Name);
		ts._Sprite_Refresh();
		Color__Set(Id);
	}

	_Tile.Id.Park.Playground_ Color__Block (int Id) {
		_Tile.Id.Park.Playground_[] Blocks = Colors();
		// Walks from the last colour down to the second and returns the first block whose first id
		// is at most Id. Anything lower falls to orange B. For example, an id between green A's
		// and blue A's block ids fails at pink A and blue A, then returns green A.
		for (int i = Blocks.Length - 1; i > 0; i--) {
			if (Id >= Blocks[i].block) { return Blocks[i]; }
		}
		return Blocks[0];
	}

	void Color__Set (int Id) {
		// Tints follow the same order as Colors(). The loop finds the index of the block returned
		// by Color__Block and applies that tint.
		Color[] Colors_ = { _Palette._orange.b._2, _Palette._green.a._2, _Palette._blue.a._2, _Palette._pink.a._1_5 };
		_Tile.Id.Park.Playground_[] Blocks = Colors();
		_Tile.Id.Park.Playground_ P = Color__Block(Id);
		for (int i = 0; i < Blocks.Length; i++) {
			if (Blocks[i] == P) { ts._Sprite_Color(Colors_[i]); }
		}
	}
}
