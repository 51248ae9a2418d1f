/*
 * Defines the id tables for factory, stage and Japanese tiles as a tree of nested classes whose
 * leaves are public int fields. Field initializers create every branch, so a full path such as
 * factory.gear.small.brown._b.light can be read or assigned as soon as the root object exists,
 * with no null checks. Each leaf starts at the int default of 0 until some code assigns it. Small
 * leaf classes such as Conveyor_, Object_, Trumpet_ and Roof_ give several branches the same set
 * of fields, while each branch still owns its own instance.
 */
using System;
using UnityEngine;

public partial class _Tile : MonoBehaviour {
	public partial class Id {
		public partial class Factory {
			/// <summary>
			/// Each branch field is created eagerly with its own instance. Two Factory objects
			/// therefore never share a Wire, and changing one table leaves the other unchanged.
			/// </summary>
			public Wire wire = new Wire();
			public class Wire {
				public int
					red,
					blue;
			}

			public Bulb bulb = new Bulb();
			public class Bulb {
				/// <summary>
				/// white and yellow use the same Bulb_ layout but are separate objects, so
				/// bulb.white.top and bulb.yellow.top hold independent values.
				/// </summary>
				public Bulb_ white = new Bulb_(), yellow = new Bulb_();
			}
			/// <summary>
			/// Leaf class shared by both bulb colours. Its three ints start at 0 until assigned.
			/// </summary>
			public class Bulb_ {
				public int    bottom, top, right;
			}

			public Tnt tnt = new Tnt();
			public class Tnt {
				public int trigger;
				public Explosive explosive = new Explosive();
				public class Explosive {
					public int    white, yellow;
				}
			}

			public Button button = new Button();
			public class Button {
				public Standard standard = new Standard();
				public class Standard {
					/// <summary>
					/// Both standard button colours reuse Button__, so each gets its own on/off
					/// pair and its own three add/subtract pairs.
					/// </summary>
					public Button__ white = new Button__(), orange_B = new Button__();
				}
			}
			public class Button_ {
				public int    add, subtract;
			}
			public class Button__ {
				public int    on, off;
				/// <summary>
				/// Each of the three Button_ instances holds an add id and a subtract id. Across
				/// Button__ that makes two ints plus three pairs, eight ids in all.
				/// </summary>
				public Button_ green_B = new Button_(), blue_B = new Button_(), red = new Button_();
			}

			public Switch _switch = new Switch();
			public class Switch {
				public Pull pull = new Pull();
				public class Pull {
					public Pull_ white = new Pull_(), orange_B = new Pull_(),
								 brown_A_Light = new Pull_(), brown_B_Light = new Pull_();
				}
				public class Pull_ {
					public int    red, green_B, blue_B;
				}
				/// <summary>
				/// Inside Switch, the name Button means this nested class, not Factory.Button, so
				/// _switch.button has white_Red and black_Red rather than a standard branch.
				/// </summary>
				public Button button = new Button();
				public class Button {
					public int    white_Red, black_Red;
				}
			}

			public Gear gear = new Gear();
			public class Gear {
				public Small small = new Small();
				public class Small {
					public int 
						blue_B,
						purple_B,
						pink_B;

					public Grey grey = new Grey();
					public class Grey {
						public int    light, dark;
					}
					public Brown brown = new Brown();
					public class Brown {
						/// <summary>
						/// Brown's _B and _A branches have the same light/dark fields but are
						/// distinct types, so one cannot be assigned to the other.
						/// </summary>
						public _B _b = new _B();
						public class _B {
							public int    light, dark;
						}
						public _A _a = new _A();
						public class _A {
							public int    light, dark;
						}
					}
					public Orange orange = new Orange();
					public class Orange {
						/// <summary>
						/// In Orange, _b is a plain int, while _a splits into light and dark.
						/// </summary>
						public int _b;
						public _A _a = new _A();
						public class _A {
							public int    light, dark;
						}
					}
					public Green green = new Green();
					public class Green {
						public int	  _a, _b;
					}
				}
			}

			public Conveyor conveyor = new Conveyor();
			public class Conveyor {
				/// <summary>
				/// Both conveyor sets share the Conveyor_ layout, so a and b each carry their own
				/// twelve direction ids.
				/// </summary>
				public Conveyor_ a = new Conveyor_();
				public Conveyor_ b = new Conveyor_();
			}
			/// <summary>
			/// Four straight directions and eight two-part directions. Each is an independent int,
			/// and nothing here links up_Right to right_Up.
			/// </summary>
			public class Conveyor_ {
				public int    left, right, up, down, up_Right,
							  right_Down, left_Up, down_Left,
							  left_Down, up_Left, down_Right, right_Up;
			}

