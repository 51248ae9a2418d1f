/*
 * Builds a tree of plain holder classes under _Tile.Id.Home. Object, Kitchen, Toilet, Entrance and
 * Garden branch into nested classes whose leaves are public int fields, and callers reach a value
 * by walking a path such as kitchen.cupboard_Bottom.single.red.black. There are no methods or
 * constructors. Every reference field is created by its own initializer, so constructing any node
 * builds its whole subtree, and each int starts at 0 until it is assigned. Some leaf types are
 * reused at many paths, but every path gets its own instance, so writing through one path never
 * changes another.
 */
using UnityEngine;

public partial class _Tile : MonoBehaviour
{
	public partial class Id
	{
		public partial class Home
		{
			public partial class Object
			{
				/// <summary>
				/// Bed_Lamp holds two separate nested objects, White and Yellow, that have the same
				/// three int fields. They are still distinct types, so an instance of one cannot be
				/// assigned to a field of the other.
				/// </summary>
				public class Bed_Lamp
				{
					/// <summary>
					/// Created as soon as a Bed_Lamp is created, so white is never null unless a
					/// caller replaces it. The field is public and not readonly.
					/// </summary>
					public Bed_Lamp.White white = new Bed_Lamp.White();

					public Bed_Lamp.Yellow yellow = new Bed_Lamp.Yellow();

					public class White
					{
						public int brown_B;

						public int black;

						public int white;
					}

					public class Yellow
					{
						public int brown_B;

						public int black;

						public int white;
					}
				}

				public class Fan
				{
					/// <summary>
					/// The only branch under Fan. Its eight ints sit one level down, so a read goes
					/// fan.stand_Dynamic_Small.grey rather than fan.grey.
					/// </summary>
					public Fan.Stand_Dynamic_Small stand_Dynamic_Small = new Fan.Stand_Dynamic_Small();

					public class Stand_Dynamic_Small
					{
						public int grey;

						public int black;

						public int orange_B;

						public int green_A;

						public int blue_A;

						public int purple_B;

						public int pink_B;

						public int flower;
					}
				}

				/// <summary>
				/// Holds three flat ints with no nested objects. Each reads 0 until it is set.
				/// </summary>
				public class Air_Condition
				{
					public int single;

					public int split;

					public int outside;
				}

				public class Doll
				{
					public int panda;

					/// <summary>
					/// Doll mixes an int directly on the class (panda) with a nested object that
					/// holds two more ints. A full read of the pink value is doll.teddy_Bear.pink.
					/// </summary>
					public Doll.Teddy_Bear teddy_Bear = new Doll.Teddy_Bear();

					public class Teddy_Bear
					{
						public int brown_B;

						public int pink;
					}
				}

				/// <summary>
				/// Holds eight flat int slots. No field here depends on another, so each one is
				/// read and written on its own.
				/// </summary>
				public class Painting
				{
					public int flower;

					public int uncle_Big;

					public int uncle_Hero;

					public int mona_Lisa;

					public int girl_Pearl;

					public int van_Gogh;

					public int the_Scream;

					public int starry_Night;
				}

				public class Decoration_Ribbon
				{
					public Decoration_Ribbon.Suspend suspend = new Decoration_Ribbon.Suspend();

					public class Suspend
					{
						public int color;

						/// <summary>
						/// The double underscores are part of a single identifier, so this is one
						/// int field and not four. Read it exactly as spelled.
						/// </summary>
						public int pink_A__Orange_B__Green_A__Blue_A;
					}
				}

				/// <summary>
				/// Object.Hide is a different type from Kitchen.Hide, Toilet.Hide and
				/// Entrance.Hide, even though all four share the simple name Hide. Inside
				/// Home.Object, the simple name Hide resolves to this class.
				/// </summary>
				public class Hide
				{
					public Hide.Roll_Paper roll_Paper = new Hide.Roll_Paper();

					public class Roll_Paper
					{
						public int left;
					}
				}
			}

			/// <summary>
			/// Kitchen creates all eight of its branches when it is constructed. A single new
			/// Kitchen() therefore allocates every cupboard, broom and bin object below it.
			/// </summary>
			public class Kitchen
			{
				public Kitchen.Cooker cooker = new Kitchen.Cooker();

