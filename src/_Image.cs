/*
 * Holds the integer ids for the figure's images. These are two depth slots, every body-pose image
 * in the nested state table, and seven separate sprite-variant groups: neck, upper body, lower
 * body, back, hands, legs and feet. Every int id here starts at the default of 0 and names starts
 * null, so Init must run before any of them is read. The depth and sprite groups are numbered one
 * Order call at a time, each with its own counter restarted at -1. state is handed whole to
 * Orders__Fields, then given its count and its name table, which Names builds by reflection from
 * the ids the fields ended up holding.
 */
using System.Reflection;
using UnityEngine;

/// <summary>
/// The figure's image ids: the depth slots drawn behind and in front, and the sprite variants of its parts, all
/// numbered in Init.
/// </summary>
public static class _Image {
	/// <summary>
	/// Depth ids are counted apart from the state and sprite ids, and Init orders them before
	/// anything else.
	/// </summary>
	public static Depth _depth = new Depth();
	public class Depth {
		public int back;
		public int front;
		public int number;
	}

	/// <summary>
	/// The body images of the poses, numbered in Init: a still pose has one, an animated one an array of frames.
	/// number is their count.
	/// </summary>
	public static State state = new State();
	/// <summary>
	/// The nesting is the naming scheme: each class level adds one capitalised part to the names
	/// Names builds, so car.side.forward.turbo is named Car_Side_Forward_Turbo. Nested classes
	/// reuse short names such as Standard, Side or Sneeze, and only the path tells their images
	/// apart.
	/// </summary>
	public class State {
		/// <summary>
		/// Two frames, named Broom_Sweep_1 and Broom_Sweep_2. Entries are indexed from 0 in the
		/// array but numbered from 1 in names.
		/// </summary>
		public int[] broom_Sweep = new int[2];
		public int down;
		public int pick;
		public int[] stun = new int[2];
		public int[] swing = new int[2];
		public int tumble;
		/// <summary>
		/// Names take the field's spelling as it stands, so this one is Umberlla_Float.
		/// </summary>
		public int umberlla_Float;
		public int watering;
		/// <summary>
		/// Names trims the leading underscore of _throw before capitalising, so its images are
		/// Throw_Charge, Throw_Action_Standard_1 and so on, rather than _throw_Charge.
		/// </summary>
		public _Throw _throw = new _Throw();
		public class _Throw {
			public int charge;
			public Action action = new Action();
			public class Action {
				public int[] standard = new int[2];
				public int[] up = new int[2];
			}
		}
		/// <summary>
		/// Single images and two-frame arrays sit side by side at the same level. Names__Count and
		/// Names__Set handle int and int[] fields in the same walk, so mixing them needs nothing
		/// extra.
		/// </summary>
		public Action action = new Action();
		public class Action {
			public int[] up = new int[2];
			public Carry carry = new Carry();
			public class Carry {
				public int standard;
			}
			public Standard standard = new Standard();
			public class Standard {
				public int[] standard = new int[2];
			}
		}
		public Air_Kiss air_Kiss = new Air_Kiss();
		public class Air_Kiss {
			public Standard standard = new Standard();
			public class Standard {
				/// <summary>
				/// Three single images: Air_Kiss_Standard_Action, Air_Kiss_Standard_Combo and
				/// Air_Kiss_Standard_Ready.
				/// </summary>
				public int action;
				public int combo;
				public int ready;
			}
		}
		public Bicycle bicycle = new Bicycle();
		public class Bicycle {
			public Side side = new Side();
			public class Side {
				public int jump;
				/// <summary>
				/// Side and Standard carry the same three members, so their names differ only in
				/// the middle part, as in Bicycle_Side_Lean_2 against Bicycle_Standard_Lean_2.
				/// </summary>
				public int[] lean = new int[2];
				public int[] normal = new int[2];
			}
			public Standard standard = new Standard();
			public class Standard {
				public int jump;
				public int[] lean = new int[2];
				public int[] normal = new int[2];
			}
		}
		public Blow_Bubble blow_Bubble = new Blow_Bubble();
		public class Blow_Bubble {
			public int action;
			public int ready;
		}
		public Brake brake = new Brake();
		public class Brake {
			/// <summary>
			/// Braking has single images for carry, slash and standard, plus Brake_Gun_Shoot_Shoot
			/// one level down.
			/// </summary>
			public int carry;
			public int slash;
			public int standard;
			public Gun_Shoot gun_Shoot = new Gun_Shoot();
			public class Gun_Shoot {
				public int shoot;
			}
		}
		public Broom_Fly broom_Fly = new Broom_Fly();
		public class Broom_Fly {
			/// <summary>
			/// Trimmed to Float in names, giving Broom_Fly_Float.
			/// </summary>
			public int _float;
			public int move;
			public int turn;
		}
		public Car car = new Car();
		public class Car {
			public Side side = new Side();
			public class Side {
				/// <summary>
				/// Only the side view has an idle image. Backward and forward each repeat
				/// standard's jump, normal and turbo, so the car holds ten slots in all.
				/// </summary>
				public int idle;
				public Backward backward = new Backward();
				public class Backward {
					public int jump;
					public int normal;
					public int turbo;
				}
				public Forward forward = new Forward();
				public class Forward {
					public int jump;
					public int normal;
					public int turbo;
				}
			}
			public Standard standard = new Standard();
			public class Standard {
				public int jump;
				public int normal;
				public int turbo;
			}
		}
		public Clapping clapping = new Clapping();
		public class Clapping {
			/// <summary>
			/// Three frames, Clapping_Standard_1 to Clapping_Standard_3. The array's length alone
			/// sets how many slots it holds.
			/// </summary>
			public int[] standard = new int[3];
		}
		public Climb climb = new Climb();
		public class Climb {
			/// <summary>
			/// Climbing has two-frame action and move arrays beside nested poses; climbing while
			/// blowing a bubble moves in two frames of its own, Climb_Blow_Bubble_Move_1 and _2.
			/// </summary>
			public int[] action = new int[2];
			public int[] move = new int[2];
			public Blow_Bubble blow_Bubble = new Blow_Bubble();
			public class Blow_Bubble {
				public int[] move = new int[2];
				public int ready;
			}
			public Gun_Shoot gun_Shoot = new Gun_Shoot();
			public class Gun_Shoot {
				public int end;
				public int shoot;
			}
			public Slash slash = new Slash();
			public class Slash {
				public int action;
				public int end;
			}
		}
		public Dash dash = new Dash();
		public class Dash {
			/// <summary>
			/// Both dash runs have two frames, and the gun shot's end and shoot are two-frame
			/// arrays too, named Dash_Gun_Shoot_End_1 and so on.
			/// </summary>
			public int[] carry = new int[2];
			public int[] standard = new int[2];
			public Gun_Shoot gun_Shoot = new Gun_Shoot();
			public class Gun_Shoot {
				public int[] end = new int[2];
				public int[] shoot = new int[2];
			}
		}
		public Defecate defecate = new Defecate();
		public class Defecate {
			public Front front = new Front();
			public class Front {
				public int action;
				public int end;
				/// <summary>
				/// The front view has an end image that the side view lacks, while both have the
				/// same three tissue images, such as Defecate_Front_Tissue_Drop.
				/// </summary>
				public int piss;
				public Tissue tissue = new Tissue();
				public class Tissue {
					public int down;
					public int drop;
					public int up;
				}
			}
			public Side side = new Side();
			public class Side {
				public int action;
				public int piss;
				public Tissue tissue = new Tissue();
				public class Tissue {
					public int down;
					public int drop;
					public int up;
				}
			}
		}
		public Drink drink = new Drink();
		public class Drink {
			public Clink clink = new Clink();
			public class Clink {
				public Action action = new Action();
				public class Action {
					/// <summary>
					/// Drink_Clink_Action_Standard_1 and Drink_Clink_Action_Standard_2 name these
					/// two frames.
					/// </summary>
					public int[] standard = new int[2];
				}
				public Ready ready = new Ready();
				public class Ready {
					public int standard;
				}
			}
			public Standard standard = new Standard();
			public class Standard {
				public Action action = new Action();
				public class Action {
					public int standard;
				}
				public Ready ready = new Ready();
				public class Ready {
					public int standard;
				}
			}
		}
		public Drum_Kit drum_Kit = new Drum_Kit();
		public class Drum_Kit {
			/// <summary>
			/// Five drums of two frames each plus one idle image, eleven slots in all.
			/// </summary>
			public int[] crash = new int[2];
			public int[] floor = new int[2];
			public int[] hi_Hats = new int[2];
			public int idle;
			public int[] ride = new int[2];
			public int[] snare = new int[2];
		}
		public Eat eat = new Eat();
		public class Eat {
			public int[] action = new int[2];
			public int ready;
		}
		public Fart fart = new Fart();
		public class Fart {
			public Standard standard = new Standard();
			public class Standard {
				public int action;
				public int ready;
			}
		}
		public Fly fly = new Fly();
		public class Fly {
			/// <summary>
			/// Flying has one two-frame cycle, Fly_Standard_1 and Fly_Standard_2, and single images
			/// for carrying, shooting, slashing and charging a throw.
			/// </summary>
			public int[] standard = new int[2];
			public Carry carry = new Carry();
			public class Carry {
				public int standard;
			}
			public Gun_Shoot gun_Shoot = new Gun_Shoot();
			public class Gun_Shoot {
				public int end;
				public int shoot;
			}
			public Slash slash = new Slash();
			public class Slash {
				public int action;
				public int end;
			}
			public Throw_Charge throw_Charge = new Throw_Charge();
			public class Throw_Charge {
				public int standard;
			}
		}
		public Give give = new Give();
		public class Give {
			public int[] action = new int[2];
			public int ready;
		}
		public Gun_Shoot gun_Shoot = new Gun_Shoot();
		public class Gun_Shoot {
			/// <summary>
			/// The gun shot's two standing images, Gun_Shoot_End and Gun_Shoot_Shoot. Jump, climb,
			/// fly and the kneeling and sitting poses keep pairs of their own under the same names.
			/// </summary>
			public int end;
			public int shoot;
		}
		public Hand_In_Hand hand_In_Hand = new Hand_In_Hand();
		public class Hand_In_Hand {
			public Back back = new Back();
			public class Back {
				public int jump;
				public int[] run = new int[2];
				public Fly fly = new Fly();
				public class Fly {
					public int standard;
				}
				public Greet greet = new Greet();
				public class Greet {
					public int standard;
				}
				public Idle idle = new Idle();
				public class Idle {
					public int standard;
				}
				public Walk walk = new Walk();
				public class Walk {
					public int[] back = new int[2];
					/// <summary>
					/// Walking toward the front takes three frames and walking away two. The same
					/// pair of lengths repeats under front and middle.
					/// </summary>
					public int[] front = new int[3];
				}
			}
			public Front front = new Front();
			public class Front {
				public int[] run = new int[2];
				public Action action = new Action();
				public class Action {
					public int[] standard = new int[2];
					public int[] up = new int[2];
				}
				public Fly fly = new Fly();
				public class Fly {
					public int standard;
				}
				public Idle idle = new Idle();
				public class Idle {
					public int standard;
				}
				public Jump jump = new Jump();
				public class Jump {
					public int[] action = new int[2];
					public int standard;
				}
				public Walk walk = new Walk();
				public class Walk {
					public int[] back = new int[2];
					public int[] front = new int[3];
				}
			}
			public Greet greet = new Greet();
			public class Greet {
				public int standard;
			}
			public Middle middle = new Middle();
			public class Middle {
				public int fly;
				public int jump;
				public int[] run = new int[2];
				public Idle idle = new Idle();
				public class Idle {
					public int standard;
				}
				public Walk walk = new Walk();
				public class Walk {
					public int[] back = new int[2];
					public int[] front = new int[3];
				}
			}
		}
		public Hide hide = new Hide();
		public class Hide {
			/// <summary>
			/// Three single images for the hiding sequence: Hide_Ready, Hide_Climb and Hide_Hidden.
			/// </summary>
			public int climb;
			public int hidden;
			public int ready;
		}
		public Horse horse = new Horse();
		public class Horse {
			/// <summary>
			/// Four frames, Horse_Roar_1 to Horse_Roar_4.
			/// </summary>
			public int[] roar = new int[4];
			public Climb climb = new Climb();
			public class Climb {
				public int down;
				public int up;
			}
			public Jump jump = new Jump();
			public class Jump {
				/// <summary>
				/// The jump lands in two frames, Horse_Jump_Down_1 and Horse_Jump_Down_2, after
				/// single up and middle images.
				/// </summary>
				public int[] down = new int[2];
				public int middle;
				public int up;
			}
			public Side side = new Side();
			public class Side {
				public int[] gallop = new int[2];
				public int hold;
				public int idle;
			}
			public Standard standard = new Standard();
			public class Standard {
				public int[] gallop = new int[2];
				public int hold;
				public int idle;
			}
		}
		public Idle idle = new Idle();
		public class Idle {
			public Carry carry = new Carry();
			public class Carry {
				public int standard;
			}
			public Standard standard = new Standard();
			public class Standard {
				public int standard;
			}
		}
		public Japanese_Reign_Title japanese_Reign_Title = new Japanese_Reign_Title();
		public class Japanese_Reign_Title {
			public Opposite opposite = new Opposite();
			public class Opposite {
				/// <summary>
				/// Opposite and Positive mirror each other member for member, each with a squat and
				/// its own down and up classes, so the names run as in
				/// Japanese_Reign_Title_Opposite_Down_Standard.
				/// </summary>
				public int squat;
				public Down down = new Down();
				public class Down {
					public int standard;
				}
				public Up up = new Up();
				public class Up {
					public int standard;
				}
			}
			public Positive positive = new Positive();
			public class Positive {
				public int squat;
				public Down down = new Down();
				public class Down {
					public int standard;
				}
				public Up up = new Up();
				public class Up {
					public int standard;
				}
			}
		}
		public Jump jump = new Jump();
		public class Jump {
			/// <summary>
			/// Jump holds a two-frame action beside single images, and nested gun_Shoot and slash
			/// pairs such as Jump_Slash_End.
			/// </summary>
			public int[] action = new int[2];
			public int blow_Bubble;
			public int carry;
			public int standard;
			public int throw_Charge;
			public Gun_Shoot gun_Shoot = new Gun_Shoot();
			public class Gun_Shoot {
				public int end;
				public int shoot;
			}
			public Slash slash = new Slash();
			public class Slash {
				public int action;
				public int end;
			}
		}
		public Kiss kiss = new Kiss();
		public class Kiss {
			public int action;
			public int end;
			public int ready;
		}
		public Kneel kneel = new Kneel();
		public class Kneel {
			public int[] action = new int[2];
			/// <summary>
			/// Kneeling clapping takes three frames like the standing one, and the kneeling sleep
			/// takes two.
			/// </summary>
			public int[] clapping = new int[3];
			public int[] sleep = new int[2];
			public int smell_Flower;
			public int standard;
			public int whistle;
			public Blow_Bubble blow_Bubble = new Blow_Bubble();
			public class Blow_Bubble {
				public int action;
				public int ready;
			}
			public Drink drink = new Drink();
			public class Drink {
				public Clink clink = new Clink();
				public class Clink {
					public int[] action = new int[2];
					public int ready;
				}
				public Standard standard = new Standard();
				public class Standard {
					public int action;
					public int ready;
				}
			}
			public Gun_Shoot gun_Shoot = new Gun_Shoot();
			public class Gun_Shoot {
				public int end;
				public int shoot;
			}
			public Japanese_Reign_Title japanese_Reign_Title = new Japanese_Reign_Title();
			public class Japanese_Reign_Title {
				public Opposite opposite = new Opposite();
				public class Opposite {
					public int down;
					public int up;
				}
				public Positive positive = new Positive();
				public class Positive {
					public int down;
					public int up;
				}
			}
			public Rock_Paper_Scissors rock_Paper_Scissors = new Rock_Paper_Scissors();
			public class Rock_Paper_Scissors {
				public int paper;
				/// <summary>
				/// ready is two frames, while rock, paper and scissors are single images. The same
				/// set recurs under several poses, each named by its own path.
				/// </summary>
				public int[] ready = new int[2];
				public int rock;
				public int scissors;
			}
			public Slash slash = new Slash();
			public class Slash {
				public int action;
				public int end;
				public int ready;
			}
			public Sneeze sneeze = new Sneeze();
			public class Sneeze {
				public int action;
				public int ready;
				public End end = new End();
				public class End {
					public int down;
					public int up;
				}
			}
		}
		public Kowtow kowtow = new Kowtow();
		public class Kowtow {
			public int action;
			public int standard;
		}
		public Motorcycle motorcycle = new Motorcycle();
		public class Motorcycle {
			public Side side = new Side();
			public class Side {
				/// <summary>
				/// Only the side view has a turbo image. The standard view stops at idle, jump and
				/// normal.
				/// </summary>
				public int idle;
				public int jump;
				public int normal;
				public int turbo;
			}
			public Standard standard = new Standard();
			public class Standard {
				public int idle;
				public int jump;
				public int normal;
			}
		}
		public Piano piano = new Piano();
		public class Piano {
			/// <summary>
			/// Two frames for each view, Piano_Front_1 and Piano_Front_2, Piano_Side_1 and
			/// Piano_Side_2.
			/// </summary>
			public int[] front = new int[2];
			public int[] side = new int[2];
		}
		public Press_Down press_Down = new Press_Down();
		public class Press_Down {
			public int down;
			public int ready;
		}
		public Rock_Paper_Scissors rock_Paper_Scissors = new Rock_Paper_Scissors();
		public class Rock_Paper_Scissors {
			public Standard standard = new Standard();
			public class Standard {
				public int paper;
				public int[] ready = new int[2];
				public int rock;
				public int scissors;
			}
		}
		public Run run = new Run();
		public class Run {
			/// <summary>
			/// Four two-frame runs, eight slots, named as in Run_Throw_Charge_2.
			/// </summary>
			public int[] blow_Bubble = new int[2];
			public int[] carry = new int[2];
			public int[] standard = new int[2];
			public int[] throw_Charge = new int[2];
		}
		public Sit sit = new Sit();
		public class Sit {
			public Front front = new Front();
			public class Front {
				public int[] clapping = new int[3];
				public int smell_Flower;
				public int whistle;
				public Blow_Bubble blow_Bubble = new Blow_Bubble();
				public class Blow_Bubble {
					public int action;
					public int ready;
				}
				public Drink drink = new Drink();
				public class Drink {
					public Clink clink = new Clink();
					public class Clink {
						public int action;
						public int ready;
					}
					public Standard standard = new Standard();
					public class Standard {
						public int action;
						public int ready;
					}
				}
				public Gun_Shoot gun_Shoot = new Gun_Shoot();
				public class Gun_Shoot {
					public int end;
					public int shoot;
				}
				public Japanese_Reign_Title japanese_Reign_Title = new Japanese_Reign_Title();
				public class Japanese_Reign_Title {
					public Opposite opposite = new Opposite();
					public class Opposite {
						public int down;
						public int up;
					}
					public Positive positive = new Positive();
					public class Positive {
						public int down;
						public int up;
					}
				}
				public Kiss kiss = new Kiss();
				public class Kiss {
					public int action;
					public int end;
				}
				public Rock_Paper_Scissors rock_Paper_Scissors = new Rock_Paper_Scissors();
				public class Rock_Paper_Scissors {
					public int paper;
					public int[] ready = new int[2];
					public int rock;
					public int scissors;
				}
				public Slash slash = new Slash();
				public class Slash {
					public int action;
					public int end;
					public int ready;
				}
				public Sneeze sneeze = new Sneeze();
				public class Sneeze {
					public int action;
					public int ready;
					public End end = new End();
					public class End {
						public int down;
						/// <summary>
						/// Sitting facing front, a sneeze can end in five directions. The side view
						/// keeps only down and up.
						/// </summary>
						public int left;
						public int middle;
						public int right;
						public int up;
					}
				}
				public Standard standard = new Standard();
				public class Standard {
					public int[] action = new int[2];
					public int idle;
					public int jump;
				}
			}
			public Side side = new Side();
			public class Side {
				public int[] clapping = new int[3];
				public int smell_Flower;
				public int whistle;
				public Blow_Bubble blow_Bubble = new Blow_Bubble();
				public class Blow_Bubble {
					public int action;
					public int ready;
				}
				public Drink drink = new Drink();
				public class Drink {
					public Clink clink = new Clink();
					public class Clink {
						public int[] action = new int[2];
						public int ready;
					}
					public Standard standard = new Standard();
					public class Standard {
						public int action;
						public int ready;
					}
				}
				public Eat eat = new Eat();
				public class Eat {
					public int[] action = new int[2];
					public int ready;
				}
				public Gun_Shoot gun_Shoot = new Gun_Shoot();
				public class Gun_Shoot {
					public int end;
					public int shoot;
				}
				public Japanese_Reign_Title japanese_Reign_Title = new Japanese_Reign_Title();
				public class Japanese_Reign_Title {
					/// <summary>
					/// Here down and up sit directly on the class, so the name is
					/// Sit_Side_Japanese_Reign_Title_Down, one part shorter than the front view's
					/// Sit_Front_Japanese_Reign_Title_Opposite_Down.
					/// </summary>
					public int down;
					public int up;
				}
				public Rock_Paper_Scissors rock_Paper_Scissors = new Rock_Paper_Scissors();
				public class Rock_Paper_Scissors {
					public int paper;
					public int[] ready = new int[2];
					public int rock;
					public int scissors;
				}
				public Slash slash = new Slash();
				public class Slash {
					public int action;
					public int end;
					public int ready;
				}
				public Sneeze sneeze = new Sneeze();
				public class Sneeze {
					public int action;
					public int ready;
					public End end = new End();
					public class End {
						public int down;
						public int up;
					}
				}
				public Standard standard = new Standard();
				public class Standard {
					public int[] action = new int[2];
					public int idle;
					public int jump;
				}
			}
		}
		public Slap slap = new Slap();
		public class Slap {
			/// <summary>
			/// A field named by an underscore and a digit trims to that digit, and ToUpper leaves a
			/// digit as it is, so these are Slap_1_Action_1, Slap_1_Action_2 and Slap_1_Ready.
			/// </summary>
			public _1_ _1 = new _1_();
			public class _1_ {
				public int[] action = new int[2];
				public int ready;
			}
			public _2_ _2 = new _2_();
			public class _2_ {
				public int[] action = new int[2];
				public int ready;
			}
		}
		public Slap_Bear slap_Bear = new Slap_Bear();
		public class Slap_Bear {
			public Standard standard = new Standard();
			public class Standard {
				public _1_ _1 = new _1_();
				public class _1_ {
					/// <summary>
					/// Both levels are numbered fields, which gives names such as
					/// Slap_Bear_Standard_1_2 for _1._2 and Slap_Bear_Standard_2_1 for _2._1.
					/// </summary>
					public int _1;
					public int _2;
				}
				public _2_ _2 = new _2_();
				public class _2_ {
					public int _1;
					public int _2;
				}
			}
		}
		public Slash slash = new Slash();
		public class Slash {
			public Down down = new Down();
			public class Down {
				public int action;
				public int end;
				public int ready;
			}
			public Up up = new Up();
			public class Up {
				public int action;
				public int end;
				public int ready;
			}
		}
		public Sleep sleep = new Sleep();
		public class Sleep {
			public Front front = new Front();
			public class Front {
				public int focus;
				public int standard;
				public Action action = new Action();
				public class Action {
					public int[] down = new int[2];
					/// <summary>
					/// Sleeping facing front, the down and up actions take two frames each, named
					/// as in Sleep_Front_Action_Down_2.
					/// </summary>
					public int[] up = new int[2];
				}
				public Kiss kiss = new Kiss();
				public class Kiss {
					public int action;
					public int end;
				}
			}
			public Side side = new Side();
			public class Side {
				public int[] action = new int[2];
				public int standard;
			}
		}
		public Slide slide = new Slide();
		public class Slide {
			public int standard;
		}
		public Smell_Flower smell_Flower = new Smell_Flower();
		public class Smell_Flower {
			public int standard;
		}
		public Sneeze sneeze = new Sneeze();
		public class Sneeze {
			public int action;
			public int ready;
			public End end = new End();
			public class End {
				public int down;
				public int left;
				public int middle;
				public int right;
				public int up;
			}
		}
		public Squat squat = new Squat();
		public class Squat {
			public int[] action = new int[2];
			public int standard;
			public Fart fart = new Fart();
			public class Fart {
				public int action;
				public int ready;
			}
			/// <summary>
			/// Named Squat_Kneel_Give_Ready and Squat_Kneel_Give_Action_1 and _2.
			/// </summary>
			public Kneel_Give kneel_Give = new Kneel_Give();
			public class Kneel_Give {
				public int[] action = new int[2];
				public int ready;
			}
			public Rock_Paper_Scissors rock_Paper_Scissors = new Rock_Paper_Scissors();
			public class Rock_Paper_Scissors {
				public int paper;
				public int[] ready = new int[2];
				public int rock;
				public int scissors;
			}
			public Sneeze sneeze = new Sneeze();
			public class Sneeze {
				public int action;
				public int ready;
				public End end = new End();
				public class End {
					public int down;
					public int left;
					public int middle;
					public int right;
					public int up;
				}
			}
		}
		public Taiko taiko = new Taiko();
		public class Taiko {
			/// <summary>
			/// Five slots: two dong frames, two ka frames and one idle image.
			/// </summary>
			public int[] dong = new int[2];
			public int idle;
			public int[] ka = new int[2];
		}
		public Temple_Block temple_Block = new Temple_Block();
		public class Temple_Block {
			public int[] hit = new int[2];
			public int idle;
		}
		public Tourist_Train tourist_Train = new Tourist_Train();
		public class Tourist_Train {
			public int[] action = new int[2];
			public int standard;
		}
		public Umberlla umberlla = new Umberlla();
		public class Umberlla {
			public Shelter shelter = new Shelter();
			public class Shelter {
				public int standard;
			}
			public Together together = new Together();
			public class Together {
				public Down down = new Down();
				public class Down {
					public int standard;
				}
				public Kiss kiss = new Kiss();
				public class Kiss {
					public Standard standard = new Standard();
					public class Standard {
						/// <summary>
						/// Four levels deep, named Umberlla_Together_Kiss_Standard_Action and
						/// Umberlla_Together_Kiss_Standard_End.
						/// </summary>
						public int action;
						public int end;
					}
				}
				public Standard standard = new Standard();
				public class Standard {
					public int standard;
				}
			}
			public Up up = new Up();
			public class Up {
				public int standard;
			}
		}
		public Vibraphone vibraphone = new Vibraphone();
		public class Vibraphone {
			public int idle;
			/// <summary>
			/// The left and right hands take two frames each and idle takes one, five slots in all.
			/// </summary>
			public int[] left = new int[2];
			public int[] right = new int[2];
		}
		public Walk walk = new Walk();
		public class Walk {
			public Back back = new Back();
			public class Back {
				/// <summary>
				/// Four frames each way plus a two-frame walk under an umbrella, so
				/// Walk_Front_Standard_4 is the last of the front cycle.
				/// </summary>
				public int[] standard = new int[4];
				public int[] umberlla = new int[2];
			}
			public Front front = new Front();
			public class Front {
				public int[] standard = new int[4];
				public int[] umberlla = new int[2];
			}
		}
		public Whistle whistle = new Whistle();
		public class Whistle {
			public Standard standard = new Standard();
			public class Standard {
				public int action;
				public int ready;
			}
		}
	}
	/// <summary>
	/// The count of state's ids, set in Init. Names sizes its own array as the highest id plus one,
	/// so when the ids run from 0 to number - 1, both hold the same count.
	/// </summary>
	public static int number;
	/// <summary>
	/// Each state image's name, from its place in state: idle.standard.standard is "Idle_Standard_Standard", the
	/// second frame of run.standard "Run_Standard_2".
	/// </summary>
	public static string[] names;

