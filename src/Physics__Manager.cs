using UnityEngine;

/// <summary>
/// The physics of figures and objects in the world. Physics is one body's state: where it stands (in pixels and
/// in tiles), which way it faces, how fast it moves (pixels a second), what it touches, and its collider, a box on
/// its feet (or round its middle). A body moves with its speed against the tiles' colliders, and the world wraps
/// around in x.
/// </summary>
public class Physics__Manager : MyBehaviour {
	public Manager mag;

	public class Physics {
		public int direction = right;

		public Position position = new Position();
		public class Position {
			public Vector2 world;
			public Vector2 tile;
		}

		public Speed speed = new Speed();
		public class Speed {
			public float x, y;
		}

		/// <summary>
		/// bottom: it stands on a collider's top (or the world's floor).
		/// </summary>
		public Contact contact = new Contact();
		public class Contact {
			public bool bottom;
		}

		/// <summary>
		/// What stopped it in its last move: a side (horizontal), or a floor or a ceiling (vertical).
		/// </summary>
		public Border_Bounce border_Bounce = new Border_Bounce();
		public class Border_Bounce {
			public bool horizontal;
			public bool vertical;
		}

		public Collider collider = new Collider();
		public class Collider {
			public Size _size = new Size();
			public class Size {
				public float width;
				public float height;
			}
			public Vector2 middle;
		}

		/// <summary>
		/// is_Refresh: its contacts are checked again even while it rests. is_Covered: a tile is above it.
		/// </summary>
		public bool is_Refresh;
		public bool is_Covered;

		public Interact interact = new Interact();
		public class Interact {
			public Conveyor conveyor = new Conveyor();
			public class Conveyor {
				public bool contact;
			}
		}
	}

	/// <summary>
	/// How the world's tiles move what touches them: conveyors carry at a tile a second times their speed.
	/// </summary>
	public _Interact _interact = new _Interact();
	public class _Interact {
		public Conveyor conveyor = new Conveyor();
		public class Conveyor {
			public Speeds speeds = new Speeds();
			public class Speeds {
				public readonly float a = 4f;
				public readonly float b = 8f;
			}
		}
	}

	/// <summary>
	/// Where a body's pivot sits on its collider.
	/// </summary>
	public _Pivot_Type _pivot_Type = new _Pivot_Type();
	public class _Pivot_Type {
		public readonly int bottom = 0;
		public readonly int middle = 1;
	}

	/// <summary>
	/// A body at Position, at rest, its collider Width x Height round its pivot.
	/// </summary>
	public void _New (ref Physics Phy, Vector2 Position, float Width, float Height, int Pivot_Type) {
		int Direction = Phy == null ? right : Phy.direction;
		Phy = new Physics();
		Set(ref Phy.direction, Direction);
		Set(ref Phy.position.world, Position);
		Set(ref Phy.collider._size.width, Width);
		Set(ref Phy.collider._size.height, Height);
		Set(ref Phy.collider.middle, new Vector2(0f, Pivot_Type == _pivot_Type.bottom ? Half(Height) : 0f));
		True(ref Phy.is_Refresh);
	}

	/// <summary>
	/// A place beside a body: Offset in front of it (turned with the way it faces, then by Sign_X) and above it
	/// (by Sign_Y).
	/// </summary>
	public Vector2 Position_Offset (Physics Phy, Vector2 Offset, int Sign_X = 1, int Sign_Y = 1) {
		return Phy.position.world + new Vector2(Offset.x * Phy.direction * Sign_X, Offset.y * Sign_Y);
	}
	/// <summary>
	/// The world's tile at Position_Offset, across the world's seam and inside its height.
	/// </summary>
	public Vector2 Position_Offset_Tile (Physics Phy, Vector2 Offset, int Sign_X = 1, int Sign_Y = 1) {
		Vector2 Position = Position_Offset(Phy, Offset, Sign_X, Sign_Y);
		int Y = Mathf.FloorToInt(Position.y / _Tile.pixel_Size);
		return new Vector2(mag.tile.X__Loop(Mathf.FloorToInt(Position.x / _Tile.pixel_Size)), Y < 0 ? 0 : Y < mag.tile.world_Size.height ? Y : mag.tile.world_Size.height - 1);
	}

	/// <summary>
	/// Falls faster by Gravity a second, down to Fall_Limit (a negative speed).
	/// </summary>
	public void Gravity_Run (ref Physics Phy, float Gravity, float Fall_Limit) {
		Phy.speed.y -= Gravity * Time.deltaTime;
		if (Phy.speed.y < Fall_Limit) { Set(ref Phy.speed.y, Fall_Limit); }
	}
	/// <summary>
	/// Slows its x speed by Friction a second, to rest.
	/// </summary>
	public void Friction_Run (ref Physics Phy, float Friction) {
		float Slow = Friction * Time.deltaTime;
		Set(ref Phy.speed.x, Mathf.Abs(Phy.speed.x) <= Slow ? 0f : Phy.speed.x - Slow * Mathf.Sign(Phy.speed.x));
	}

