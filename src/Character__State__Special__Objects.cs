using UnityEngine;

/// <summary>
/// The figures' poses riding objects (horse, bicycle, motorcycle, car). On a bicycle: its top speed and how fast
/// pedalling gets there (pixels a second, each second), how fast it rolls to a stop, and how long a pedal frame lasts.
/// </summary>
public class Character__State__Special__Objects : MyBehaviour {
	public _Bicycle _bicycle = new _Bicycle();
	public class _Bicycle {
		public Speed speed = new Speed();
		public class Speed {
			public X x = new X();
			public class X {
				public readonly float max = 160f;
				public readonly float add = 240f;
			}
		}
		public readonly float friction = 120f;

		public Pedal pedal = new Pedal();
		public class Pedal {
			public readonly float time = 0.15f;
		}
	}

	/// <summary>
	/// The riding poses hold no set-up of their own: their values are fixed above.
	/// </summary>
	public void Init () {
	}
}
