using System.Globalization;
using UnityEngine;

/// <summary>
/// The tables' shared reader state: every reader reads its table into the one buffer db, then fills its rows a batch
/// per frame, so a table's rows must all be read before the next table starts. The cell helpers leave the value as it
/// was for a missing cell or one that holds str_Underline.
/// </summary>
public class Init__Database : MyBehaviour {
	public Init__Db__Dressing dressing;

	[System.NonSerialized] public string[][] db;
	[System.NonSerialized] public int progress;
	[System.NonSerialized] public int length;
	[System.NonSerialized] public bool reading;

	public _Progress _progress = new _Progress();
	public class _Progress {
		public int per_Frame = 20;
		public int per_Frame__Tile = 500;
	}

	public _Path _path = new _Path();
	public class _Path {
		public readonly string tile = "Tile/Tile";
		public Dressing dressing = new Dressing();
		public class Dressing {
			public readonly string
			face = "Dressing/Face",
			head = "Dressing/Head",
			hat = "Dressing/Hat",
			body = "Dressing/Body",
			foot = "Dressing/Foot",
			handheld = "Dressing/Handheld",
			color = "Dressing/Color";

			public _Face _face = new _Face();
			public class _Face {
				public readonly string
				eyes = "Dressing/Face__Eyes",
				eyes_Plus = "Dressing/Face__Eyes_Plus",
				eyes_Parts = "Dressing/Face__Eyes_Parts",
				brow = "Dressing/Face__Brow",
				nose = "Dressing/Face__Nose",
				face_Plus = "Dressing/Face__Face_Plus",
				beard = "Dressing/Face__Beard",
				mouth = "Dressing/Face__Mouth";
			}

			public _Handheld _handheld = new _Handheld();
			public class _Handheld {
				public readonly string
				state__Common = "Dressing/Handheld__State__Common",
				state__Plus = "Dressing/Handheld__State__Plus";
			}
		}
	}

	/// <summary>
	/// The lines at the top of each table that name its columns.
	/// </summary>
	public _Headline _headline = new _Headline();
	public class _Headline {
		public readonly int tile = 1;
		public Dressing dressing = new Dressing();
		public class Dressing {
			public readonly int face = 1, head = 1, hat = 1, body = 1, foot = 1, handheld = 1, color = 1;

			public _Face _face = new _Face();
			public class _Face {
				public readonly int eyes = 1, eyes_Plus = 1, eyes_Parts = 1, brow = 1, nose = 1, face_Plus = 1, beard = 1, mouth = 1;
			}