	/// <summary>
	/// Each sprite group below has its own id range, restarted in Init, so the same value stands
	/// for different sprites in different groups, and an id only means something together with its
	/// group.
	/// </summary>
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
			/// <summary>
			/// Several ids share a line here, but Init numbers each with its own Order call, in
			/// this same order: 26 calls from clavicle to skeleton.
			/// </summary>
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
			/// <summary>
			/// Init numbers these in declaration order, 14 Order calls from standard to skeleton.
			/// These groups get no name table, because Names is called only on state.
			/// </summary>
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
			/// <summary>
			/// The back pieces form their own group of four ids, apart from the upper-body ids of
			/// the same pieces.
			/// </summary>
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
			/// <summary>
			/// Unlike state, these groups are numbered line by line in Init, so a field added to an
			/// Id class here stays at the int default of 0 until an Order line is added for it.
			/// </summary>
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
		// Each group starts its counter at -1 before its first Order call. The counter is passed
		// by reference, so the order of the calls, not the order of the fields, decides each id.
		int Id = -1;
		MyBehaviour.Order(ref Id, ref _depth.back);
		MyBehaviour.Order(ref Id, ref _depth.front);
		// number is ordered last, right after front, so it takes the next value in the same count
		// and serves as the number of depth slots before it.
		MyBehaviour.Order(ref Id, ref _depth.number);

