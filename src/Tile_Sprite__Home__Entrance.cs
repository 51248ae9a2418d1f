/*
 * Draws the entrance's tiles. _Set sends each id, by the id range it falls in, to one drawing
 * method, and any other id just gets sprite 0 refreshed. Umbrellas can stand alone, closed or
 * open, or sit inside a rack. All three ways colour the same three parts through Umberlla__Color_,
 * with the colour found by Umberlla__Color__Id from the id's offset inside its colour block. That
 * offset is mapped onto the numbers Init gives _umberlla.id, so Init has to run before any
 * umbrella is drawn or tested for colour. Left-leaning umbrellas are the right-leaning art with
 * each part's x scale negated.
 */
using UnityEngine;

/// <summary>
/// Draws the entrance: shoe racks, umbrellas closed and open (leaning right, or left as their mirror), and
/// umbrella racks, empty or holding a closed umbrella. The umbrellas' colours are shared with the umbrellas that
/// figures hold.
/// </summary>
public class Tile_Sprite__Home__Entrance : MyBehaviour {
	public Manager mag;
	public Tile_Sprite__Manager ts;

	public _Shoe_Rack _shoe_Rack = new _Shoe_Rack();
	public class _Shoe_Rack {
		public readonly string sprite_Name = "Tile_Shoe_Rack";
	}

	public _Umberlla _umberlla = new _Umberlla();
	public class _Umberlla {
		public readonly string sprite_Name = "Tile_Umberlla";
		public readonly string rack = "Tile_Umberlla_Rack";
		public readonly string frame = "_Frame", bucket = "_Bucket";

		/// <summary>
		/// The umbrella colours, numbered in Init in the order the tile ids hold them.
		/// </summary>
		public Id id = new Id();
		/// <summary>
		/// Every field starts at 0, so until Init runs the fields are all equal and the colour
		/// tests can't tell one colour from another.
		/// </summary>
		public class Id {
			public int red, orange_A, orange_B, yellow, green_A, green_B, greenblue, blue_A, blue_B, purple_B, pink_A, brown_A, brown_B, black, white;
		}
	}

	public void Init () {
		// One counter, starting one below the first number, is shared by every call.
		// Umberlla__Color__Id adds an id's offset inside its block to red's number, so these calls
		// must keep the order of each colour block's ids, red first and white last.
		int i = -1;
		Order(ref i, ref _umberlla.id.red);
		Order(ref i, ref _umberlla.id.orange_A);
		Order(ref i, ref _umberlla.id.orange_B);
		Order(ref i, ref _umberlla.id.yellow);
		Order(ref i, ref _umberlla.id.green_A);
		Order(ref i, ref _umberlla.id.green_B);
		Order(ref i, ref _umberlla.id.greenblue);
		Order(ref i, ref _umberlla.id.blue_A);
		Order(ref i, ref _umberlla.id.blue_B);
		Order(ref i, ref _umberlla.id.purple_B);
		Order(ref i, ref _umberlla.id.pink_A);
		Order(ref i, ref _umberlla.id.brown_A);
		Order(ref i, ref _umberlla.id.brown_B);
		Order(ref i, ref _umberlla.id.black);
		Order(ref i, ref _umberlla.id.white);
	}

