/*
 * Builds the game's colours once, in static fields: plain colours, greys by darkness, and families
 * of 25 shades made from one base colour, some kinds holding two families (a, b) and a light tint.
 * Each family walks from white through its base towards black, so its fields are read by number,
 * the higher the darker.
 */
using UnityEngine;

public static class _Palette {
	public class Family {
		/// <summary>
		/// Shades a quarter step apart, from 0 to 6: _0 is pure white, _3 is the base itself, and
		/// _6 is the darkest, though never full black.
		/// </summary>
		public Color _0, _0_25, _0_5, _0_75, _1, _1_25, _1_5, _1_75, _2, _2_25, _2_5, _2_75, _3, _3_25, _3_5, _3_75, _4, _4_25, _4_5, _4_75, _5, _5_25, _5_5, _5_75, _6;

		public Family (float R, float G, float B) {
			Color Base = new Color(R, G, B);
			_0 = Step(Base, 0f);		_0_25 = Step(Base, 0.25f);	_0_5 = Step(Base, 0.5f);	_0_75 = Step(Base, 0.75f);
			_1 = Step(Base, 1f);		_1_25 = Step(Base, 1.25f);	_1_5 = Step(Base, 1.5f);	_1_75 = Step(Base, 1.75f);
			_2 = Step(Base, 2f);		_2_25 = Step(Base, 2.25f);	_2_5 = Step(Base, 2.5f);	_2_75 = Step(Base, 2.75f);
			_3 = Step(Base, 3f);		_3_25 = Step(Base, 3.25f);	_3_5 = Step(Base, 3.5f);	_3_75 = Step(Base, 3.75f);
			_4 = Step(Base, 4f);		_4_25 = Step(Base, 4.25f);	_4_5 = Step(Base, 4.5f);	_4_75 = Step(Base, 4.75f);
			_5 = Step(Base, 5f);		_5_25 = Step(Base, 5.25f);	_5_5 = Step(Base, 5.5f);	_5_75 = Step(Base, 5.75f);
			_6 = Step(Base, 6f);
		}

		/// <summary>
		/// Steps up to 3 fade white into the base, a third of the way per step; steps above 3
		/// darken the base by a quarter per step, so _6 keeps a quarter of the base. For _red (0.9,
		/// 0.15, 0.15), _1_5 is (0.95, 0.575, 0.575) and _6 is (0.225, 0.0375, 0.0375).
		/// </summary>
		static Color Step (Color Base, float Step_) {
			if (Step_ <= 3f) { return Mix(Color.white, Base, Step_ / 3f); }
			return Mix(Base, Color.black, (Step_ - 3f) / 4f);
		}
		/// <summary>
		/// A straight line per channel from From (Rate 0) to To (Rate 1), with no clamp; the steps
		/// used here keep Rate between 0 and 0.75 above the base and between 0 and 1 below it.
		/// Alpha is not mixed: a Color built from three channels is opaque.
		/// </summary>
		static Color Mix (Color From, Color To, float Rate) {
			return new Color(From.r + (To.r - From.r) * Rate, From.g + (To.g - From.g) * Rate, From.b + (To.b - From.b) * Rate);
		}
	}

	public static Color white = Color.white;
	public static Color black = Color.black;
	public static Color red = new Color(1f, 0f, 0f);
	public static Color yellow = new Color(1f, 0.92f, 0.016f);
	public static Color skin = new Color(1f, 0.86f, 0.72f);

	public static Family _red = new Family(0.9f, 0.15f, 0.15f);
	public static Family _yellow = new Family(1f, 0.85f, 0.1f);

	/// <summary>
	/// Greys by their darkness in percent: _5 is nearly white, _95 nearly black.
	/// </summary>
	public static Grey _grey = new Grey();
	public class Grey {
		public Color _5 = Step(5f), _10 = Step(10f), _15 = Step(15f), _20 = Step(20f), _25 = Step(25f), _30 = Step(30f), _35 = Step(35f), _40 = Step(40f), _45 = Step(45f), _50 = Step(50f), _52_5 = Step(52.5f), _55 = Step(55f), _60 = Step(60f), _65 = Step(65f), _70 = Step(70f), _75 = Step(75f), _80 = Step(80f), _85 = Step(85f), _90 = Step(90f), _95 = Step(95f);

		/// <summary>
		/// Darkness 52.5 gives 1 - 0.525 = 0.475 on every channel.
		/// </summary>
		static Color Step (float Darkness) {
			float Value = 1f - Darkness / 100f;
			return new Color(Value, Value, Value);
		}
	}

	public static _Blue _blue = new _Blue();
	public class _Blue {
		public Family a = new Family(0.2f, 0.55f, 1f);
		public Family b = new Family(0.25f, 0.35f, 0.85f);
		public Color light = new Color(0.6f, 0.85f, 1f);
	}

	public static _Orange _orange = new _Orange();
	public class _Orange {
		public Family a = new Family(1f, 0.6f, 0.1f);
		public Family b = new Family(1f, 0.45f, 0.2f);
	}

	public static _Green _green = new _Green();
	public class _Green {
		public Family a = new Family(0.35f, 0.8f, 0.25f);
		public Family b = new Family(0.2f, 0.6f, 0.3f);
		public Color light = new Color(0.7f, 1f, 0.6f);
	}

	public static _Brown _brown = new _Brown();
	public class _Brown {
		public Family a = new Family(0.6f, 0.4f, 0.2f);
		public Family b = new Family(0.5f, 0.3f, 0.15f);
	}

	public static Family _greenblue = new Family(0.15f, 0.75f, 0.7f);

	public static _Purple _purple = new _Purple();
	public class _Purple {
		public Family a = new Family(0.6f, 0.35f, 0.9f);
		public Family b = new Family(0.45f, 0.25f, 0.7f);
		public Color light = new Color(0.85f, 0.7f, 1f);

		public Light _light = new Light();
		public class Light {
			public Color _1 = new Color(0.78f, 0.6f, 1f);
		}
	}

	public static _Pink _pink = new _Pink();
	public class _Pink {
		public Family a = new Family(1f, 0.45f, 0.7f);
		public Family b = new Family(0.9f, 0.35f, 0.5f);
	}
}