			public _Handheld _handheld = new _Handheld();
			public class _Handheld {
				public readonly int state__Common = 1, state__Plus = 1;
			}
		}
	}

/*
	Progress
*/
	/// <summary>
	/// One table, a call a frame: its Init on the first call, then per_Frame of its rows each call. True once its last
	/// row is read; the next table's Init must wait until then, as it overwrites db.
	/// </summary>
	public bool Run (System.Action Init, System.Action Progress) {
		if (!reading) {
			Init();
			True(ref reading);
		}
		Progress();
		if (progress < length) { return false; }
		False(ref reading);
		return true;
	}
	public void Progress__Start (int Length) {
		Set(ref length, Length);
		Zero(ref progress);
	}
	/// <summary>
	/// Counts the row just read; true once it was the table's last.
	/// </summary>
	public bool Progress__Check_Length () {
		progress++;
		return progress >= length;
	}

/*
	Cell
*/
	public static bool Term_Empty (string Cell) {
		return string.IsNullOrEmpty(Cell) || Cell == str_Underline;
	}
	public bool Term_True (string Cell) {
		bool Value;
		return bool.TryParse(Cell, out Value) && Value;
	}
	public void Bool_Set (ref bool Value, string Cell) {
		if (Term_Empty(Cell)) { return; }
		Set(ref Value, Term_True(Cell));
	}
	public void String_Set (ref string Value, string Cell) {
		if (Term_Empty(Cell)) { return; }
		Set(ref Value, Cell);
	}
	/// <summary>
	/// A colour cell is #RRGGBB or #RRGGBBAA.
	/// </summary>
	public void Color_Set (ref Color Value, string Cell) {
		if (Term_Empty(Cell)) { return; }
		string Hex = Cell.TrimStart('#');
		uint Rgba;
		if ((Hex.Length != 6 && Hex.Length != 8) || !uint.TryParse(Hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out Rgba)) { return; }
		if (Hex.Length == 6) { Rgba = (Rgba << 8) | 0xFF; }
		Set(ref Value, new Color((Rgba >> 24 & 0xFF) / 255f, (Rgba >> 16 & 0xFF) / 255f, (Rgba >> 8 & 0xFF) / 255f, (Rgba & 0xFF) / 255f));
	}
	public void Float_Set (ref float Value, string Cell) {
		float Value_;
		if (Term_Empty(Cell) || !float.TryParse(Cell, NumberStyles.Float, CultureInfo.InvariantCulture, out Value_)) { return; }
		Set(ref Value, Value_);
	}
	public void Vector2_Set (ref Vector2 Value, int Line, int Column_X, int Column_Y) {
		Float_Set(ref Value.x, db[Line][Column_X]);
		Float_Set(ref Value.y, db[Line][Column_Y]);
	}
	/// <summary>
	/// A part is shown unless its cell is missing or str_Underline.
	/// </summary>
	public void Enable_Set (ref bool Enable, string Cell) {
		Set(ref Enable, !Term_Empty(Cell));
	}
	public void Enable_String_Set (ref bool Enable, ref string Value, int Line, int Column) {
		Enable_Set(ref Enable, db[Line][Column]);
		String_Set(ref Value, db[Line][Column]);
	}
	/// <summary>
	/// The colour is read only where the flag cell is true.
	/// </summary>
	public void Enable_Color_Set (ref bool Enable, ref Color Value, int Line, int Column_Enable, int Column_Value) {
		Bool_Set(ref Enable, db[Line][Column_Enable]);
		if (Enable) { Color_Set(ref Value, db[Line][Column_Value]); }
	}
	public void Price_Set (string Cell, ref int Price) {
		int Price_;
		if (Term_Empty(Cell) || !int.TryParse(Cell, NumberStyles.Integer, CultureInfo.InvariantCulture, out Price_)) { return; }
		Set(ref Price, Price_);
	}

/*
	Expand
	The shop menu lists, a slot group at a time, the ids that start an entry. An entry whose expand cell is true opens
	a group: the rows after it that are contained join it until a row starts a new entry, and the one whose icon
	cell is true gives the group its icon. main_Menu is true while no group is open.
*/
	public void Expand__Check__Start (int Type, int Id, int Column_Enable, ref bool Main_Menu, ref int Expand_Id, int Slot_Type) {
		Set(ref Expand_Id, Id);
		_Dressing.slot_Types[Type][Slot_Type].id.Add(Id);
		_Dressing.slot_Types[Type][Slot_Type].number++;
		_Dressing._Common.Expand Expand = _Dressing._commons[Type][Id].expand;
		Set(ref Expand.enable, Term_True(db[Id][Column_Enable]));
		Set(ref Expand.end, Id);
		Set(ref Expand.icon, Id);
		Set(ref Main_Menu, !Expand.enable);
	}
	public void Expand__Check__End (ref bool Main_Menu, int Id, int Type, int Expand_Id) {
		if (Main_Menu) { return; }
		Set(ref _Dressing._commons[Type][Expand_Id].expand.end, Id - 1);
		True(ref Main_Menu);
	}
	public void Expand__Check__Icon (int Type, int Expand_Id, int Id, int Column_Contain, int Column_Icon) {
		if (Term_True(db[Id][Column_Contain]) && Term_True(db[Id][Column_Icon])) {
			Set(ref _Dressing._commons[Type][Expand_Id].expand.icon, Id);
		}
	}
	/// <summary>
	/// The table's last row closes the group that is still open.
	/// </summary>
	public void Expand__Check__Last (ref bool Main_Menu, int Id, int Type, int Expand_Id) {
		if (Id == Last(length)) { Expand__Check__End(ref Main_Menu, Id + 1, Type, Expand_Id); }
	}
}