				public Kitchen.Cupboard_Bottom cupboard_Bottom = new Kitchen.Cupboard_Bottom();

				public Kitchen.Refrigerator refrigerator = new Kitchen.Refrigerator();

				public Kitchen.Microwave_Oven microwave_Oven = new Kitchen.Microwave_Oven();

				public Kitchen.Broom broom = new Kitchen.Broom();

				public Kitchen.Bin bin = new Kitchen.Bin();

				public Kitchen.Cupboard_Top cupboard_Top = new Kitchen.Cupboard_Top();

				public Kitchen.Hide hide = new Kitchen.Hide();

				/// <summary>
				/// Holds four independent int slots. It has no nested objects.
				/// </summary>
				public class Cooker
				{
					public int kettle;

					public int pot;

					public int wok;

					public int pan;
				}

				/// <summary>
				/// single and _double are two separate Cupboard_Bottom__ instances. Each of them
				/// carries its own nine color objects.
				/// </summary>
				public class Cupboard_Bottom
				{
					/// <summary>
					/// Through this path the bottom cupboard exposes 2 × 9 = 18 int slots in total:
					/// 2 variants, times 9 color objects, each holding one black int.
					/// </summary>
					public Kitchen.Cupboard_Bottom__ single = new Kitchen.Cupboard_Bottom__();

					public Kitchen.Cupboard_Bottom__ _double = new Kitchen.Cupboard_Bottom__();
				}

				/// <summary>
				/// This is the leaf of the bottom cupboard branch and holds one int. It is shared
				/// by type only: each of the 18 fields that use it gets its own instance.
				/// </summary>
				public class Cupboard_Bottom_
				{
					public int black;
				}

				/// <summary>
				/// Every color field here creates its own Cupboard_Bottom_. Setting red.black to 5
				/// therefore leaves white.black, and _double.red.black, at 0.
				/// </summary>
				public class Cupboard_Bottom__
				{
					public Kitchen.Cupboard_Bottom_ white = new Kitchen.Cupboard_Bottom_();

					public Kitchen.Cupboard_Bottom_ red = new Kitchen.Cupboard_Bottom_();

					public Kitchen.Cupboard_Bottom_ green_A = new Kitchen.Cupboard_Bottom_();

					public Kitchen.Cupboard_Bottom_ greenblue = new Kitchen.Cupboard_Bottom_();

					public Kitchen.Cupboard_Bottom_ blue_A = new Kitchen.Cupboard_Bottom_();

					public Kitchen.Cupboard_Bottom_ purple_B = new Kitchen.Cupboard_Bottom_();

					public Kitchen.Cupboard_Bottom_ pink_A = new Kitchen.Cupboard_Bottom_();

					public Kitchen.Cupboard_Bottom_ brown_A = new Kitchen.Cupboard_Bottom_();

					public Kitchen.Cupboard_Bottom_ brown_B = new Kitchen.Cupboard_Bottom_();
				}

				/// <summary>
				/// Holds six flat int slots. Microwave_Oven below follows the same flat pattern
				/// with two slots.
				/// </summary>
				public class Refrigerator
				{
					public int white;

					public int grey;

					public int black;

					public int red;

					public int greenblue;

					public int blue_B;
				}

				public class Microwave_Oven
				{
					public int white;

					public int red;
				}

				/// <summary>
				/// The broom branch is three levels deep: right, then hard, soft or _color, then
				/// the int fields.
				/// </summary>
				public class Broom
				{
					public Broom.Right right = new Broom.Right();

					public class Right
					{
						public Broom.Right.Hard hard = new Broom.Right.Hard();

						public Broom.Right.Soft soft = new Broom.Right.Soft();

						/// <summary>
						/// Sits beside hard and soft, not inside them. Its nine ints are read as
						/// broom.right._color.red, and so on.
						/// </summary>
						public Broom.Right._Color _color = new Broom.Right._Color();

						public class Hard
						{
							public int brown_B;
						}