		Id = -1;
		MyBehaviour.Orders__Fields(ref Id, state);
		// After Orders__Fields, Id holds where that call left the counter, and number is taken as
		// one past it.
		number = Id + 1;
		// Names must come after the numbering, because it reads the ids now in state. Run on an
		// unnumbered state it would see only zeros and build a one-entry array, with every name
		// written into that one entry.
		names = Names(state);

		Id = -1;
		MyBehaviour.Order(ref Id, ref neck_Sprite.id.skin);
		MyBehaviour.Order(ref Id, ref neck_Sprite.id.white);

		// Upper refers to the same Id object, since Id is a class, so each Order call writes
		// straight into body_Upper_Sprite.id. Lower does the same below for the lower body.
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

	/// <summary>
	/// The names of a table's ids, each its path of field names, capitalised and joined by underscores; an array's
	/// entries take their number from 1.
	/// </summary>
	public static string[] Names (object Table) {
		// Works in two passes over the table: the first finds the highest id to size the array,
		// and the second writes each name at its id.
		int Number = 0;
		Names__Count(Table, ref Number);
		string[] Names_ = new string[Number];
		// The path starts empty, so top-level fields get no prefix, as in Run_Standard_1.
		Names__Set(Table, string.Empty, Names_);
		return Names_;
	}