	//Tile Set
	//--------------------------------------------------
	public void _Set (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {
		// The first range that matches wins, so where ranges overlap the earlier test decides. An
		// id that matches none falls through to a plain refresh of sprite 0.
		if (Term__Shoe_Rack(Id)) {
			Shoe_Rack__Slot(Id);
		} else if (Term__Umberlla__Close(Id)) {
			Umberlla__Close(Id);
		} else if (Term__Umberlla__Open(Id)) {
			Umberlla__Open(Id);
		} else if (Term__Umberlla__Rack__Combine(Id)) {
			Umberlla__Rack__Combine(Id);
		} else if (Term__Umberlla__Rack__Empty(Id)) {
			Umberlla__Rack__Empty(Id);
		} else {
			ts._Sprite_Refresh(0);
		}
	}

	//Shoe Rack
	//--------------------------------------------------
	public bool Term__Shoe_Rack (int Id) {
		// Shoe racks are the ids from brown_B_1 to pink inclusive. Shoe_Rack__Slot indexes its
		// colour table by the offset from brown_B_1.
		return MyExtension.Inside_Equal(Id, _Tile.id.home.entrance.shoe_Rack.brown_B_1, _Tile.id.home.entrance.shoe_Rack.pink);
	}

	/// <summary>
	/// The rack in its colour and the shoes on it.
	/// </summary>
	public void Shoe_Rack__Slot (int Id) {
		ts.Sprite_Multi(Id, 2, _shoe_Rack.sprite_Name);
		// The table holds seven colours, one for each shoe-rack id in order from brown_B_1. For
		// example, an id six past brown_B_1 takes the last entry, pink A 1. The range must
		// therefore hold at most seven ids.
		Color[] Colors = { _Palette._brown.b._1, _Palette._brown.b._2, _Palette._brown.b._3, _Palette._brown.b._4, _Palette._grey._85, _Palette.white, _Palette._pink.a._1 };
		// The rack takes the colour picked by the id's offset, and the shoes are white.
		ts._Sprite_Color(Colors[Id - _Tile.id.home.entrance.shoe_Rack.brown_B_1], _Palette.white, 0);
	}

	//Umberlla
	//--------------------------------------------------
	public bool Term__Umberlla (int Id) {
		return Term__Umberlla__Close(Id) || Term__Umberlla__Open(Id);
	}
	public bool Term__Umberlla__Close (int Id) {
		// Closed umbrellas come from two blocks: the right-leaning ids in the visible block and
		// the left-leaning ones in the hide block.
		return Term__Umberlla_(Id, _Tile.id.home.entrance.umberlla.close.right) || Term__Umberlla_(Id, _Tile.id.home.entrance.hide.umberlla.close.left);
	}
	public bool Term__Umberlla__Open (int Id) {
		return Term__Umberlla_(Id, _Tile.id.home.entrance.umberlla.open.right) || Term__Umberlla_(Id, _Tile.id.home.entrance.hide.umberlla.open.left);
	}
	bool Term__Umberlla_ (int Id, _Tile.Id.Home.Entrance.Umberlla_ Umberlla) {
		// A colour block is the run of ids from its red to its white, inclusive. Each umbrella
		// test and the colour lookup rely on red being the first id of a block and white the last.
		return MyExtension.Inside_Equal(Id, Umberlla.red, Umberlla.white);
	}
	bool Term__Umberlla__Left (int Id) {
		// These are the left-leaning closed and open ids, the only ones Umberlla__Set mirrors.
		return Term__Umberlla_(Id, _Tile.id.home.entrance.hide.umberlla.close.left) || Term__Umberlla_(Id, _Tile.id.home.entrance.hide.umberlla.open.left);
	}

	/// <summary>
	/// A closed umbrella leaning on the wall: its cover, its band and its handle.
	/// </summary>
	public void Umberlla__Close (int Id) {
		Umberlla__Set(Id, str_Close);
	}
	/// <summary>
	/// An open umbrella standing to dry: its cover, its ribs and its handle.
	/// </summary>
	public void Umberlla__Open (int Id) {
		Umberlla__Set(Id, str_Open);
	}

	void Umberlla__Set (int Id, string State) {
		// One name plus the state suffix gives three sprites: cover, band or ribs, and handle, in
		// the order Umberlla__Color_ takes them.
		ts.Sprite_Multi(Id, 3, _umberlla.sprite_Name + State);
		if (Term__Umberlla__Left(Id)) {
			// Negating the x scale of all the parts mirrors the right-leaning art, so the left ids
			// need no art of their own.
			ScaleMultiplysX(ts.tp.objs, -1f);
		}
		// The colour comes from the id and not from State, so a closed and an open umbrella of one
		// colour match.
		Umberlla__Color_(ref ts.tp.sprites[0], ref ts.tp.sprites[1], ref ts.tp.sprites[2], Umberlla__Color__Id(Id));
	}

	/// <summary>
	/// These colour tests go through Umberlla__Color__Id, so each holds for an umbrella standing
	/// alone or held in a rack, closed or open. Once Init has run, a tile with no umbrella gives -1
	/// and matches none of them.
	/// </summary>
	public bool Term__Umberlla__Color__Red (int Id) { return Umberlla__Color__Id(Id) == _umberlla.id.red; }
	public bool Term__Umberlla__Color__Orange_A (int Id) { return Umberlla__Color__Id(Id) == _umberlla.id.orange_A; }
	public bool Term__Umberlla__Color__Orange_B (int Id) { return Umberlla__Color__Id(Id) == _umberlla.id.orange_B; }
	public bool Term__Umberlla__Color__Yellow (int Id) { return Umberlla__Color__Id(Id) == _umberlla.id.yellow; }
	public bool Term__Umberlla__Color__Green_A (int Id) { return Umberlla__Color__Id(Id) == _umberlla.id.green_A; }
	public bool Term__Umberlla__Color__Green_B (int Id) { return Umberlla__Color__Id(Id) == _umberlla.id.green_B; }
	public bool Term__Umberlla__Color__Greenblue (int Id) { return Umberlla__Color__Id(Id) == _umberlla.id.greenblue; }
	public bool Term__Umberlla__Color__Blue_A (int Id) { return Umberlla__Color__Id(Id) == _umberlla.id.blue_A; }
	public bool Term__Umberlla__Color__Blue_B (int Id) { return Umberlla__Color__Id(Id) == _umberlla.id.blue_B; }
	public bool Term__Umberlla__Color__Purple_B (int Id) { return Umberlla__Color__Id(Id) == _umberlla.id.purple_B; }
	public bool Term__Umberlla__Color__Pink_A (int Id) { return Umberlla__Color__Id(Id) == _umberlla.id.pink_A; }
	public bool Term__Umberlla__Color__Brown_A (int Id) { return Umberlla__Color__Id(Id) == _umberlla.id.brown_A; }
	public bool Term__Umberlla__Color__Brown_B (int Id) { return Umberlla__Color__Id(Id) == _umberlla.id.brown_B; }
	public bool Term__Umberlla__Color__Black (int Id) { return Umberlla__Color__Id(Id) == _umberlla.id.black; }
	public bool Term__Umberlla__Color__White (int Id) { return Umberlla__Color__Id(Id) == _umberlla.id.white; }

	/// <summary>
	/// The colour of the umbrella a tile shows, closed, open or in a rack; -1 for a tile with no umbrella. The
	/// colour keys follow the order of a colour block's ids.
	/// </summary>
	int Umberlla__Color__Id (int Id) {
		_Tile.Id.Home.Entrance Entrance = _Tile.id.home.entrance;
		_Tile.Id.Home.Entrance.Hide.Umberlla.Rack Rack = Entrance.hide.umberlla.rack;
		// These nine blocks each lay out all fifteen colours from red to white. The black frame
		// rack is handled after the loop because its red id sits apart from its other colours.
		_Tile.Id.Home.Entrance.Umberlla_[] Blocks = {
			Entrance.umberlla.close.right, Entrance.umberlla.open.right, Entrance.hide.umberlla.close.left, Entrance.hide.umberlla.open.left,
			Rack.frame._grey.umberlla, Rack.frame._brown_B_Light.umberlla, Rack.frame._brown_B_Dark.umberlla,
			Rack.bucket._grey_Black.umberlla, Rack.bucket._black_Yellow.umberlla
		};
		foreach (_Tile.Id.Home.Entrance.Umberlla_ Block in Blocks) {
			// The result is red's number plus the offset inside the block. For example, an id
			// three past Block.red gives red's number plus 3, which is yellow in Init's order.
			if (Term__Umberlla_(Id, Block)) { return _umberlla.id.red + Id - Block.red; }
		}
		// The black frame rack keeps its red id in the visible block and its orange A to white ids
		// in the hide block, so the two parts are mapped separately.
		if (Id == Entrance.umberlla.rack.frame._black.umberlla.red) { return _umberlla.id.red; }
		if (MyExtension.Inside_Equal(Id, Rack.frame._black.umberlla.orange_A, Rack.frame._black.umberlla.white)) {
			// Offsets here count from orange A, so orange_A + 1 gives orange B's number.
			return _umberlla.id.orange_A + Id - Rack.frame._black.umberlla.orange_A;
		}
		// -1 matches no colour branch in Umberlla__Color_, so such an id is drawn white with a
		// grey band and a brown handle.
		return -1;
	}

	/// <summary>
	/// Colours an umbrella's three parts: the cover in the colour, its band or ribs a shade darker, the handle
	/// brown (black on the black umbrella).
	/// </summary>
	public void Umberlla__Color_ (ref UISprite Cover, ref UISprite Band, ref UISprite Handle, int Color_Id) {
		// White and -1 have no branch of their own; these defaults draw them.
		Color Main = _Palette.white;
		Color Dark = _Palette._grey._20;
		if (Color_Id == _umberlla.id.red) { Main = _Palette._red._2; Dark = _Palette._red._3; }
		else if (Color_Id == _umberlla.id.orange_A) { Main = _Palette._orange.a._2; Dark = _Palette._orange.a._3; }
		else if (Color_Id == _umberlla.id.orange_B) { Main = _Palette._orange.b._2; Dark = _Palette._orange.b._3; }
		else if (Color_Id == _umberlla.id.yellow) { Main = _Palette._yellow._1_5; Dark = _Palette._yellow._2_5; }
		else if (Color_Id == _umberlla.id.green_A) { Main = _Palette._green.a._2; Dark = _Palette._green.a._3; }
		else if (Color_Id == _umberlla.id.green_B) { Main = _Palette._green.b._2; Dark = _Palette._green.b._3; }
		else if (Color_Id == _umberlla.id.greenblue) { Main = _Palette._greenblue._2; Dark = _Palette._greenblue._3; }
		else if (Color_Id == _umberlla.id.blue_A) { Main = _Palette._blue.a._2; Dark = _Palette._blue.a._3; }
		else if (Color_Id == _umberlla.id.blue_B) { Main = _Palette._blue.b._2; Dark = _Palette._blue.b._3; }
		else if (Color_Id == _umberlla.id.purple_B) { Main = _Palette._purple.b._2; Dark = _Palette._purple.b._3; }
		else if (Color_Id == _umberlla.id.pink_A) { Main = _Palette._pink.a._1_5; Dark = _Palette._pink.a._2_5; }
		else if (Color_Id == _umberlla.id.brown_A) { Main = _Palette._brown.a._2; Dark = _Palette._brown.a._3; }
		else if (Color_Id == _umberlla.id.brown_B) { Main = _Palette._brown.b._2_5; Dark = _Palette._brown.b._3_5; }
		else if (Color_Id == _umberlla.id.black) { Main = _Palette._grey._85; Dark = _Palette._grey._95; }
		Sprite_Color(ref Cover, Main);
		Sprite_Color(ref Band, Dark);
		// Only the black umbrella gets the dark handle. Every other colour, -1 included, gets the
		// brown one.
		Sprite_Color(ref Handle, Color_Id == _umberlla.id.black ? _Palette._grey._95 : _Palette._brown.b._3);
	}

	//Umberlla Rack
	//--------------------------------------------------
	public bool Term__Umberlla__Rack__Empty (int Id) {
		_Tile.Id.Home.Entrance.Umberlla.Rack Rack = _Tile.id.home.entrance.umberlla.rack;
		// Empty racks are the frame ids from black to brown_B_Dark inclusive, plus the two
		// buckets.
		return MyExtension.Inside_Equal(Id, Rack.frame.black, Rack.frame.brown_B_Dark) || Id == Rack.bucket.grey_Black || Id == Rack.bucket.black_Yellow;
	}
	public bool Term__Umberlla__Rack__Combine (int Id) {
		return Term__Umberlla__Rack__Combine__Frame__Black(Id) || Term__Umberlla__Rack__Combine__Frame__Grey(Id) ||
			Term__Umberlla__Rack__Combine__Frame__Brown_B_Light(Id) || Term__Umberlla__Rack__Combine__Frame__Brown_B_Dark(Id) ||
			Term__Umberlla__Rack__Combine__Bucket__Grey__Black(Id) || Term__Umberlla__Rack__Combine__Bucket__Black__Yellow(Id);
	}
	public bool Term__Umberlla__Rack__Combine__Frame__Black (int Id) {
		_Tile.Id.Home.Entrance.Hide.Umberlla.Rack.Frame._Black.Umberlla Black = _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla;
		return Id == _Tile.id.home.entrance.umberlla.rack.frame._black.umberlla.red || MyExtension.Inside_Equal(Id, Black.orange_A, Black.white);
	}
	public bool Term__Umberlla__Rack__Combine__Frame__Grey (int Id) { return Term__Umberlla_(Id, _Tile.id.home.entrance.hide.umberlla.rack.frame._grey.umberlla); }
	public bool Term__Umberlla__Rack__Combine__Frame__Brown_B_Light (int Id) { return Term__Umberlla_(Id, _Tile.id.home.entrance.hide.umberlla.rack.frame._brown_B_Light.umberlla); }
	public bool Term__Umberlla__Rack__Combine__Frame__Brown_B_Dark (int Id) { return Term__Umberlla_(Id, _Tile.id.home.entrance.hide.umberlla.rack.frame._brown_B_Dark.umberlla); }
	public bool Term__Umberlla__Rack__Combine__Bucket__Grey__Black (int Id) { return Term__Umberlla_(Id, _Tile.id.home.entrance.hide.umberlla.rack.bucket._grey_Black.umberlla); }
	public bool Term__Umberlla__Rack__Combine__Bucket__Black__Yellow (int Id) { return Term__Umberlla_(Id, _Tile.id.home.entrance.hide.umberlla.rack.bucket._black_Yellow.umberlla); }

	void Umberlla__Rack__Empty (int Id) {
		_Tile.Id.Home.Entrance.Umberlla.Rack Rack = _Tile.id.home.entrance.umberlla.rack;
		// Buckets and frames are drawn the same way and differ only in the name suffix.
		bool Is_Bucket = Id == Rack.bucket.grey_Black || Id == Rack.bucket.black_Yellow;
		ts.Tile_Reset_Multi(Id, 1, _umberlla.rack + (Is_Bucket ? _umberlla.bucket : _umberlla.frame));
		ts._Sprites_Refresh();
		// At most one flag is true for a given id. The black and yellow bucket passes them all
		// false and falls to the yellow default.
		ts._Sprite_Color(Umberlla__Rack__Color(Id == Rack.frame.black, Id == Rack.frame.grey, Id == Rack.frame.brown_B_Light, Id == Rack.frame.brown_B_Dark, Id == Rack.bucket.grey_Black), 0);
	}

	/// <summary>
	/// A rack holding a closed umbrella: the umbrella's three parts, then the rack in front of them.
	/// </summary>
	public void Umberlla__Rack__Combine (int Id) {
		// Two of the six rack kinds are buckets; the other four are frames.
		bool Is_Bucket = Term__Umberlla__Rack__Combine__Bucket__Grey__Black(Id) || Term__Umberlla__Rack__Combine__Bucket__Black__Yellow(Id);
		// There are four layers. Layers 0 to 2 take the closed umbrella's name with the back,
		// middle and front suffixes; layer 3 is the rack.
		ts.Tile_Reset_Multi(Id, 4, _umberlla.sprite_Name + str_Close);
		ts._String_Add(str_Back, 0);
		ts._String_Add(str_Middle, 1);
		ts._String_Add(str_Front, 2);
		// Layer 3 is named as the rack, bucket or frame, not as an umbrella.
		ts._Set_Sprite_Name(_umberlla.rack + (Is_Bucket ? _umberlla.bucket : _umberlla.frame), 3);
		// The refresh comes only after all four names are set, so each layer loads the sprite its
		// full name gives.
		ts._Sprites_Refresh();
		// The three umbrella layers are coloured exactly as a closed umbrella standing alone.
		Umberlla__Color_(ref ts.tp.sprites[0], ref ts.tp.sprites[1], ref ts.tp.sprites[2], Umberlla__Color__Id(Id));
		// The rack's flags give the same colours as the matching empty rack, so a rack looks the
		// same with or without an umbrella.
		ts._Sprite_Color(Umberlla__Rack__Color(Term__Umberlla__Rack__Combine__Frame__Black(Id), Term__Umberlla__Rack__Combine__Frame__Grey(Id),
			Term__Umberlla__Rack__Combine__Frame__Brown_B_Light(Id), Term__Umberlla__Rack__Combine__Frame__Brown_B_Dark(Id),
			Term__Umberlla__Rack__Combine__Bucket__Grey__Black(Id)), 3);
	}

	/// <summary>
	/// The first true flag picks the colour. When all are false, which is the black and yellow
	/// bucket, the result is yellow 2.
	/// </summary>
	Color Umberlla__Rack__Color (bool Black, bool Grey, bool Brown_B_Light, bool Brown_B_Dark, bool Grey_Black) {
		if (Black) { return _Palette._grey._85; }
		if (Grey) { return _Palette._grey._40; }
		if (Brown_B_Light) { return _Palette._brown.b._2; }
		if (Brown_B_Dark) { return _Palette._brown.b._4; }
		if (Grey_Black) { return _Palette._grey._60; }
		return _Palette._yellow._2;
	}
}