						public class Soft
						{
							/// <summary>
							/// Inside Soft, brown_B is an object, while Brown_B and Yellow
							/// themselves each also hold an int named brown_B. An example full path
							/// is broom.right.soft.brown_B.brown_B.
							/// </summary>
							public Broom.Right.Soft.Brown_B brown_B = new Broom.Right.Soft.Brown_B();

							public Broom.Right.Soft.Yellow yellow = new Broom.Right.Soft.Yellow();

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
						}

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
					}
				}

				/// <summary>
				/// Holds nine flat int slots. It has no nested objects.
				/// </summary>
				public class Bin
				{
					public int grey;

					public int red;

					public int orange_A;

					public int orange_B;

					public int green_A;

					public int green_B;

					public int blue_B;

					public int pink_B;

					public int brown_B;
				}

				/// <summary>
				/// Uses the same Cupboard_ type as Toilet.Cupboard. Still, Kitchen and Toilet each
				/// construct separate single and _double instances, so the two never share values.
				/// </summary>
				public class Cupboard_Top
				{
					public Cupboard_ single = new Cupboard_();

					public Cupboard_ _double = new Cupboard_();
				}

				/// <summary>
				/// Inside Kitchen.Hide, the simple name Broom binds to Kitchen.Hide.Broom, not
				/// Kitchen.Broom. The two broom trees are therefore unrelated types.
				/// </summary>
				public class Hide
				{
					public Hide.Broom broom = new Hide.Broom();

					public class Broom
					{
						/// <summary>
						/// Mirrors Kitchen.Broom.Right field for field, with left in place of
						/// right. Because the types are distinct, a Right subtree cannot be
						/// assigned to this field.
						/// </summary>
						public Hide.Broom.Left left = new Hide.Broom.Left();

						public class Left
						{
							public Hide.Broom.Left.Hard hard = new Hide.Broom.Left.Hard();

							public Hide.Broom.Left.Soft soft = new Hide.Broom.Left.Soft();

							public Hide.Broom.Left._Color _color = new Hide.Broom.Left._Color();

							public class Hard
							{
								public int brown_B;
							}

							public class Soft
							{
								public Hide.Broom.Left.Soft.Brown_B brown_B = new Hide.Broom.Left.Soft.Brown_B();

								public Hide.Broom.Left.Soft.Yellow yellow = new Hide.Broom.Left.Soft.Yellow();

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
							}

							/// <summary>
							/// This _Color has the same nine ints as Broom.Right._Color. It is a
							/// separate class, so code that handles both must name each type.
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
						}
					}
				}
			}

			/// <summary>
			/// Toilet constructs all eight of its branches eagerly. The object at each path is
			/// allocated once per Toilet instance.
			/// </summary>
			public class Toilet
			{
				public Toilet.Closestool closestool = new Toilet.Closestool();

				public Toilet.Roll_Paper roll_Paper = new Toilet.Roll_Paper();

				public Toilet.Fan_Exhaust fan_Exhaust = new Toilet.Fan_Exhaust();

				public Toilet.Cupboard cupboard = new Toilet.Cupboard();

				public Toilet.Mirror mirror = new Toilet.Mirror();

				public Toilet.Washer washer = new Toilet.Washer();

				public Toilet.Potty potty = new Toilet.Potty();

				public Toilet.Hide hide = new Toilet.Hide();

				/// <summary>
				/// White and Yellow each hold front and right. Toilet.Hide.Closestool below keeps
				/// the matching left slots.
				/// </summary>
				public class Closestool
				{
					public Toilet.Closestool.White white = new Toilet.Closestool.White();

					public Toilet.Closestool.Yellow yellow = new Toilet.Closestool.Yellow();

					public class White
					{
						public int front;

						public int right;
					}

					public class Yellow
					{
						public int front;

						public int right;
					}
				}

				public class Roll_Paper
				{
					public int right;
				}

				public class Fan_Exhaust
				{
					public int white;
				}

				/// <summary>
				/// Same construction pattern as Kitchen.Cupboard_Top: two independent Cupboard_
				/// instances.
				/// </summary>
				public class Cupboard
				{
					public Cupboard_ single = new Cupboard_();

					public Cupboard_ _double = new Cupboard_();
				}

				public class Mirror
				{
					public int circle;