			/// <summary>
			/// ball and square share the Object_ layout of twelve colour ids but hold separate
			/// values.
			/// </summary>
			public Object_ ball = new Object_(),
							square = new Object_();
			public class Object_ {
				public int    red, orange_A, orange_B, yellow, green_A,
							  green_B, blue, purple, pink, brown_B,
							  black, white;
			}

			public Wheel wheel = new Wheel();
			public class Wheel {
				public int    small, middle;
				public Tank tank = new Tank();
				public class Tank {
					public int    small, middle;
				}
			}

			public Hide hide = new Hide();
			public class Hide {
				/// <summary>
				/// Inside Hide, Bulb names Hide.Bulb, not Factory.Bulb. Its white and yellow
				/// branches hold only a left id, while the visible bulbs have bottom, top and
				/// right.
				/// </summary>
				public Bulb bulb = new Bulb();
				public class Bulb {
					public White white = new White();
					public class White {
						public int    left;
					}
					public Yellow yellow = new Yellow();
					public class Yellow {
						public int    left;
					}
				}
			}
		}


		/// <summary>
		/// Stage is not partial, so every one of its members is declared in this class body.
		/// </summary>
		public class Stage {
			public Piano piano = new Piano();
			public class Piano {
				/// <summary>
				/// standard_Black_Front and chair_Black sit directly on Piano, beside the nested
				/// standard and triangle branches.
				/// </summary>
				public int standard_Black_Front, chair_Black;
				public Standard standard = new Standard();
				public class Standard {
					public Black black = new Black();
					public class Black {
						public int right;
					}
				}
				public Triangle triangle = new Triangle();
				public class Triangle {
					public Black black = new Black();
					public class Black {
						public int front, right;
					}
				}
			}

			public Vibraphone vibraphone = new Vibraphone();
			public class Vibraphone {
				public int brown_B, white, black,
						   green_A, blue_A, pink_A;
			}

			public Drum_Kit drum_Kit = new Drum_Kit();
			public class Drum_Kit {
				public int red, orange_A, yellow,
						   green_B, blue_B, purple_B,
						   pink_A, black, color,
						   forest;
			}

			public Trumpet trumpet = new Trumpet();
			public class Trumpet {
				/// <summary>
				/// Only the right-hand trumpet set lives here. The left-hand set lives under
				/// hide.trumpet.left.
				/// </summary>
				public Trumpet_ right = new Trumpet_();
				public Stand stand = new Stand();
				public class Stand {
					public int column, ball_Yellow, rocket;
					public _Column _column = new _Column();
					public class _Column {
						/// <summary>
						/// Inside _Column, the name Trumpet means this inner class with a single
						/// golden id, not Stage.Trumpet. That is why _column.trumpet has no right
						/// or stand fields.
						/// </summary>
						public Trumpet trumpet = new Trumpet();
						public class Trumpet {
							public int golden;
						}
					}
				};
			}
			/// <summary>
			/// Shared by the visible right set, the hidden left set and the hidden ball and rocket
			/// stands. Each use gets its own seventeen-field instance.
			/// </summary>
			public class Trumpet_ {
				public int golden, silver, green_Light, blue_Light, red,
						   orange_B, green_A, blue_A, purple_B, pink_A,
						   black,
						   yellow__White, yellow__Orange_B, yellow__Green_Light,
						   blue_Light__Blue_A, pink_A__Red, black__Red;
			}

			/// <summary>
			/// Hide uses the same Piano and Trumpet paths as the visible branches, with left where
			/// those branches hold right.
			/// </summary>
			public Hide hide = new Hide();
			public class Hide {
				public Piano piano = new Piano();
				public class Piano {
					public Standard standard = new Standard();
					public class Standard {
						public Black black = new Black();
						public class Black {
							public int left;
						}
					}
					public Triangle triangle = new Triangle();
					public class Triangle {
						public Black black = new Black();
						public class Black {
							public int left;
						}
					}
				}
				public Trumpet trumpet = new Trumpet();
				public class Trumpet {
					public Trumpet_ left = new Trumpet_();
					public Stand stand = new Stand();
					public class Stand {
						public _Column _column = new _Column();
						public class _Column {
							public Trumpet trumpet = new Trumpet();
							public class Trumpet {
								/// <summary>
								/// This inner class repeats the Trumpet_ field names except golden,
								/// so code that copies between the two must skip that field.
								/// </summary>
								public int    silver, green_Light, blue_Light, red,
										      orange_B, green_A, blue_A, purple_B,
										      pink_A, black,
										      yellow__White, yellow__Orange_B, yellow__Green_Light,
										      blue_Light__Blue_A, pink_A__Red, black__Red;
							}
						}
						public _Ball_Yellow _ball_Yellow = new _Ball_Yellow();
						public class _Ball_Yellow {
							/// <summary>
							/// Trumpet_ here resolves to Stage.Trumpet_, so the hidden ball and
							/// rocket stands carry the full field set, golden included.
							/// </summary>
							public Trumpet_ trumpet = new Trumpet_();
						}
						public _Rocket _rocket = new _Rocket();
						public class _Rocket {
							public Trumpet_ trumpet = new Trumpet_();
						}
					}
				}
			}
		}


