using UnityEngine;

/// <summary>
/// The world: a grid of cells by x, y and depth layer, wrapping around horizontally and bounded vertically.
/// A tile larger than one cell stands on its origin cell, its top-left one (the display draws a tile from the
/// top-left corner of its cell); the other cells it covers exist without an id and point at the origin. Each cell
/// also holds the collider flags that physics reads.
/// </summary>
public class Tile__Manager : MyBehaviour {
	public Manager mag;

	public Tile__Change change;
	public Tile__Toggle toggle;
	public Tile__Standard standard;
	public Tile__Term term;
	public Tile__Record record;

	/// <summary>
	/// The display: a grid of display_Size cells made from tile_Prefab under root, each drawing the world tile that
	/// the graphic puts on it.
	/// </summary>
	public GameObject root;
	public Tile__Prefab tile_Prefab;
	[System.NonSerialized] public GameObject[,] objs;
	[System.NonSerialized] public Tile__Prefab[,] clss;
	[System.NonSerialized] public int display_Row;

	[System.NonSerialized] public Tile[,,] tiles;
	[System.NonSerialized] public bool[,][] colliders;

	public class Tile {
		public int id;
		public bool exist;
		public bool effect;
		public bool[] interacts;
		public string _string = string.Empty;

		public State state = new State();
		public class State {
			public int id;
			public int step;
			public float timer;
			public int number;
			public float speed;
		}

		public Toggle toggle = new Toggle();
		public class Toggle {
			public int state;
			public int direction;
		}

		public Origin_ origin = new Origin_();
		public class Origin_ {
			public int x;
			public int y;
		}
	}

	public class _Origin {
		public int id;
		public Vector2 position;
	}

	public World_Size world_Size = new World_Size();
	public class World_Size {
		public readonly int width = 200;
		public readonly int height = 100;
		public readonly int horizon = 50;
	}

	public Display_Size display_Size = new Display_Size();
	public class Display_Size {
		public readonly int width = 48;
		public readonly int height = 32;
	}

	public __Collider _collider = new __Collider();
	public class __Collider {
		public int empty;
		public int platform;
		public int solid;
		public _Tile.Collider.Border border;
	}

	public __State __state = new __State();
	public class __State {
		public Id id = new Id();
		public class Id {
			public int _null;
			public int closestool;
			public int swing;

			public Drum_Kit drum_Kit = new Drum_Kit();
			public class Drum_Kit {
				public int hi_Hats;
				public int crash;
				public int snare;
				public int floor;
				public int ride;
			}
		}
	}

	public void Init () {
		int i = -1;
		Order(ref i, ref _collider.empty);
		Order(ref i, ref _collider.platform);
		Order(ref i, ref _collider.solid);
		Set(ref _collider.border, _Tile.collider.border);
		i = -1;
		Order(ref i, ref __state.id._null);
		Order(ref i, ref __state.id.closestool);
		Order(ref i, ref __state.id.swing);
		Order(ref i, ref __state.id.drum_Kit.hi_Hats);
		Order(ref i, ref __state.id.drum_Kit.crash);
		Order(ref i, ref __state.id.drum_Kit.snare);
		Order(ref i, ref __state.id.drum_Kit.floor);
		Order(ref i, ref __state.id.drum_Kit.ride);

		tiles = new Tile[world_Size.width, world_Size.height, _Tile.depth.number];
		colliders = new bool[world_Size.width, world_Size.height][];
		for (int x = 0; x < world_Size.width; x++) {
			for (int y = 0; y < world_Size.height; y++) {
				colliders[x, y] = new bool[_Tile.collider.number];
				for (int d = 0; d < _Tile.depth.number; d++) {
					tiles[x, y, d] = new Tile();
					Set(ref tiles[x, y, d].id, _Tile.id.empty);
					tiles[x, y, d].interacts = new bool[_Tile.interact.number];
				}
			}
		}
	}

	/// <summary>
	/// Makes a row of display cells a call: true once every row is made.
	/// </summary>
	public bool Init__Display () {
		if (objs == null) {
			objs = new GameObject[display_Size.width, display_Size.height];
			clss = new Tile__Prefab[display_Size.width, display_Size.height];
			Zero(ref display_Row);
		}
		int J = display_Row;
		for (int I = 0; I < display_Size.width; I++) {
			ObjInstantiate(ref objs[I, J], tile_Prefab.gameObject, root, "Tile");
			PosSet(objs[I, J], MyExtension.TPS(I), MyExtension.TPS(J));
			clss[I, J] = objs[I, J].GetComponent<Tile__Prefab>();
		}
		display_Row++;
		return display_Row >= display_Size.height;
	}

	public bool Inside__World__X (int X) {
		return 0 <= X && X < world_Size.width;
	}
	public bool Inside__World__Y (int Y) {
		return 0 <= Y && Y < world_Size.height;
	}
	public bool Inside__Display (int I, int J) {
		return 0 <= I && I < display_Size.width && 0 <= J && J < display_Size.height;
	}
	public int X__Loop (int X) {
		Loop(ref X, world_Size.width);
		return X;
	}
	public bool Upper__Horizon (float Y) {
		return Y >= world_Size.horizon;
	}
	public bool Under__Horizon (float Y) {
		return Y < world_Size.horizon;
	}

	/// <summary>
	/// Empty clears the cell's flags; a platform can be stood on and passed from below; a solid blocks every side.
	/// </summary>
	public void Collider__Set (int X, int Y, int Depth, int Collider) {
		bool[] Flags = colliders[X, Y];
		Falses(ref Flags);
		if (Collider == _collider.platform) {
			True(ref Flags[_collider.border.top.enable]);
			True(ref Flags[_collider.border.top.through]);
		} else if (Collider == _collider.solid) {
			True(ref Flags[_collider.border.top.enable]);
			True(ref Flags[_collider.border.bottom.enable]);
			True(ref Flags[_collider.border.left.enable]);
			True(ref Flags[_collider.border.right.enable]);
		}
	}
	public bool Term__Collider__Border__Bottom__Solid (bool[] Collider) {
		return Collider[_collider.border.bottom.enable] && !Collider[_collider.border.bottom.through];
	}

	public _Origin Origin (Vector2 Position, int Depth) {
		Tile Cell = tiles[(int)Position.x, (int)Position.y, Depth];
		_Origin Origin_ = new _Origin();
		if (Cell.exist) {
			Set(ref Origin_.position, new Vector2(Cell.origin.x, Cell.origin.y));
			Set(ref Origin_.id, tiles[Cell.origin.x, Cell.origin.y, Depth].id);
		} else {
			Set(ref Origin_.position, Position);
			Set(ref Origin_.id, _Tile.id.empty);
		}
		return Origin_;
	}
	public int Origin_Id (Vector2 Position, int Depth) {
		return Origin(Position, Depth).id;
	}
}