					public int ellipse;
				}

				public class Washer
				{
					public int white;

					public int grey_Light;

					public int grey_Dark;
				}

				/// <summary>
				/// Potty holds an int, chinese, directly, and six more ints under standard. A read
				/// of the red slot is therefore potty.standard.red.
				/// </summary>
				public class Potty
				{
					public int chinese;

					public Toilet.Potty.Standard standard = new Toilet.Potty.Standard();

					public class Standard
					{
						public int pink_B;

						public int red;

						public int orange_B;

						public int green_A;

						public int blue_A;

						public int purple_B;
					}
				}

				/// <summary>
				/// Inside Toilet.Hide, Hide.Closestool and Hide.Roll_Paper resolve to the nested
				/// classes declared here, not to Toilet.Closestool or Toilet.Roll_Paper.
				/// </summary>
				public class Hide
				{
					public Hide.Closestool closestool = new Hide.Closestool();

					public Hide.Roll_Paper roll_Paper = new Hide.Roll_Paper();

					public class Closestool
					{
						public Hide.Closestool.White white = new Hide.Closestool.White();

						public Hide.Closestool.Yellow yellow = new Hide.Closestool.Yellow();

						/// <summary>
						/// Holds only a left slot, in contrast to the front and right pair on
						/// Toilet.Closestool.White. Yellow below has the same single field.
						/// </summary>
						public class White
						{
							public int left;
						}

						public class Yellow
						{
							public int left;
						}
					}

					public class Roll_Paper
					{
						public int left;
					}
				}
			}

			/// <summary>
			/// Entrance builds three branches on construction. Umberlla and Hide both reuse the
			/// Umberlla_ leaf type declared at the end of this class.
			/// </summary>
			public class Entrance
			{
				public Entrance.Shoe_Rack shoe_Rack = new Entrance.Shoe_Rack();

				public Entrance.Umberlla umberlla = new Entrance.Umberlla();

				public Entrance.Hide hide = new Entrance.Hide();

				/// <summary>
				/// Holds seven flat ints, including four numbered brown_B slots that are unrelated
				/// fields.
				/// </summary>
				public class Shoe_Rack
				{
					public int brown_B_1;

					public int brown_B_2;

					public int brown_B_3;

					public int brown_B_4;

					public int black;

					public int white;

					public int pink;
				}

				/// <summary>
				/// close and open each wrap one Umberlla_ under right. Rack holds frame and bucket
				/// ints.
				/// </summary>
				public class Umberlla
				{
					public Entrance.Umberlla.Close close = new Entrance.Umberlla.Close();

					public Entrance.Umberlla.Open open = new Entrance.Umberlla.Open();

					public Entrance.Umberlla.Rack rack = new Entrance.Umberlla.Rack();

					public class Close
					{
						/// <summary>
						/// Gives this path its own set of 15 color ints. open.right holds another
						/// separate 15.
						/// </summary>
						public Entrance.Umberlla_ right = new Entrance.Umberlla_();
					}

					public class Open
					{
						public Entrance.Umberlla_ right = new Entrance.Umberlla_();
					}

					public class Rack
					{
						public Entrance.Umberlla.Rack.Frame frame = new Entrance.Umberlla.Rack.Frame();

						public Entrance.Umberlla.Rack.Bucket bucket = new Entrance.Umberlla.Rack.Bucket();

						/// <summary>
						/// The Frame here mixes four flat ints with a _black object. Both
						/// frame.black (an int) and frame._black (an object) exist side by side.
						/// </summary>
						public class Frame
						{
							public int black;

							public int grey;

							public int brown_B_Light;

							public int brown_B_Dark;

							public Entrance.Umberlla.Rack.Frame._Black _black = new Entrance.Umberlla.Rack.Frame._Black();

							public class _Black
							{
								/// <summary>
								/// Inside _Black, the simple name Umberlla means this nested class,
								/// so the field spells the full path starting from Entrance to
								/// reach it. This Umberlla holds only red.
								/// </summary>
								public Entrance.Umberlla.Rack.Frame._Black.Umberlla umberlla = new Entrance.Umberlla.Rack.Frame._Black.Umberlla();