		public partial class Japanese {
			public Frame frame = new Frame();
			public class Frame {
				public Brick_Base brick_Base = new Brick_Base();
				public class Brick_Base {
					public Grey_Dark grey_Dark = new Grey_Dark();
					public class Grey_Dark {
						public int plane;
						/// <summary>
						/// slope and stair share the Left_Right type but are separate instances,
						/// and plane is a plain int beside them.
						/// </summary>
						public Left_Right slope = new Left_Right(), stair = new Left_Right();
					}
				}
				public Dojo dojo = new Dojo();
				public class Dojo {
					public Wall wall = new Wall();
					public class Wall {
						public Bottom bottom = new Bottom();
						public class Bottom {
							/// <summary>
							/// The bottom row has only a brown_B wall, while Brown_B has white and
							/// brown_A variants, each split into middle and top.
							/// </summary>
							public Wall_ brown_B = new Wall_();
						}
						public Brown_B brown_B = new Brown_B();
						public class Brown_B {
							public White white = new White();
							public class White {
								public Wall_ middle = new Wall_(), top = new Wall_();
							}
							public Brown_A brown_A = new Brown_A();
							public class Brown_A {
								public Wall_ middle = new Wall_(), top = new Wall_();
							}
						}
					}
					/// <summary>
					/// Every wall variant resolves to a standard, left and right id.
					/// </summary>
					public class Wall_ {
						public int standard, left, right;
					}
				}
				public Roof roof = new Roof();
				public class Roof {
					public Bamboo bamboo = new Bamboo();
					public class Bamboo {
						public Roof_ brown_B = new Roof_();
					}
					public Tile tile = new Tile();
					public class Tile {
						public Standard standard = new Standard();
						public class Standard {
							/// <summary>
							/// Six tile colours, each with its own slope_Left, plane and
							/// slope_Right triple from Roof_.
							/// </summary>
							public Roof_ black = new Roof_(), red = new Roof_(), green_B = new Roof_(), greenblue = new Roof_(),
										blue_B = new Roof_(), purple_B = new Roof_();
						}
						public Steeple steeple = new Steeple();
						public class Steeple {
							public Black black = new Black();
							public class Black {
								/// <summary>
								/// The steeple's black branch holds three Roof_ triples, nine ids
								/// in total.
								/// </summary>
								public Roof_ standard = new Roof_(), black_Golden = new Roof_(), white_Golden = new Roof_();
							}
						}
					}
				}
				public class Roof_ {
					public int slope_Left, plane, slope_Right;
				}
				public Castle_Golden_Carp castle_Golden_Carp = new Castle_Golden_Carp();
				public class Castle_Golden_Carp {
					/// <summary>
					/// Only right is kept here. The left id sits under hide.castle_Golden_Carp.
					/// </summary>
					public int right;
				}
				public Torii torii = new Torii();
				public class Torii {
					/// <summary>
					/// Red and Brown_A have identical fields but are separate types, each with its
					/// own top.black.
					/// </summary>
					public Red red = new Red();
					public class Red {
						public int    column, beam, forehead;
						public Top top = new Top();
						public class Top {
							public int    black;
						}
					}
					public Brown_A brown_A = new Brown_A();
					public class Brown_A {
						public int    column, beam, forehead;
						public Top top = new Top();
						public class Top {
							public int    black;
						}
					}
					/// <summary>
					/// The foot ids belong to the torii as a whole, not to either colour branch.
					/// </summary>
					public int foot_Black, foot_Grey;
				}
				public Jinja jinja = new Jinja();
				public class Jinja {
					public Card card = new Card();
					public class Card {
						/// <summary>
						/// size_1 and size_2_1 share Card_, so each size carries five colour ids.
						/// </summary>
						public Card_ size_1 = new Card_(), size_2_1 = new Card_();
					}
					public class Card_ {
						public int    red, green, blue, purple, black;
					}
					public Stone_Light stone_Light = new Stone_Light();
					public class Stone_Light {
						public Grey grey = new Grey();
						public class Grey {
							public int    orange, blue;
						}
					}
					public Board board = new Board();
					public class Board {
						public int    brown_B;
					}
					public Hurdle hurdle = new Hurdle();
					public class Hurdle {
						public int    brown_B, red;
					}
					public Hemp_Rope hemp_Rope = new Hemp_Rope();
					public class Hemp_Rope {
						public int    standard, hemp_Scatter;
						/// <summary>
						/// Hemp_Rope holds its own Paper_ and Rope_Droop_ instances. These are
						/// separate from Jinja's paper and rope_Droop fields below, so the same
						/// names under the two branches can hold different ids.
						/// </summary>
						public Paper_ paper = new Paper_();
						public Rope_Droop_ rope_Droop = new Rope_Droop_();
					}
					public Paper_ paper = new Paper_();
					public class Paper_ {
						public int    left, _double;
					}
					public Rope_Droop_ rope_Droop = new Rope_Droop_();
					public class Rope_Droop_ {
						public int    brown_B, red;
					}
					/// <summary>
					/// Jinja has its own hemp_Scatter, independent of hemp_Rope.hemp_Scatter.
					/// </summary>
					public int hemp_Scatter;
				}
				public Candle candle = new Candle();
				public class Candle {
					public int    red, white;
				}
				public Festival_Platform festival_Platform = new Festival_Platform();
				public class Festival_Platform {
					public Red_White red_White = new Red_White();
					public class Red_White {
						/// <summary>
						/// _1 and _2 each hold a top and bottom id.
						/// </summary>
						public Festival_Platform_ _1 = new Festival_Platform_(), _2 = new Festival_Platform_();
					}
				}
				public class Festival_Platform_ {
					public int    top, bottom;
				}
				public Hide hide = new Hide();
				public class Hide {
					public Castle_Golden_Carp castle_Golden_Carp = new Castle_Golden_Carp();
					public class Castle_Golden_Carp {
						public int    left;
					}
					public Jinja jinja = new Jinja();
					public class Jinja {
						public Hemp_Rope hemp_Rope = new Hemp_Rope();
						public class Hemp_Rope {
							/// <summary>
							/// Paper_ here resolves to Hide.Jinja.Paper_, which holds only right,
							/// not the left and _double of Frame.Jinja.Paper_.
							/// </summary>
							public Paper_ paper = new Paper_();
						}
						public Paper_ paper = new Paper_();
						public class Paper_ {
							public int    right;
						}
					}
				}
			}

