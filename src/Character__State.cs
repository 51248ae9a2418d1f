/*
 * Numbers every pose a figure can take and the nested groups those poses fall into, then sets up
 * the components that work on those numbers. Init first calls Init__Type, which gives each group
 * an index and creates types with one start/end slot per group. Init then walks the _id tree in a
 * fixed nested order, moving a shared counter i forward as states are ordered and calling
 * Type__Start and Type__End around each group so that types records the inclusive id range each
 * group covers. The counter's final value gives number. The part tables (head, hair, hat, mouth,
 * handheld, face extras, plus) are then numbered on their own, and the term, standard and special
 * components are initialised last.
 */
using System.Reflection;
using UnityEngine;

/// <summary>
/// The states of a figure (every pose it can take) and their groups. The state ids are numbered so that each
/// group's ids lie together, inside the range of the group holding it: types[group] is that range.
/// </summary>
public class Character__State : MyBehaviour {
	public Manager mag;
	public Character__Manager chr;

	/// <summary>
	/// Its standard and special parts are initialised at the very end of Init, after every state
	/// id, group range, number and part value has been set.
	/// </summary>
	public Character__State__Term term;
	public Character__State__Common common;
	/// <summary>
	/// Its Init runs after both of term's Inits, as one of the last steps of Init.
	/// </summary>
	public Character__State__Standard standard;
	/// <summary>
	/// Its Init is the last call in Init.
	/// </summary>
	public Character__State__Special special;

