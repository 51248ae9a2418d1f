using UnityEngine;

/// <summary>
/// The figures' poses on tiles: the swing's motion (it cycles through step_Max frames, a frame a second at speed
/// 1; a push adds speed up to max, and it slows by decelerate a second down to min), and the instruments.
/// </summary>
public class Character__State__Special__Tile : MyBehaviour {
	public Character__State__Special__Tile__Instrument instrument;

	public _Swing _swing = new _Swing();
	public class _Swing {
		public readonly int step_Max = 18;

		public Speed speed = new Speed();
		public class Speed {
			public readonly float min = 1f;
			public readonly float max = 16f;
			public readonly float add = 4f;
			public readonly float decelerate = 1f;
		}
	}

	/// <summary>
	/// The tile poses hold no set-up of their own: their timings are fixed above and in the instrument part.
	/// </summary>
	public void Init () {
	}
}
