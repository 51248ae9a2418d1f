using UnityEngine;

/// <summary>
/// Draws the nature elements: land (planes join their own kind on all sides, the other land pieces keep their
/// table sprite), tree foliage, wood planks and trunks, grass, water and lava (the surface waves, the body below
/// it stays), clouds, fires (a back and a front flame, tinted by their colour) and the moon.
/// </summary>
public class Tile_Sprite__Nature__Element : MyBehaviour {
	public Manager mag;
	public Tile_Sprite__Manager ts;

	//Land
	//--------------------------------------------------
	public _Land _land = new _Land();
	public class _Land {
		public readonly string sprite_Name = "Tile_Land";

		public _Term _term = new _Term();
		/// <summary>
		/// A land material covers its plane, its slopes and stairs, its slides and its end pieces.
		/// </summary>
		public class _Term {
			public bool Grass__Light (int Id) { _Tile.Id.Nature.Element.Land L = _Tile.id.nature.element.land; return Material(Id, L.plane.grass.light, L.slope.grass.light, L.slide.grass.light, L.direction.grass.light); }
			public bool Grass__Dark (int Id) { _Tile.Id.Nature.Element.Land L = _Tile.id.nature.element.land; return Material(Id, L.plane.grass.dark, L.slope.grass.dark, L.slide.grass.dark, L.direction.grass.dark); }
			public bool Stone (int Id) { _Tile.Id.Nature.Element.Land L = _Tile.id.nature.element.land; return Material(Id, L.plane.stone, L.slope.stone, L.slide.stone, L.direction.stone); }
			public bool Desert (int Id) { _Tile.Id.Nature.Element.Land L = _Tile.id.nature.element.land; return Material(Id, L.plane.desert, L.slope.desert, L.slide.desert, L.direction.desert); }
			public bool Snow (int Id) { _Tile.Id.Nature.Element.Land L = _Tile.id.nature.element.land; return Material(Id, L.plane.snow, L.slope.snow, L.slide.snow, L.direction.snow); }
			public bool Volcano (int Id) { _Tile.Id.Nature.Element.Land L = _Tile.id.nature.element.land; return Material(Id, L.plane.volcano, L.slope.volcano, L.slide.volcano, L.direction.volcano); }

			bool Material (int Id, int Plane, _Tile.Id.Nature.Element.Land.Slope_ Slope, _Tile.Id.Nature.Element.Land.Slide_ Slide, _Tile.Id.Nature.Element.Land.Direction_ Direction) {
				return Id == Plane ||
					MyExtension.Inside_Equal(Id, Slope.stair.left, Slope.slope.right) ||
					MyExtension.Inside_Equal(Id, Slide._1.inside.bottom.left, Slide._2.outside.top.right) ||
					MyExtension.Inside_Equal(Id, Direction.left, Direction.bottom);
			}
		}
	}

	//Tree
	//--------------------------------------------------
	public _Tree _tree = new _Tree();
	public class _Tree {
		public readonly string sprite_Name = "Tile_Tree";

		public bool Term (int Id) {
			return MyExtension.Inside_Equal(Id, _Tile.id.nature.element.tree.green_B, _Tile.id.nature.element.tree.black);
		}
	}

	//Wood
	//--------------------------------------------------
	public _Wood _wood = new _Wood();
	public class _Wood {
		public readonly string sprite_Name = "Tile_Wood";
		public readonly string platform = "_Platform";
	}

	//Grass
	//--------------------------------------------------
	public _Grass _grass = new _Grass();
	public class _Grass {
		public readonly string sprite_Name = "Tile_Grass";
	}

	//Liquid
	//--------------------------------------------------
	public _Liquid _liquid = new _Liquid();
	public class _Liquid {
		public readonly string water = "Tile_Water";
		public readonly string lava = "Tile_Lava";
	}

	//Cloud, Moon
	//--------------------------------------------------
	public _Sky _sky = new _Sky();
	public class _Sky {
		public readonly string cloud = "Tile_Cloud";
		public readonly string moon = "Tile_Moon";
	}