								public class Umberlla
								{
									public int red;
								}
							}
						}

						public class Bucket
						{
							public int grey_Black;

							public int black_Yellow;
						}
					}
				}

				/// <summary>
				/// Mirrors Entrance.Umberlla with left in place of right. Every color leaf in it is
				/// a fresh Entrance.Umberlla_ instance.
				/// </summary>
				public class Hide
				{
					public Hide.Umberlla umberlla = new Hide.Umberlla();

					public class Umberlla
					{
						public Hide.Umberlla.Close close = new Hide.Umberlla.Close();

						public Hide.Umberlla.Open open = new Hide.Umberlla.Open();

						public Hide.Umberlla.Rack rack = new Hide.Umberlla.Rack();

						public class Close
						{
							public Entrance.Umberlla_ left = new Entrance.Umberlla_();
						}

						public class Open
						{
							public Entrance.Umberlla_ left = new Entrance.Umberlla_();
						}

						public class Rack
						{
							public Hide.Umberlla.Rack.Frame frame = new Hide.Umberlla.Rack.Frame();

							public Hide.Umberlla.Rack.Bucket bucket = new Hide.Umberlla.Rack.Bucket();

							/// <summary>
							/// Unlike Entrance.Umberlla.Rack.Frame, this Frame has no flat ints.
							/// Each color is an object that holds an umberlla.
							/// </summary>
							public class Frame
							{
								public Hide.Umberlla.Rack.Frame._Black _black = new Hide.Umberlla.Rack.Frame._Black();

								public Hide.Umberlla.Rack.Frame._Grey _grey = new Hide.Umberlla.Rack.Frame._Grey();

								public Hide.Umberlla.Rack.Frame._Brown_B_Light _brown_B_Light = new Hide.Umberlla.Rack.Frame._Brown_B_Light();

								public Hide.Umberlla.Rack.Frame._Brown_B_Dark _brown_B_Dark = new Hide.Umberlla.Rack.Frame._Brown_B_Dark();

								public class _Black
								{
									/// <summary>
									/// This Umberlla has the 14 colors of Umberlla_ without red.
									/// Red for the black frame sits on the non-hidden path, in
									/// frame._black.umberlla.red.
									/// </summary>
									public Hide.Umberlla.Rack.Frame._Black.Umberlla umberlla = new Hide.Umberlla.Rack.Frame._Black.Umberlla();

									public class Umberlla
									{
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
								}

								/// <summary>
								/// _Grey, _Brown_B_Light and _Brown_B_Dark each wrap their own
								/// Umberlla_, so each has a full 15-int set.
								/// </summary>
								public class _Grey
								{
									public Entrance.Umberlla_ umberlla = new Entrance.Umberlla_();
								}

								public class _Brown_B_Light
								{
									public Entrance.Umberlla_ umberlla = new Entrance.Umberlla_();
								}

								public class _Brown_B_Dark
								{
									public Entrance.Umberlla_ umberlla = new Entrance.Umberlla_();
								}
							}

							/// <summary>
							/// Its two color objects each wrap an Umberlla_, as the frame colors
							/// do. By contrast, the non-hidden Bucket holds two flat ints instead.
							/// </summary>
							public class Bucket
							{
								public Hide.Umberlla.Rack.Bucket._Grey_Black _grey_Black = new Hide.Umberlla.Rack.Bucket._Grey_Black();

								public Hide.Umberlla.Rack.Bucket._Black_Yellow _black_Yellow = new Hide.Umberlla.Rack.Bucket._Black_Yellow();

								public class _Grey_Black
								{
									public Entrance.Umberlla_ umberlla = new Entrance.Umberlla_();
								}

								public class _Black_Yellow
								{
									public Entrance.Umberlla_ umberlla = new Entrance.Umberlla_();
								}
							}
						}
					}
				}

				/// <summary>
				/// This is the shared leaf of the umbrella paths and holds 15 color ints. Nine
				/// fields in this file create an instance of it, and no two of them share one.
				/// </summary>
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
			}

			public partial class Garden
			{
				/// <summary>
				/// Garden creates five branches when it is constructed, including hide.
				/// </summary>
				public Garden.Mailbox mailbox = new Garden.Mailbox();

