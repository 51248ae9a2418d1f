using UnityEngine;

/// <summary>
/// The figures' poses on tiles: the swing's motion (it cycles through step_Max frames, a frame a second at speed
/// 1; a push adds speed up to max, and it slows by decelerate a second down to min), the seats' times (seconds: the
/// hop onto a chair; kneeling, the doze that comes after a rest and the sleeper's breaths; a step of the toilet's
/// course), and the instruments.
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

	public _Sit _sit = new _Sit();
	public class _Sit {
		public readonly float jump = 0.2f;
	}

	public _Kneel _kneel = new _Kneel();
	public class _Kneel {
		public readonly float doze = 5f;
		public readonly float breath = 1f;
	}

	public _Defecate _defecate = new _Defecate();
	public class _Defecate {
		public readonly float time = 0.5f;
	}

	/// <summary>
	/// The tile poses hold no set-up of their own: their timings are fixed above and in the instrument part.
	/// </summary>
	public void Init () {
	}
}
