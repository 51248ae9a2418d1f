/*
 * Turns one tile of the world grid into its on-screen sprites or text label. _Set is the entry
 * point: for a visible display cell it reads the tile id at a world position, binds the matching
 * prefab layer into the shared scratch object tp through Set_Sprite and Tile_Reset, applies the
 * tile's base size and colour, and then hands the cell to one category helper chosen by slot type.
 * The helpers call back into the public methods here, and those methods all read and write tp:
 * sprite name arrays, neighbour flags filled by the Same__Container and Check_Same families, and
 * wrapped column numbers. Term_Sprite_Set_Type separately routes an id to the per-item slot setup
 * of its helper and reports whether one matched.
 */
using UnityEngine;

/// <summary>
/// Holds one reference to each category helper plus the shared scratch state tp. Values in tp stay
/// from the previous cell until something overwrites them, so a helper must not read tp fields it
/// has not set for the current cell.
/// </summary>
public class Tile_Sprite__Manager : MyBehaviour {

	// Manager
	public class Tp {

		// GameObject
		public GameObject[] objs; public UISprite[] sprites;
		/// <summary>
		/// Label-based tiles use this single object and UILabel instead of the objs and sprites
		/// arrays; Set_Sprite binds both from the prefab's string slot.
		/// </summary>
		public GameObject obj; public UILabel label;

		// Color
		public Color _color;

		// Int
		public int step, step_2, step_Max;

		// Slot
		public int id, id_1, id_2;
		/// <summary>
		/// y is scratch output of Term__Y__Top and Term__Y__Bottom; y_Top and y_Bottom are slot
		/// positions, set by the Same_Slot methods and used to index term or the second dimension
		/// of term_2.
		/// </summary>
		public int x, y, y_Top, y_Bottom;

		public int joint, base_Top, base_Bottom;
		public int slope_Left, slope_Right;
		public int joint_Left, joint_Right;

		// String
		public string[] sprite_Names;

		/// <summary>
		/// Slot positions for the left and right neighbours, assigned by Same_Slot_Horizontal,
		/// Same_Slot_Omni or Same_Slot_Ninebox and used as indices into term or the first dimension
		/// of term_2.
		/// </summary>
		public int x_Left, x_Right;

		// Bool
		public bool[] term;
		/// <summary>
		/// term above is the flat flag array sized 2 or 4 by Same__Container. This grid is indexed
		/// [column slot, row slot]; Check_Same_Ninebox writes only the eight outer cells, so the
		/// centre cell stays false after Same__Container__Ninebox.
		/// </summary>
		public bool[,] term_2;

		public bool is_Joint;

		/// <summary>
		/// Middle slot positions are used only by the nine-box layout, where Same_Slot_Ninebox
		/// places them between left and right and between top and bottom.
		/// </summary>
		public int x_Middle, y_Middle;

		// Remain
		public int remain;

		// Float
		public float angle, ratio;
		/// <summary>
		/// Scratch values for Sprite_Loop: size is the width or height of its first sprite,
		/// depending on fill direction, and ratio is the fill fraction derived from the step.
		/// </summary>
		public float size;

		// Arr
		public int i, j;

		// Scale
		public float scale_X, scale_Y;

		// Shadow
		public int shadow_Depth;

		public float shadow_Float;

		// Loop
		/// <summary>
		/// Holds wrapped world column numbers for horizontal neighbours. Values have already passed
		/// through Loop against the world width.
		/// </summary>
		public Loop loop = new Loop (); public class Loop {

			public int x;

			/// <summary>
			/// _1 holds the column one tile width to the side, written by Check_Same_Left_Loop or
			/// Check_Same_Right_Loop; _2 holds the column two cells to the side, written by
			/// Horizontal__Loop__2.
			/// </summary>
			public X_Left x_Left = new X_Left (); public class X_Left {

				public int _1, _2;

			}; public X_Right x_Right = new X_Right (); public class X_Right {

				public int _1, _2;

			};
		}
	}

	// Sprite
	public class Sprite {

		// Scale Offset
		public float scale_Offset;

		public _Scale_Offset _scale_Offset = new _Scale_Offset (); public class _Scale_Offset {

			public float standard;

			/// <summary>
			/// Readonly, so every instance keeps .0150 and nothing can assign it after
			/// construction.
			/// </summary>
			public readonly float zoom = .0150f;

		};

		// String Position Y Offset
		public int string_Position_Y_Offset = -1;
	}

	// Script
	public Manager mag;

	/// <summary>
	/// Rewrites tp.sprite_Names into direction, joint and nine-box variants; the Sprite_Set_* and
	/// Sprite_Multi_* methods call it after the neighbour flags or depth suffixes are in place.
	/// </summary>
	public Tile_Sprite__Name name;

	/// <summary>
	/// Holds a list of world positions with markers, which Set__Check__Cant_Add disables when a
	/// tile is drawn at one of them.
	/// </summary>
	public Tile_Sprite__Cant_Add cant_Add;
	public Tile_Sprite__Animation animation;
	public Tile_Sprite__Effect effect;

	public Tile_Sprite__State state;
	public Tile_Sprite__Term term;

	public Tile_Sprite__Common _common;

	public Tile_Sprite__Combine _combine;
	public Tile_Sprite__Nature__Element _nature_Element;
	public Tile_Sprite__Nature__Object _nature_Object;
	public Tile_Sprite__Nature__Animal _nature_Animal;

	public Tile_Sprite__Village _village;

	public Tile_Sprite__Home__Frame _home_Frame;
	public Tile_Sprite__Home__Wallpaper _home_Wallpaper;
	public Tile_Sprite__Home__Door _home_Door;
	public Tile_Sprite__Home__Window _home_Window;
	public Tile_Sprite__Home__Curtain _home_Curtain;
	public Tile_Sprite__Home__Furniture__A _home_Furniture_A;
	public Tile_Sprite__Home__Furniture__B _home_Furniture_B;
	public Tile_Sprite__Home__Object _home_Object;
	public Tile_Sprite__Home__Kitchen _home_Kitchen;
	public Tile_Sprite__Home__Toilet _home_Toilet;
	public Tile_Sprite__Home__Entrance _home_Entrance;
	public Tile_Sprite__Home__Garden _home_Garden;
	public Tile_Sprite__Home__Other _home_Other;

	public Tile_Sprite__Park _park;
	public Tile_Sprite__Street _street;
	public Tile_Sprite__Vehicle _vehicle;
	public Tile_Sprite__School _school;

	public Tile_Sprite__Restaurant _restaurant;
	public Tile_Sprite__Food _food;
	public Tile_Sprite__Drink _drink;

	public Tile_Sprite__Shop__Toy _shop_Toy;

	public Tile_Sprite__Office _office;

	public Tile_Sprite__Workshop _workshop;
	public Tile_Sprite__Factory _factory;

	public Tile_Sprite__Stage _stage;

	public Tile_Sprite__Japanese__Frame _japanese_Frame;
	public Tile_Sprite__Japanese__Object _japanese_Object;

	public Tile_Sprite__Candy_Land _candy_Land;

	public Tile_Sprite__Fantasy _fantasy;

	public Tile_Sprite__Digital _digital;

	public Tile_Sprite__Other _other;

	public Tile_Sprite__Tourist_Train _tourist_Train;

	public Tile_Sprite__Special _special;

	public Tile_Sprite__Block _block;

	public Tile_Sprite__Color color;
	public Tile_Sprite__Text__String _text_String;

	// TP
	public Tp tp = new Tp ();

	/// <summary>
	/// Sprite-wide tuning; Tile_Reset reads sprite.scale_Offset for every sprite it resets.
	/// </summary>
	public Sprite sprite = new Sprite ();

	// --------------------------------------------------------

	// Init
	public GameObject[] init_Objs; public UISprite[] init_Sprites;

	public GameObject init_Object;
	public UILabel init_Label;

	// --------------------------------------------------------

	// Init
	public void Init () {

		// Forwards initialisation to the six helpers that have an Init step; the other helpers are
		// used without one.
		animation.Init ();
		effect.Init ();

		_nature_Element.Init ();

		_home_Entrance.Init ();

		_park.Init ();

		_tourist_Train.Init ();
	}