				public Garden.Potting potting = new Garden.Potting();

				public Garden.Watering_Can watering_Can = new Garden.Watering_Can();

				public Garden.Coat_Hanger coat_Hanger = new Garden.Coat_Hanger();

				public Garden.Hide hide = new Garden.Hide();

				/// <summary>
				/// Every mailbox value sits under right, then a color, then the fields of Mailbox_.
				/// </summary>
				public class Mailbox
				{
					public Garden.Mailbox.Right right = new Garden.Mailbox.Right();

					public class Right
					{
						/// <summary>
						/// brown_B, white and black each get a separate Mailbox_, so their values
						/// are independent.
						/// </summary>
						public Garden.Mailbox_ brown_B = new Garden.Mailbox_();

						public Garden.Mailbox_ white = new Garden.Mailbox_();

						public Garden.Mailbox_ black = new Garden.Mailbox_();
					}
				}

				/// <summary>
				/// The int orange_A and the object _orange_A are separate fields. C# treats the
				/// underscore-prefixed name as a different identifier.
				/// </summary>
				public class Potting
				{
					public int orange_A;

					public int red;

					public int orange_B;

					public int green_A;

					public int blue_A;

					public int purple_B;

					public int pink_A;

					public int white;

					/// <summary>
					/// The path potting._orange_A.flower.single.yellow reaches the only int in this
					/// branch.
					/// </summary>
					public Garden.Potting._Orange_A _orange_A = new Garden.Potting._Orange_A();

					public class _Orange_A
					{
						public Garden.Potting._Orange_A.Flower flower = new Garden.Potting._Orange_A.Flower();

						public class Flower
						{
							public Garden.Potting._Orange_A.Flower.Single single = new Garden.Potting._Orange_A.Flower.Single();

							public class Single
							{
								public int yellow;
							}
						}
					}
				}

				/// <summary>
				/// Each of the seven color objects holds just one int named right. A read therefore
				/// goes watering_Can.red.right.
				/// </summary>
				public class Watering_Can
				{
					public Garden.Watering_Can.Red red = new Garden.Watering_Can.Red();

					public Garden.Watering_Can.Orange_A orange_A = new Garden.Watering_Can.Orange_A();

					public Garden.Watering_Can.Yellow yellow = new Garden.Watering_Can.Yellow();

					public Garden.Watering_Can.Green_A green_A = new Garden.Watering_Can.Green_A();

					public Garden.Watering_Can.Blue_A blue_A = new Garden.Watering_Can.Blue_A();

					public Garden.Watering_Can.Purple_B purple_B = new Garden.Watering_Can.Purple_B();

					public Garden.Watering_Can.Pink_A pink_A = new Garden.Watering_Can.Pink_A();

					public class Red
					{
						public int right;
					}

					public class Orange_A
					{
						public int right;
					}

					public class Yellow
					{
						public int right;
					}

					public class Green_A
					{
						public int right;
					}

					public class Blue_A
					{
						public int right;
					}

					public class Purple_B
					{
						public int right;
					}

					public class Pink_A
					{
						public int right;
					}
				}

				public partial class Coat_Hanger
				{
					/// <summary>
					/// Coat_Hanger builds pole, line and hanger eagerly. Only pole goes one level
					/// deeper, into rope and furcal.
					/// </summary>
					public Garden.Coat_Hanger.Pole pole = new Garden.Coat_Hanger.Pole();

					public Garden.Coat_Hanger.Line line = new Garden.Coat_Hanger.Line();

					public Garden.Coat_Hanger.Hanger hanger = new Garden.Coat_Hanger.Hanger();

					public class Pole
					{
						public Garden.Coat_Hanger.Pole.Rope rope = new Garden.Coat_Hanger.Pole.Rope();

						public Garden.Coat_Hanger.Pole.Furcal furcal = new Garden.Coat_Hanger.Pole.Furcal();

						public class Rope
						{
							public int brown_B;

							public int grey;
						}

						public class Furcal
						{
							public int brown_B;

							public int grey;
						}
					}

