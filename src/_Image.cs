using UnityEngine;

/// <summary>
/// The figure's image ids: the depth slots drawn behind and in front, and the sprite variants of its parts, all
/// numbered in Init.
/// </summary>
public static class _Image {
	public static Depth _depth = new Depth();
	public class Depth {
		public int back;
		public int front;
		public int number;
	}

	public static Neck_Sprite neck_Sprite = new Neck_Sprite();
	public class Neck_Sprite {
		public Id id = new Id();
		public class Id {
			public int skin;
			public int white;
		}
	}

	public static Body_Upper_Sprite body_Upper_Sprite = new Body_Upper_Sprite();
	public class Body_Upper_Sprite {
		public Id id = new Id();
		public class Id {
			public int clavicle, clavicle_Dark, full, waistcoat, lower, coat, collar;
			public Tie tie = new Tie();
			public class Tie { public int upper, lower; }
			public Bowtie bowtie = new Bowtie();
			public class Bowtie { public int lower; }
			public int poloneck, robe, bikini;
			public Belt belt = new Belt();
			public class Belt { public int standard, buckle, thin, rope_Side; }
			public Kimono kimono = new Kimono();
			public class Kimono { public int belt, bowknot; }
			public int scarf, neckerchief, cape, oxygen_Tank;
			public Hide hide = new Hide();
			public class Hide { public int standard, speckle; }
			public int skeleton;
		}
	}

	public static Body_Lower_Sprite body_Lower_Sprite = new Body_Lower_Sprite();
	public class Body_Lower_Sprite {
		public Id id = new Id();
		public class Id {
			public int standard, skirt;
			public Dress dress = new Dress();
			public class Dress { public int _short, middle, _long, princess; }
			public Robe robe = new Robe();
			public class Robe { public int _long; }
			public int coat;
			public Gown gown = new Gown();
			public class Gown { public int _short, middle; }
			public int leaf;
			public Hide hide = new Hide();
			public class Hide { public int standard, speckle; }
			public int skeleton;
		}
	}

	public static Body_Back_Sprite body_Back_Sprite = new Body_Back_Sprite();
	public class Body_Back_Sprite {
		public Id id = new Id();
		public class Id {
			public int neckerchief, cape, oxygen_Tank, kimono_Bowknot;
		}
	}

	public static Hand_Sprite hand_Sprite = new Hand_Sprite();
	public class Hand_Sprite {
		public Id id = new Id();
		public class Id {
			public int standard, cover, kimono;
		}
	}

	public static Leg_Sprite leg_Sprite = new Leg_Sprite();
	public class Leg_Sprite {
		public Id id = new Id();
		public class Id {
			public int full, bell, lower, empty;
		}
	}

	public static Foot_Sprite foot_Sprite = new Foot_Sprite();
	public class Foot_Sprite {
		public Id id = new Id();
		public class Id {
			public int shoes, boots, large;
		}
	}

