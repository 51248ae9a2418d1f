using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The record of the world's changes, newest last, that an undo goes back through: a tile added or removed, or one
/// changed into another (the one before, then the one after).
/// </summary>
public class Tile__Record : MyBehaviour {
	public __States _states = new __States();
	public class __States {
		public readonly int add = 0;
		public readonly int remove = 1;
		public readonly int change = 2;
	}

	[System.NonSerialized] public List<Record> records = new List<Record>();
	public class Record {
		public int state;
		public Vector2 position;
		public int id;
		public string _string;
		public Vector2 position_After;
		public int id_After;
		public string string_After;
	}

	public void Set (int State, Vector2 Position, int Id, string String_) {
		Record Record_ = new Record();
		Set(ref Record_.state, State);
		Set(ref Record_.position, Position);
		Set(ref Record_.id, Id);
		Set(ref Record_._string, String_);
		records.Add(Record_);
	}
	public void Set_Change (Vector2 Position, int Id, string String_, Vector2 Position_After, int Id_After, string String_After) {
		Set(_states.change, Position, Id, String_);
		Record Record_ = records[records.Count - 1];
		Set(ref Record_.position_After, Position_After);
		Set(ref Record_.id_After, Id_After);
		Set(ref Record_.string_After, String_After);
	}
}