	//Fire
	//--------------------------------------------------
	public _Fire _fire = new _Fire();
	public class _Fire {
		public readonly string sprite_Name = "Tile_Fire";

		/// <summary>
		/// The flame colours other tiles and held torches burn with, numbered in Init.
		/// </summary>
		public Id id = new Id();
		public class Id {
			public int yellow;
			public int red;
			public int green;
			public int blue;
			public int purple;
		}

		public Color_ _color = new Color_();
		public class Color_ {
			public _Fire_Color yellow = new _Fire_Color(_Palette._orange.a._2, _Palette._orange.a._2_5, _Palette._yellow._1);
			public _Fire_Color red = new _Fire_Color(_Palette._red._2, _Palette._red._2_5, _Palette._orange.a._1_5);
			public _Fire_Color green = new _Fire_Color(_Palette._green.a._2, _Palette._green.a._2_5, _Palette._green.light);
			public _Fire_Color blue = new _Fire_Color(_Palette._blue.a._2, _Palette._blue.a._2_5, _Palette._blue.light);
			public _Fire_Color purple = new _Fire_Color(_Palette._purple.a._2, _Palette._purple.a._2_5, _Palette._purple.light);
		}
	}

	/// <summary>
	/// A flame: its back layer takes _1 on the first frame and _2 on the others, its front layer stays.
	/// </summary>
	public class _Fire_Color {
		public Back back = new Back();
		public class Back {
			public Color _1;
			public Color _2;
		}
		public Color front;

		public _Fire_Color (Color Back_1, Color Back_2, Color Front) {
			back._1 = Back_1;
			back._2 = Back_2;
			front = Front;
		}
	}

	public void Init () {
		int i = -1;
		Order(ref i, ref _fire.id.yellow);
		Order(ref i, ref _fire.id.red);
		Order(ref i, ref _fire.id.green);
		Order(ref i, ref _fire.id.blue);
		Order(ref i, ref _fire.id.purple);
	}

	//Tile Set
	//--------------------------------------------------
	public void _Set (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id, bool Is_Animation) {
		if (Term__Land__Plane(Id)) {
			Land__Plane(Tiles, Depth, X, Y, Id);
		} else if (_tree.Term(Id)) {
			Tree(Tiles, Depth, X, Y, Id);
		} else if (Term__Wood_A__Single(Id) || Term__Wood_A__Double(Id)) {
			Wood_A(Tiles, Depth, X, Y, Id);
		} else if (Term__Wood_B(Id)) {
			Wood_B(Tiles, Depth, X, Y, Id);
		} else if (Term__Grass(Id)) {
			ts.Same__Container__Slot__Check__Horizontal(Tiles, Depth, X, Y, Id);
			Grass__Set(Id);
		} else if (Term__Water(Id)) {
			Liquid(Tiles, Depth, X, Y, Id, _liquid.water, ts.animation.types[ts.animation._id.water].step);
		} else if (Term__Lava(Id)) {
			Liquid(Tiles, Depth, X, Y, Id, _liquid.lava, ts.animation.types[ts.animation._id.lava].step);
		} else if (Id == _Tile.id.nature.element.cloud) {
			ts.Same__Container__Slot__Check__Ninebox(Tiles, Depth, X, Y, Id);
			Cloud__Set(Id);
		} else if (Term__Fire(Id)) {
			Active(ref Tiles[X, Y, Depth].effect, ts.effect.Term__Light__Tile_Effect(Y));
			Fire__Set(Id, ts.animation.types[ts.animation._id.fire].step);
		} else if (Term__Moon(Id)) {
			Moon(Id);
		} else {
			// Slopes, stairs, slides and end pieces of land keep the table's sprite.
			ts._Sprite_Refresh(0);
		}
	}

	//Land
	//--------------------------------------------------
	bool Term__Land__Plane (int Id) {
		return MyExtension.Inside_Equal(Id, _Tile.id.nature.element.land.plane.grass.light, _Tile.id.nature.element.land.plane.volcano);
	}