	static void Names__Count (object Table, ref int Number) {
		// Only public instance fields are walked. An int adds itself, an int[] adds each of its
		// entries, and a nested object is walked in turn.
		foreach (FieldInfo Field in Table.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public)) {
			if (Field.FieldType == typeof(int)) {
				// Number ends as the highest id seen plus one, not as the count of fields, so ids
				// with gaps still fit. A table with no ids yields 0 and an empty array.
				Number = System.Math.Max(Number, (int)Field.GetValue(Table) + 1);
			} else if (Field.FieldType == typeof(int[])) {
				foreach (int Value in (int[])Field.GetValue(Table)) { Number = System.Math.Max(Number, Value + 1); }
			} else if (Field.FieldType.IsClass && Field.FieldType != typeof(string)) {
				Names__Count(Field.GetValue(Table), ref Number);
			}
		}
	}

	static void Names__Set (object Table, string Path, string[] Names_) {
		foreach (FieldInfo Field in Table.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public)) {
			// Leading underscores are trimmed first, so _throw becomes throw and _1 becomes 1.
			string Name = Field.Name.TrimStart('_');
			// Only the first character is raised and the rest is kept, then the path goes in
			// front, so _float under broom_Fly gives Broom_Fly_Float.
			Name = Path + char.ToUpper(Name[0]) + Name.Substring(1);
			if (Field.FieldType == typeof(int)) {
				// Each name lands at its id rather than in walk order, so the order in which
				// reflection returns fields does not matter. If two fields share an id, the name
				// written last stays.
				Names_[(int)Field.GetValue(Table)] = Name;
			} else if (Field.FieldType == typeof(int[])) {
				int[] Values = (int[])Field.GetValue(Table);
				// Entries are numbered from 1 in names, so stun[0] is Stun_1 and stun[1] is
				// Stun_2.
				for (int i = 0; i < Values.Length; i++) { Names_[Values[i]] = Name + MyBehaviour.str_Underline + (i + 1); }
			} else if (Field.FieldType.IsClass && Field.FieldType != typeof(string)) {
				// The nested object's path is this name plus an underscore, so each level adds one
				// joined part.
				Names__Set(Field.GetValue(Table), Name + MyBehaviour.str_Underline, Names_);
			}
		}
	}
}
