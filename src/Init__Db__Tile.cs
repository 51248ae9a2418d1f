using System.Globalization;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Reads the tile table into _Tile.tiles, a row per tile id in id order, and makes the tile atlases. A cell
/// holding str_Underline leaves the default, and what no row needs has no column: a tile is one cell wide, drawn
/// white at scale 1 as a sprite its size, named Tile_ + its data name, turned by its angle. toggle_Max is the last of
/// the states a tile switches through. Atlas, interact and collider cells name their ids by path ("front.nature",
/// "liquid.water;pick.up").
/// </summary>
public class Init__Db__Tile : MyBehaviour {
	public Init__Database db;

	readonly string sprite_Name_Start = "Tile_";
	_Column _column = new _Column();
	class _Column {
		public int data_Name;
		public int altas;
		public int height;
		public int type;
		public int depth;
		public int unlock;
		public int toggle_Max;
		public int interacts;
		public int colliders;
		public int angle;
	}

	public void Init () {
		Column_();
		_Database.Read(ref db.db, db._path.tile, db._headline.tile, _Database._split.csv);
		_Tile.tiles = new _Tile.Tiles[_Tile.id.number];
		for (int i = 0; i < _Tile.tiles.Length; i++) {
			_Tile.tiles[i] = new _Tile.Tiles();
		}
		_Tile.altas = new NGUIAtlas[_Tile.altas_Type.number];
		for (int i = 0; i < _Tile.altas.Length; i++) {
			_Tile.altas[i] = new NGUIAtlas();
		}
		Altas__Name(_Tile.altas_Type, string.Empty);
		db.Progress__Start(_Tile.id.number);
	}

	void Column_ () {
		int i = -1;
		Order(ref i, ref _column.data_Name);
		Order(ref i, ref _column.altas);
		Order(ref i, ref _column.height);
		Order(ref i, ref _column.type);
		Order(ref i, ref _column.depth);
		Order(ref i, ref _column.unlock);
		Order(ref i, ref _column.toggle_Max);
		Order(ref i, ref _column.interacts);
		Order(ref i, ref _column.colliders);
		Order(ref i, ref _column.angle);
	}

	public void Progress () {
		int start = db.progress;
		int end = start + db._progress.per_Frame__Tile;
		for (int i = start; i < end; i++) {
			Progress_(i);
			if (db.Progress__Check_Length()) { break; }
		}
	}

	void Progress_ (int Id) {
		string[] Row = db.db[Id];
		_Tile.Tiles Tile = _Tile.tiles[Id];
		db.String_Set(ref Tile.data_Name, Row[_column.data_Name]);
		if (Id != _Tile.id.empty) {
			Set(ref Tile.sprite_Name, sprite_Name_Start + Tile.data_Name);
		}
		Id_Set(ref Tile.altas, _Tile.altas_Type, Row[_column.altas]);
		Int_Set(ref Tile.size.height, Row[_column.height]);
		Id_Set(ref Tile.type, _Tile.type, Row[_column.type]);
		Id_Set(ref Tile.depth, _Tile.depth, Row[_column.depth]);
		db.Bool_Set(ref Tile.unlock, Row[_column.unlock]);
		Int_Set(ref Tile.toggle.state.max, Row[_column.toggle_Max]);
		Int_Set(ref Tile.sprite.angle, Row[_column.angle]);
		Set(ref Tile.sprite.size.width, Tile.size.width);
		Set(ref Tile.sprite.size.height, Tile.size.height);
		Set(ref Tile.sprite.scale.x, 1f);
		Set(ref Tile.sprite.scale.y, 1f);
		Set(ref Tile.sprite.color, Color.white);
		Tile.interacts = Ids_Set(_Tile.interact, _Tile.interact.number, Row[_column.interacts]);
		Tile.colliders = Ids_Set(_Tile.collider, _Tile.collider.number, Row[_column.colliders]);
		if (Tile.sprite_Name.Length > 0) {
			_Tile.altas[Tile.altas].sprites.Add(Tile.sprite_Name);
		}
	}

	static void Int_Set (ref int Value, string Cell) {
		if (!Init__Database.Term_Empty(Cell)) { Value = int.Parse(Cell, CultureInfo.InvariantCulture); }
	}
	static void Id_Set (ref int Value, object Table, string Cell) {
		if (!Init__Database.Term_Empty(Cell)) { Value = Id_Get(Table, Cell); }
	}
	static bool[] Ids_Set (object Table, int Number, string Cell) {
		bool[] Values = new bool[Number];
		if (!Init__Database.Term_Empty(Cell)) {
			foreach (string Path in String_Resolve(Cell, ';')) {
				Values[Id_Get(Table, Path)] = true;
			}
		}
		return Values;
	}
	/// <summary>
	/// The id a table holds under a path of its field names, such as "border.top.enable".
	/// </summary>
	static int Id_Get (object Table, string Path) {
		object Value = Table;
		foreach (string Name in String_Resolve(Path, '.')) {
			Value = Value.GetType().GetField(Name).GetValue(Value);
		}
		return (int)Value;
	}

	void Altas__Name (object Table, string Path) {
		foreach (FieldInfo Field in Table.GetType().GetFields()) {
			if (Field.FieldType == typeof(int)) {
				if (Field.Name != "number") { _Tile.altas[(int)Field.GetValue(Table)].name = Path + Field.Name; }
			} else {
				Altas__Name(Field.GetValue(Table), Path + Field.Name + ".");
			}
		}
	}
}