	/// <summary>
	/// A plane joins the same plane on its eight sides: the top of a mass shows its surface, its sides their
	/// edges, the inside its body. Mirrored shapes share one sprite.
	/// </summary>
	void Land__Plane (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id) {
		ts.Same__Container__Slot__Check__Ninebox(Tiles, Depth, X, Y, Id);
		ts._Set_Sprite_Name(_land.sprite_Name + Land__Material(Id));
		ts.name.Ninebox(ref ts.tp.objs[0], ref ts.tp.sprite_Names[0], true);
		ts._Sprite_Refresh();
	}

	string Land__Material (int Id) {
		if (_land._term.Grass__Light(Id)) { return str_Grass + str_Light; }
		if (_land._term.Grass__Dark(Id)) { return str_Grass + str_Dark; }
		if (_land._term.Stone(Id)) { return str_Stone; }
		if (_land._term.Desert(Id)) { return str_Desert; }
		if (_land._term.Snow(Id)) { return str_Snow; }
		return str_Volcano;
	}

	//Tree
	//--------------------------------------------------
	void Tree (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id) {
		ts.Same__Container__Slot__Check__Ninebox(Tiles, Depth, X, Y, Id);
		Tree__Set(Id);
	}

	/// <summary>
	/// The foliage alone, with no neighbours.
	/// </summary>
	public void Tree__Slot (int Id) {
		ts.Same__Container__Slot__Ninebox();
		Tree__Set(Id);
	}

	void Tree__Set (int Id) {
		ts._Set_Sprite_Name(_tree.sprite_Name);
		ts.name.Ninebox(ref ts.tp.objs[0], ref ts.tp.sprite_Names[0], true);
		ts._Sprite_Refresh();
		ts._Sprite_Color(Color__Plant(Id - _Tile.id.nature.element.tree.green_B));
	}

	/// <summary>
	/// Trees and grass share their colours, in the order their ids are numbered.
	/// </summary>
	Color Color__Plant (int Index) {
		Color[] Colors = {
			_Palette._green.b._2_5, _Palette._green.a._2, _Palette._greenblue._2_5, _Palette._red._2_25, _Palette._orange.a._2,
			_Palette._orange.b._2_5, _Palette._blue.b._2, _Palette._purple.b._2, _Palette._pink.b._1_75, _Palette._grey._10, _Palette._grey._80
		};
		return Colors[Index];
	}

	//Wood
	//--------------------------------------------------
	public bool Term__Wood_A__Single (int Id) {
		return MyExtension.Inside_Equal(Id, _Tile.id.nature.element.wood.a.single.brown_B.platform, _Tile.id.nature.element.wood.a.single.brown_A.solid);
	}
	public bool Term__Wood_A__Double (int Id) {
		return MyExtension.Inside_Equal(Id, _Tile.id.nature.element.wood.a._double.brown_B.platform, _Tile.id.nature.element.wood.a._double.brown_A.solid);
	}
	bool Term__Wood_B (int Id) {
		return Id == _Tile.id.nature.element.wood.b.brown_B || Id == _Tile.id.nature.element.wood.b.brown_A;
	}

	/// <summary>
	/// Planks join their own kind left and right into a run with two ends.
	/// </summary>
	void Wood_A (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id) {
		ts.Same__Container__Slot__Check__Horizontal(Tiles, Depth, X, Y, Id);
		Wood_A__Set(Id);
	}
	public void Wood_A__Single__Slot (int Id) {
		ts.Same__Container__Slot__Horizontal();
		Wood_A__Set(Id);
	}
	public void Wood_A__Double__Slot (int Id) {
		ts.Same__Container__Slot__Horizontal();
		Wood_A__Set(Id);
	}