			/// <summary>
			/// Inside Japanese, Object names this nested class rather than System.Object or
			/// UnityEngine.Object, so _object is an instance of the table below.
			/// </summary>
			public Object _object = new Object();
			public partial class Object {
				public Maneki_Neko maneki_Neko = new Maneki_Neko();
				public class Maneki_Neko {
					public int    white, yellow, black, tokonyann;
				}
				public Daruma daruma = new Daruma();
				public class Daruma {
					public int    red, white, black, pink;
				}
				public Zizou zizou = new Zizou();
				public class Zizou {
					public int    small, middle_Standard, middle_Hat_Bamboo, family;
				}
				public Cushion_Kneel cushion_Kneel = new Cushion_Kneel();
				public class Cushion_Kneel {
					/// <summary>
					/// single and stack_Up share Cushion_Kneel_, each with twelve colour ids.
					/// </summary>
					public Cushion_Kneel_ single = new Cushion_Kneel_(), stack_Up = new Cushion_Kneel_();
				}
				public class Cushion_Kneel_ {
					public int    red, orange_A, orange_B, green_A, green_B,
							      greenblue, blue_B, purple_B, pink_B, brown_B,
							      black, grey;
				}
				public Temple_Block temple_Block = new Temple_Block();
				/// <summary>
				/// Each of the seven colour branches holds a single right id, so a path always ends
				/// in .right.
				/// </summary>
				public class Temple_Block {
					public Brown_B_Light brown_B_Light = new Brown_B_Light();
					public class Brown_B_Light {
						public int right;
					}
					public Brown_B brown_B = new Brown_B();
					public class Brown_B {
						public int right;
					}
					public Brown_B_Dark brown_B_Dark = new Brown_B_Dark();
					public class Brown_B_Dark {
						public int right;
					}
					public Black black = new Black();
					public class Black {
						public int right;
					}
					public Red red = new Red();
					public class Red {
						public int right;
					}
					public Golden golden = new Golden();
					public class Golden {
						public int right;
					}
					public Pink pink = new Pink();
					public class Pink {
						public int right;
					}
				}
				public Reign_Title reign_Title = new Reign_Title();
				public class Reign_Title {
					/// <summary>
					/// Three Reign_Title_ instances, each created eagerly like every other branch.
					/// </summary>
					public Reign_Title_ neiwa = new Reign_Title_(), heisei = new Reign_Title_(), silyouwa = new Reign_Title_();
				}
				public Hang_Word hang_Word = new Hang_Word();
				public Taiko taiko = new Taiko();
				public Lantern lantern = new Lantern();
				public Flag_Carp flag_Carp = new Flag_Carp();
				public Hide hide = new Hide();
			}
		}
	}
}
