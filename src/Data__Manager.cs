using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// The saved data: each world is kept in a slot's file of the game's data folder, a line a tile
/// (x, y, id, toggle state, text) and a line an object (Objects, kind, id, x, y, direction), beside its weather file.
/// </summary>
public class Data__Manager : MyBehaviour {
	public Manager mag;

	public Data__Delete delete;
	public Data__Unlock unlock;

	public __Key _key = new __Key();
	public class __Key {
		public Id id = new Id();
		public class Id {
			public readonly int auto_Save = 0;
		}
		public readonly string objects = "Objects";
	}

	[System.NonSerialized] public int slot;

	public string File__Path (int Key) {
		return Path.Combine(Application.persistentDataPath, "World_" + Key + ".txt");
	}
	public string File__Path__Weather (int Key) {
		return Path.Combine(Application.persistentDataPath, "Weather_" + Key + ".txt");
	}
	public string File__Path__Snapshot (int Key) {
		return Path.Combine(Application.persistentDataPath, "Snapshot_" + Key + ".png");
	}
	public void File__Save__Int (int Value, string Path_) {
		File.WriteAllText(Path_, Value.ToString());
	}
	/// <summary>
	/// Value becomes the number saved in the file, where there is one.
	/// </summary>
	public void File__Load__Int (ref int Value, string Path_) {
		if (File.Exists(Path_)) {
			Set(ref Value, String__To__Int(File.ReadAllText(Path_)));
		}
	}

	/// <summary>
	/// The tiles the tile table marks locked come unlocked where unlock wrote their marker file (the player obtained
	/// them in an earlier run); the marker folders are those under the data folder now.
	/// </summary>
	public void Unlock__Load () {
		_Path.local = new _Path.Local();
		for (int Id = 0; Id < _Tile.tiles.Length; Id++) {
			if (!_Tile.tiles[Id].unlock && File.Exists(_Path.local._unlock.tile + str_Symbol_Slash + _Tile.tiles[Id].data_Name + str_Txt)) {
				True(ref _Tile.tiles[Id].unlock);
			}
		}
	}

	public bool Term__World__Exist (int Key) {
		return File.Exists(File__Path(Key));
	}

	/// <summary>
	/// A new world: ground from the bottom of the world up to the horizon.
	/// </summary>
	public void World__New () {
		int Id = _Tile.id.nature.element.land.plane.grass.light;
		for (int x = 0; x < mag.tile.world_Size.width; x++) {
			for (int y = 0; y < mag.tile.world_Size.horizon; y++) {
				mag.tile.change.Add(new Vector2(x, y), Id, string.Empty);
			}
		}
	}

	public void World__Load (int Key) {
		World__Lines__Load(File.ReadAllLines(File__Path(Key)));
	}

	/// <summary>
	/// Adds the tiles and objects of a world's lines.
	/// </summary>
	public void World__Lines__Load (string[] Lines) {
		foreach (string Line in Lines) {
			if (Line.StartsWith(_key.objects + str_Comma)) {
				string[] Object = Line.Split(chr_Comma);
				mag.objects.Add(int.Parse(Object[1]), new Vector2(String__To__Float(Object[3]), String__To__Float(Object[4])), int.Parse(Object[5]), int.Parse(Object[2]));
				continue;
			}
			string[] Cells = Line.Split(chr_Comma, 5);
			int Id = int.Parse(Cells[2]);
			Vector2 Position = new Vector2(int.Parse(Cells[0]), int.Parse(Cells[1]));
			mag.tile.change.Add(Position, Id, Cells[4]);
			Set(ref mag.tile.tiles[(int)Position.x, (int)Position.y, _Tile.tiles[Id].depth].toggle.state, int.Parse(Cells[3]));
		}
	}

	public void World__Save (int Key) {
		File.WriteAllLines(File__Path(Key), World__Lines());
	}

	public List<string> World__Lines () {
		List<string> Lines = new List<string>();
		for (int x = 0; x < mag.tile.world_Size.width; x++) {
			for (int y = 0; y < mag.tile.world_Size.height; y++) {
				for (int d = 0; d < _Tile.depth.number; d++) {
					Tile__Manager.Tile Cell = mag.tile.tiles[x, y, d];
					if (Cell.id != _Tile.id.empty) {
						Lines.Add(x + str_Comma + y + str_Comma + Cell.id + str_Comma + Cell.toggle.state + str_Comma + Cell._string);
					}
				}
			}
		}
		foreach (Objects__Main Main in mag.objects.objects) {
			Lines.Add(_key.objects + str_Comma + Main.kind_Id + str_Comma + Main.object_Id + str_Comma + Main.phy.position.world.x.ToString(System.Globalization.CultureInfo.InvariantCulture) + str_Comma +
				Main.phy.position.world.y.ToString(System.Globalization.CultureInfo.InvariantCulture) + str_Comma + Main.phy.direction);
		}
		return Lines;
	}

	/// <summary>
	/// Takes every tile and object out of the world.
	/// </summary>
	public void World__Clear () {
		for (int x = 0; x < mag.tile.world_Size.width; x++) {
			for (int y = 0; y < mag.tile.world_Size.height; y++) {
				for (int d = 0; d < _Tile.depth.number; d++) {
					if (mag.tile.tiles[x, y, d].id != _Tile.id.empty) {
						mag.tile.change.Remove(new Vector2(x, y), d);
					}
				}
			}
		}
		foreach (Objects__Main Main in mag.objects.objects) { Destroy(Main.gameObject); }
		mag.objects.objects.Clear();
	}
}
