using UnityEngine;

/// <summary>
/// Draws the digital things: discs, which spin a quarter turn a gear frame while switched on, and floppy disks of
/// 3.5 and 5.25 inches, a body in their colour and a label.
/// </summary>
public class Tile_Sprite__Digital : MyBehaviour {
	public Manager mag;
	public Tile_Sprite__Manager ts;

	public _Disc _disc = new _Disc();
	public class _Disc {
		public readonly string sprite_Name = "Tile_Disc";
		public readonly float angle = 90f;
	}

	public _Flappy_Disk _flappy_Disk = new _Flappy_Disk();
	public class _Flappy_Disk {
		public readonly string sprite_Name = "Tile_Flappy_Disk";
		public readonly string inch_35 = "_35", inch_525 = "_525";
	}

	//Tile Set
	//--------------------------------------------------
	public void _Set (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {
		if (Term__Disc(Id)) {
			Disc(Id, Tiles[X, Y, Depth].toggle.state == on ? ts.animation.types[ts.animation._id.gear].step : 1);
		} else if (Term__Flappy_Disk__35(Id)) {
			Flappy_Disk__35__Slot(Id);
		} else if (Term__Flappy_Disk__525(Id)) {
			Flappy_Disk__525(Id);
		} else {
			ts._Sprite_Refresh(0);
		}
	}

	//Disc
	//--------------------------------------------------
	public bool Term__Disc (int Id) {
		return MyExtension.Inside_Equal(Id, _Tile.id.digital.disc.white, _Tile.id.digital.disc.black);
	}

	/// <summary>
	/// The disc in its colour, turned a quarter for each gear frame after the first.
	/// </summary>
	void Disc (int Id, int Step) {
		ts._Sprite_Refresh(_disc.sprite_Name);
		AngleSet(ts.tp.objs[0], (Step - 1) * _disc.angle);
		_Tile.Id.Digital.Disc Disc_ = _Tile.id.digital.disc;
		Color[] Colors = { _Palette.white, _Palette._yellow._1_5, _Palette._green.a._2, _Palette._blue.a._2, _Palette._red._2, _Palette._pink.a._1_5, _Palette._purple.a._2, _Palette._brown.b._2_5, _Palette._grey._85 };
		ts._Sprite_Color(Colors[Id - Disc_.white]);
	}

	//Flappy Disk
	//--------------------------------------------------
	public bool Term__Flappy_Disk__35 (int Id) {
		return MyExtension.Inside_Equal(Id, _Tile.id.digital.flappy_Disk.inch_35.black, _Tile.id.digital.flappy_Disk.inch_35.brown);
	}
	public bool Term__Flappy_Disk__525 (int Id) {
		return MyExtension.Inside_Equal(Id, _Tile.id.digital.flappy_Disk.inch_525.black, _Tile.id.digital.flappy_Disk.inch_525.brown);
	}

	public void Flappy_Disk__35__Slot (int Id) {
		Flappy_Disk__Set(Id, _flappy_Disk.inch_35, _Tile.id.digital.flappy_Disk.inch_35);
	}
	public void Flappy_Disk__525 (int Id) {
		Flappy_Disk__Set(Id, _flappy_Disk.inch_525, _Tile.id.digital.flappy_Disk.inch_525);
	}

	/// <summary>
	/// The body in the disk's colour, in the order of its ids, and its white label.
	/// </summary>
	void Flappy_Disk__Set (int Id, string Size, _Tile.Id.Digital.Flappy_Disk_ Disk) {
		ts.Sprite_Multi(Id, 2, _flappy_Disk.sprite_Name + Size);
		Color[] Colors = { _Palette._grey._85, _Palette._red._2, _Palette._orange.a._2, _Palette._green.a._2, _Palette._blue.a._2, _Palette._purple.a._2, _Palette._pink.a._1_5, _Palette._brown.b._2_5 };
		ts._Sprite_Color(Colors[Id - Disk.black], _Palette.white, 0);
	}
}