	public static void Init () {
		int Id = -1;
		MyBehaviour.Order(ref Id, ref _depth.back);
		MyBehaviour.Order(ref Id, ref _depth.front);
		MyBehaviour.Order(ref Id, ref _depth.number);

		Id = -1;
		MyBehaviour.Order(ref Id, ref neck_Sprite.id.skin);
		MyBehaviour.Order(ref Id, ref neck_Sprite.id.white);

		Body_Upper_Sprite.Id Upper = body_Upper_Sprite.id;
		Id = -1;
		MyBehaviour.Order(ref Id, ref Upper.clavicle);
		MyBehaviour.Order(ref Id, ref Upper.clavicle_Dark);
		MyBehaviour.Order(ref Id, ref Upper.full);
		MyBehaviour.Order(ref Id, ref Upper.waistcoat);
		MyBehaviour.Order(ref Id, ref Upper.lower);
		MyBehaviour.Order(ref Id, ref Upper.coat);
		MyBehaviour.Order(ref Id, ref Upper.collar);
		MyBehaviour.Order(ref Id, ref Upper.tie.upper);
		MyBehaviour.Order(ref Id, ref Upper.tie.lower);
		MyBehaviour.Order(ref Id, ref Upper.bowtie.lower);
		MyBehaviour.Order(ref Id, ref Upper.poloneck);
		MyBehaviour.Order(ref Id, ref Upper.robe);
		MyBehaviour.Order(ref Id, ref Upper.bikini);
		MyBehaviour.Order(ref Id, ref Upper.belt.standard);
		MyBehaviour.Order(ref Id, ref Upper.belt.buckle);
		MyBehaviour.Order(ref Id, ref Upper.belt.thin);
		MyBehaviour.Order(ref Id, ref Upper.belt.rope_Side);
		MyBehaviour.Order(ref Id, ref Upper.kimono.belt);
		MyBehaviour.Order(ref Id, ref Upper.kimono.bowknot);
		MyBehaviour.Order(ref Id, ref Upper.scarf);
		MyBehaviour.Order(ref Id, ref Upper.neckerchief);
		MyBehaviour.Order(ref Id, ref Upper.cape);
		MyBehaviour.Order(ref Id, ref Upper.oxygen_Tank);
		MyBehaviour.Order(ref Id, ref Upper.hide.standard);
		MyBehaviour.Order(ref Id, ref Upper.hide.speckle);
		MyBehaviour.Order(ref Id, ref Upper.skeleton);

		Body_Lower_Sprite.Id Lower = body_Lower_Sprite.id;
		Id = -1;
		MyBehaviour.Order(ref Id, ref Lower.standard);
		MyBehaviour.Order(ref Id, ref Lower.skirt);
		MyBehaviour.Order(ref Id, ref Lower.dress._short);
		MyBehaviour.Order(ref Id, ref Lower.dress.middle);
		MyBehaviour.Order(ref Id, ref Lower.dress._long);
		MyBehaviour.Order(ref Id, ref Lower.dress.princess);
		MyBehaviour.Order(ref Id, ref Lower.robe._long);
		MyBehaviour.Order(ref Id, ref Lower.coat);
		MyBehaviour.Order(ref Id, ref Lower.gown._short);
		MyBehaviour.Order(ref Id, ref Lower.gown.middle);
		MyBehaviour.Order(ref Id, ref Lower.leaf);
		MyBehaviour.Order(ref Id, ref Lower.hide.standard);
		MyBehaviour.Order(ref Id, ref Lower.hide.speckle);
		MyBehaviour.Order(ref Id, ref Lower.skeleton);

		Id = -1;
		MyBehaviour.Order(ref Id, ref body_Back_Sprite.id.neckerchief);
		MyBehaviour.Order(ref Id, ref body_Back_Sprite.id.cape);
		MyBehaviour.Order(ref Id, ref body_Back_Sprite.id.oxygen_Tank);
		MyBehaviour.Order(ref Id, ref body_Back_Sprite.id.kimono_Bowknot);

		Id = -1;
		MyBehaviour.Order(ref Id, ref hand_Sprite.id.standard);
		MyBehaviour.Order(ref Id, ref hand_Sprite.id.cover);
		MyBehaviour.Order(ref Id, ref hand_Sprite.id.kimono);

		Id = -1;
		MyBehaviour.Order(ref Id, ref leg_Sprite.id.full);
		MyBehaviour.Order(ref Id, ref leg_Sprite.id.bell);
		MyBehaviour.Order(ref Id, ref leg_Sprite.id.lower);
		MyBehaviour.Order(ref Id, ref leg_Sprite.id.empty);

		Id = -1;
		MyBehaviour.Order(ref Id, ref foot_Sprite.id.shoes);
		MyBehaviour.Order(ref Id, ref foot_Sprite.id.boots);
		MyBehaviour.Order(ref Id, ref foot_Sprite.id.large);
	}
}
