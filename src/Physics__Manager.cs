using UnityEngine;

/// <summary>
/// The physics of figures and objects in the world. Physics is one body's state: where it stands (in pixels and
/// in tiles), which way it faces, and its collider.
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

		public bool is_Covered;

		public Collider collider = new Collider();
		public class Collider {
			public Vector2 middle;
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
	/// A place beside a body: Offset in front of it (turned with the way it faces, then by Sign_X) and above it
	/// (by Sign_Y).
	/// </summary>
	public Vector2 Position_Offset (Physics Phy, Vector2 Offset, int Sign_X = 1, int Sign_Y = 1) {
		return Phy.position.world + new Vector2(Offset.x * Phy.direction * Sign_X, Offset.y * Sign_Y);
	}
}