	// Set
	public void _Set (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, bool Is_Animation = false) {

		if (mag.tile.Inside__Display (I, J)) {

			// Clears any cant-add marker at this world cell before drawing over it.
			Set__Check__Cant_Add (X, Y);

			// Depth selects the tile layer of the world array; the id indexes the global
			// _Tile.tiles table that every later step reads.
			var id = Tiles [X, Y, Depth].id;

			// A fresh one-element name array is made on each call, so names left by a previous
			// multi-sprite cell cannot leak in; helpers that need more entries replace it through
			// Tile_Reset_Multi.
			tp.sprite_Names = new string[1];

			_Set_Sprite_Name (_Tile.tiles[id].sprite_Name, 0);

			// The parameter is overwritten before use, so _nature_Element._Set always receives
			// false whatever the caller passed.
			Is_Animation = false;

			// Activates the display cell's root object before its layers are bound.
			True (mag.tile.objs[I, J]);

			// Must run before the size and colour calls below, because it points tp.sprites or
			// tp.label at this cell's prefab layer.
			Set_Sprite (id, mag.tile.clss[I, J]);

			var type = _Tile.tiles[id].type;

			// Sprite tiles get the table's size, converted through MyExtension.TPS, and the table
			// colour on their first sprite only; the other sprites keep their colour until a
			// helper sets it.
			if (type == _Tile.type.tile) {

				Sprites_Size (ref tp.sprites, MyExtension.TPS (_Tile.tiles [id].sprite.size.width), MyExtension.TPS (_Tile.tiles [id].sprite.size.height));
				_Sprite_Color (_Tile.tiles[id].sprite.color);

			} else if (type == _Tile.type._string) {

				// String tiles get only label colour and the tile-string depth here; position and
				// angle were already applied in Set_Sprite.
				MyBehaviour.Label_Color (ref tp.label, _Tile.tiles [id].sprite.color);
				MyBehaviour.Label_Depth (ref tp.label, _Sprite.depth.tile_String);
			}

			// Exactly one helper receives the cell: the first slot type that Term_Slot_Type_All
			// accepts wins, so the order of this chain decides the outcome if an id could pass
			// more than one test. Only the nature element helper takes the animation flag.
			if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.nature.element)) { _nature_Element._Set (Tiles, Depth, X, Y, I, J, id, Is_Animation);
			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.nature._object)) { _nature_Object._Set (Tiles, Depth, X, Y, I, J, id);
			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.village)) { _village._Set (Tiles, Depth, X, Y, I, J, id);

			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.home.frame)) { _home_Frame._Set (Tiles, Depth, X, Y, I, J, id);
			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.home.wallpaper)) { _home_Wallpaper._Set (Tiles, Depth, X, Y, I, J, id);
			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.home.door)) { _home_Door._Set (Tiles, Depth, X, Y, I, J, id);
			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.home.window)) { _home_Window._Set (Tiles, Depth, X, Y, I, J, id);
			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.home.curtain)) { _home_Curtain._Set (Tiles, Depth, X, Y, I, J, id);
			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.home.furniture.a)) { _home_Furniture_A._Set (Tiles, Depth, X, Y, I, J, id);
			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.home.furniture.b)) { _home_Furniture_B._Set (Tiles, Depth, X, Y, I, J, id);
			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.home._object)) { _home_Object._Set (Tiles, Depth, X, Y, I, J, id);
			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.home.kitchen)) { _home_Kitchen._Set (Tiles, Depth, X, Y, I, J, id);
			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.home.toilet)) { _home_Toilet._Set (Tiles, Depth, X, Y, I, J, id);
			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.home.entrance)) { _home_Entrance._Set (Tiles, Depth, X, Y, I, J, id);
			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.home.garden)) { _home_Garden._Set (Tiles, Depth, X, Y, I, J, id);
			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.home.other)) { _home_Other._Set (Tiles, Depth, X, Y, I, J, id);

			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.park)) { _park._Set (Tiles, Depth, X, Y, I, J, id);
			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.street)) { _street._Set (Tiles, Depth, X, Y, I, J, id);
			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.school)) { _school._Set (Tiles, Depth, X, Y, I, J, id);

			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.restaurant)) { _restaurant._Set (Tiles, Depth, X, Y, I, J, id);
			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.food)) { _food._Set (Tiles, Depth, X, Y, I, J, id);
			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.drink)) { _drink._Set (Tiles, Depth, X, Y, I, J, id);

			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.shop.toy)) { _shop_Toy._Set (Tiles, Depth, X, Y, I, J, id);

			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.office)) { _office._Set (Tiles, Depth, X, Y, I, J, id);

			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.workshop)) { _workshop._Set (Tiles, Depth, X, Y, I, J, id);
			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.factory)) { _factory._Set (Tiles, Depth, X, Y, I, J, id);

			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.stage)) { _stage._Set (Tiles, Depth, X, Y, I, J, id);

			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.japanese.frame)) { _japanese_Frame._Set (Tiles, Depth, X, Y, I, J, id);
			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.japanese._object)) { _japanese_Object._Set (Tiles, Depth, X, Y, I, J, id);

			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.candy_Land)) { _candy_Land._Set (Tiles, Depth, X, Y, I, J, id);

			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.fantasy)) { _fantasy._Set (Tiles, Depth, X, Y, I, J, id);

			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.digital)) { _digital._Set (Tiles, Depth, X, Y, I, J, id);

			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.other)) { _other._Set (Tiles, Depth, X, Y, I, J, id);

			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.tourist_Train)) { _tourist_Train._Set (Tiles, Depth, X, Y, I, J, id);

			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.special)) { _special._Set (Tiles, Depth, X, Y, I, J, id);

			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.block)) { _block._Set (Tiles, Depth, X, Y, I, J, id);

			} else if (_Tile.Term_Slot_Type_All (id, _Tile.slot_Type.text._string)) { _text_String._Set (Tiles, Depth, X, Y, I, J, id);
			} else {
				// No category matched: the first sprite is refreshed with the table's sprite name
				// at step 0.
				_Sprite_Refresh ();
			}
		}
	}

	// Cant Add
	void Set__Check__Cant_Add (int X, int Y) {

		// Linear scan over the markers; only the first marker at (X, Y) is disabled because the
		// loop breaks after it, so a second marker at the same cell would stay.
		if(cant_Add.tiles.Count > 0) {
			for(int i = 0; i < cant_Add.tiles.Count; i++) {
				if(X == cant_Add.tiles[i].x && Y == cant_Add.tiles[i].y) {
					cant_Add.Disable (i); break;
				}
			}
		}
	}

	/// <summary>
	/// Binds tp to the prefab layer that matches the tile's depth. A negative depth binds nothing,
	/// and so does a depth at or beyond _Tile.depth.number, because the loop acts only when i
	/// equals depth; tp then still refers to the previous cell's arrays.
	/// </summary>
	public void Set_Sprite (int Id, Tile__Prefab Class) {

		var depth = _Tile.tiles[Id].depth;

		if (depth >= 0) {

			for (int i = 0; i < _Tile.depth.number; i++) {

				if (i == depth) {

					var type = _Tile.tiles[Id].type;

					if (type == _Tile.type.tile) {

						// The whole layer's object and sprite arrays are bound, not just the first
						// entry, so helpers can later address sprites by index.
						tp.objs = Class.objs[i];
						tp.sprites = Class.sprites[i];

						// Atlas assignment applies only to layers below _Tile.depth.collider, and
						// only when the tile's atlas index lies inside _Tile.altas; otherwise the
						// sprites keep their current atlas.
						if (i < _Tile.depth.collider) {

							var altas = _Tile.tiles[Id].altas;

							if (_Tile.altas.Length > altas) { Sprites_Atlas (ref tp.sprites, _Tile.altas[altas]); }
						}

						// For front-layer tiles the whole front sprite set gets the standard front
						// depths again, but only when its first sprite differs from the standard
						// value, so unchanged sets are not rewritten on every call.
						if (_Tile.tiles[Id].depth == _Tile.depth.front) {
							if (Class.sprites[_Tile.depth.front][0].depth != _Sprite.depth.tiles[_Tile.depth.front][0]) { Sprites_Depth (ref Class.sprites[_Tile.depth.front], _Sprite.depth.tiles[_Tile.depth.front]); }
						}

						// Only the first sprite is reset here; other sprites that are active are
						// made fully transparent rather than deactivated, and Tile_Reset_Multi
						// later resets as many as a helper needs.
						Tile_Reset (tp.objs[0], tp.sprites[0], Id);

						for (int j = 1; j < tp.objs.Length; j++) {
							if (tp.objs[j].active) { Sprite_Alpha (ref tp.sprites[j], 0); }
						}

					} else if (type == _Tile.type._string) {
						
						// String tiles use the prefab's single label object; it is activated,
						// placed and rotated here, while colour and depth are applied by _Set
						// afterwards.
						tp.obj = Class.string_Obj;
						tp.label = Class.string_Label;

						True (tp.obj);

						PosSet (tp.obj, MyExtension.TPS (_Tile.tiles[Id].sprite.position.x), MyExtension.TPS (_Tile.tiles[Id].sprite.position.y));
						AngleSet (tp.obj, _Tile.tiles[Id].sprite.angle);
					}
				}
			}
		}
	}

	/// <summary>
	/// Prepares one sprite object for the tile: activation, simple or filled type, fill, position
	/// from the table, rotation and scale, in that order.
	/// </summary>
	void Tile_Reset (GameObject Object, UISprite Sprite, int Id) {

		True (Object);

		if (_Tile.tiles[Id].sprite.type == _Tile.sprite_Type.filled) { Sprite_Type (ref Sprite, UIBasicSprite.Type.Filled); }
		else { Sprite_Type (ref Sprite, UIBasicSprite.Type.Simple); }

		Sprite_Fill (ref Sprite);

		PosSet (Object, MyExtension.TPS (_Tile.tiles[Id].sprite.position.x), MyExtension.TPS (_Tile.tiles[Id].sprite.position.y));
		// Rotation is written only when the z angle differs, and only then is the sprite
		// refreshed, so unrotated tiles skip the extra refresh.
		if (Object.transform.localEulerAngles.z != _Tile.tiles[Id].sprite.angle) {

			Object.transform.localEulerAngles = new Vector3 (Object.AngleX (), Object.AngleY (), _Tile.tiles[Id].sprite.angle);
			Sprite_Refresh (ref Sprite);
		}

		// The scale factor per axis is 1 + scale_Offset / size; for example scale_Offset 2 on a
		// tile 32 wide gives 1.0625, and an offset of 0 leaves the factor at 1.
		Set (ref tp.scale_X, 1 + sprite.scale_Offset / _Tile.tiles[Id].sprite.size.width);
		Set (ref tp.scale_Y, 1 + sprite.scale_Offset / _Tile.tiles[Id].sprite.size.height);

		// The factor is multiplied by the table's own per-axis scale, so the offset applies on top
		// of each tile's configured scale.
		ScaleSetXY (Object, tp.scale_X * _Tile.tiles[Id].sprite.scale.x, tp.scale_Y * _Tile.tiles[Id].sprite.scale.y);
	}

	/// <summary>
	/// Number sets both the name array length and how many sprites are reset. A non-empty
	/// Sprite_Name is handed to Sets for the whole array before any depth suffixes are appended; an
	/// empty one leaves every entry null, and appending a suffix to null yields just the suffix.
	/// </summary>
	public void Tile_Reset_Multi (int Id, int Number, string Sprite_Name = "", bool Is_Sprite_Name_Depth = false) {

		// Tp
		tp.sprite_Names = new string[Number];

		if (Sprite_Name != string.Empty) { Sets (ref tp.sprite_Names, Sprite_Name); }
		if (Is_Sprite_Name_Depth) { Sprite_Multi_Depth (Number); }

		// Reset
		for(int i = 0; i < Number; i++) {
			// Resetting stops once i reaches tp.objs.Length, so when Number exceeds the layer's
			// object count the extra name entries have no sprite behind them.
			if (i < tp.objs.Length) { Tile_Reset (tp.objs[i], tp.sprites[i], Id);
			} else { return; }
		}
	}

	/// <summary>
	/// Flags matching left and right neighbours into tp.term, lets name pick a direction variant
	/// from those flags, then refreshes the first sprite with Step. tp.sprite_Names must already
	/// hold a base name, as _Set provides.
	/// </summary>
	public void Sprite_Set_Horizontal (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id, int Step = 0) {

		Same__Container__Slot__Check__Horizontal (Tiles, Depth, X, Y, Id);

		name.Direction_Horizontal ();
		_Sprite_Refresh (Step);
	}

	/// <summary>
	/// Vertical counterpart: same sequence using the top and bottom neighbours.
	/// </summary>
	public void Sprite_Set_Vertical (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id, int Step = 0) {

		Same__Container__Slot__Check__Vertical (Tiles, Depth, X, Y, Id);

		name.Direction_Vertical ();
		_Sprite_Refresh (Step);
	}

	// Multi
	public void Sprite_Multi (int Id, int Depth, string Sprite_Name, int Step = 0) {

		// The layer count equals Depth, each layer named Sprite_Name plus its depth suffix; all of
		// them are then refreshed with the same Step.
		Tile_Reset_Multi (Id, Depth, Sprite_Name, true);

		_Sprites_Refresh (Step);
	}

	/// <summary>
	/// Appends layer suffixes in place: Depth 2 gives Back, Front; 3 gives Back, Middle, Front; 4
	/// gives Back+Back, Back+Front, Front+Back, Front+Front. Any other Depth leaves the names
	/// unchanged. ss only aliases tp.sprite_Names, so the array must already hold at least Depth
	/// entries.
	/// </summary>
	public void Sprite_Multi_Depth (int Depth) {

		var a = 0; string[] ss;

		if (Depth == 2) {

			ss = tp.sprite_Names; ss[a] = ss[a] + str_Back; a++;
			ss = tp.sprite_Names; ss[a] = ss[a] + str_Front; a++;

		} else if (Depth == 3) {

			ss = tp.sprite_Names; ss[a] = ss[a] + str_Back; a++;
			ss = tp.sprite_Names; ss[a] = ss[a] + str_Middle; a++;
			ss = tp.sprite_Names; ss[a] = ss[a] + str_Front; a++;

		} else if (Depth == 4) {

			ss = tp.sprite_Names; ss[a] = ss[a] + str_Back + str_Back; a++;
			ss = tp.sprite_Names; ss[a] = ss[a] + str_Back + str_Front; a++;

			ss = tp.sprite_Names; ss[a] = ss[a] + str_Front + str_Back; a++;
			ss = tp.sprite_Names; ss[a] = ss[a] + str_Front + str_Front; a++;
		}
	}

	/// <summary>
	/// Joint variant: names gain depth suffixes, then name.Joints rewrites them before every sprite
	/// is refreshed.
	/// </summary>
	public void Sprite_Multi_Joint (int Id, int Depth, string Sprite_Name, int Step = 0) {

		Tile_Reset_Multi (Id, Depth, Sprite_Name, true);

		name.Joints ();
		_Sprites_Refresh (Step);
	}

	/// <summary>
	/// Same three steps, with name.Directions_Horizontal as the renaming step.
	/// </summary>
	public void Sprite_Multi_Horizontal (int Id, int Depth, string Sprite_Name, int Step = 0) {

		Tile_Reset_Multi (Id, Depth, Sprite_Name, true);

		name.Directions_Horizontal ();
		_Sprites_Refresh (Step);
	}

	/// <summary>
	/// Same three steps, with name.Directions_Vertical as the renaming step.
	/// </summary>
	public void Sprite_Multi_Vertical (int Id, int Depth, string Sprite_Name, int Step = 0) {

		Tile_Reset_Multi (Id, Depth, Sprite_Name, true);

		name.Directions_Vertical ();
		_Sprites_Refresh (Step);
	}

	/// <summary>
	/// Same three steps, with name.Nineboxs (false) as the renaming step.
	/// </summary>
	public void Sprite_Multi_Ninebox (int Id, int Depth, string Sprite_Name, int Step = 0) {

		Tile_Reset_Multi (Id, Depth, Sprite_Name, true);

		name.Nineboxs (false);
		_Sprites_Refresh (Step);
	}

	// Color
	public void _Sprite_Color (Color Color_1, int Start = 0) { Sprite_Color (ref tp.sprites[Start], Color_1); }
	/// <summary>
	/// Colour overloads write consecutive sprites starting at Start: two, three or four colours
	/// fill Start, Start + 1 and onward. tp.sprites must hold Start plus the colour count entries,
	/// or indexing throws.
	/// </summary>
	public void _Sprite_Color (Color Color_1, Color Color_2, int Start = 0) {

		int i = 0;

		Sprite_Color (ref tp.sprites[Start + i], Color_1); i ++;
		Sprite_Color (ref tp.sprites[Start + i], Color_2); i ++;
	}

	public void _Sprite_Color (Color Color_1, Color Color_2, Color Color_3, int Start = 0) {

		int i = 0;

		Sprite_Color (ref tp.sprites[Start + i], Color_1); i ++;
		Sprite_Color (ref tp.sprites[Start + i], Color_2); i ++;
		Sprite_Color (ref tp.sprites[Start + i], Color_3); i ++;
	}

	public void _Sprite_Color (Color Color_1, Color Color_2, Color Color_3, Color Color_4, int Start = 0) {

		int i = 0;

		Sprite_Color (ref tp.sprites[Start + i], Color_1); i ++;
		Sprite_Color (ref tp.sprites[Start + i], Color_2); i ++;
		Sprite_Color (ref tp.sprites[Start + i], Color_3); i ++;
		Sprite_Color (ref tp.sprites[Start + i], Color_4); i ++;
	}

	/// <summary>
	/// Float overloads pass each value with a second argument of 1 to the inherited Sprite_Color,
	/// in the same consecutive layout as the Color overloads.
	/// </summary>
	public void _Sprite_Color (float Color_1, int Start = 0) { Sprite_Color (ref tp.sprites[Start], Color_1, 1); }
	public void _Sprite_Color (float Color_1, float Color_2, int Start = 0) {

		int i = 0;

		Sprite_Color (ref tp.sprites[Start + i], Color_1, 1); i ++;
		Sprite_Color (ref tp.sprites[Start + i], Color_2, 1); i ++;
	}

	public void _Sprite_Color (float Color_1, float Color_2, float Color_3, int Start = 0) {

		int i = 0;

		Sprite_Color (ref tp.sprites[Start + i], Color_1, 1); i ++;
		Sprite_Color (ref tp.sprites[Start + i], Color_2, 1); i ++;
		Sprite_Color (ref tp.sprites[Start + i], Color_3, 1); i ++;
	}

	public void _Sprite_Color (float Color_1, float Color_2, float Color_3, float Color_4, int Start = 0) {

		int i = 0;

		Sprite_Color (ref tp.sprites[Start + i], Color_1, 1); i ++;
		Sprite_Color (ref tp.sprites[Start + i], Color_2, 1); i ++;
		Sprite_Color (ref tp.sprites[Start + i], Color_3, 1); i ++;
		Sprite_Color (ref tp.sprites[Start + i], Color_4, 1); i ++;
	}

	/// <summary>
	/// Range version: End 0 means up to the last name entry, any other End is inclusive; for
	/// example Start 1, End 2 colours sprites 1 and 2. Indices beyond either array are skipped
	/// rather than throwing.
	/// </summary>
	public void _Sprites_Color (Color Color_, int Start = 0, int End = 0) {

		var end = _Sprites_Color_End (End);

		for (int i = Start; i < end; i ++) {
			if(Term_Sprites_Color (i)) { Sprite_Color (ref tp.sprites[i], Color_); }
		}
	}

	/// <summary>
	/// Same range rules, passing a float value with 1 as the second argument.
	/// </summary>
	public void _Sprites_Color (float Color_, int Start = 0, int End = 0) {

		var end = _Sprites_Color_End (End);

		for (int i = Start; i < end; i ++) {
			if(Term_Sprites_Color (i)) { Sprite_Color (ref tp.sprites[i], Color_, 1); }
		}
	}

	/// <summary>
	/// Because 0 means all, a range ending exactly at sprite 0 cannot be requested here; the
	/// single-sprite overload covers that case.
	/// </summary>
	int _Sprites_Color_End (int End) {

		var end = 0;

		if (End == 0) { end = tp.sprite_Names.Length;	} else { end = End + 1; }

		return end;
	}

	/// <summary>
	/// True only when Id indexes both the name and sprite arrays, so a sprite array shorter than
	/// the name array is not read past its end.
	/// </summary>
	bool Term_Sprites_Color (int Id) {

		if (tp.sprite_Names.Length > Id && tp.sprites.Length > Id) { return true; }
		return false;
	}

	// Same
	public void Same__Container__Slot__Horizontal () { Same__Container (2); Same_Slot_Horizontal (); }
	/// <summary>
	/// Container plus slot layout: horizontal and vertical use two flags, omni four, and nine-box a
	/// 3x3 grid.
	/// </summary>
	public void Same__Container__Slot__Vertical () { Same__Container (2); Same_Slot_Vertical (); }

	public void Same__Container__Slot__Omni () { Same__Container (4); Same_Slot_Omni (); }

	public void Same__Container__Slot__Ninebox () { Same__Container__Ninebox (); Same_Slot_Ninebox (); }

	/// <summary>
	/// Resets the flags and slot positions before checking, so flags from an earlier cell never
	/// carry over; calling a Check_Same_* method alone would reuse whatever tp.term already holds.
	/// </summary>
	public void Same__Container__Slot__Check__Horizontal (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id) {

		Same__Container__Slot__Horizontal ();
		Check_Same_Horizontal (Tiles, Depth, X, Y, Id);
	}

	public void Same__Container__Slot__Check__Vertical (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id) {

		Same__Container__Slot__Vertical ();
		Check_Same_Vertical (Tiles, Depth, X, Y, Id);
	}

	public void Same__Container__Slot__Check__Omni (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id) {

		Same__Container__Slot__Omni ();
		Check_Same_Omni (Tiles, Depth, X, Y, Id);
	}

	public void Same__Container__Slot__Check__Ninebox (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id) {

		Same__Container__Slot__Ninebox ();
		Check_Same_Ninebox (Tiles, Depth, X, Y, Id);
	}

	/// <summary>
	/// Allocates a new flag array of the given size with every entry false.
	/// </summary>
	public void Same__Container (int Number) { tp.term = new bool[Number]; Falses (ref tp.term); }
	/// <summary>
	/// Allocates the 3x3 grid and clears each cell.
	/// </summary>
	public void Same__Container__Ninebox () { tp.term_2 = new bool[3, 3]; for (int i = 0; i < tp.term_2.GetLength (0); i ++) { for (int k = 0; k < tp.term_2.GetLength (1); k ++) { False (ref tp.term_2[i, k]); }} }

	/// <summary>
	/// The counter a starts at -1 and is handed to Order with each slot field in turn; those fields
	/// then serve as indices into tp.term, so they must land inside the size Same__Container gave
	/// it, four here.
	/// </summary>
	public void Same_Slot_Omni () {

		var a = -1; Order (ref a, ref tp.y_Top); Order (ref a, ref tp.y_Bottom);
		Order (ref a, ref tp.x_Left); Order (ref a, ref tp.x_Right);
	}

	/// <summary>
	/// Two fields, matching the two flags made by Same__Container (2).
	/// </summary>
	public void Same_Slot_Horizontal () { var a = -1; Order (ref a, ref tp.x_Left); Order (ref a, ref tp.x_Right); }

	public void Same_Slot_Vertical () { var a = -1; Order (ref a, ref tp.y_Top); Order (ref a, ref tp.y_Bottom); }

	/// <summary>
	/// Columns and rows restart the counter separately, giving each axis its own three positions
	/// for the two dimensions of term_2.
	/// </summary>
	public void Same_Slot_Ninebox () {

		var a = -1; Order (ref a, ref tp.x_Left); Order (ref a, ref tp.x_Middle); Order (ref a, ref tp.x_Right);
		a = -1; Order (ref a, ref tp.y_Top); Order (ref a, ref tp.y_Middle); Order (ref a, ref tp.y_Bottom);
	}

	/// <summary>
	/// Checks all four directions; needs tp.term of size four with all four slot fields set, as
	/// Same__Container__Slot__Omni provides.
	/// </summary>
	public void Check_Same_Omni (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id) {

		Check_Same_Top (Tiles, Depth, X, Y, Id);
		Check_Same_Bottom (Tiles, Depth, X, Y, Id);

		Check_Same_Left (Tiles, Depth, X, Y, Id);
		Check_Same_Right (Tiles, Depth, X, Y, Id);
	}

	public void Check_Same_Horizontal (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id) {

		Check_Same_Left (Tiles, Depth, X, Y, Id);
		Check_Same_Right (Tiles, Depth, X, Y, Id);
	}

	/// <summary>
	/// Only computes the wrapped left and right columns one tile width away; no tile is read.
	/// </summary>
	public void Horizontal__Loop__Tile (int X, int Id) {

		Check_Same_Left_Loop (X, Id);
		Check_Same_Right_Loop (X, Id);
	}

	/// <summary>
	/// Wrapped columns two cells away, independent of tile width, stored in the _2 fields.
	/// </summary>
	public void Horizontal__Loop__2 (int X) {

		Horizontal__Loop (ref tp.loop.x_Left._2, X, -2);
		Horizontal__Loop (ref tp.loop.x_Right._2, X, 2);
	}

	/// <summary>
	/// Adds Offset to X and passes the result to Loop with the world width.
	/// </summary>
	public void Horizontal__Loop (ref int Value, int X, int Offset) {

		Set (ref Value, X + Offset); Loop (ref Value, mag.tile.world_Size.width);
	}

	public void Check_Same_Vertical (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id) {

		Check_Same_Top (Tiles, Depth, X, Y, Id);
		Check_Same_Bottom (Tiles, Depth, X, Y, Id);
	}

	/// <summary>
	/// The neighbour is one tile width away rather than one cell, so wide tiles compare with the
	/// next whole tile. The column is wrapped and then read with no further bounds check, while the
	/// row stays Y.
	/// </summary>
	public void Check_Same_Left (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id) {

		Check_Same_Left_Loop (X, Id);

		if (Tiles[tp.loop.x_Left._1, Y, Depth].id == Id) { True (ref tp.term[tp.x_Left]); }
	}

	/// <summary>
	/// For example X 10 with a tile 2 wide gives 8 before wrapping.
	/// </summary>
	public void Check_Same_Left_Loop (int X, int Id) { Set (ref tp.loop.x_Left._1, X - _Tile.tiles[Id].size.width); Loop (ref tp.loop.x_Left._1, mag.tile.world_Size.width); }

	/// <summary>
	/// Mirror of Check_Same_Left using X plus the tile width.
	/// </summary>
	public void Check_Same_Right (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id) {

		Check_Same_Right_Loop (X, Id);

		if (Tiles[tp.loop.x_Right._1, Y, Depth].id == Id) { True (ref tp.term[tp.x_Right]); }
	}

	public void Check_Same_Right_Loop (int X, int Id) { Set (ref tp.loop.x_Right._1, X + _Tile.tiles[Id].size.width); Loop (ref tp.loop.x_Right._1, mag.tile.world_Size.width); }

	/// <summary>
	/// The row is Y plus the tile height and is not wrapped; when it lies outside the world
	/// vertically the flag stays false, and the &amp;&amp; keeps the array from being read.
	/// </summary>
	public void Check_Same_Top (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id) {

		var y = Y__Top (Y, Id);

		if (mag.tile.Inside__World__Y (y) && Tiles[X, y, Depth].id == Id) { True (ref tp.term[tp.y_Top]); }
	}

	/// <summary>
	/// The row is Y minus the tile height, under the same bounds rule as the top check.
	/// </summary>
	public void Check_Same_Bottom (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id) {

		var y = Y__Bottom (Y, Id);

		if (mag.tile.Inside__World__Y (y) && Tiles[X, y, Depth].id == Id) { True (ref tp.term[tp.y_Bottom]); }
	}

	/// <summary>
	/// Reads up to eight neighbours one tile width and height away; columns wrap but rows do not,
	/// so above or below the world a whole row of flags stays false. Needs Same__Container__Ninebox
	/// and Same_Slot_Ninebox first.
	/// </summary>
	public void Check_Same_Ninebox (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id) {

		Horizontal__Loop__Tile (X, Id);

		var y = Y__Top (Y, Id);

		if (mag.tile.Inside__World__Y (y)) {

			if (Tiles[tp.loop.x_Left._1, y, Depth].id == Id) { True (ref tp.term_2[tp.x_Left, tp.y_Top]); }
			if (Tiles[X, y, Depth].id == Id) { True (ref tp.term_2[tp.x_Middle, tp.y_Top]); }
			if (Tiles[tp.loop.x_Right._1, y, Depth].id == Id) { True (ref tp.term_2[tp.x_Right, tp.y_Top]); }
		}

		// y is reused for the lower row.
		Set (ref y, Y__Bottom (Y, Id));

		if (mag.tile.Inside__World__Y (y)) {

			if (Tiles[tp.loop.x_Left._1, y, Depth].id == Id) { True (ref tp.term_2[tp.x_Left, tp.y_Bottom]); }
			if (Tiles[X, y, Depth].id == Id) { True (ref tp.term_2[tp.x_Middle, tp.y_Bottom]); }
			if (Tiles[tp.loop.x_Right._1, y, Depth].id == Id) { True (ref tp.term_2[tp.x_Right, tp.y_Bottom]); }
		}

		// The middle row needs no vertical bounds check because it is the tile's own row.
		if (Tiles[tp.loop.x_Left._1, Y, Depth].id == Id) { True (ref tp.term_2[tp.x_Left, tp.y_Middle]); }
		if (Tiles[tp.loop.x_Right._1, Y, Depth].id == Id) { True (ref tp.term_2[tp.x_Right, tp.y_Middle]); }
	}

	/// <summary>
	/// Convenience overload that discards the Is_Array result.
	/// </summary>
	public bool Term_Sprite_Set_Type (int Id) { var isArray = true; return Term_Sprite_Set_Type (ref isArray, Id); }
	/// <summary>
	/// Dispatches an id to the first matching item slot routine and returns true. Category blocks
	/// are else-if arms, so once an id's slot type is accepted only the tests inside that block are
	/// tried; if none of them matches, control falls through to return false without trying later
	/// arms. Is_Array keeps the value passed in except for two coat hanger items.
	/// </summary>
	public bool Term_Sprite_Set_Type (ref bool Is_Array, int Id) {

		if (_Tile.Term_Slot_Type_All (Id, _Tile.slot_Type.nature.element)) {

			// Within a block the tests run in order and the first true one returns, so a more
			// specific test has to come before a broader one that would also accept the id.
			if(_nature_Element._tree.Term (Id)) { _nature_Element.Tree__Slot (Id); return true; }

			if (_nature_Element.Term__Wood_A__Single (Id)) { _nature_Element.Wood_A__Single__Slot (Id); return true; }
			if (_nature_Element.Term__Wood_A__Double (Id)) { _nature_Element.Wood_A__Double__Slot (Id); return true; }

			if (_nature_Element.Term__Grass (Id)) { _nature_Element.Grass (Id); return true; }

			if (_nature_Element.Term__Fire (Id)) { _nature_Element.Fire__Slot (Id); return true; }

		} else if (_nature_Object.Term__Feces__Combine (Id)) { _nature_Object.Feces__Combine__Slot (Id); return true; }

		else if (_Tile.Term_Slot_Type_All (Id, _Tile.slot_Type.nature.animal)) {

			if (_nature_Animal.Term__Sparrow (Id)) { _nature_Animal.Sparrow (Id); return true; }
			if (_nature_Animal.Term__Fish (Id)) { _nature_Animal.Fish (Id); return true; }
			if (_nature_Animal.Term__Turtle (Id)) { _nature_Animal.Turtle (Id); return true; }
			if (_nature_Animal.Term__Crab (Id)) { _nature_Animal.Crab (Id); return true; }

		} else if (_Tile.Term_Slot_Type_All (Id, _Tile.slot_Type.village)) {

			if (_village.Term__Straw_Block (Id)) { _village.Straw_Block__Slot (Id); return true; }
			if (_village.Term__Campfire (Id)) { _village.Campfire__Slot (Id); return true; }
			if (_village.Term__Torch__Fire (Id)) { _village.Torch__Slot (Id); return true; }

		} else if (_Tile.Term_Slot_Type_All (Id, _Tile.slot_Type.home.frame)) {

			if (_home_Frame.Term__Tile__Floor__Top (Id)) { _home_Frame.Tile__Floor__Top__Slot (Id); return true; }
			if (_home_Frame.Term__Tile__Floor__Bottom (Id)) { _home_Frame.Tile__Floor__Bottom__Slot (Id); return true; }
			if (_home_Frame.Term__Tile__Floor__Slope__Left (Id)) { _home_Frame.Tile__Floor__Slope__Left__Slot (Id); return true; }
			if (_home_Frame.Term__Tile__Floor__Slope__Right (Id)) { _home_Frame.Tile__Floor__Slope__Right__Slot (Id); return true; }

			if (_home_Frame.Term__Tile__Horizontal__Plane (Id)) { _home_Frame.Tile__Horizontal__Plane__Slot (Id); return true; }
			if (_home_Frame.Term__Tile__Horizontal__Slope__Left (Id)) { _home_Frame.Tile__Horizontal__Slope__Left__Slot (Id); return true; }
			if (_home_Frame.Term__Tile__Horizontal__Slope__Right (Id)) { _home_Frame.Tile__Horizontal__Slope__Right__Slot (Id); return true; }

			if (_home_Frame.Term__Tile__Vertical (Id)) { _home_Frame.Tile__Vertical__Slot (Id); return true; }

			if (_home_Frame.Term__Tile__Two__Horizontal (Id)) { _home_Frame.Tile__Two__Horizontal__Slot (Id); return true; }
			if (_home_Frame.Term__Tile__Two__Vertical (Id)) { _home_Frame.Tile__Two__Vertical__Slot (Id); return true; }

			if (_home_Frame.Term__Tile__Four (Id)) { _home_Frame.Tile__Four (Id); return true; }

			if (_home_Frame.Term__Tile__Square (Id)) { _home_Frame.Tile__Square (Id); return true; }

		} else if (_home_Wallpaper.Term__Wallpaper (Id)) { _home_Wallpaper.Wallpaper (Id); return true; }

		else if (_home_Wallpaper.Term__Batten (Id)) { _home_Wallpaper.Batten__Slot (Id); return true; }

		else if (_Tile.Term_Slot_Type_All (Id, _Tile.slot_Type.home.door)) {

			if (_home_Door.Term__Door__Bell (Id)) { _home_Door.Door__Bell (Id); return true; }

			if (_home_Door.Term__Door__Standard (Id)) { _home_Door.Door__Standard__Slot (Id); return true; }
			if (_home_Door.Term__Door__Small (Id)) { _home_Door.Door__Small__Slot (Id); return true; }

		} else if (_Tile.Term_Slot_Type_All (Id, _Tile.slot_Type.home.window)) {

			if (_home_Window.Term__Glass__Border__Plane (Id)) { _home_Window.Glass__Border__Plane__Slot (Id); return true; }

			if (_home_Window.Term__Glass__Border__Slope__Top_Left (Id)) { _home_Window.Glass__Border__Slope__Top_Left__Slot (Id); return true; }
			if (_home_Window.Term__Glass__Border__Slope__Top_Right (Id)) { _home_Window.Glass__Border__Slope__Top_Right__Slot (Id); return true; }
			if (_home_Window.Term__Glass__Border__Slope__Bottom_Left (Id)) { _home_Window.Glass__Border__Slope__Bottom_Left__Slot (Id); return true; }
			if (_home_Window.Term__Glass__Border__Slope__Bottom_Right (Id)) { _home_Window.Glass__Border__Slope__Bottom_Right__Slot (Id); return true; }

		} else if (_Tile.Term_Slot_Type_All (Id, _Tile.slot_Type.home.curtain)) {

			if (_home_Curtain.Term__Curtain__Open__Full (Id)) { _home_Curtain.Curtain__Open__Full__Slot (Id); return true; }
			if (_home_Curtain.Term__Curtain__Open__Partly (Id)) { _home_Curtain.Curtain__Open__Partly__Slot (Id); return true; }
			if (_home_Curtain.Term__Curtain__Close (Id)) { _home_Curtain.Curtain__Close__Slot (Id); return true; }

		} else if (_Tile.Term_Slot_Type_All (Id, _Tile.slot_Type.home.furniture.a)) {

			if (_home_Furniture_A.Term__Table__Standard__One (Id)) { _home_Furniture_A.Table__Standard__One__Slot (Id); return true; }
			if (_home_Furniture_A.Term__Table__Standard__Two (Id)) { _home_Furniture_A.Table__Standard__Two__Slot (Id); return true; }
			if (_home_Furniture_A.Term__Table__Circle__Wood (Id)) { _home_Furniture_A.Table__Circle__Wood (Id); return true; }

			if (_home_Furniture_A.Term__Chair__Standard__One (Id)) { _home_Furniture_A.Chair__Standard__One (Id); return true; }
			if (_home_Furniture_A.Term__Chair__Standard__Two (Id)) { _home_Furniture_A.Chair__Standard__Two (Id); return true; }
			if (_home_Furniture_A.Term__Chair__Circle (Id)) { _home_Furniture_A.Chair__Circle (Id); return true; }

			if (_home_Furniture_A.Term__Sofa__Leather (Id)) { _home_Furniture_A.Sofa__Leather__Slot (Id); return true; }
			if (_home_Furniture_A.Term__Sofa__Fabric (Id)) { _home_Furniture_A.Sofa__Fabric__Slot (Id); return true; }

		} else if (_Tile.Term_Slot_Type_All (Id, _Tile.slot_Type.home.furniture.b)) {

			if (_home_Furniture_B.Term__Bed__Side (Id)) { _home_Furniture_B.Bed__Side__Slot (Id); return true; }
			if (_home_Furniture_B.Term__Bed__Front (Id)) { _home_Furniture_B.Bed__Front__Slot (Id); return true; }

			if (_home_Furniture_B.Term__Cabinet (Id)) { _home_Furniture_B.Cabinet (Id); return true; }
			if (_home_Furniture_B.Term__Bookcase (Id)) { _home_Furniture_B.Bookcase (Id); return true; }
			if (_home_Furniture_B.Term__Armoire__Dressing (Id)) { _home_Furniture_B.Armoire__Dressing (Id); return true; }
			if (_home_Furniture_B.Term__Armoire__Hide (Id)) { _home_Furniture_B.Armoire__Hide__Slot (Id); return true; }

			if (_home_Furniture_B.Term__Mirror (Id)) { _home_Furniture_B.Mirror (Id); return true; }

		} else if (_Tile.Term_Slot_Type_All (Id, _Tile.slot_Type.home._object)) {

			if (_home_Object.Term__Button__Switch (Id)) { _home_Object.Button__Switch__Slot (Id); return true; }

			if (_home_Object.Term__Clock__Standard (Id)) { _home_Object.Clock__Standard__Slot (Id); return true; }
			if (_home_Object.Term__Clock__Old (Id)) { _home_Object.Clock__Old__Slot (Id); return true; }

			if (_home_Object.Term__Calendar__Day (Id)) { _home_Object.Calendar__Day (Id); return true; }
			if (_home_Object.Term__Calendar__Month (Id)) { _home_Object.Calendar__Month (Id); return true; }

			if (_home_Object.Term__Tissue_Box (Id)) { _home_Object.Tissue_Box (Id); return true; }

			if (_home_Object.Term__Bed_Lamp (Id)) { _home_Object.Bed_Lamp__Slot (Id); return true; }

			if (_home_Object.Term__Fan__Stand__Dynamic__Small (Id)) { _home_Object.Fan__Stand__Dynamic__Small__Slot (Id); return true; }

		} else if (_Tile.Term_Slot_Type_All (Id, _Tile.slot_Type.home.kitchen)) {

			if (_home_Kitchen.Term__Cooker (Id)) { _home_Kitchen.Cooker__Slot (Id); return true; }
			if (_home_Kitchen.Term__Cupboard__Bottom__Single (Id)) { _home_Kitchen.Cupboard__Bottom__Single__Slot (Id); return true; }
			if (_home_Kitchen.Term__Cupboard__Bottom__Double (Id)) { _home_Kitchen.Cupboard__Bottom__Double__Slot (Id); return true; }

			if (_home_Kitchen.Term__Refrigerator (Id)) { _home_Kitchen.Refrigerator (Id); return true; }
			if (_home_Kitchen.Term__Broom__Sprite (Id)) { _home_Kitchen.Broom (Id); return true; }
			if (_home_Kitchen.Term_Bin (Id)) { _home_Kitchen.Bin (Id); return true; }

			if (_home_Kitchen.Term__Cupboard__Top (Id)) { _home_Kitchen.Cupboard__Top (Id); return true; }

		} else if (_home_Toilet.Term__Cupboard (Id)) { _home_Toilet.Cupboard (Id); return true; }
		else if (_home_Toilet.Term__Washer (Id)) { _home_Toilet.Washer__Slot (Id); return true; }

		else if (_Tile.Term_Slot_Type_All (Id, _Tile.slot_Type.home.entrance)) {

			if (_home_Entrance.Term__Shoe_Rack (Id)) { _home_Entrance.Shoe_Rack__Slot (Id); return true; }

			if (_home_Entrance.Term__Umberlla__Close (Id)) { _home_Entrance.Umberlla__Close (Id); return true; }
			if (_home_Entrance.Term__Umberlla__Open (Id)) { _home_Entrance.Umberlla__Open (Id); return true; }
			if (_home_Entrance.Term__Umberlla__Rack__Combine (Id)) { _home_Entrance.Umberlla__Rack__Combine (Id); return true; }

		} else if (_Tile.Term_Slot_Type_All (Id, _Tile.slot_Type.home.garden)) {

			if (_home_Garden.Term__Mailbox (Id)) { _home_Garden.Mailbox (Id); return true; }
			if (_home_Garden.Term__Potting (Id)) { _home_Garden.Potting__Slot (Id); return true; }

			if (_home_Garden.Term__Coat_Hanger__Pole (Id)) { _home_Garden.Coat_Hanger__Pole__Slot (Id); return true; }

			// Cleared here and on the next line only; every other match leaves the caller's value.
			if (_home_Garden.Term__Coat_Hanger__Line (Id)) { _home_Garden.Coat_Hanger__Line (Id); Is_Array = false; return true; }
			if (_home_Garden.Term__Coat_Hanger__Empty (Id)) { _home_Garden.Coat_Hanger__Empty__Slot (Id); Is_Array = false; return true; }

			if (_home_Garden.Term__Coat_Hanger__Shirt (Id)) { _home_Garden.Coat_Hanger__Shirt__Slot (Id); return true; }
			if (_home_Garden.Term__Coat_Hanger__Trousers (Id)) { _home_Garden.Coat_Hanger__Trousers__Slot (Id); return true; }
			if (_home_Garden.Term__Coat_Hanger__Shorts (Id)) { _home_Garden.Coat_Hanger__Shorts__Slot (Id); return true; }
			if (_home_Garden.Term__Coat_Hanger__Dress (Id)) { _home_Garden.Coat_Hanger__Dress__Slot (Id); return true; }
			if (_home_Garden.Term__Coat_Hanger__Overalls (Id)) { _home_Garden.Coat_Hanger__Overalls__Slot (Id); return true; }
			if (_home_Garden.Term__Coat_Hanger__Waistcoat (Id)) { _home_Garden.Coat_Hanger__Waistcoat__Slot (Id); return true; }
			if (_home_Garden.Term__Coat_Hanger__Panties (Id)) { _home_Garden.Coat_Hanger__Panties__Slot (Id); return true; }
			if (_home_Garden.Term__Coat_Hanger__Bra (Id)) { _home_Garden.Coat_Hanger__Bra__Slot (Id); return true; }
			if (_home_Garden.Term__Coat_Hanger__Socks (Id)) { _home_Garden.Coat_Hanger__Socks__Slot (Id); return true; }

			if (_home_Garden.Term__Coat_Hanger__Towel (Id)) { _home_Garden.Coat_Hanger__Towel__Slot (Id); return true; }
			if (_home_Garden.Term__Coat_Hanger__Quilt (Id)) { _home_Garden.Coat_Hanger__Quilt__Slot (Id); return true; }

		} else if (_Tile.Term_Slot_Type_All (Id, _Tile.slot_Type.home.other)) {

			if (_home_Other.Term__Platform__Stair__Left (Id)) { _home_Other.Platform__Stair__Left__Slot (Id); return true; }
			if (_home_Other.Term__Platform__Stair__Right (Id)) { _home_Other.Platform__Stair__Right__Slot (Id); return true; }
			if (_home_Other.Term__Platform__Stair__Front (Id)) { _home_Other.Platform__Stair__Front__Slot (Id); return true; }

			if (_home_Other.Term__Platform__Standard (Id)) { _home_Other.Platform__Standard__Slot (Id); return true; }
			if (_home_Other.Term__Platform__Front (Id)) { _home_Other.Platform__Front__Slot (Id); return true; }

			if (_home_Other.Term__Platform__Bridge (Id)) { _home_Other.Platform__Bridge__Slot (Id); return true; }

		} else if (_Tile.Term_Slot_Type_All (Id, _Tile.slot_Type.park)) {

			if (_park.Term__Bench (Id)) { _park.Bench__Slot (Id); return true; }
			if (_park.Term__Bin (Id)) { _park.Bin (Id); return true; }
			if (_park.Term__Lamp (Id)) { _park.Lamp__Slot (Id); return true; }

			if (_park._playground._term.Block (Id)) { _park._playground.Block (Id); return true; }
			if (_park._playground._term.Ladder (Id)) { _park._playground.Ladder__Slot (Id); return true; }
			if (_park._playground._term.Railing (Id)) { _park._playground.Railing__Slot (Id); return true; }
			if (_park._playground._term.Frame (Id)) { _park._playground.Frame__Slot (Id); return true; }
			if (_park._playground._term.Slope (Id)) { _park._playground.Slope__Slot (Id); return true; }
			if (_park._playground._term.Link (Id)) { _park._playground.Link__Slot (Id); return true; }

			if (_park._playground._term._slide._1._inside.bottom.Left (Id)) { _park._playground.Slide__1__Inside__Bottom__Left__Slot (Id); return true; }
			if (_park._playground._term._slide._1._inside.bottom.Right (Id)) { _park._playground.Slide__1__Inside__Bottom__Right__Slot (Id); return true; }
			if (_park._playground._term._slide._1._inside.top.Left (Id)) { _park._playground.Slide__1__Inside__Top__Left__Slot (Id); return true; }
			if (_park._playground._term._slide._1._inside.top.Right (Id)) { _park._playground.Slide__1__Inside__Top__Right__Slot (Id); return true; }
			if (_park._playground._term._slide._1.Outside (Id)) { _park._playground.Slide__1__Outside (Id); return true; }

			if (_park._playground._term._slide._2._inside.bottom.Left (Id)) { _park._playground.Slide__2__Inside__Bottom__Left__Slot (Id); return true; }
			if (_park._playground._term._slide._2._inside.bottom.Right (Id)) { _park._playground.Slide__2__Inside__Bottom__Right__Slot (Id); return true; }
			if (_park._playground._term._slide._2._inside.top.Left (Id)) { _park._playground.Slide__2__Inside__Top__Left__Slot (Id); return true; }
			if (_park._playground._term._slide._2._inside.top.Right (Id)) { _park._playground.Slide__2__Inside__Top__Right__Slot (Id); return true; }
			if (_park._playground._term._slide._2.Outside (Id)) { _park._playground.Slide__2__Outside (Id); return true; }

			if (_park.Term__Swing (Id)) { _park.Swing__Slot (Id); return true; }

			if (_park.Term__Column__Type__Vertical (Id)) { _park.Column__Vertical__Slot (Id); return true; }
			if (_park.Term__Column__Type__Horizontal (Id)) { _park.Column__Horizontal__Slot (Id); return true; }

		} else if (_Tile.Term_Slot_Type_All (Id, _Tile.slot_Type.street)) {

			if (_street.Term__Light (Id)) { _street.Light__Slot (Id); return true; }
			if (_street.Term__Telephone_Booth (Id)) { _street.Telephone_Booth (Id); return true; }
			if (_street.Term__Hydrant (Id)) { _street.Hydrant (Id); return true; }
			if (_street.Term__Bin (Id)) { _street.Bin (Id); return true; }

		} else if (_vehicle.Term__Bicycle (Id)) { _vehicle.Bicycle (Id); return true; }
		else if (_vehicle.Term__Motorcycle (Id)) { _vehicle.Motorcycle (Id); return true; }
		else if (_vehicle.Term__Car (Id)) { _vehicle.Car (Id); return true; }

		else if (_Tile.Term_Slot_Type_All (Id, _Tile.slot_Type.school)) {

			if (_school.Term__Table (Id)) { _school.Table__Slot (Id); return true; }
			if (_school.Term__Chair (Id)) { _school.Chair (Id); return true; }
			if (_school.Term__Compass (Id)) { _school.Compass (Id); return true; }
			if (_school.Term__Inertia_Ball (Id)) { _school.Inertia_Ball__Slot (Id); return true; }

		} else if (_Tile.Term_Slot_Type_All (Id, _Tile.slot_Type.restaurant)) {

			if (_restaurant.Term__Menu_Outdoor (Id)) { _restaurant.Menu_Outdoor (Id); return true; }
			if (_restaurant.Term__Table (Id)) { _restaurant.Table__Slot (Id); return true; }

			if (_restaurant.Term__Sofa__Side (Id)) { _restaurant.Sofa__Side (Id); return true; }
			if (_restaurant.Term__Sofa__Front (Id)) { _restaurant.Sofa__Front__Slot (Id); return true; }

			if (_restaurant.Term__Beer_Case__Beer (Id)) { _restaurant.Beer_Case__Beer (Id); return true; }

		} else if (_Tile.Term_Slot_Type_All (Id, _Tile.slot_Type.drink)) {

			if (_drink.Term__Cup__Mug__Hot (Id)) { _drink.Cup__Mug__Hot__Slot (Id); return true; }
			if (_drink.Term__Cup__Mug__Combine (Id)) { _drink.Cup__Mug__Combine__Slot (Id); return true; }

			if (_drink.Term__Cup__Tea__Hot (Id)) { _drink.Cup__Tea__Hot__Slot (Id); return true; }
			if (_drink.Term__Cup__Tea__Combine (Id)) { _drink.Cup__Tea__Combine__Slot (Id); return true; }
			if (_drink.Term__Cup__Eastern__Hot (Id)) { _drink.Cup__Eastern__Hot__Slot (Id); return true; }
			if (_drink.Term__Cup__Eastern__Combine (Id)) { _drink.Cup__Eastern__Combine__Slot (Id); return true; }
			if (_drink.Term__Cup__Glass__Long__Combine (Id)) { _drink.Cup__Glass__Long__Combine__Slot (Id); return true; }
			if (_drink.Term__Cup__Beer__Combine (Id)) { _drink.Cup__Beer__Combine__Slot (Id); return true; }
			if (_drink.Term__Cup__Glass__Wine__Combine (Id)) { _drink.Cup__Glass__Wine__Combine__Slot (Id); return true; }
			if (_drink.Term__Cup__Glass__Juice__Combine (Id)) { _drink.Cup__Glass__Juice__Combine__Slot (Id); return true; }
			if (_drink.Term__Bottle__Combine (Id)) { _drink.Bottle__Combine__Slot (Id); return true; }

		} else if (_Tile.Term_Slot_Type_All (Id, _Tile.slot_Type.shop.toy)) {

			if (_shop_Toy.Term__Whistle (Id)) { _shop_Toy.Whistle (Id); return true; }
			if (_shop_Toy.Term__Gacha_Ball (Id)) { _shop_Toy.Gacha_Ball (Id); return true; }

		} else if (_Tile.Term_Slot_Type_All (Id, _Tile.slot_Type.office)) {

			if (_office.Term__Chair (Id)) { _office.Chair (Id); return true; }
			if (_office.Term__Light_Tube (Id)) { _office.Light_Tube__Slot (Id); return true; }
			if (_office.Term__Blinds__Close (Id)) { _office.Blinds__Close__Slot (Id); return true; }
			if (_office.Term__Blinds__Open (Id)) { _office.Blinds__Open__Slot (Id); return true; }

		} else if (_Tile.Term_Slot_Type_All (Id, _Tile.slot_Type.workshop)) {

			if (_workshop.Term__Ladder__A (Id)) { _workshop.Ladder__A__Slot (Id); return true; }
			if (_workshop.Term__Ladder__B (Id)) { _workshop.Ladder__B__Slot (Id); return true; }
			if (_workshop.Term__Ladder__C (Id)) { _workshop.Ladder__C__Slot (Id); return true; }
			if (_workshop.Term__Ladder__Broken (Id)) { _workshop.Ladder__Broken (Id); return true; }

			if (_workshop.Term__Case (Id)) { _workshop.Case (Id); return true; }
			if (_workshop.Term__Hogshead (Id)) { _workshop.Hogshead (Id); return true; }
			if (_workshop.Term__Gasoline_Drum (Id)) { _workshop.Gasoline_Drum (Id); return true; }
			if (_workshop.Term__Pot (Id)) { _workshop.Pot (Id); return true; }
			if (_workshop.Term__Light_Fire (Id)) { _workshop.Light_Fire__Slot (Id); return true; }

		} else if (_Tile.Term_Slot_Type_All (Id, _Tile.slot_Type.factory)) {

			if (_factory.Term__Tnt__Explosive (Id)) { _factory.Tnt__Explosive (Id); return true; }

			if (_factory.Term__Button__Standard (Id)) { _factory.Button__Standard__Slot (Id); return true; }
			if (_factory.Term__Button__Switch (Id)) { _factory.Button__Switch__Slot (Id); return true; }
			if (_factory.Term__Switch__Pull (Id)) { _factory.Switch__Pull__Slot (Id); return true; }

			if (_factory.Term__Gear__Small (Id)) { _factory.Gear__Small__Slot (Id); return true; }
			if (_factory.Term__Wheel__Tank (Id)) { _factory.Wheel__Tank__Slot (Id); return true; }
			if (_factory.Term__Ball (Id)) { _factory.Ball (Id); return true; }
			if (_factory.Term__Square (Id)) { _factory.Square (Id); return true; }

		} else if (_stage.Term__Vibraphone (Id)) { _stage.Vibraphone (Id); return true; }
		else if (_stage.Term__Drum_Kit (Id)) { _stage.Drum_Kit__Slot (Id); return true; }
		else if (_stage.Term__Trumpet_Stand__Joint (Id)) { _stage.Trumpet_Stand__Joint (Id); return true; }

		else if (_Tile.Term_Slot_Type_All (Id, _Tile.slot_Type.japanese.frame)) {

			if (_japanese_Frame.Term__Dojo__Bottom__Standard (Id)) { _japanese_Frame.Dojo__Bottom__Standard__Slot (Id); return true; }
			if (_japanese_Frame.Term__Dojo__Bottom__Left (Id)) { _japanese_Frame.Dojo__Bottom__Left__Slot (Id); return true; }
			if (_japanese_Frame.Term__Dojo__Bottom__Right (Id)) { _japanese_Frame.Dojo__Bottom__Right__Slot (Id); return true; }
			if (_japanese_Frame.Term__Dojo__Middle__Standard (Id)) { _japanese_Frame.Dojo__Middle__Standard__Slot (Id); return true; }
			if (_japanese_Frame.Term__Dojo__Middle__Left (Id)) { _japanese_Frame.Dojo__Middle__Left__Slot (Id); return true; }
			if (_japanese_Frame.Term__Dojo__Middle__Right (Id)) { _japanese_Frame.Dojo__Middle__Right__Slot (Id); return true; }
			if (_japanese_Frame.Term__Dojo__Top__Standard (Id)) { _japanese_Frame.Dojo__Top__Standard__Slot (Id); return true; }
			if (_japanese_Frame.Term__Dojo__Top__Left (Id)) { _japanese_Frame.Dojo__Top__Left__Slot (Id); return true; }
			if (_japanese_Frame.Term__Dojo__Top__Right (Id)) { _japanese_Frame.Dojo__Top__Right__Slot (Id); return true; }

			if (_japanese_Frame.Term__Roof__Bamboo__Plane (Id)) { _japanese_Frame.Roof__Bamboo__Plane__Slot (Id); return true; }
			if (_japanese_Frame.Term__Roof__Bamboo__Slope__Left (Id)) { _japanese_Frame.Roof__Bamboo__Slope__Left__Slot (Id); return true; }
			if (_japanese_Frame.Term__Roof__Bamboo__Slope__Right (Id)) { _japanese_Frame.Roof__Bamboo__Slope__Right__Slot (Id); return true; }

			if (_japanese_Frame.Term__Roof__Tile__Standard__Plane (Id)) { _japanese_Frame.Roof__Tile__Standard__Plane__Slot (Id); return true; }
			if (_japanese_Frame.Term__Roof__Tile__Standard__Slope (Id)) { _japanese_Frame.Roof__Tile__Standard__Slope__Slot (Id); return true; }

			if (_japanese_Frame.Term__Jinja__Card (Id)) { _japanese_Frame.Jinja__Card (Id); return true; }
			if (_japanese_Frame.Term__Stone_Light (Id)) { _japanese_Frame.Jinja__Stone_Light__Slot (Id); return true; }
			if (_japanese_Frame.Term__Jinja__Hurdle (Id)) { _japanese_Frame.Jinja__Hurdle (Id); return true; }
			if (_japanese_Frame.Term__Jinja__Hemp_Rope__Standard (Id)) { _japanese_Frame.Jinja__Hemp_Rope__Standard__Slot (Id); return true; }
			if (_japanese_Frame.Term__Jinja__Hemp_Rope__Paper (Id)) { _japanese_Frame.Jinja__Hemp_Rope__Paper__Slot (Id); return true; }
			if (_japanese_Frame.Term__Jinja__Hemp_Rope__Hemp_Scatter (Id)) { _japanese_Frame.Jinja__Hemp_Rope__Hemp_Scatter__Slot (Id); return true; }
			if (_japanese_Frame.Term__Jinja__Hemp_Rope__Rope_Droop (Id)) { _japanese_Frame.Jinja__Hemp_Rope__Rope_Droop__Slot (Id); return true; }

			if (_japanese_Frame.Term__Candle (Id)) { _japanese_Frame.Candle__Slot (Id); return true; }

		} else if (_Tile.Term_Slot_Type_All (Id, _Tile.slot_Type.japanese._object)) {

			if (_japanese_Object. Term__Cushion_Kneel__Single (Id)) { _japanese_Object.Cushion_Kneel__Single__Slot (Id); return true; }
			if (_japanese_Object. Term__Cushion_Kneel__Stack_Up (Id)) { _japanese_Object.Cushion_Kneel__Stack_Up (Id); return true; }

			if (_japanese_Object.Term__Reign_Title (Id)) { _japanese_Object.Reign_Title (Id); return true; }

			if (_japanese_Object.Term__Taiko (Id)) { _japanese_Object.Taiko (Id); return true; }
			if (_japanese_Object.Term__Lantern__Standard (Id)) { _japanese_Object.Lantern__Standard__Slot (Id); return true; }

		} else if (_Tile.Term_Slot_Type_All (Id, _Tile.slot_Type.candy_Land)) {

			if (_candy_Land.Term__Ice_Cream (Id)) { _candy_Land.Ice_Cream (Id); return true; }
			if (_candy_Land.Term__Cake__Bread (Id)) { _candy_Land.Cake__Bread__Slot (Id); return true; }
			if (_candy_Land.Term__Candle (Id)) { _candy_Land.Candle__Slot (Id); return true; }

		} else if (_fantasy.Term__Treasure_Box (Id)) { _fantasy.Treasure_Box__Slot (Id); return true; }
		else if (_fantasy.Term__Flag__Standard (Id)) { _fantasy.Flag__Standard__Slot (Id); return true; }

		else if (_digital.Term__Flappy_Disk__35 (Id)) { _digital.Flappy_Disk__35__Slot (Id); return true; }
		else if (_digital.Term__Flappy_Disk__525 (Id)) { _digital.Flappy_Disk__525 (Id); return true; }

		else if (_other.Term__Cross (Id)) { _other.Cross (Id); return true; }
		else if (_other.Term__Barber_Roller (Id)) { _other.Barber_Roller_Slot (Id); return true; }

		else if (_special.Term_Portal_Door (Id)) { _special.Portal_Door_Slot (Id); return true; }

		else if (_block.Term__Block__Solid (Id)) { _block.Block__Solid (Id); return true; }
		else if (_block.Term__Block__Platform (Id)) { _block.Block__Platform__Slot (Id); return true; }
		else if (_block.Term__Cube (Id)) { _block.Cube__Slot (Id); return true; }

		// Reached when no arm matched or when a matched category had no matching item.
		return false;
	}

	// Change
	public void _Set_Sprite_Name (string Sprite_Name, int Start = 0) { Set (ref tp.sprite_Names[Start], Sprite_Name); }
	/// <summary>
	/// Name helpers act on tp.sprite_Names, so they must follow the array allocation in _Set or
	/// Tile_Reset_Multi.
	/// </summary>
	public void _Sets_Sprite_Name (string Sprite_Name, int Start = 0, int End = 0) { Sets (ref tp.sprite_Names, Sprite_Name, Start, End); }

	/// <summary>
	/// Appends rather than replaces; _Strings_Add does the same from Start onward through the
	/// inherited Strings_Add.
	/// </summary>
	public void _String_Add (string Sprite_Name, int Start = 0) { String_Add (ref tp.sprite_Names[Start], Sprite_Name); }
	public void _Strings_Add (string Sprite_Name, int Start = 0) { Strings_Add (ref tp.sprite_Names, Sprite_Name, Start); }

	/// <summary>
	/// Applies a depth array to all currently bound sprites.
	/// </summary>
	public void _Sprites_Depth (int[] Depths) { Sprites_Depth (ref tp.sprites, Depths); }

	/// <summary>
	/// Size helpers act on tp.sprites at Start, or over a range with the plural form.
	/// </summary>
	public void _Sprite_Size (int Width, int Height, int Start = 0) { Sprite_Size (ref tp.sprites[Start], Width, Height); }
	public void _Sprites_Size (int Width, int Height, int Start = 0, int End = 0) { Sprites_Size (ref tp.sprites, Width, Height, Start, End); }

	/// <summary>
	/// Sets alpha on one bound sprite.
	/// </summary>
	public void _Sprite_Alpha (float Alpha, int Start = 0) { Sprite_Alpha (ref tp.sprites[Start], Alpha); }

	// Refresh
	public void _Sprite_Refresh (int Step = 0, int Start = 0) { Sprite_Refresh (ref tp.sprites[Start], tp.sprite_Names[Start], Step); }
	/// <summary>
	/// Refreshes sprite 0 with an explicit name, bypassing tp.sprite_Names.
	/// </summary>
	public void _Sprite_Refresh (string Sprite_Name, int Step = 0) { Sprite_Refresh (ref tp.sprites[0], Sprite_Name, Step); }
	/// <summary>
	/// Refreshes every bound sprite against its name entry with the same Step.
	/// </summary>
	public void _Sprites_Refresh (int Step = 0) { Sprites_Refresh (ref tp.sprites, tp.sprite_Names, Step); }

	// Sprite Loop
	public void Sprite_Loop (int Sprite_1, int Sprite_2, UIBasicSprite.FillDirection Fill_Direction, int Step, int Step_Max, int Axis, int Direction) {

		// Turns two sprites into complementary filled parts: Sprite_1 shows 1 - ratio of itself
		// and Sprite_2 shows ratio, with Sprite_2's fill inverted.
		Sprite_Type (ref tp.sprites[Sprite_1], UIBasicSprite.Type.Filled);
		Sprite_Type (ref tp.sprites[Sprite_2], UIBasicSprite.Type.Filled);

		Sprite_Invert (ref tp.sprites[Sprite_1], false);
		Sprite_Invert (ref tp.sprites[Sprite_2], true);

        if (Fill_Direction == UIBasicSprite.FillDirection.Horizontal) {

			Sprite_Fill_Direction (ref tp.sprites[Sprite_1], UIBasicSprite.FillDirection.Horizontal);
			Sprite_Fill_Direction (ref tp.sprites[Sprite_2], UIBasicSprite.FillDirection.Horizontal);

			// Travel distance is the first sprite's width for horizontal fill and its height
			// otherwise; the second sprite's size is not read.
			Set (ref tp.size, tp.sprites[Sprite_1].width);

		} else {

			Sprite_Fill_Direction (ref tp.sprites[Sprite_1], UIBasicSprite.FillDirection.Vertical);
			Sprite_Fill_Direction (ref tp.sprites[Sprite_2], UIBasicSprite.FillDirection.Vertical);

			Set (ref tp.size, tp.sprites[Sprite_1].height);
		}

		// Step is made zero-based before the ratio: for example Step 3 with Step_Max 4 gives ratio
		// 0.5, Step 1 gives 0 (first sprite full, second empty), and Step_Max + 1 gives 1.
		Set (ref tp.step_2, Step); tp.step_2 --;

		Set (ref tp.ratio, tp.step_2 / (float)Step_Max);

		Sprite_Fill_Amount (ref tp.sprites[Sprite_1], 1 - tp.ratio);
		Sprite_Fill_Amount (ref tp.sprites[Sprite_2], tp.ratio);

		var direction = 1f;

		// axis_X moves along X using the right constant as the sign factor; any other Axis moves
		// along Y using left. Sprite_1 is shifted by ratio times size.Opposite () and Sprite_2 by
		// (1 - ratio) times size, both multiplied by Direction.
		if (Axis == axis_X) {

			Set (ref direction, right);
			PosAddX (tp.objs[Sprite_1], tp.ratio * tp.size.Opposite () * Direction * direction);
			PosAddX (tp.objs[Sprite_2], (1 - tp.ratio) * tp.size * Direction * direction);

		} else {

			Set (ref direction, left);
			PosAddY (tp.objs[Sprite_1], tp.ratio * tp.size.Opposite () * Direction * direction);
			PosAddY (tp.objs[Sprite_2], (1 - tp.ratio) * tp.size * Direction * direction);
		}
	}

	// Slot
	public int Y__Top (int Y, int Id) { return Y + _Tile.tiles[Id].size.height; }
	/// <summary>
	/// Stores the row above in tp.y and reports whether it lies inside the world vertically; tp.y
	/// is written even when the answer is false. For example Y 5 with height 2 gives 7.
	/// </summary>
	public bool Term__Y__Top (int Y, int Id) { Set (ref tp.y, Y__Top (Y, Id)); if (mag.tile.Inside__World__Y (tp.y)) { return true; } return false; }

	/// <summary>
	/// Row below is Y minus the tile height; for example Y 5 with height 2 gives 3.
	/// </summary>
	public int Y__Bottom (int Y, int Id) { return Y - _Tile.tiles[Id].size.height; }
	/// <summary>
	/// Same as Term__Y__Top for the row below, also leaving the value in tp.y.
	/// </summary>
	public bool Term__Y__Bottom (int Y, int Id) { Set (ref tp.y, Y__Bottom (Y, Id)); if (mag.tile.Inside__World__Y (tp.y)) { return true; } return false; }
}