	void Wood_A__Set (int Id) {
		_Tile.Id.Nature.Element.Wood.A Wood = _Tile.id.nature.element.wood.a;
		ts._Set_Sprite_Name(_wood.sprite_Name + str_A);
		ts._String_Add(Term__Wood_A__Single(Id) ? str_Single : str_Double);
		if (Id == Wood.single.brown_B.platform || Id == Wood.single.brown_A.platform || Id == Wood.single.grey.platform ||
			Id == Wood._double.brown_B.platform || Id == Wood._double.brown_A.platform || Id == Wood._double.grey.platform) {
			ts._String_Add(_wood.platform);
		}
		ts.name.Direction_Horizontal();
		ts._Sprite_Refresh();

		if (Id == Wood.single.brown_B.platform || Id == Wood.single.brown_B.solid || Id == Wood._double.brown_B.platform || Id == Wood._double.brown_B.solid) {
			ts._Sprite_Color(_Palette._brown.b._2_5);
		} else if (Id == Wood.single.brown_A.platform || Id == Wood.single.brown_A.solid || Id == Wood._double.brown_A.platform || Id == Wood._double.brown_A.solid) {
			ts._Sprite_Color(_Palette._brown.a._2);
		} else {
			ts._Sprite_Color(_Palette._grey._50);
		}
	}

	/// <summary>
	/// Trunks join their own kind above and below.
	/// </summary>
	void Wood_B (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id) {
		ts.Same__Container__Slot__Check__Vertical(Tiles, Depth, X, Y, Id);
		ts._Set_Sprite_Name(_wood.sprite_Name + str_B);
		ts.name.Direction_Vertical();
		ts._Sprite_Refresh();
		if (Id == _Tile.id.nature.element.wood.b.brown_B) {
			ts._Sprite_Color(_Palette._brown.b._3);
		} else {
			ts._Sprite_Color(_Palette._brown.a._2_5);
		}
	}

	//Grass
	//--------------------------------------------------
	public bool Term__Grass (int Id) {
		return MyExtension.Inside_Equal(Id, _Tile.id.nature.element.grass.green_B, _Tile.id.nature.element.grass.black);
	}

	/// <summary>
	/// The grass alone, with no neighbours.
	/// </summary>
	public void Grass (int Id) {
		ts.Same__Container__Slot__Horizontal();
		Grass__Set(Id);
	}

	void Grass__Set (int Id) {
		ts._Set_Sprite_Name(_grass.sprite_Name);
		ts.name.Direction_Horizontal();
		ts._Sprite_Refresh();
		ts._Sprite_Color(Color__Plant(Id - _Tile.id.nature.element.grass.green_B));
	}

	//Water, Lava
	//--------------------------------------------------
	public bool Term__Water (int Id) {
		return Id == _Tile.id.nature.element.water.blue_A || Id == _Tile.id.nature.element.water.greenblue;
	}
	public bool Term__Lava (int Id) {
		return Id == _Tile.id.nature.element.lava;
	}

	/// <summary>
	/// A liquid's surface, where no liquid of its kind is above, waves through the liquid's frames; the body under
	/// it is still. Both join their kind left and right.
	/// </summary>
	void Liquid (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id, string Sprite_Name, int Step) {
		ts.Same__Container__Slot__Check__Omni(Tiles, Depth, X, Y, Id);
		ts._Set_Sprite_Name(Sprite_Name);
		bool Is_Surface = !ts.tp.term[ts.tp.y_Top];
		ts._String_Add(Is_Surface ? str_Top : str_Middle);
		ts.name.Direction_Horizontal();
		ts._Sprite_Refresh(Is_Surface ? Step : 0);

		if (Id == _Tile.id.nature.element.water.blue_A) {
			ts._Sprite_Color(_Palette._blue.a._1_5);
		} else if (Id == _Tile.id.nature.element.water.greenblue) {
			ts._Sprite_Color(_Palette._greenblue._1_5);
		} else {
			ts._Sprite_Color(_Palette._orange.b._2);
		}
	}

	//Cloud, Moon
	//--------------------------------------------------
	void Cloud__Set (int Id) {
		ts._Set_Sprite_Name(_sky.cloud);
		ts.name.Ninebox(ref ts.tp.objs[0], ref ts.tp.sprite_Names[0], true);
		ts._Sprite_Refresh();
		ts._Sprite_Color(_Palette.white);
	}

