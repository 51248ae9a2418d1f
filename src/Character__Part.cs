using UnityEngine;

/// <summary>
/// Where a figure's parts sit apart from its pose table: how far the side mouth stands off the face, and where it
/// holds an object it carries, puts down, picks up or drops when stunned.
/// </summary>
public class Character__Part {
	public Mouth mouth = new Mouth();
	public class Mouth {
		public readonly float sprite_Offset = 1f;
	}

	public Objects objects = new Objects();
	public class Objects {
		public Position position = new Position();
		public class Position {
			public readonly Vector2 carry = new Vector2(0f, 20f);
			public readonly Vector2 action_Carry = new Vector2(6f, 18f);
			public readonly Vector2 pick = new Vector2(10f, 2f);

			public Stun _stun = new Stun();
			public class Stun {
				public readonly Vector2 _1 = new Vector2(4f, 16f);
				public readonly Vector2 _2 = new Vector2(8f, 12f);
			}
		}
	}
}
