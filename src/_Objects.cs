using UnityEngine;

/// <summary>
/// The objects' ids: each object kind (_object: a bicycle of each colour, the gacha ball), numbered in Init, and
/// the type of behaviour a kind has (_type). objects[kind] is a kind's table: its type and where its body's pivot
/// sits on its collider (a Physics__Manager pivot type).
/// </summary>
public static class _Objects {
	public static Id id = new Id();
	public class Id {
		public _Type _type = new _Type();
		public class _Type {
			public int bicycle;
			public int gacha_Ball;
		}

		public _Object _object = new _Object();
		public class _Object {
			public Bicycle bicycle = new Bicycle();
			public class Bicycle {
				public int red, orange_B, blue_B, yellow, green_Light, blue_Light, purple_B, pink_A, white, golden, black;
			}
			public int gacha_Ball;

			public int number;
		}
	}

	public static Objects[] objects;
	public class Objects {
		public int type;
		public int position_Pivot_Type;
	}

	/// <summary>
	/// A bicycle stands on its wheels (Pivot_Bottom); a ball turns round its middle (Pivot_Middle).
	/// </summary>
	public static void Init (int Pivot_Bottom, int Pivot_Middle) {
		MyBehaviour.Orders__Fields(id._type);
		MyBehaviour.Orders__Fields(id._object);
		objects = new Objects[id._object.number];
		for (int i = 0; i < objects.Length; i++) {
			objects[i] = new Objects();
			bool Ball = i == id._object.gacha_Ball;
			objects[i].type = Ball ? id._type.gacha_Ball : id._type.bicycle;
			objects[i].position_Pivot_Type = Ball ? Pivot_Middle : Pivot_Bottom;
		}
	}
}