	public bool Term__Moon (int Id) {
		return Id == _Tile.id.nature.element.moon;
	}

	void Moon (int Id) {
		ts._Sprite_Refresh(_sky.moon);
		ts._Sprite_Color(_Palette._yellow._0_5);
	}

	//Fire
	//--------------------------------------------------
	public bool Term__Fire (int Id) {
		return MyExtension.Inside_Equal(Id, _Tile.id.nature.element.fire.orange.small, _Tile.id.nature.element.fire.purple.large);
	}
	public bool Term__Fire__Small (int Id) {
		return Term__Fire(Id) && (Id - _Tile.id.nature.element.fire.orange.small) % 3 == 0;
	}
	public bool Term__Fire__Middle (int Id) {
		return Term__Fire(Id) && (Id - _Tile.id.nature.element.fire.orange.small) % 3 == 1;
	}
	public bool Term__Fire__Large (int Id) {
		return Term__Fire(Id) && (Id - _Tile.id.nature.element.fire.orange.small) % 3 == 2;
	}
	public bool Term__Fire__Color__Orange (int Id) { return Term__Fire__Color(Id, _Tile.id.nature.element.fire.orange); }
	public bool Term__Fire__Color__Red (int Id) { return Term__Fire__Color(Id, _Tile.id.nature.element.fire.red); }
	public bool Term__Fire__Color__Green (int Id) { return Term__Fire__Color(Id, _Tile.id.nature.element.fire.green); }
	public bool Term__Fire__Color__Blue (int Id) { return Term__Fire__Color(Id, _Tile.id.nature.element.fire.blue); }
	public bool Term__Fire__Color__Purple (int Id) { return Term__Fire__Color(Id, _Tile.id.nature.element.fire.purple); }

	bool Term__Fire__Color (int Id, _Tile.Id.Nature.Element.Fire_ Fire) {
		return MyExtension.Inside_Equal(Id, Fire.small, Fire.large);
	}

	/// <summary>
	/// The fire at its first frame.
	/// </summary>
	public void Fire__Slot (int Id) {
		Fire__Set(Id, 1);
	}

	/// <summary>
	/// A back and a front flame of the fire's size, at the fire's frame, in its colour: an orange fire burns with the
	/// yellow flame.
	/// </summary>
	void Fire__Set (int Id, int Step) {
		string Size = Term__Fire__Small(Id) ? str_Small : Term__Fire__Middle(Id) ? str_Middle : str_Large;
		ts.Sprite_Multi(Id, 2, _fire.sprite_Name + Size, Step);

		if (Term__Fire__Color__Orange(Id)) { Fire__Color(Step, _fire.id.yellow, 0); }
		else if (Term__Fire__Color__Red(Id)) { Fire__Color(Step, _fire.id.red, 0); }
		else if (Term__Fire__Color__Green(Id)) { Fire__Color(Step, _fire.id.green, 0); }
		else if (Term__Fire__Color__Blue(Id)) { Fire__Color(Step, _fire.id.blue, 0); }
		else if (Term__Fire__Color__Purple(Id)) { Fire__Color(Step, _fire.id.purple, 0); }
	}

	/// <summary>
	/// Tints the flame on the sprites from Start: the back one with the colour's first back tone on frame 1 and its
	/// second on the others, the front one with the front tone.
	/// </summary>
	public void Fire__Color (int Step, int Fire_Id, int Start) {
		_Fire_Color Color_ = _fire._color.yellow;
		if (Fire_Id == _fire.id.red) { Color_ = _fire._color.red; }
		else if (Fire_Id == _fire.id.green) { Color_ = _fire._color.green; }
		else if (Fire_Id == _fire.id.blue) { Color_ = _fire._color.blue; }
		else if (Fire_Id == _fire.id.purple) { Color_ = _fire._color.purple; }

		ts._Sprite_Color(Step == 1 ? Color_.back._1 : Color_.back._2, Color_.front, Start);
	}
}
