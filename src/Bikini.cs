public partial class _Dressing : MyBehaviour
{
	public partial class _Id
	{
		public partial class Body
		{
			public partial class Female
			{
				public class Japanese
				{
					/// <summary>
					/// Each color class inside holds only the ints listed for it, and the sets
					/// differ. Pink_A has just pink_B, while White has eight. Code that reads
					/// robe.pink_A.red will not compile; it will not quietly return 0.
					/// </summary>
					public class Robe_Kimono_Belt_Bowknot_Long
					{
						public class Pink_A
						{
							public int pink_B;
						}

						/// <summary>
						/// Red and Orange_B both hold two ints, but different ones: orange_B with
						/// pink_A here, red with purple_B in Orange_B. Check the exact class before
						/// adding a lookup.
						/// </summary>
						public class Red
						{
							public int orange_B;

							public int pink_A;
						}

						public class Orange_A
						{
							public int orange_B;
						}

						public class Orange_B
						{
							public int red;

							public int purple_B;
						}

						/// <summary>
						/// Green_A, Greenblue and Blue_A grow step by step. Greenblue adds blue_A
						/// and blue_B to the Green_A set but drops orange_A for orange_B. Blue_A is
						/// Greenblue plus purple_B.
						/// </summary>
						public class Green_A
						{
							public int    red;
							public int orange_A;
							public int    yellow;
							public int pink_A;
						}

						public class Greenblue
						{
							public int    red;
							public int orange_B;
							public int    yellow;
							public int blue_A;
							public int blue_B;
							public int pink_A;
						}

						public class Blue_A
						{
							public int    red;
							public int orange_B;
							public int    yellow;
							public int blue_A;
							public int blue_B;
							public int purple_B;
							public int pink_A;
						}

						public class Purple_B
						{
							public int purple_B;
							public int pink_A;
						}

						public class White
						{
							public int red;
							public int orange_A;
							public int orange_B;
							public int green_A;
							public int blue_A;
							public int blue_B;
							public int purple_B;
							public int pink_A;
						}

						/// <summary>
						/// These nine initializers run whenever Robe_Kimono_Belt_Bowknot_Long is
						/// constructed. A chain such as robe.white.green_A therefore reads 0
						/// instead of throwing, unless a field is later reassigned to null.
						/// </summary>
						public Pink_A pink_A = new Pink_A();
						public Red red = new Red();
						public Orange_A orange_A = new Orange_A();
						public Orange_B orange_B = new Orange_B();
						public Green_A green_A = new Green_A();
						public Greenblue greenblue = new Greenblue();
						public Blue_A blue_A = new Blue_A();
						public Purple_B purple_B = new Purple_B();
						public White white = new White();
					}

					/// <summary>
					/// Built along with each Japanese instance, so each Japanese object owns a
					/// separate robe table.
					/// </summary>
					public Robe_Kimono_Belt_Bowknot_Long robe_Kimono_Belt_Bowknot_Long = new Robe_Kimono_Belt_Bowknot_Long();
				}

				public partial class Swim
				{
					/// <summary>
					/// A flat set of thirteen ints with no nested objects, unlike the robe above.
					/// Each color is a single value with no numbered variants.
					/// </summary>
					public class Bikini
					{
						public int red;
						public int orange_A;
						public int orange_B;
						public int yellow;
						public int green_A;
						public int green_B;
						public int greenblue;
						public int blue_A;
						public int blue_B;
						public int purple;
						public int pink;
						public int white;
						public int black;
					}
				}
			}
		}

		public class Foot
		{
			/// <summary>
			/// One footwear color table, reused for shoes, boots and large.color_. Each of those
			/// fields gets its own instance, so writing shoes.red._4 leaves boots.red._4 and
			/// large.color_.red._4 at their own values.
			/// </summary>
			public class Color_
			{
				public class Red
				{
					public int _4;
					public int _3;
					
						/// <summary>
						/// An ordinary int placed among the numbered fields. It sits between _3 and
						/// _2 in Red and after _3 in Yellow, and nothing here ties it to them.
						/// </summary>
						public int color_;
						
					public int _2;
				}

				public class Yellow
				{
					public int _4;
					public int _3;
					
						public int color_;
				}

				/// <summary>
				/// Grey keys its entries _70, _50 and _30, unlike the small consecutive numbers
				/// used by the other color types.
				/// </summary>
				public class Grey
				{
					public int _70;
					public int _50;
					public int _30;
				}

				/// <summary>
				/// These four are plain ints, while the entries below are objects. Black is read as
				/// shoes.black, but red needs a numbered field, as in shoes.red._3.
				/// </summary>
				public int green_Light;
				public int blue_Light;
				public int black;
				public int white;
				/// <summary>
				/// Counting objects: constructing one Color_ runs sixteen nested initializers, so
				/// it allocates 17 objects including itself.
				/// </summary>
				public Red red = new Red();
				/// <summary>
				/// Which of Color_1, Color_2 or Color_3 a color uses decides which numbered fields
				/// it has. For example, orange_A (Color_1) has _4, _3 and _2 but no _1, and
				/// purple_A (Color_2) has _1 but no _4.
				/// </summary>
				public Color_1 orange_A = new Color_1();
				public Color_1 orange_B = new Color_1();
				public Yellow yellow = new Yellow();
				public Color_1 green_A = new Color_1();
				public Color_1 green_B = new Color_1();
				public Color_3 greenblue = new Color_3();
				public Color_1 blue_A = new Color_1();
				public Color_1 blue_B = new Color_1();
				public Color_2 purple_A = new Color_2();
				public Color_2 purple_B = new Color_2();
				public Color_2 pink_A = new Color_2();
				public Color_2 pink_B = new Color_2();
				public Color_3 brown_A = new Color_3();
				public Color_3 brown_B = new Color_3();
				public Grey grey = new Grey();
			}

			/// <summary>
			/// Declared directly in Foot rather than inside Color_. Color_ still reaches it by its
			/// simple name through the enclosing scope.
			/// </summary>
			public class Color_1
			{
				public int _4;
				public int _3;
				public int _2;
			}

			public class Color_2
			{
				public int _3;
				public int _2;
				public int _1;
			}

			/// <summary>
			/// The widest shared shape, _4 down to _1. It is used by greenblue, brown_A and
			/// brown_B.
			/// </summary>
			public class Color_3
			{
				public int _4;
				public int _3;
				public int _2;
				public int _1;
			}

			/// <summary>
			/// Geta's Red, Brown_A and Brown_B are separate types from Color_.Red and from Color_3.
			/// Geta.Red holds _5, _4 and _3, so it cannot be assigned to shoes.red.
			/// </summary>
			public class Geta
			{
				public class Brown_B
				{
					public int _5;
					public int _4;
					public int _3;
					public int _2;
					public int _1;
				}

				public class Brown_A
				{
					public int _4;
					public int _3;
					public int _2;
					public int _1;
				}

				public class Red
				{
					public int _5;
					public int _4;
					public int _3;
				}

				public int black;
				public Brown_B brown_B = new Brown_B();
				public Brown_A brown_A = new Brown_A();
				public Red red = new Red();
			}

			/// <summary>
			/// Large repeats barefoot and a full Color_. foot.barefoot and foot.large.barefoot are
			/// independent ints.
			/// </summary>
			public class Large
			{
				public int barefoot;
				public Color_ color_ = new Color_();
			}

			/// <summary>
			/// Counting objects: one Foot allocates 57. That is 1 for Foot, 17 each for shoes and
			/// boots, 4 for geta with its three parts, and 18 for large with its color_.
			/// </summary>
			public int barefoot;
			public Color_ shoes = new Color_();
			public Color_ boots = new Color_();
			public Geta geta = new Geta();
			public Large large = new Large();
		}

		/// <summary>
		/// One table per handheld item kind, each a class of ints named after colors or variants.
		/// Instances of all of them are created eagerly at the bottom of this class.
		/// </summary>
		public class Handheld
		{
			/// <summary>
			/// Empty holds action names rather than colors, but it is read the same way, as
			/// handheld.empty.clapping.
			/// </summary>
			public class Empty
			{
				public int standard;
				public int kiss;
				public int air_Kiss;
				public int hand_In_Hand;
				public int clapping;
				public int slap;
				public int rock_Paper_Scissors;
				public int fart;
			}

			public class Flower_
			{
				public int yellow;
				public int red;
				public int green;
				public int blue;
				public int white;
			}

			/// <summary>
			/// single, step_2 and step_1 share the Flower_ shape. They are three independent
			/// instances of five ints each, so the same color can hold different values per step.
			/// </summary>
			public class Flower
			{
				public Flower_ single = new Flower_();
				public Flower_ step_2 = new Flower_();
				public Flower_ step_1 = new Flower_();
			}

			public class Rose
			{
				public int red;
				public int pink;
				public int yellow;
				public int white;
			}

			public class Torch
			{
				public int yellow;
				public int red;
				public int green;
				public int blue;
				public int purple;
			}

			/// <summary>
			/// Cup mixes two forms. mug and tea are objects read as cup.mug.white, while eastern
			/// and beer are plain ints read as cup.beer. Code walking the cup entries has to handle
			/// both.
			/// </summary>
			public class Cup
			{
				public class Mug
				{
					public int white;
				}

				public class Tea
				{
					public int white;
				}

				public class Glass_Long
				{
					public int blue_A;
					public int white;
					public int brown_B;
					public int red;
					public int orange_B;
					public int yellow;
					public int green_A;
					public int purple_B;
				}

				/// <summary>
				/// Glass_Wine is Glass_Juice's five colors plus red_Dark. Glass_Long adds blue_A,
				/// white and brown_B instead.
				/// </summary>
				public class Glass_Wine
				{
					public int red_Dark;
					public int red;
					public int orange_B;
					public int yellow;
					public int green_A;
					public int purple_B;
				}

				public class Glass_Juice
				{
					public int red;
					public int orange_B;
					public int yellow;
					public int green_A;
					public int purple_B;
				}

				public Mug mug = new Mug();
				public Tea tea = new Tea();
				public int eastern;
				public int beer;
				public Glass_Long glass_Long = new Glass_Long();
				public Glass_Wine glass_Wine = new Glass_Wine();
				public Glass_Juice glass_Juice = new Glass_Juice();
			}

			public class Carton
			{
				public class Rectangle
				{
					public int milk;
					public int lemon_Tea;
				}

				public Rectangle rectangle = new Rectangle();
			}

			/// <summary>
			/// Each Wine field joins color names with a double underscore. Every name is one
			/// independent int; nothing here connects yellow__Black to yellow__Black__White.
			/// </summary>
			public class Bottle
			{
				public class Wine
				{
					public int green_B__White;
					public int brown_B__Brown_A;
					public int red_Dark__Brown_B;
					public int yellow__Black;
					public int yellow__Black__White;
				}

				public Wine wine = new Wine();
			}

			public class Tissue
			{
				public int white;
			}

			/// <summary>
			/// close and open are separate Umberlla_ instances, so each state carries its own 15
			/// color ints.
			/// </summary>
			public class Umberlla
			{
				public Umberlla_ close = new Umberlla_();
				public Umberlla_ open = new Umberlla_();
			}

			public class Umberlla_
			{
				public int red;
				public int orange_A;
				public int orange_B;
				public int yellow;
				public int green_A;
				public int green_B;
				public int greenblue;
				public int blue_A;
				public int blue_B;
				public int purple_B;
				public int pink_A;
				public int brown_A;
				public int brown_B;
				public int black;
				public int white;
			}

			public class Broom
			{
				public class Hard
				{
					public int brown_B;
				}

				/// <summary>
				/// Soft splits into Brown_B and Yellow objects, while Hard is a single brown_B int.
				/// A soft brown value is read as broom.soft.brown_B.brown_B.
				/// </summary>
				public class Soft
				{
					public class Brown_B
					{
						public int brown_B;
						public int red;
					}

					public class Yellow
					{
						public int brown_B;
						public int black;
					}

					public Brown_B brown_B = new Brown_B();
					public Yellow yellow = new Yellow();
				}

				/// <summary>
				/// A plain nine-color list without A/B variants. It is separate from the hard and
				/// soft tables.
				/// </summary>
				public class _Color
				{
					public int red;
					public int orange;
					public int yellow;
					public int green;
					public int blue;
					public int purple;
					public int pink;
					public int black;
					public int white;
				}

				public Hard hard = new Hard();
				public Soft soft = new Soft();
				public _Color _color = new _Color();
			}

			public class Watering_Can
			{
				public int red;
				public int orange_A;
				public int yellow;
				public int green_A;
				public int blue_A;
				public int purple_B;
				public int pink_A;
			}

			/// <summary>
			/// _color is an int sitting alongside the color entries, with no link to them in this
			/// class.
			/// </summary>
			public class Bottle_Bubble
			{
				public int _color;
				public int yellow;
				public int green;
				public int blue;
				public int pink;
				public int white;
			}

			public class Whistle
			{
				public int grey;
				public int red;
				public int orange_A;
				public int orange_B;
				public int yellow;
				public int green_A;
				public int green_B;
				public int blue_A;
				public int blue_B;
				public int purple;
				public int pink;
				public int black;
			}

			/// <summary>
			/// Trumpet mixes single color names with double-underscore combinations. Each of the
			/// seventeen fields is a separate int.
			/// </summary>
			public class Trumpet
			{
				public int golden;
				public int silver;
				public int green_Light;
				public int blue_Light;
				public int red;
				public int orange_B;
				public int green_A;
				public int blue_A;
				public int purple_B;
				public int pink_A;
				public int black;
				public int yellow__White;
				public int yellow__Orange_B;
				public int yellow__Green_Light;
				public int blue_Light__Blue_A;
				public int pink_A__Red;
				public int black__Red;
			}

			/// <summary>
			/// Shared shape for light_Saber and laser_Gun, which each get their own instance.
			/// </summary>
			public class _Laser_Item
			{
				public int red;
				public int yellow;
				public int green;
				public int blue;
				public int purple;
				public int pink;
				public int white;
			}

			/// <summary>
			/// Shared by the three fields of Japanese_Reign_Title. Brown_B has _1 through _5, but
			/// Purple_B has only _3.
			/// </summary>
			public class Japanese_Reign_Title_
			{
				public class Brown_B
				{
					public int _1;
					public int _2;
					public int _3;
					public int _4;
					public int _5;
				}

				public class Purple_B
				{
					public int _3;
				}

				public Brown_B brown_B = new Brown_B();
				public Purple_B purple_B = new Purple_B();
			}

			/// <summary>
			/// Counting objects: constructing this allocates 10 objects, itself plus three
			/// Japanese_Reign_Title_ instances, each with its own brown_B and purple_B.
			/// </summary>
			public class Japanese_Reign_Title
			{
				public Japanese_Reign_Title_ neiwa = new Japanese_Reign_Title_();
				public Japanese_Reign_Title_ heisei = new Japanese_Reign_Title_();
				public Japanese_Reign_Title_ silyouwa = new Japanese_Reign_Title_();
			}

			public Empty empty = new Empty();
			public Flower flower = new Flower();
			public Rose rose = new Rose();
			public Torch torch = new Torch();
			public Cup cup = new Cup();
			public Carton carton = new Carton();
			public Bottle bottle = new Bottle();
			public Tissue tissue = new Tissue();
			public Umberlla umberlla = new Umberlla();
			public Broom broom = new Broom();
			public Watering_Can watering_Can = new Watering_Can();
			public Bottle_Bubble bottle_Bubble = new Bottle_Bubble();
			public Whistle whistle = new Whistle();
			public Trumpet trumpet = new Trumpet();
			public _Laser_Item light_Saber = new _Laser_Item();
			public _Laser_Item laser_Gun = new _Laser_Item();
			public Japanese_Reign_Title japanese_Reign_Title = new Japanese_Reign_Title();
		}

		/// <summary>
		/// State holds two parallel int tables, Common and Plus. Their item sets differ.
		/// </summary>
		public class _Handheld
		{
			public class State
			{
				/// <summary>
				/// Common keeps flower and torch as plain ints and has no rose. It has 15 direct
				/// ints plus the cup and umberlla sub-tables.
				/// </summary>
				public class Common
				{
						/// <summary>
						/// These Cup and Umberlla types are nested in Common. They are distinct
						/// from Handheld.Cup, Handheld.Umberlla and Plus's versions, so values
						/// cannot be assigned across them.
						/// </summary>
						public class Cup
						{
							/// <summary>
							/// Like Plus.Cup, this lists six cup kinds with no glass_Juice entry,
							/// even though Handheld.Cup has a Glass_Juice table.
							/// </summary>
							public int mug;
							public int tea;
							public int eastern;
							public int glass_Long;
							public int beer;
							public int glass_Wine;
						}

						public class Umberlla
						{
							public int close;
							public int open;
						}

					public int empty;
					public int flower;
					public int torch;
					public int carton_Rectangle;
					public int bottle_Wine;
					public int tissue;
					public int broom;
					public int watering_Can;
					public int bottle_Bubble;
					public int whistle;
					public int trumpet;
					public int light_Saber;
					public int laser_Gun;
					public int japanese_Reign_Title;
					public int number;
					public Cup cup = new Cup();
					public Umberlla umberlla = new Umberlla();
				}

				/// <summary>
				/// Plus has 14 direct ints. Compared with Common, it adds rose, drops torch, and
				/// replaces the flower int with a Flower object holding single and step.
				/// </summary>
				public class Plus
				{
					public class Flower
					{
						public int single;
						public int step;
					}

					public class Cup
					{
						public int mug;
						public int tea;
						public int eastern;
						public int glass_Long;
						public int beer;
						public int glass_Wine;
					}

					public class Umberlla
					{
						public int close;
						public int open;
					}

					public int empty;
					public int rose;
					public int carton_Rectangle;
					public int bottle_Wine;
					public int tissue;
					public int broom;
					public int watering_Can;
					public int bottle_Bubble;
					public int whistle;
					public int trumpet;
					public int light_Saber;
					public int laser_Gun;
					public int japanese_Reign_Title;
					public int number;
					public Flower flower = new Flower();
					public Cup cup = new Cup();
					public Umberlla umberlla = new Umberlla();
				}

				public Common common = new Common();
				public Plus plus = new Plus();
			}

			public State state = new State();
		}

		public partial class _Color
		{
			/// <summary>
			/// Head and Body declare color types with identical field shapes, but they are distinct
			/// nested types. A Head.Red cannot be assigned to body.red, so copying between them is
			/// done field by field.
			/// </summary>
			public class Head
			{
				public class Grey
				{
					public int _85;
					public int _70;
					public int _50;
					public int _30;
				}

				/// <summary>
				/// Most Head colors keep two numbered entries. Yellow uses _3 and _1 and skips _2,
				/// and the Green variants keep three.
				/// </summary>
				public class Red
				{
					public int _2;
					public int _1;
				}

				public class Orange
				{
					public class A
					{
						public int _2;
						public int _1;
					}

					public class B
					{
						public int _2;
						public int _1;
					}

					public A a = new A();
					public B b = new B();
				}

				public class Yellow
				{
					public int _3;
					public int _1;
				}

				public class Green
				{
					public class A
					{
						public int _3;
						public int _2;
						public int _1;
					}

					public class B
					{
						public int _3;
						public int _2;
						public int _1;
					}

					public A a = new A();
					public B b = new B();
				}

				public class Greenblue
				{
					public int _2;
					public int _1;
				}

				public class Blue
				{
					public class A
					{
						public int _2;
						public int _1;
					}

					public class B
					{
						public int _2;
						public int _1;
					}

					public A a = new A();
					public B b = new B();
				}

				public class Purple_B
				{
					public int _2;
					public int _1;
				}

				/// <summary>
				/// Pink_A numbers its entries _1 and _0, so the lowest index here is 0, not 1 as in
				/// the other colors.
				/// </summary>
				public class Pink_A
				{
					public int _1;
					public int _0;
				}

				public class Brown
				{
					public class A
					{
						public int _2;
						public int _1;
					}

					public class B
					{
						public int _4;
						public int _3;
						public int _2;
						public int _1;
					}

					public A a = new A();
					public B b = new B();
				}

				/// <summary>
				/// white and skin are single ints. Every other entry below is an object with
				/// numbered or A/B sub-entries.
				/// </summary>
				public int white;
				public int skin;
				public Grey grey = new Grey();
				public Red red = new Red();
				public Orange orange = new Orange();
				public Yellow yellow = new Yellow();
				public Green green = new Green();
				public Greenblue greenblue = new Greenblue();
				public Blue blue = new Blue();
				public Purple_B purple_B = new Purple_B();
				public Pink_A pink_A = new Pink_A();
				public Brown brown = new Brown();
			}

			public class Body
			{
				public class Grey
				{
					public int _85;
					public int _70;
					public int _50;
					public int _30;
				}

				public class Red
				{
					public int _2;
					public int _1;
				}

				public class Orange
				{
					public class A
					{
						public int _2;
						public int _1;
					}

					public class B
					{
						public int _2;
						public int _1;
					}

					public A a = new A();
					public B b = new B();
				}

				public class Yellow
				{
					public int _3;
					public int _1;
				}

				public class Green
				{
					public class A
					{
						public int _3;
						public int _2;
						public int _1;
					}

					public class B
					{
						public int _3;
						public int _2;
						public int _1;
					}

					public A a = new A();
					public B b = new B();
				}

				public class Greenblue
				{
					public int _2;
					public int _1;
				}

				public class Blue
				{
					public class A
					{
						public int _2;
						public int _1;
					}

					public class B
					{
						public int _2;
						public int _1;
					}

					public A a = new A();
					public B b = new B();
				}

				public class Purple_B
				{
					public int _2;
					public int _1;
				}

				public class Pink_A
				{
					public int _1;
					public int _0;
				}

				public class Brown
				{
					public class A
					{
						public int _2;
						public int _1;
					}

					public class B
					{
						public int _4;
						public int _3;
						public int _2;
						public int _1;
					}

					public A a = new A();
					public B b = new B();
				}

				public int white;
				public int skin;
				public Grey grey = new Grey();
				public Red red = new Red();
				public Orange orange = new Orange();
				public Yellow yellow = new Yellow();
				public Green green = new Green();
				public Greenblue greenblue = new Greenblue();
				public Blue blue = new Blue();
				public Purple_B purple_B = new Purple_B();
				public Pink_A pink_A = new Pink_A();
				public Brown brown = new Brown();
			}

			public partial class Hair
			{
				/// <summary>
				/// Hair declares only Grey, Brown_B, Yellow, Red and Orange itself. Its Red holds
				/// _4 down to _1, and its Orange variants hold _4 down to _2, wider than Head's
				/// two-entry versions.
				/// </summary>
				public class Grey
				{
					public int _85;
					public int _70;
					public int _50;
					public int _30;
				}

				public class Brown_B
				{
					public int _5;
					public int _4;
					public int _3;
					public int _2;
				}

				public class Yellow
				{
					public int _3;
					public int _2;
					public int _1;
				}

				public class Red
				{
					public int _4;
					public int _3;
					public int _2;
					public int _1;
				}

				public class Orange
				{
					public class A
					{
						public int _4;
						public int _3;
						public int _2;
					}

					public class B
					{
						public int _4;
						public int _3;
						public int _2;
					}

					public A a = new A();
					public B b = new B();
				}

				public int white;
				public Grey grey = new Grey();
				public Brown_B brown_B = new Brown_B();
				public Yellow yellow = new Yellow();
				public Red red = new Red();
				public Orange orange = new Orange();
				/// <summary>
				/// Green, Greenblue, Blue, Purple_B, Pink_B and Brown_A are not Head's or Body's
				/// nested types of the same names. Those are not in scope inside Hair, so their
				/// shapes must not be assumed to match Head's.
				/// </summary>
				public Green green = new Green();
				public Greenblue greenblue = new Greenblue();
				public Blue blue = new Blue();
				public Purple_B purple_B = new Purple_B();
				public Pink_B pink_B = new Pink_B();
				public Brown_A brown_A = new Brown_A();
			}

			/// <summary>
			/// Each _Color instance builds its own head, body and hair tables and the four facial
			/// entries. A value written to one _Color object is not seen by another.
			/// </summary>
			public Head head = new Head();
			public Body body = new Body();
			public Hair hair = new Hair();
			public Eyeball eyeball = new Eyeball();
			public Eyelid eyelid = new Eyelid();
			public Nose nose = new Nose();
			public Mouth mouth = new Mouth();
		}
	}
}