					/// <summary>
					/// Line holds the same two ints as Pole.Rope and Pole.Furcal, brown_B and grey.
					/// It is a separate type with no nesting.
					/// </summary>
					public class Line
					{
						public int brown_B;

						public int grey;
					}

					public partial class Hanger
					{
						/// <summary>
						/// brown_B is the branch that holds the clothing objects below. quilt is a
						/// separate branch.
						/// </summary>
						public Garden.Coat_Hanger.Hanger.Brown_B brown_B = new Garden.Coat_Hanger.Hanger.Brown_B();

						public Garden.Coat_Hanger.Hanger.Quilt quilt = new Garden.Coat_Hanger.Hanger.Quilt();

						public partial class Brown_B
						{
							/// <summary>
							/// A plain int beside ten object fields. It reads 0 until it is set.
							/// </summary>
							public int empty;

							/// <summary>
							/// Each garment field creates its own object. A full read looks like
							/// hanger.brown_B.shirt.red.
							/// </summary>
							public Garden.Coat_Hanger.Hanger.Brown_B.Shirt shirt = new Garden.Coat_Hanger.Hanger.Brown_B.Shirt();

							public Garden.Coat_Hanger.Hanger.Brown_B.Trousers trousers = new Garden.Coat_Hanger.Hanger.Brown_B.Trousers();

							public Garden.Coat_Hanger.Hanger.Brown_B.Shorts shorts = new Garden.Coat_Hanger.Hanger.Brown_B.Shorts();

							public Garden.Coat_Hanger.Hanger.Brown_B.Dress dress = new Garden.Coat_Hanger.Hanger.Brown_B.Dress();

							public Garden.Coat_Hanger.Hanger.Brown_B.Overalls overalls = new Garden.Coat_Hanger.Hanger.Brown_B.Overalls();

							public Garden.Coat_Hanger.Hanger.Brown_B.Waistcoat waistcoat = new Garden.Coat_Hanger.Hanger.Brown_B.Waistcoat();

							public Garden.Coat_Hanger.Hanger.Brown_B.Panties panties = new Garden.Coat_Hanger.Hanger.Brown_B.Panties();

							public Garden.Coat_Hanger.Hanger.Brown_B.Bra bra = new Garden.Coat_Hanger.Hanger.Brown_B.Bra();

							public Garden.Coat_Hanger.Hanger.Brown_B.Socks socks = new Garden.Coat_Hanger.Hanger.Brown_B.Socks();

							public Garden.Coat_Hanger.Hanger.Brown_B.Towel towel = new Garden.Coat_Hanger.Hanger.Brown_B.Towel();

							/// <summary>
							/// Shirt has the widest set in this branch, with 16 color ints.
							/// </summary>
							public class Shirt
							{
								public int white;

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

								public int pink_B;

								public int brown_A;

								public int brown_B;

								public int black;

								public int grey;
							}

							/// <summary>
							/// Trousers holds two blue_B slots, Light and Dark, where the other
							/// garments have a single blue_B.
							/// </summary>
							public class Trousers
							{
								public int blue_B_Light;

								public int blue_B_Dark;

								public int brown_B;

								public int brown_A;

								public int black;

								public int grey;

								public int white;
							}

							public class Shorts
							{
								public int red;

								public int orange_B;

								public int green_B;

								public int blue_B;

								public int pink_B;

								public int brown_B;

								public int black;

								public int grey;

								public int white;
							}

							public class Dress
							{
								public int red;

								public int green_A;

								public int blue_A;

								public int pink_B;

								public int white;
							}

							public class Overalls
							{
								public int orange_B;

								public int red;

								public int blue_B;

								public int green_B;

								public int pink_B;

								public int brown_B;
							}

							public class Waistcoat
							{
								public int white;
							}

							public class Panties
							{
								public int white;

								public int yellow;

								public int green_A;

								public int blue_A;

								public int pink_B;
							}

							/// <summary>
							/// Bra holds the same five color ints as Panties, but it is a distinct
							/// class, so values move between them only field by field.
							/// </summary>
							public class Bra
							{
								public int white;

								public int yellow;

								public int green_A;

								public int blue_A;

								public int pink_B;
							}
						}
					}
				}
			}
		}
	}
}