	public bool Term_Border_Bounce (Physics Phy) {
		return Phy.border_Bounce.horizontal || Phy.border_Bounce.vertical;
	}
	public bool Term_Border_Bounce_Horizontal (Physics Phy) {
		return Phy.border_Bounce.horizontal;
	}

	/// <summary>
	/// The player's body moves each frame.
	/// </summary>
	public void _Update () {
		Move(ref mag.player.phy);
	}

	/// <summary>
	/// Moves a body by its speed for a frame, first in x then in y: a side border stops it short of the cell, a
	/// top border (or the world's floor) lands it, a bottom border that is not passed through stops it rising. A body
	/// at rest on the ground is left alone unless is_Refresh asks.
	/// </summary>
	public void Move (ref Physics Phy) {
		False(ref Phy.border_Bounce.horizontal);
		False(ref Phy.border_Bounce.vertical);
		if (Phy.speed.x == 0f && Phy.speed.y == 0f && Phy.contact.bottom && !Phy.is_Refresh) { return; }
		False(ref Phy.is_Refresh);
		float Width = MyExtension.TPS(mag.tile.world_Size.width);
		float Half_Width = Half(Phy.collider._size.width);
		float Offset = Phy.collider.middle.y - Half(Phy.collider._size.height);
		float Bottom = Phy.position.world.y + Offset;
		float Top = Bottom + Phy.collider._size.height - 1f;

		float X = Phy.position.world.x + Phy.speed.x * Time.deltaTime;
		if (Phy.speed.x != 0f) {
			int Side = Phy.speed.x > 0f ? right : left;
			int Column = Mathf.FloorToInt((X + Half_Width * Side) / _Tile.pixel_Size);
			if (Column != Mathf.FloorToInt((Phy.position.world.x + Half_Width * Side) / _Tile.pixel_Size) && Term__Column(Column, Bottom, Top, Side == right ? _Tile.collider.border.left.enable : _Tile.collider.border.right.enable)) {
				Set(ref X, MyExtension.TPS(Side == right ? Column : Column + 1) - (Half_Width + 0.01f) * Side);
				Zero(ref Phy.speed.x);
				True(ref Phy.border_Bounce.horizontal);
			}
		}
		Loop(ref X, Width);

		float Y = Phy.position.world.y + Phy.speed.y * Time.deltaTime;
		float Move_Y = Y - Phy.position.world.y;
		False(ref Phy.contact.bottom);
		if (Phy.speed.y <= 0f) {
			for (int Row = Mathf.FloorToInt((Bottom + 0.01f) / _Tile.pixel_Size) - 1; Row >= -1; Row--) {
				float Floor = MyExtension.TPS(Row + 1);
				if (Floor < Bottom + Move_Y - 0.01f) { break; }
				if (Row < 0 || Term__Row(Row, X, Half_Width, _Tile.collider.border.top.enable)) {
					Set(ref Y, Floor - Offset);
					True(ref Phy.contact.bottom);
					if (Phy.speed.y < 0f) { True(ref Phy.border_Bounce.vertical); }
					Zero(ref Phy.speed.y);
					break;
				}
			}
		} else {
			int Row = Mathf.FloorToInt((Top + Move_Y) / _Tile.pixel_Size);
			if (Row != Mathf.FloorToInt(Top / _Tile.pixel_Size) && (Row >= mag.tile.world_Size.height || Term__Row(Row, X, Half_Width, _Tile.collider.border.bottom.enable, _Tile.collider.border.bottom.through))) {
				Set(ref Y, MyExtension.TPS(Row) - Phy.collider._size.height - Offset);
				Zero(ref Phy.speed.y);
				True(ref Phy.border_Bounce.vertical);
			}
		}
		Set(ref Phy.position.world, new Vector2(X, Y));
	}

	bool Term__Column (int Column, float Bottom, float Top, int Border) {
		for (int Row = Mathf.FloorToInt((Bottom + 0.01f) / _Tile.pixel_Size); Row <= Mathf.FloorToInt(Top / _Tile.pixel_Size); Row++) {
			if (mag.tile.Inside__World__Y(Row) && mag.tile.colliders[mag.tile.X__Loop(Column), Row][Border]) { return true; }
		}
		return false;
	}
	bool Term__Row (int Row, float X, float Half_Width, int Border, int Through = -1) {
		if (!mag.tile.Inside__World__Y(Row)) { return false; }
		for (int Column = Mathf.FloorToInt((X - Half_Width) / _Tile.pixel_Size); Column <= Mathf.FloorToInt((X + Half_Width - 0.01f) / _Tile.pixel_Size); Column++) {
			bool[] Flags = mag.tile.colliders[mag.tile.X__Loop(Column), Row];
			if (Flags[Border] && (Through < 0 || !Flags[Through])) { return true; }
		}
		return false;
	}
}