	/// <summary>
	/// The state ids, one a pose. number is their count.
	/// </summary>
	public _Id _id = new _Id();
	/// <summary>
	/// Each int below holds one state id and stays at the int default 0 until Init orders it. A
	/// field that is left out of Init keeps 0, which is also the start that types[_type.standard]
	/// records. Nested classes group related poses. A nested class with the same name in two
	/// places, such as Gun_Shoot under Jump and under Fly, is a separate type, and its fields are
	/// separate from the other's.
	/// </summary>
	public class _Id {
		/// <summary>
		/// Ordered on its own with Order, as the last single state of the static ground group, just
		/// before the squat subgroup opens.
		/// </summary>
		public int down;
		/// <summary>
		/// Ordered on its own, last in the dynamic ground group, so the dynamic and ground ranges
		/// both end with it.
		/// </summary>
		public int slide;
		/// <summary>
		/// Ordered on its own as the first state of the handheld action group. The smell_Flower
		/// fields under Kneel and Sit are separate fields and are ordered within their tile groups.
		/// </summary>
		public int smell_Flower;
		/// <summary>
		/// Ordered on its own inside the special tile group, between defecate and hide.
		/// </summary>
		public int swing;
		/// <summary>
		/// Ordered on its own in the air group, between fly and press_Down.
		/// </summary>
		public int tumble;
		/// <summary>
		/// Ordered on its own in the air group. This field is separate from _id.umberlla, which is
		/// ordered in the handheld action group.
		/// </summary>
		public int umberlla_Float;
		/// <summary>
		/// Ordered on its own in the handheld action group, between umberlla and blow_Bubble.
		/// </summary>
		public int watering;
		/// <summary>
		/// The only entry of the objects action group, so types[_type._standard._action.objects]
		/// spans exactly the ids of this tree.
		/// </summary>
		public _Throw _throw = new _Throw();
		public class _Throw {
			public int charge;
			/// <summary>
			/// A separate class from the top-level Action, whose ids belong to the hand group, not
			/// the objects group.
			/// </summary>
			public Action action = new Action();
			public class Action {
				public int standard;
				public int up;
			}
		}
		/// <summary>
		/// Ordered first in the hand action group, so the hand and action ranges open where this
		/// tree's ids begin.
		/// </summary>
		public Action action = new Action();
		public class Action {
			public int carry;
			public int standard;
			public int up;
		}
		/// <summary>
		/// Ordered in the hand action group, after kiss.
		/// </summary>
		public Air_Kiss air_Kiss = new Air_Kiss();
		public class Air_Kiss {
			public int action;
			public int combo;
			public int end;
			public int ready;
		}
		/// <summary>
		/// Ordered in the special objects group, after horse.
		/// </summary>
		public Bicycle bicycle = new Bicycle();
		public class Bicycle {
			public Side side = new Side();
			public class Side {
				public int brake;
				public int idle;
				public int jump;
				public int lean;
				public int normal;
			}
			public Standard standard = new Standard();
			public class Standard {
				public int brake;
				public int idle;
				public int jump;
				public int lean;
				public int normal;
			}
		}
		/// <summary>
		/// Ordered in the handheld action group. The Blow_Bubble classes under Climb, Jump, Kneel,
		/// Run and Sit are separate fields, and each is ordered within its own parent's group.
		/// </summary>
		public Blow_Bubble blow_Bubble = new Blow_Bubble();
		public class Blow_Bubble {
			public int action;
			public int end;
			public int ready;
		}
		/// <summary>
		/// Ordered in the dynamic ground group, after dash_Slide.
		/// </summary>
		public Brake brake = new Brake();
		public class Brake {
			public int carry;
			public int gun_Shoot;
			public int slash;
			public int standard;
		}
		/// <summary>
		/// Ordered last in the air group, so air's recorded end is the counter value after this
		/// tree.
		/// </summary>
		public Broom_Fly broom_Fly = new Broom_Fly();
		public class Broom_Fly {
			public int start;
			public _Float _float = new _Float();
			public class _Float {
				public int side;
				public int standard;
			}
			public Move move = new Move();
			public class Move {
				public int side;
				public int standard;
			}
		}
		/// <summary>
		/// Ordered in the handheld action group, after drink.
		/// </summary>
		public Broom_Sweep broom_Sweep = new Broom_Sweep();
		public class Broom_Sweep {
			public int action;
			public int combo;
			public int idle;
		}
		/// <summary>
		/// Ordered last in the special objects group.
		/// </summary>
		public Car car = new Car();
		public class Car {
			public Side side = new Side();
			public class Side {
				public int brake;
				public Idle idle = new Idle();
				public class Idle {
					public int air;
					public int ground;
				}
				public Jump jump = new Jump();
				public class Jump {
					public int idle;
					public Backward backward = new Backward();
					public class Backward {
						public int normal;
						public int turbo;
					}
					public Forward forward = new Forward();
					public class Forward {
						public int normal;
						public int turbo;
					}
				}
				public Operate operate = new Operate();
				public class Operate {
					public Backward backward = new Backward();
					public class Backward {
						public int normal;
						public int turbo;
					}
					public Forward forward = new Forward();
					public class Forward {
						public int normal;
						public int turbo;
					}
				}
			}
			public Standard standard = new Standard();
			public class Standard {
				public int brake;
				public Idle idle = new Idle();
				public class Idle {
					public int air;
					public int ground;
				}
				public Jump jump = new Jump();
				public class Jump {
					public int idle;
					public int normal;
					public int turbo;
				}
				public Operate operate = new Operate();
				public class Operate {
					public int normal;
					public int turbo;
				}
			}
		}
		/// <summary>
		/// Ordered in the hand action group, after hand_In_Hand.
		/// </summary>
		public Clapping clapping = new Clapping();
		public class Clapping {
			public int action;
			public int end;
		}
		/// <summary>
		/// Ordered last in the interact group, after stair. Its nested Blow_Bubble, Gun_Shoot and
		/// Slash states fall in the interact range too, not in the handheld range.
		/// </summary>
		public Climb climb = new Climb();
		public class Climb {
			public int action;
			public int idle;
			public Blow_Bubble blow_Bubble = new Blow_Bubble();
			public class Blow_Bubble {
				public int ready;
				public Idle idle = new Idle();
				public class Idle {
					public int action;
					public int end;
				}
				public Move move = new Move();
				public class Move {
					public int action;
					public int end;
				}
			}
			public Gun_Shoot gun_Shoot = new Gun_Shoot();
			public class Gun_Shoot {
				public int end;
				public int shoot;
			}
			public Move move = new Move();
			public class Move {
				public int fast;
				public int standard;
			}
			public Slash slash = new Slash();
			public class Slash {
				public int action;
				public int end;
			}
		}
		/// <summary>
		/// Ordered in the dynamic ground group, after run. Its slash and gun_Shoot states stay in
		/// that range.
		/// </summary>
		public Dash dash = new Dash();
		public class Dash {
			public int carry;
			public int slash;
			public int standard;
			public Gun_Shoot gun_Shoot = new Gun_Shoot();
			public class Gun_Shoot {
				public int end;
				public int shoot;
			}
		}
		/// <summary>
		/// Ordered in the dynamic ground group, between dash and brake.
		/// </summary>
		public Dash_Slide dash_Slide = new Dash_Slide();
		public class Dash_Slide {
			public int carry;
			public int standard;
		}
		/// <summary>
		/// Ordered in the special tile group, after sleep. Front and Side hold the same field names
		/// as separate fields.
		/// </summary>
		public Defecate defecate = new Defecate();
		public class Defecate {
			public Front front = new Front();
			public class Front {
				public int action;
				public int end;
				public int piss;
				public int shy;
				public int sit;
				public Tissue tissue = new Tissue();
				public class Tissue {
					public int brush;
					public int down;
					public int drop;
					public int get;
					public int up;
				}
			}
			public Side side = new Side();
			public class Side {
				public int action;
				public int end;
				public int piss;
				public int shy;
				public int sit;
				public Tissue tissue = new Tissue();
				public class Tissue {
					public int brush;
					public int down;
					public int drop;
					public int get;
					public int up;
				}
			}
		}
		/// <summary>
		/// Ordered in the handheld action group, after smell_Flower.
		/// </summary>
		public Drink drink = new Drink();
		public class Drink {
			public Clink clink = new Clink();
			public class Clink {
				public int ready;
				public Action action = new Action();
				public class Action {
					public int combo;
					public int standard;
				}
			}
			public Standard standard = new Standard();
			public class Standard {
				public int action;
				public int ready;
			}
		}
		/// <summary>
		/// Ordered in the instrument tile subgroup, after vibraphone.
		/// </summary>
		public Drum_Kit drum_Kit = new Drum_Kit();
		public class Drum_Kit {
			public int crash;
			public int floor;
			public int hi_Hats;
			public int idle;
			public int ride;
			public int snare;
		}
		/// <summary>
		/// Ordered in the hand action group, after air_Kiss.
		/// </summary>
		public Eat eat = new Eat();
		public class Eat {
			public int action;
			public int ready;
		}
		/// <summary>
		/// Ordered in the hand action group. Squat.Fart is a separate field that falls in the squat
		/// subgroup instead.
		/// </summary>
		public Fart fart = new Fart();
		public class Fart {
			public int action;
			public int ready;
		}
		/// <summary>
		/// Ordered in the air group, after jump.
		/// </summary>
		public Fly fly = new Fly();
		public class Fly {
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
		/// <summary>
		/// Ordered in the hand action group, after fart.
		/// </summary>
		public Give give = new Give();
		public class Give {
			public int action;
			public int ready;
		}
		/// <summary>
		/// Ordered in the handheld action group, after slash. The nested Gun_Shoot classes
		/// elsewhere hold separate fields.
		/// </summary>
		public Gun_Shoot gun_Shoot = new Gun_Shoot();
		public class Gun_Shoot {
			public int end;
			public int shoot;
		}
		/// <summary>
		/// The whole tree, including Back, Front and Middle, is passed in a single call into the
		/// hand action group, between eat and clapping.
		/// </summary>
		public Hand_In_Hand hand_In_Hand = new Hand_In_Hand();
		public class Hand_In_Hand {
			public int greet;
			public Back back = new Back();
			public class Back {
				public int greet;
				public Fly fly = new Fly();
				public class Fly {
					public int back;
					public int front;
					public int standard;
					public int up;
				}
				public Idle idle = new Idle();
				public class Idle {
					public int back;
					public int front;
					public int standard;
					public int up;
				}
				public Jump jump = new Jump();
				public class Jump {
					public int back;
					public int front;
					public int standard;
					public int up;
				}
				public Run run = new Run();
				public class Run {
					public int back;
					public int front;
					public int standard;
					public int up;
				}
				public Shake shake = new Shake();
				public class Shake {
					public int initiative;
					public int passive;
				}
				public Stair stair = new Stair();
				public class Stair {
					public Down down = new Down();
					public class Down {
						public int idle;
						public int walk;
					}
					public Up up = new Up();
					public class Up {
						public int idle;
						public int walk;
					}
				}
			}
			public Front front = new Front();
			public class Front {
				public _Front _front = new _Front();
				public class _Front {
					public int fly;
					public int idle;
					public int run;
					public Action action = new Action();
					public class Action {
						public int standard;
						public int up;
					}
					public Jump jump = new Jump();
					public class Jump {
						public int action;
						public int standard;
					}
					public Stair stair = new Stair();
					public class Stair {
						public Down down = new Down();
						public class Down {
							public int idle;
							public int walk;
						}
						public Up up = new Up();
						public class Up {
							public int idle;
							public int walk;
						}
					}
				}
				public Back back = new Back();
				public class Back {
					public int action;
					public int fly;
					public int idle;
					public int run;
					public Jump jump = new Jump();
					public class Jump {
						public int action;
						public int standard;
					}
					public Shake shake = new Shake();
					public class Shake {
						public int initiative;
						public int passive;
					}
				}
			}
			public Middle middle = new Middle();
			public class Middle {
				public Fly fly = new Fly();
				public class Fly {
					public int back;
					public int front;
					public int standard;
					public int up;
				}
				public Idle idle = new Idle();
				public class Idle {
					public int back;
					public int front;
					public int standard;
					public int up;
				}
				public Jump jump = new Jump();
				public class Jump {
					public int back;
					public int front;
					public int standard;
					public int up;
				}
				public Run run = new Run();
				public class Run {
					public int back;
					public int front;
					public int standard;
					public int up;
				}
				public Shake shake = new Shake();
				public class Shake {
					public int initiative;
					public int passive;
				}
				public Stair stair = new Stair();
				public class Stair {
					public Down down = new Down();
					public class Down {
						public int idle;
						public int walk;
					}
					public Up up = new Up();
					public class Up {
						public int idle;
						public int walk;
					}
				}
			}
		}
		/// <summary>
		/// Ordered in the special tile group, after swing.
		/// </summary>
		public Hide hide = new Hide();
		public class Hide {
			public int climb;
			public int hidden;
			public int move;
			public int ready;
		}
		/// <summary>
		/// Ordered first in the special objects group, which opens right after the tile group
		/// closes.
		/// </summary>
		public Horse horse = new Horse();
		public class Horse {
			public int look;
			public Climb climb = new Climb();
			public class Climb {
				public int down;
				public int up;
			}
			public Jump jump = new Jump();
			public class Jump {
				public int down;
				public int middle;
				public int up;
			}
			public Leg leg = new Leg();
			public class Leg {
				public int end;
				public int loop;
				public int start;
			}
			public Roar roar = new Roar();
			public class Roar {
				public int end;
				public int loop;
				public int start;
			}
			public Side side = new Side();
			public class Side {
				public int gallop;
				public int hold;
				public int idle;
				public int trot;
			}
			public Standard standard = new Standard();
			public class Standard {
				public int gallop;
				public int hold;
				public int idle;
				public int trot;
			}
			public Swim swim = new Swim();
			public class Swim {
				public int fast;
				public int idle;
				public int normal;
			}
		}
		/// <summary>
		/// The first tree ordered. The standard, ground and static groups are all opened with i at
		/// -1 just before it, so all three record start 0.
		/// </summary>
		public Idle idle = new Idle();
		public class Idle {
			public int carry;
			public int carry_Shy;
			public int shy;
			public int standard;
		}
		/// <summary>
		/// Ordered last in the handheld action group. It closes that group, and then the objects
		/// group opens.
		/// </summary>
		public Japanese_Reign_Title japanese_Reign_Title = new Japanese_Reign_Title();
		public class Japanese_Reign_Title {
			public Opposite opposite = new Opposite();
			public class Opposite {
				public int down;
				public int squat;
				public int up;
			}
			public Positive positive = new Positive();
			public class Positive {
				public int down;
				public int squat;
				public int up;
			}
		}
		/// <summary>
		/// Ordered first in the air group. Its nested Blow_Bubble, Gun_Shoot and Slash states count
		/// as air states.
		/// </summary>
		public Jump jump = new Jump();
		public class Jump {
			public int action;
			public int carry;
			public int standard;
			public int throw_Charge;
			public Blow_Bubble blow_Bubble = new Blow_Bubble();
			public class Blow_Bubble {
				public int action;
				public int end;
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
		/// <summary>
		/// Ordered in the hand action group, after action.
		/// </summary>
		public Kiss kiss = new Kiss();
		public class Kiss {
			public int action;
			public int combo;
			public int end;
			public int ready;
		}
		/// <summary>
		/// The only tree in the kneel tile subgroup, so types[_type._special._tile.kneel] spans
		/// exactly its ids.
		/// </summary>
		public Kneel kneel = new Kneel();
		public class Kneel {
			public int action;
			public int shy;
			public int sleep;
			public int smell_Flower;
			public int standard;
			public Blow_Bubble blow_Bubble = new Blow_Bubble();
			public class Blow_Bubble {
				public int action;
				public int end;
				public int ready;
			}
			public Clapping clapping = new Clapping();
			public class Clapping {
				public int action;
				public int end;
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
			public Eat eat = new Eat();
			public class Eat {
				public int action;
				public int ready;
			}
			public Gun_Shoot gun_Shoot = new Gun_Shoot();
			public class Gun_Shoot {
				public int end;
				public int shoot;
			}
			/// <summary>
			/// Unlike the top-level Japanese_Reign_Title, Opposite and Positive here have no squat
			/// field.
			/// </summary>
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
				public int rock;
				public int scissors;
				public Ready ready = new Ready();
				public class Ready {
					public int _static;
					public int animation;
				}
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
					public int standard;
					public int up;
				}
			}
			public Whistle whistle = new Whistle();
			public class Whistle {
				public int action;
				public int end;
			}
		}
		/// <summary>
		/// Ordered in the special tile group, last before the sit_Side subgroup opens.
		/// </summary>
		public Kowtow kowtow = new Kowtow();
		public class Kowtow {
			public int action;
			public int standard;
		}
		/// <summary>
		/// Ordered in the static ground group, after pick and before down.
		/// </summary>
		public Look_Up look_Up = new Look_Up();
		public class Look_Up {
			public int carry;
			public int carry_Shy;
			public int shy;
			public int standard;
			public int throw_Charge;
		}
		/// <summary>
		/// Ordered in the special objects group, between bicycle and car.
		/// </summary>
		public Motorcycle motorcycle = new Motorcycle();
		public class Motorcycle {
			public Side side = new Side();
			public class Side {
				public int brake;
				public Idle idle = new Idle();
				public class Idle {
					public int air;
					public int ground;
				}
				public Jump jump = new Jump();
				public class Jump {
					public int idle;
					public int normal;
					public int turbo;
				}
				public Operate operate = new Operate();
				public class Operate {
					public int normal;
					public int turbo;
				}
			}
			public Standard standard = new Standard();
			public class Standard {
				public int brake;
				public Idle idle = new Idle();
				public class Idle {
					public int air;
					public int ground;
				}
				public Jump jump = new Jump();
				public class Jump {
					public int idle;
					public int normal;
					public int turbo;
				}
				public Operate operate = new Operate();
				public class Operate {
					public int normal;
					public int turbo;
				}
			}
		}
		/// <summary>
		/// Ordered first in the instrument tile subgroup.
		/// </summary>
		public Piano piano = new Piano();
		public class Piano {
			public Front front = new Front();
			public class Front {
				public int _1;
				public int _2;
				public int idle;
			}
			public Side side = new Side();
			public class Side {
				public int _1;
				public int _2;
				public int idle;
			}
		}
		/// <summary>
		/// Ordered in the static ground group, after slap_Bear.
		/// </summary>
		public Pick pick = new Pick();
		public class Pick {
			public Handheld handheld = new Handheld();
			public class Handheld {
				public int change;
				public int down;
				public int up;
			}
			public Objects objects = new Objects();
			public class Objects {
				public int down;
				public int up;
			}
		}
		/// <summary>
		/// Ordered in the air group, between tumble and umberlla_Float.
		/// </summary>
		public Press_Down press_Down = new Press_Down();
		public class Press_Down {
			public int down;
			public int end;
			public int ready;
			public int spring;
		}
		/// <summary>
		/// Ordered in the hand action group. The Rock_Paper_Scissors classes under Kneel, Sit and
		/// Squat hold separate fields.
		/// </summary>
		public Rock_Paper_Scissors rock_Paper_Scissors = new Rock_Paper_Scissors();
		public class Rock_Paper_Scissors {
			public int paper;
			public int rock;
			public int scissors;
			public Ready ready = new Ready();
			public class Ready {
				public int _static;
				public int animation;
			}
		}
		/// <summary>
		/// Ordered first in the dynamic ground group.
		/// </summary>
		public Run run = new Run();
		public class Run {
			public int carry;
			public int standard;
			public int throw_Charge;
			public Blow_Bubble blow_Bubble = new Blow_Bubble();
			public class Blow_Bubble {
				public int action;
				public int end;
			}
		}
		/// <summary>
		/// Never passed whole. Side and Front are ordered by separate calls, Side first, and each
		/// fills its own tile subgroup.
		/// </summary>
		public Sit sit = new Sit();
		public class Sit {
			/// <summary>
			/// Ordered into the sit_Front subgroup after sit_Side, even though it is declared
			/// before Side.
			/// </summary>
			public Front front = new Front();
			public class Front {
				public int action;
				public int jump;
				public int shy;
				public int smell_Flower;
				public int standard;
				public Blow_Bubble blow_Bubble = new Blow_Bubble();
				public class Blow_Bubble {
					public int action;
					public int end;
					public int ready;
				}
				public Clapping clapping = new Clapping();
				public class Clapping {
					public int action;
					public int end;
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
						public Ready ready = new Ready();
						public class Ready {
							public int front;
							public int side;
						}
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
					public int combo;
					public int end;
				}
				public Rock_Paper_Scissors rock_Paper_Scissors = new Rock_Paper_Scissors();
				public class Rock_Paper_Scissors {
					public int paper;
					public int rock;
					public int scissors;
					public Ready ready = new Ready();
					public class Ready {
						public int _static;
						public int animation;
					}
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
						public int left;
						public int middle;
						public int right;
						public int standard;
						public int up;
					}
				}
				public Whistle whistle = new Whistle();
				public class Whistle {
					public int action;
					public int end;
				}
			}
			/// <summary>
			/// Ordered alone into the sit_Side subgroup.
			/// </summary>
			public Side side = new Side();
			public class Side {
				public int action;
				public int jump;
				public int shy;
				public int smell_Flower;
				public int standard;
				public Blow_Bubble blow_Bubble = new Blow_Bubble();
				public class Blow_Bubble {
					public int action;
					public int end;
					public int ready;
				}
				public Clapping clapping = new Clapping();
				public class Clapping {
					public int action;
					public int end;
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
				public Eat eat = new Eat();
				public class Eat {
					public int action;
					public int ready;
				}
				public Gun_Shoot gun_Shoot = new Gun_Shoot();
				public class Gun_Shoot {
					public int end;
					public int shoot;
				}
				/// <summary>
				/// Here down and up sit directly under Japanese_Reign_Title, while Sit.Front's
				/// version splits them into opposite and positive. Code reading these ids must use
				/// the matching path.
				/// </summary>
				public Japanese_Reign_Title japanese_Reign_Title = new Japanese_Reign_Title();
				public class Japanese_Reign_Title {
					public int down;
					public int up;
				}
				public Rock_Paper_Scissors rock_Paper_Scissors = new Rock_Paper_Scissors();
				public class Rock_Paper_Scissors {
					public int paper;
					public int rock;
					public int scissors;
					public Ready ready = new Ready();
					public class Ready {
						public int _static;
						public int animation;
					}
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
						public int standard;
						public int up;
					}
				}
				public Whistle whistle = new Whistle();
				public class Whistle {
					public int action;
					public int end;
				}
			}
		}
		/// <summary>
		/// Ordered in the hand action group, after clapping.
		/// </summary>
		public Slap slap = new Slap();
		public class Slap {
			public _1_ _1 = new _1_();
			public class _1_ {
				public int action;
				public int end;
				public int ready;
			}
			public _2_ _2 = new _2_();
			public class _2_ {
				public int action;
				public int end;
				public int ready;
			}
		}
		/// <summary>
		/// Ordered in the static ground group, after stun.
		/// </summary>
		public Slap_Bear slap_Bear = new Slap_Bear();
		public class Slap_Bear {
			public _1_ _1 = new _1_();
			public class _1_ {
				public int _1;
				public int _2;
			}
			public _2_ _2 = new _2_();
			public class _2_ {
				public int _1;
				public int _2;
			}
		}
		/// <summary>
		/// Ordered in the handheld action group, after whistle.
		/// </summary>
		public Slash slash = new Slash();
		public class Slash {
			public Down down = new Down();
			public class Down {
				public int end;
				public int ready;
				public Action action = new Action();
				public class Action {
					public int forward;
					public int standard;
				}
			}
			public Up up = new Up();
			public class Up {
				public int end;
				public int ready;
				public Action action = new Action();
				public class Action {
					public int forward;
					public int standard;
				}
			}
		}
		/// <summary>
		/// Ordered first in the special tile group, so special, tile and this tree begin at the
		/// same point.
		/// </summary>
		public Sleep sleep = new Sleep();
		public class Sleep {
			public Front front = new Front();
			public class Front {
				public int roll;
				public _Front _front = new _Front();
				public class _Front {
					public int focus;
					public int shy;
					public int standard;
				}
				public Kiss kiss = new Kiss();
				public class Kiss {
					public int action;
					public int combo;
					public int end;
				}
				public Side side = new Side();
				public class Side {
					public int focus;
					public int shy;
					public int standard;
					public Action action = new Action();
					public class Action {
						public int down;
						public int up;
					}
				}
			}
			public Side side = new Side();
			public class Side {
				public int action;
				public int shy;
				public int standard;
			}
		}
		/// <summary>
		/// Ordered last in the hand action group. Its End fields are separate from those of the
		/// other Sneeze classes.
		/// </summary>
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
				public int standard;
				public int up;
			}
		}
		/// <summary>
		/// Fills the squat subgroup. That subgroup closes at the same counter value as static
		/// ground, so the two ranges end together.
		/// </summary>
		public Squat squat = new Squat();
		public class Squat {
			public int action;
			public int shy;
			public int standard;
			public Fart fart = new Fart();
			public class Fart {
				public int action;
				public int ready;
			}
			public Kneel_Give kneel_Give = new Kneel_Give();
			public class Kneel_Give {
				public int action;
				public int ready;
			}
			public Rock_Paper_Scissors rock_Paper_Scissors = new Rock_Paper_Scissors();
			public class Rock_Paper_Scissors {
				public int paper;
				public int rock;
				public int scissors;
				public Ready ready = new Ready();
				public class Ready {
					public int _static;
					public int animation;
				}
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
					public int standard;
					public int up;
				}
			}
		}
		/// <summary>
		/// Ordered first in the interact group.
		/// </summary>
		public Stair stair = new Stair();
		public class Stair {
			public Down down = new Down();
			public class Down {
				public int idle;
				public int run;
				public int walk;
			}
			public Up up = new Up();
			public class Up {
				public int idle;
				public int run;
				public int walk;
			}
		}
		/// <summary>
		/// Ordered in the static ground group, after idle.
		/// </summary>
		public Stun stun = new Stun();
		public class Stun {
			public Carry carry = new Carry();
			public class Carry {
				public int _1;
				public int _2;
			}
			public Standard standard = new Standard();
			public class Standard {
				public int _1;
				public int _2;
			}
		}
		/// <summary>
		/// Ordered last in the instrument subgroup. Instrument and tile then close at the same
		/// counter value.
		/// </summary>
		public Taiko taiko = new Taiko();
		public class Taiko {
			public int idle;
			public Dong dong = new Dong();
			public class Dong {
				public int _1;
				public int _2;
			}
			public Ka ka = new Ka();
			public class Ka {
				public int _1;
				public int _2;
			}
		}
		/// <summary>
		/// Ordered in the instrument subgroup, between drum_Kit and taiko.
		/// </summary>
		public Temple_Block temple_Block = new Temple_Block();
		public class Temple_Block {
			public int idle;
			public Hit hit = new Hit();
			public class Hit {
				public int _1;
				public int _2;
			}
		}
		/// <summary>
		/// Ordered in the special tile group, between hide and kowtow.
		/// </summary>
		public Tourist_Train tourist_Train = new Tourist_Train();
		public class Tourist_Train {
			public int action;
			public int standard;
		}
		/// <summary>
		/// The only entry of the special handheld group and the last state ordered, so number is
		/// taken from the counter right after it.
		/// </summary>
		public Trumpet trumpet = new Trumpet();
		public class Trumpet {
			public int idle;
		}
		/// <summary>
		/// Ordered in the handheld action group, after broom_Sweep.
		/// </summary>
		public Umberlla umberlla = new Umberlla();
		public class Umberlla {
			public Close close = new Close();
			public class Close {
				public int open;
				public int up;
			}
			public Open open = new Open();
			public class Open {
				public int close;
				public int shelter;
				public int up;
			}
			public Together together = new Together();
			public class Together {
				public int down;
				public int down_Shy;
				public int standard;
				public int standard_Shy;
				public Kiss kiss = new Kiss();
				public class Kiss {
					public int action;
					public int end;
				}
			}
		}
		/// <summary>
		/// Ordered in the instrument subgroup, after piano.
		/// </summary>
		public Vibraphone vibraphone = new Vibraphone();
		public class Vibraphone {
			public int idle;
			public int left;
			public int right;
		}
		/// <summary>
		/// Ordered in the handheld action group, after blow_Bubble.
		/// </summary>
		public Whistle whistle = new Whistle();
		public class Whistle {
			public int action;
			public int end;
			public int ready;
		}
	}
	/// <summary>
	/// Unity's serializer skips it, so it holds 0 until Init sets it from the counter.
	/// </summary>
	[System.NonSerialized] public int number;

	/// <summary>
	/// The groups of states, each an index into types.
	/// </summary>
	public __Type _type = new __Type();
	/// <summary>
	/// Each int is an index into types, set by Init__Type in the order of its Order calls. A parent
	/// group is always ordered before its children.
	/// </summary>
	public class __Type {
		public int standard;
		public int special;
		/// <summary>
		/// Not a group. This is the count of group indices, set last in Init__Type and used as the
		/// length of types.
		/// </summary>
		public int number;

		public Standard_ _standard = new Standard_();
		public class Standard_ {
			public int ground;
			public int interact;
			public int air;
			public int action;

			public Ground_ _ground = new Ground_();
			public class Ground_ {
				public int _static;
				public int @dynamic;

				public Static_ __static = new Static_();
				public class Static_ {
					public int squat;
				}
			}

			public Action_ _action = new Action_();
			public class Action_ {
				public int hand;
				public int handheld;
				public int objects;
			}
		}

		public Special_ _special = new Special_();
		public class Special_ {
			public int tile;
			public int objects;
			public int handheld;

			public Tile_ _tile = new Tile_();
			public class Tile_ {
				public int sit_Side;
				public int sit_Front;
				public int kneel;
				public int instrument;
			}
		}
	}

	/// <summary>
	/// A group's first and last state id.
	/// </summary>
	[System.NonSerialized] public Types[] types;
	/// <summary>
	/// start and end are both inclusive state ids. A group in which no state is ordered records end
	/// one below start, so it holds an empty range.
	/// </summary>
	public class Types {
		public int start;
		public int end;
	}

	/// <summary>
	/// How the head is turned in a pose.
	/// </summary>
	public _Head _head = new _Head();
	public class _Head {
		/// <summary>
		/// These values are numbered by Init__Part as their own set, apart from the state ids.
		/// </summary>
		public int standard, standard_Up, standard_Down, side, front, front_Down, front_Long, back, back_Up, kiss;
	}

	/// <summary>
	/// Which hair a pose shows: the standard hair or the one blown back while sliding, or the hair of a turned head.
	/// _back._depth says where the back hair is drawn.
	/// </summary>
	public _Hair _hair = new _Hair();
	public class _Hair {
		/// <summary>
		/// _hair is passed whole to Init__Part, and this line's values are numbered within that
		/// call.
		/// </summary>
		public int standard, standard_Slide, side, front, front_Down, back;

		public Back _back = new Back();
		public class Back {
			public Depth _depth = new Depth();
			public class Depth {
				public int back, middle, front;
			}
		}
	}

	/// <summary>
	/// Which hat a pose shows: standard, or blown back while sliding.
	/// </summary>
	public _Hat _hat = new _Hat();
	public class _Hat {
		public int standard, standard_Slide;
	}

	/// <summary>
	/// The head's mouth in a side pose: closed, opened wider and wider, or eating.
	/// </summary>
	public _Mouth _mouth = new _Mouth();
	public class _Mouth {
		public int standard, open_2, open_3, eat;
	}

	/// <summary>
	/// Where a pose holds its item: drawn behind or in front of which parts, and held by which arm or the body.
	/// </summary>
	public _Handheld _handheld = new _Handheld();
	public class _Handheld {
		/// <summary>
		/// depth and pivot are handed to Init__Part by separate calls, so each is numbered as its
		/// own set.
		/// </summary>
		public Depth depth = new Depth();
		public class Depth {
			public int tile, back, middle_Back, middle_Middle, middle_Front, front;
		}
		public Pivot pivot = new Pivot();
		public class Pivot {
			public int arm_Right, arm_Left, body;
		}
	}

	/// <summary>
	/// The extras on the face: on the cheeks (a handprint after a slap), around the eyes (a blush when shy).
	/// </summary>
	public _Face_Plus _face_Plus = new _Face_Plus();
	public class _Face_Plus {
		/// <summary>
		/// lower and upper are also numbered by separate calls in Init__Part.
		/// </summary>
		public Lower lower = new Lower();
		public class Lower {
			public int standard, handprint;
		}
		public Upper upper = new Upper();
		public class Upper {
			public int standard, shy;
		}
	}

	/// <summary>
	/// Where extra parts are drawn; 0 keeps their depth.
	/// </summary>
	public _Plus _plus = new _Plus();
	public class _Plus {
		public Depth depth = new Depth();
		public class Depth {
			public int _null, back, front;
		}
	}

	/// <summary>
	/// Builds all ids and ranges in one pass. The nesting of Type__Start and Type__End calls must
	/// mirror the group tree: a parent opens before its first child and closes after its last
	/// child, sharing their boundary values.
	/// </summary>
	public void Init () {
		// Must come first, because types is null until Init__Type creates it and every Type__Start
		// and Type__End below indexes into it.
		Init__Type();
		// Starting at -1 makes the first Type__Start record 0 as the start.
		int i = -1;
		// With i still at -1, standard, ground and static are all opened here, and each records
		// start 0.
		Type__Start(_type.standard, i);
			Type__Start(_type._standard.ground, i);
				Type__Start(_type._standard._ground._static, i);
					Orders__Fields(ref i, _id.idle);
					Orders__Fields(ref i, _id.stun);
					Orders__Fields(ref i, _id.slap_Bear);
					Orders__Fields(ref i, _id.pick);
					Orders__Fields(ref i, _id.look_Up);
					// Order takes a single int by ref, while Orders__Fields takes a whole nested
					// object. Standalone states such as down use the former.
					Order(ref i, ref _id.down);
					// Opens the squat subgroup inside static, so squat's range is the tail of
					// static's range.
					Type__Start(_type._standard._ground.__static.squat, i);
						Orders__Fields(ref i, _id.squat);
					// This call and the next one run with the same i, so squat and static record
					// the same end.
					Type__End(_type._standard._ground.__static.squat, i);
				Type__End(_type._standard._ground._static, i);
				// Opened right after static closes, so dynamic's start is static's end plus one.
				Type__Start(_type._standard._ground.@dynamic, i);
					Orders__Fields(ref i, _id.run);
					Orders__Fields(ref i, _id.dash);
					Orders__Fields(ref i, _id.dash_Slide);
					Orders__Fields(ref i, _id.brake);
					Order(ref i, ref _id.slide);
				Type__End(_type._standard._ground.@dynamic, i);
			// Also closes with the same i as dynamic, so ground and dynamic end together.
			Type__End(_type._standard.ground, i);
			// Interact, air and action follow one another, each starting one past the previous
			// group's end.
			Type__Start(_type._standard.interact, i);
				Orders__Fields(ref i, _id.stair);
				Orders__Fields(ref i, _id.climb);
			Type__End(_type._standard.interact, i);
			Type__Start(_type._standard.air, i);
				Orders__Fields(ref i, _id.jump);
				Orders__Fields(ref i, _id.fly);
				Order(ref i, ref _id.tumble);
				Orders__Fields(ref i, _id.press_Down);
				Order(ref i, ref _id.umberlla_Float);
				Orders__Fields(ref i, _id.broom_Fly);
			Type__End(_type._standard.air, i);
			Type__Start(_type._standard.action, i);
				Type__Start(_type._standard._action.hand, i);
					Orders__Fields(ref i, _id.action);
					Orders__Fields(ref i, _id.kiss);
					Orders__Fields(ref i, _id.air_Kiss);
					Orders__Fields(ref i, _id.eat);
					Orders__Fields(ref i, _id.hand_In_Hand);
					Orders__Fields(ref i, _id.clapping);
					Orders__Fields(ref i, _id.slap);
					Orders__Fields(ref i, _id.rock_Paper_Scissors);
					Orders__Fields(ref i, _id.fart);
					Orders__Fields(ref i, _id.give);
					Orders__Fields(ref i, _id.sneeze);
				Type__End(_type._standard._action.hand, i);
				Type__Start(_type._standard._action.handheld, i);
					Order(ref i, ref _id.smell_Flower);
					Orders__Fields(ref i, _id.drink);
					Orders__Fields(ref i, _id.broom_Sweep);
					Orders__Fields(ref i, _id.umberlla);
					Order(ref i, ref _id.watering);
					Orders__Fields(ref i, _id.blow_Bubble);
					Orders__Fields(ref i, _id.whistle);
					Orders__Fields(ref i, _id.slash);
					Orders__Fields(ref i, _id.gun_Shoot);
					Orders__Fields(ref i, _id.japanese_Reign_Title);
				Type__End(_type._standard._action.handheld, i);
				Type__Start(_type._standard._action.objects, i);
					// The objects action group holds only _throw.
					Orders__Fields(ref i, _id._throw);
				Type__End(_type._standard._action.objects, i);
			// action and standard close back to back with the same i, so both end at _throw's last
			// id.
			Type__End(_type._standard.action, i);
		Type__End(_type.standard, i);
		// special opens with the same i that standard closed with, so its start is standard's end
		// plus one and the two ranges lie side by side.
		Type__Start(_type.special, i);
			Type__Start(_type._special.tile, i);
				Orders__Fields(ref i, _id.sleep);
				Orders__Fields(ref i, _id.defecate);
				Order(ref i, ref _id.swing);
				Orders__Fields(ref i, _id.hide);
				Orders__Fields(ref i, _id.tourist_Train);
				Orders__Fields(ref i, _id.kowtow);
				Type__Start(_type._special._tile.sit_Side, i);
					// Only sit.side goes into this subgroup. sit.front gets the next subgroup.
					Orders__Fields(ref i, _id.sit.side);
				Type__End(_type._special._tile.sit_Side, i);
				Type__Start(_type._special._tile.sit_Front, i);
					Orders__Fields(ref i, _id.sit.front);
				Type__End(_type._special._tile.sit_Front, i);
				Type__Start(_type._special._tile.kneel, i);
					Orders__Fields(ref i, _id.kneel);
				Type__End(_type._special._tile.kneel, i);
				Type__Start(_type._special._tile.instrument, i);
					Orders__Fields(ref i, _id.piano);
					Orders__Fields(ref i, _id.vibraphone);
					Orders__Fields(ref i, _id.drum_Kit);
					Orders__Fields(ref i, _id.temple_Block);
					Orders__Fields(ref i, _id.taiko);
				Type__End(_type._special._tile.instrument, i);
			Type__End(_type._special.tile, i);
			Type__Start(_type._special.objects, i);
				Orders__Fields(ref i, _id.horse);
				Orders__Fields(ref i, _id.bicycle);
				Orders__Fields(ref i, _id.motorcycle);
				Orders__Fields(ref i, _id.car);
			Type__End(_type._special.objects, i);
			Type__Start(_type._special.handheld, i);
				Orders__Fields(ref i, _id.trumpet);
			Type__End(_type._special.handheld, i);
		// special's end is the counter after trumpet, the same value used for number.
		Type__End(_type.special, i);
		// The counter ends on the last id handed out, and ids begin at 0, so adding one gives the
		// count. For example, a last id of 999 gives number 1000.
		Set(ref number, i + 1);
		// The part tables are numbered after the states. They do not use i, so they do not shift
		// any state id.
		Init__Part();
		// These come last, so the components find every id, range and number already set. Moving
		// them earlier would leave them reading zeros and an unset types.
		term.standard.Init();
		term.special.Init();
		standard.Init();
		special.Init();
	}

	/// <summary>
	/// Gives each group an index and creates types. It runs before Init, which needs both the
	/// indices and the array.
	/// </summary>
	void Init__Type () {
		int i = -1;
		// Starts from -1 like Init, and each call hands the next index to one group, parents
		// before children. This method makes nineteen Order calls.
		Order(ref i, ref _type.standard);
		Order(ref i, ref _type._standard.ground);
		Order(ref i, ref _type._standard._ground._static);
		Order(ref i, ref _type._standard._ground.__static.squat);
		Order(ref i, ref _type._standard._ground.@dynamic);
		Order(ref i, ref _type._standard.interact);
		Order(ref i, ref _type._standard.air);
		Order(ref i, ref _type._standard.action);
		Order(ref i, ref _type._standard._action.hand);
		Order(ref i, ref _type._standard._action.handheld);
		Order(ref i, ref _type._standard._action.objects);
		Order(ref i, ref _type.special);
		Order(ref i, ref _type._special.tile);
		Order(ref i, ref _type._special._tile.sit_Side);
		Order(ref i, ref _type._special._tile.sit_Front);
		Order(ref i, ref _type._special._tile.kneel);
		Order(ref i, ref _type._special._tile.instrument);
		Order(ref i, ref _type._special.objects);
		Order(ref i, ref _type._special.handheld);
		// As in Init, the count is the counter after the last group plus one, which sizes types.
		Set(ref _type.number, i + 1);
		// A new array of a class type holds only nulls, so each slot is filled with its own Types
		// before Type__Start writes into it.
		types = new Types[_type.number];
		for (int t = 0; t < types.Length; t++) {
			types[t] = new Types();
		}
	}

	/// <summary>
	/// Records one past the counter's current value, the id the next ordered state receives. For
	/// example, with i at 9 the start is 10.
	/// </summary>
	void Type__Start (int Type, int Id) {
		Set(ref types[Type].start, Id + 1);
	}
	/// <summary>
	/// Records the counter as it stands, the last id handed out inside the group. For example, if
	/// three states moved i from 9 to 12, the group spans 10 through 12 inclusive.
	/// </summary>
	void Type__End (int Type, int Id) {
		Set(ref types[Type].end, Id);
	}

	/// <summary>
	/// Each call numbers one set of part values on its own, without the shared counter, so these
	/// values are independent of the state ids.
	/// </summary>
	void Init__Part () {
		Orders__Fields(_head);
		Orders__Fields(_hair);
		Orders__Fields(_hat);
		Orders__Fields(_mouth);
		Orders__Fields(_handheld.depth);
		Orders__Fields(_handheld.pivot);
		Orders__Fields(_face_Plus.lower);
		Orders__Fields(_face_Plus.upper);
		Orders__Fields(_plus.depth);
	}
}
