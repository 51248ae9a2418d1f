/*
 * Declares a tree of public Int32 slots under _Tile.Id, grouped by nested classes for animals,
 * village pieces and home parts. Nothing in these classes reads or writes a slot, so each one
 * holds 0 until something assigns it. Every inner node is built by a field initializer.
 * Constructing an outer object such as Village or Home therefore builds its whole subtree at once,
 * and a path like frame.red._2.floor.top can be followed without null tests unless a field is
 * later replaced. Shared shapes such as Brick__, Frame_ and Wallpaper_ are reused under many
 * fields, and each field gets its own instance.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class _Tile : MonoBehaviour {
	public partial class Id {
		public partial class Nature { // Nature
			public partial class Animal { // Animal
				/// <summary>
				/// Twenty independent Int32 slots with no nested objects. The long names are
				/// matched only by exact spelling, so renaming one changes which slot any code
				/// referring to it uses.
				/// </summary>
				public class Horse { // Horse
					public Int32 brown_A_2__Brown_A_5__Brown_A_1__Brown_A_2__Brown_A_2__Brown_A_2;
					public Int32 brown_B_2__Brown_A_5__Brown_B_1__Brown_B_2__Brown_B_2__Brown_B_2;
					public Int32 brown_B_3__Brown_A_5__Brown_B_1__Brown_B_3__Brown_B_3__Brown_B_3;
					public Int32 orange_A_3__Brown_A_5__Orange_A_1__Orange_A_3__Orange_A_3__Orange_A_3;
					public Int32 grey_70__Grey_95__Grey_40__Grey_70__Grey_70__Grey_70;
					public Int32 brown_A_2__Brown_A_5__White__Brown_A_2__Brown_A_3__Brown_A_3;
					public Int32 brown_A_2__Brown_A_5__White__Brown_A_2__White__White;
					public Int32 brown_B_2__Brown_A_5__White__Brown_B_2__Brown_B_1__Brown_B_2;
					public Int32 brown_B_2__Brown_A_5__White__Brown_B_2__White__White;
					public Int32 brown_B_3__Brown_A_5__Brown_B_1__Brown_B_3__Brown_B_1__Grey_30;
					public Int32 brown_B_3__Orange_A_3__Skin__Brown_B_3__Brown_B_1__Brown_A_3;
					public Int32 orange_A_3__Brown_A_5__White__Orange_A_3__White__White;
					public Int32 orange_A_3__Yellow_1__Orange_A_2__Orange_A_3__Orange_A_3__Brown_A_3;
					public Int32 grey_70__Grey_95__White__Grey_70__White__White;
					public Int32 brown_A_2__Brown_A_5__White__White__White__White;
					public Int32 brown_B_2__Brown_A_5__White__White__White__White;
					public Int32 brown_B_3__Brown_A_5__White__White__White__White;
					public Int32 orange_A_3__Brown_A_5__White__White__White__White;
					public Int32 grey_70__Grey_95__White__White__White__White;
					public Int32 white__White__White__White__White__White;
				} // Horse

				/// <summary>
				/// Eleven flat Int32 slots. Unlike Fish_ and Crab, this set has a single orange
				/// split into orange_A and orange_B and has no white.
				/// </summary>
				public class Sparrow { // Sparrow
					public Int32 brown;
					public Int32 red;
					public Int32 orange_A;
					public Int32 orange_B;
					public Int32 green;
					public Int32 greenblue;
					public Int32 blue;
					public Int32 purple;
					public Int32 pink;
					public Int32 grey;
					public Int32 black;
				} // Sparrow

				/// <summary>
				/// Holds two separate Fish_ instances. A value set through small never shows up in
				/// middle, even though both have the same fourteen slot names.
				/// </summary>
				public class Fish { // Fish
					public Fish_ small = new Fish_ ();	public Fish_ middle = new Fish_ ();}
				/// <summary>
				/// The shared shape behind Fish.small and Fish.middle. It has blue_A and blue_B but
				/// only brown_B, so the color set is not the same as Crab's.
				/// </summary>
				public class Fish_ {
					public Int32 red;
					public Int32 orange;
					public Int32 yellow;
					public Int32 green_A;
					public Int32 green_B;
					public Int32 greenblue;
					public Int32 blue_A;
					public Int32 blue_B;
					public Int32 purple;
					public Int32 pink;
					public Int32 brown_B;
					public Int32 white;
					public Int32 grey;
					public Int32 black;
				} // Fish

				/// <summary>
				/// Builds its four sub-objects eagerly. Each one is named with its full
				/// Id.Nature.Animal.Turtle path, so the nested class, not some other class of the
				/// same simple name, is always meant.
				/// </summary>
				public class Turtle { // Turtle
					public Id.Nature.Animal.Turtle.Green_A green_A = new Id.Nature.Animal.Turtle.Green_A ();
					public Id.Nature.Animal.Turtle.Brown_A brown_A = new Id.Nature.Animal.Turtle.Brown_A ();
					public Id.Nature.Animal.Turtle.Skin skin = new Id.Nature.Animal.Turtle.Skin ();
					public Id.Nature.Animal.Turtle.Grey grey = new Id.Nature.Animal.Turtle.Grey ();
					
					/// <summary>
					/// Has the same three fields as Brown_A but is a separate type. An instance of
					/// one cannot be assigned to a field of the other.
					/// </summary>
					public class Green_A {
						public Int32 brown_B__Brown_B;
						public Int32 brown_A__Brown_A;
						public Int32 green_B__Brown_B;
					}
					public class Brown_A {
						public Int32 brown_B__Brown_B;
						public Int32 brown_A__Brown_A;
						public Int32 green_B__Brown_B;
					}
					/// <summary>
					/// Every slot name here ends in __Brown_B. The part before that varies, unlike
					/// Green_A and Brown_A, where both parts vary.
					/// </summary>
					public class Skin {
						public Int32 green_B__Brown_B;
						public Int32 red__Brown_B;
						public Int32 orange__Brown_B;
						public Int32 yellow__Brown_B;
						public Int32 blue__Brown_B;
						public Int32 purple__Brown_B;
						public Int32 pink__Brown_B;
					}
					public class Grey {
						public Int32 grey__Grey;
					}
				} // Turtle

				/// <summary>
				/// Fourteen flat slots. The count matches Fish_, but the members differ: Crab has
				/// orange_A/orange_B and brown_A, while Fish_ has blue_A/blue_B and purple.
				/// </summary>
				public class Crab { // Crab
					public Int32 orange_A;
					public Int32 red;
					public Int32 orange_B;
					public Int32 yellow;
					public Int32 green_A;
					public Int32 green_B;
					public Int32 greenblue;
					public Int32 blue;
					public Int32 purple;
					public Int32 pink;
					public Int32 brown_A;
					public Int32 brown_B;
					public Int32 white;
					public Int32 black;
				} // Crab
			} // Animal
		} // Nature

		/// <summary>
		/// Creates seven sub-objects when constructed. Brick alone allocates 3 Brick__, 9 Brick_
		/// and 18 color holders.
		/// </summary>
		public class Village { // Village
			public Village.Brick brick = new Village.Brick();
			public Village.Fence fence = new Village.Fence();
			public Village.Straw_Block straw_Block = new Village.Straw_Block();
			public Village.Campfire campfire = new Village.Campfire();
			public Village.Torch torch = new Village.Torch();
			public Village.Scarecrow scarecrow = new Village.Scarecrow();
			public Village.Hide hide = new Village.Hide();

			/// <summary>
			/// standard.top, standard.bottom and castle are three separate Brick__ instances. Each
			/// expands to 3 positions × 2 colors × 4 numbered slots, so Brick holds 3 × 24 = 72
			/// Int32 values in all.
			/// </summary>
			public class Brick {
				public Village.Brick.Standard standard = new Village.Brick.Standard();
				public Village.Brick__ castle = new Village.Brick__();
				public class Standard {
					public Village.Brick__ top = new Village.Brick__();
					public Village.Brick__ bottom = new Village.Brick__();
				}
			}
			/// <summary>
			/// One brick position. It holds two color groups, and each group has slots _2 to _5.
			/// Brown_B and Grey are nested here, so they do not clash with the other Grey classes
			/// in this tree.
			/// </summary>
			public class Brick_ {
				public Village.Brick_.Brown_B brown_B = new Village.Brick_.Brown_B();
				public Village.Brick_.Grey grey = new Village.Brick_.Grey();
				public class Brown_B {
					public Int32 _2;
					public Int32 _3;
					public Int32 _4;
					public Int32 _5;
				}
				public class Grey {
					public Int32 _2;
					public Int32 _3;
					public Int32 _4;
					public Int32 _5;
				}
			}
			/// <summary>
			/// Splits a brick row into left, middle and right, each a separate Brick_. Code that
			/// walks one row must visit all three.
			/// </summary>
			public class Brick__ {
				public Village.Brick_ left = new Village.Brick_();
				public Village.Brick_ middle = new Village.Brick_();
				public Village.Brick_ right = new Village.Brick_();
			}
			/// <summary>
			/// Two Fence_ instances, one per color. Each holds a platform slot and a solid slot, so
			/// a fence is looked up by color first and then by kind.
			/// </summary>
			public class Fence {
				public Village.Fence_ brown_B = new Village.Fence_();
				public Village.Fence_ grey = new Village.Fence_();
			}
			public class Fence_ {
				public Int32 platform;
				public Int32 solid;
			}
			/// <summary>
			/// The Brown_B and Red nested classes have identical fields but are distinct types. The
			/// outer field name chooses the color, and the inner brown_B/yellow fields are separate
			/// slots inside it.
			/// </summary>
			public class Straw_Block {
				public Village.Straw_Block.Brown_B brown_B = new Village.Straw_Block.Brown_B();
				public Village.Straw_Block.Red red = new Village.Straw_Block.Red();
				public class Brown_B {
					public Int32 brown_B;
					public Int32 yellow;
				}
				public class Red {
					public Int32 brown_B;
					public Int32 yellow;
				}
			}
			/// <summary>
			/// Pairs one plain wood slot with five color entries of type Id.Nature.Element.Fire_.
			/// Their members are defined by that type, not here.
			/// </summary>
			public class Campfire {
				public Int32 wood;
				public Id.Nature.Element.Fire_ yellow = new Id.Nature.Element.Fire_ ();
				public Id.Nature.Element.Fire_ red = new Id.Nature.Element.Fire_();
				public Id.Nature.Element.Fire_ green = new Id.Nature.Element.Fire_();
				public Id.Nature.Element.Fire_ blue = new Id.Nature.Element.Fire_();
				public Id.Nature.Element.Fire_ purple = new Id.Nature.Element.Fire_();
			}
			/// <summary>
			/// Six Torch_ instances, including wood next to the five colors. Each carries a front
			/// slot and a right slot.
			/// </summary>
			public class Torch {
				public Village.Torch_ wood = new Village.Torch_();
				public Village.Torch_ yellow = new Village.Torch_();
				public Village.Torch_ red = new Village.Torch_();
				public Village.Torch_ green = new Village.Torch_();
				public Village.Torch_ blue = new Village.Torch_();
				public Village.Torch_ purple = new Village.Torch_();
			}
			/// <summary>
			/// The visible torch variants keep front and right slots. The matching left-facing slot
			/// lives in Hide.Torch_.
			/// </summary>
			public class Torch_ {
				public Int32 front;
				public Int32 right;
			}
			/// <summary>
			/// Has only a right slot. The left-facing scarecrow slot is kept separately under
			/// Hide.Scarecrow.
			/// </summary>
			public class Scarecrow {
				public Int32 right;
			}
			/// <summary>
			/// Groups the left-facing counterparts of Torch and Scarecrow. Hide.Torch, Hide.Torch_
			/// and Hide.Scarecrow share simple names with Village classes but are different nested
			/// types. That is why the fields spell out Village.Hide.
			/// </summary>
			public class Hide {
				public Village.Hide.Torch torch = new Village.Hide.Torch();
				public Village.Hide.Scarecrow scarecrow = new Village.Hide.Scarecrow();
				/// <summary>
				/// Mirrors Village.Torch field by field (wood plus five colors). Each entry holds
				/// one left slot instead of front and right.
				/// </summary>
				public class Torch {
					public Village.Hide.Torch_ wood = new Village.Hide.Torch_();
					public Village.Hide.Torch_ yellow = new Village.Hide.Torch_();
					public Village.Hide.Torch_ red = new Village.Hide.Torch_();
					public Village.Hide.Torch_ green = new Village.Hide.Torch_();
					public Village.Hide.Torch_ blue = new Village.Hide.Torch_();
					public Village.Hide.Torch_ purple = new Village.Hide.Torch_();
				}
				public class Torch_ {
					public Int32 left;
				}
				public class Scarecrow {
					public Int32 left;
				}
			}
		} // Village

		public partial class Home { // Home
			/// <summary>
			/// Twelve sub-objects are allocated when a Home is constructed. Frame and Wallpaper
			/// alone expand into hundreds of nested objects, so building a Home is not a cheap
			/// step.
			/// </summary>
			public Home.Frame frame = new Home.Frame ();
			public Home.Wallpaper wallpaper = new Home.Wallpaper();
			public Home.Door door = new Home.Door();
			public Home.Window window = new Home.Window();
			public Home.Curtain curtain = new Home.Curtain();
			public Home.Furniture furniture = new Home.Furniture();
			public Home.Object _object = new Home.Object();
			public Home.Kitchen kitchen = new Home.Kitchen();
			public Home.Toilet toilet = new Home.Toilet();
			public Home.Entrance entrance = new Home.Entrance();
			public Home.Garden garden = new Home.Garden();
			public Home.Other other = new Home.Other();

			/// <summary>
			/// Mixes three node types. brown_B, brown_A, yellow, white and black are single Frame_
			/// instances. The ten Frame_Color_ fields each hold _2 and _3. grey holds _2, _3 and
			/// _4. In all that is 5 + 10×2 + 3 = 28 Frame_ instances.
			/// </summary>
			public class Frame {
				public Home.Frame.Frame_ brown_B = new Home.Frame.Frame_();
				public Home.Frame.Frame_ brown_A = new Home.Frame.Frame_();
				public Home.Frame.Frame_Color_ red = new Home.Frame.Frame_Color_();
				public Home.Frame.Frame_Color_ orange_A = new Home.Frame.Frame_Color_();
				public Home.Frame.Frame_Color_ orange_B = new Home.Frame.Frame_Color_(); 
				public Home.Frame.Frame_ yellow = new Home.Frame.Frame_();
				public Home.Frame.Frame_Color_ green_A = new Home.Frame.Frame_Color_();
				public Home.Frame.Frame_Color_ green_B = new Home.Frame.Frame_Color_();
				public Home.Frame.Frame_Color_ greenblue = new Home.Frame.Frame_Color_();
				public Home.Frame.Frame_Color_ blue_A = new Home.Frame.Frame_Color_();
				public Home.Frame.Frame_Color_ blue_B = new Home.Frame.Frame_Color_();
				public Home.Frame.Frame_Color_ purple_B = new Home.Frame.Frame_Color_();
				public Home.Frame.Frame_Color_ pink_A = new Home.Frame.Frame_Color_();
				public Home.Frame.Frame_ white = new Home.Frame.Frame_(); 
				public Home.Frame.Grey grey = new Home.Frame.Grey(); 
				public Home.Frame.Frame_ black = new Home.Frame.Frame_();
				/// <summary>
				/// Holds three shades (_2 to _4) where Frame_Color_ holds only two. Code that loops
				/// over shades must handle grey on its own.
				/// </summary>
				public class Grey {
					public Home.Frame.Frame_ _2 = new Home.Frame.Frame_();
					public Home.Frame.Frame_ _3 = new Home.Frame.Frame_();
					public Home.Frame.Frame_ _4 = new Home.Frame.Frame_();
				}
				/// <summary>
				/// One full set of frame slots. Three plain slots sit beside Floor, Horizontal and
				/// Two. Floor and Horizontal also each build Id.Left_Right instances, so every
				/// Frame_ allocates six objects below it.
				/// </summary>
				public class Frame_ {
					public Int32 vertical;
					public Int32 four;
					public Int32 square;
					/// <summary>
					/// floor.top and horizontal.plane are slots on separate sub-objects, so
					/// floor.top and two.horizontal never alias one another.
					/// </summary>
					public Home.Frame.Frame_.Floor floor = new Home.Frame.Frame_.Floor();
					public Home.Frame.Frame_.Horizontal horizontal = new Home.Frame.Frame_.Horizontal();
					public Home.Frame.Frame_.Two two = new Home.Frame.Frame_.Two();
					public class Floor {
						public Int32 top;
						public Int32 bottom;
						public Id.Left_Right slope = new Id.Left_Right();
					}
					public class Horizontal {
						public Int32 plane;
						public Id.Left_Right stair = new Id.Left_Right();
						public Id.Left_Right slope = new Id.Left_Right();
					}
					public class Two {
						public Int32 horizontal;
						public Int32 vertical;
					}
				}
				/// <summary>
				/// Two Frame_ instances, one per shade _2 and _3, for the colors that come in more
				/// than one shade.
				/// </summary>
				public class Frame_Color_ {
					public Home.Frame.Frame_ _2 = new Home.Frame.Frame_();
					public Home.Frame.Frame_ _3 = new Home.Frame.Frame_();
				}
			} // Frame

			/// <summary>
			/// rhombus and square_Four are single Wallpaper_ instances. horizontal and vertical
			/// hold a and b, and triangle holds a to d. That gives 10 Wallpaper_ nodes of 50 slots
			/// each, so 500 slots, plus the 132 under batten.
			/// </summary>
			public class Wallpaper {
				public Home.Wallpaper.Wallpaper_ rhombus = new Home.Wallpaper.Wallpaper_();
				public Home.Wallpaper.Wallpaper_ square_Four = new Home.Wallpaper.Wallpaper_();
				public Home.Wallpaper.Horizontal horizontal = new Home.Wallpaper.Horizontal();
				public Home.Wallpaper.Vertical vertical = new Home.Wallpaper.Vertical();
				public Home.Wallpaper.Triangle triangle = new Home.Wallpaper.Triangle();
				public Home.Wallpaper.Batten batten = new Home.Wallpaper.Batten();
				public class Horizontal {
					public Home.Wallpaper.Wallpaper_ a = new Home.Wallpaper.Wallpaper_();
					public Home.Wallpaper.Wallpaper_ b = new Home.Wallpaper.Wallpaper_();
				}
				public class Vertical {
					public Home.Wallpaper.Wallpaper_ a = new Home.Wallpaper.Wallpaper_();
					public Home.Wallpaper.Wallpaper_ b = new Home.Wallpaper.Wallpaper_();
				}
				public class Triangle {
					public Home.Wallpaper.Wallpaper_ a = new Home.Wallpaper.Wallpaper_();
					public Home.Wallpaper.Wallpaper_ b = new Home.Wallpaper.Wallpaper_();
					public Home.Wallpaper.Wallpaper_ c = new Home.Wallpaper.Wallpaper_();
					public Home.Wallpaper.Wallpaper_ d = new Home.Wallpaper.Wallpaper_();
				}
				/// <summary>
				/// The same pattern in every color. white and black are single slots, and each of
				/// the sixteen other colors holds a Wallpaper_Color_ with three shades. That makes
				/// 2 + 16×3 = 50 Int32 slots per instance.
				/// </summary>
				public class Wallpaper_ {
					public Int32 white;
					public Int32 black;
					public Home.Wallpaper.Wallpaper_Color_ red = new Home.Wallpaper.Wallpaper_Color_();
					public Home.Wallpaper.Wallpaper_Color_ orange_A = new Home.Wallpaper.Wallpaper_Color_();
					public Home.Wallpaper.Wallpaper_Color_ orange_B = new Home.Wallpaper.Wallpaper_Color_();
					public Home.Wallpaper.Wallpaper_Color_ yellow = new Home.Wallpaper.Wallpaper_Color_();
					public Home.Wallpaper.Wallpaper_Color_ green_A = new Home.Wallpaper.Wallpaper_Color_();
					public Home.Wallpaper.Wallpaper_Color_ green_B = new Home.Wallpaper.Wallpaper_Color_();
					public Home.Wallpaper.Wallpaper_Color_ greenblue = new Home.Wallpaper.Wallpaper_Color_();
					public Home.Wallpaper.Wallpaper_Color_ blue_A = new Home.Wallpaper.Wallpaper_Color_();
					public Home.Wallpaper.Wallpaper_Color_ blue_B = new Home.Wallpaper.Wallpaper_Color_();
					public Home.Wallpaper.Wallpaper_Color_ purple_A = new Home.Wallpaper.Wallpaper_Color_();
					public Home.Wallpaper.Wallpaper_Color_ purple_B = new Home.Wallpaper.Wallpaper_Color_();
					public Home.Wallpaper.Wallpaper_Color_ pink_A = new Home.Wallpaper.Wallpaper_Color_();
					public Home.Wallpaper.Wallpaper_Color_ pink_B = new Home.Wallpaper.Wallpaper_Color_();
					public Home.Wallpaper.Wallpaper_Color_ brown_A = new Home.Wallpaper.Wallpaper_Color_();
					public Home.Wallpaper.Wallpaper_Color_ brown_B = new Home.Wallpaper.Wallpaper_Color_(); 
					public Home.Wallpaper.Wallpaper_Color_ grey = new Home.Wallpaper.Wallpaper_Color_();
				}
				/// <summary>
				/// Shades start at _2 here, while _Batten_Color starts at _1. The two types are not
				/// interchangeable.
				/// </summary>
				public class Wallpaper_Color_ {
					public Int32 _2;
					public Int32 _3;
					public Int32 _4;
				}
				/// <summary>
				/// Wraps two _Batten instances. horizontal and vertical batten values are kept
				/// apart, at 66 slots each.
				/// </summary>
				public class Batten {
					public Home.Wallpaper._Batten horizontal = new Home.Wallpaper._Batten();
					public Home.Wallpaper._Batten vertical = new Home.Wallpaper._Batten();
				}
				/// <summary>
				/// Uses the same sixteen color names as Wallpaper_ but with the four-shade
				/// _Batten_Color. That gives 2 + 16×4 = 66 slots per instance.
				/// </summary>
				public class _Batten {
					public Int32 white;
					public Int32 black;
					public Home.Wallpaper._Batten_Color red = new Home.Wallpaper._Batten_Color();
					public Home.Wallpaper._Batten_Color orange_A = new Home.Wallpaper._Batten_Color();
					public Home.Wallpaper._Batten_Color orange_B = new Home.Wallpaper._Batten_Color();
					public Home.Wallpaper._Batten_Color yellow = new Home.Wallpaper._Batten_Color();
					public Home.Wallpaper._Batten_Color green_A = new Home.Wallpaper._Batten_Color();
					public Home.Wallpaper._Batten_Color green_B = new Home.Wallpaper._Batten_Color();
					public Home.Wallpaper._Batten_Color greenblue = new Home.Wallpaper._Batten_Color();
					public Home.Wallpaper._Batten_Color blue_A = new Home.Wallpaper._Batten_Color();
					public Home.Wallpaper._Batten_Color blue_B = new Home.Wallpaper._Batten_Color();
					public Home.Wallpaper._Batten_Color purple_A = new Home.Wallpaper._Batten_Color();
					public Home.Wallpaper._Batten_Color purple_B = new Home.Wallpaper._Batten_Color();
					public Home.Wallpaper._Batten_Color pink_A = new Home.Wallpaper._Batten_Color();
					public Home.Wallpaper._Batten_Color pink_B = new Home.Wallpaper._Batten_Color();
					public Home.Wallpaper._Batten_Color brown_A = new Home.Wallpaper._Batten_Color();
					public Home.Wallpaper._Batten_Color brown_B = new Home.Wallpaper._Batten_Color();
					public Home.Wallpaper._Batten_Color grey = new Home.Wallpaper._Batten_Color();
				}
				public class _Batten_Color {
					public Int32 _1;
					public Int32 _2;
					public Int32 _3;
					public Int32 _4;
				}
			} // Wallpaper

			/// <summary>
			/// Mixes nested style groups with plain Int32 slots (door_Bell, chinese_Bless, fire,
			/// gate). The plain slots are read directly, with no color level.
			/// </summary>
			public class Door {
				public Home.Door.Standard standard = new Home.Door.Standard();
				public Home.Door.Glass_Window glass_Window = new Home.Door.Glass_Window();
				public Home.Door.Wood wood = new Home.Door.Wood();
				public Home.Door._Color _color = new Home.Door._Color();
				public Home.Door.Color_Glass_Window color_Glass_Window = new Home.Door.Color_Glass_Window();
				public Home.Door.Office office = new Home.Door.Office();
				public Home.Door.Glass glass = new Home.Door.Glass();
				public Home.Door.Small small = new Home.Door.Small();
				public Int32 door_Bell;
				public Int32 chinese_Bless;
				public Home.Door.Dark dark = new Home.Door.Dark();
				public Int32 fire;
				public Int32 gate;
				/// <summary>
				/// The nested classes A to F each keep their own field set: A has three slots, D
				/// has four, and B, E and F one each. Callers must know which letter they are
				/// reading.
				/// </summary>
				public class Standard {
					public Home.Door.Standard.A a = new Home.Door.Standard.A();
					public Home.Door.Standard.B b = new Home.Door.Standard.B();
					public Home.Door.Standard.C c = new Home.Door.Standard.C();
					public Home.Door.Standard.D d = new Home.Door.Standard.D();
					public Home.Door.Standard.E e = new Home.Door.Standard.E();
					public Home.Door.Standard.F f = new Home.Door.Standard.F();
					public class A {
						public Int32 brown_B_Light;
						public Int32 brown_A_Light;
						public Int32 grey;
					}
					public class B {
						public Int32 brown_B_Light;
					}
					public class C {
						public Int32 brown_B_Middle;
						public Int32 black;
					}
					public class D {
						public Int32 brown_B_Middle;
						public Int32 brown_B_Dark;
						public Int32 black;
						public Int32 white;
					}
					public class E {
						public Int32 brown_B_Middle;
					}
					public class F {
						public Int32 brown_B_Middle;
					}
				}
				/// <summary>
				/// A and C share the brown_B_Middle/black shape, and B, D and E share
				/// brown_B_Dark/black. All five are still distinct types.
				/// </summary>
				public class Glass_Window {
					public Home.Door.Glass_Window.A a = new Home.Door.Glass_Window.A();
					public Home.Door.Glass_Window.B b = new Home.Door.Glass_Window.B();
					public Home.Door.Glass_Window.C c = new Home.Door.Glass_Window.C();
					public Home.Door.Glass_Window.D d = new Home.Door.Glass_Window.D();
					public Home.Door.Glass_Window.E e = new Home.Door.Glass_Window.E();
					public class A {
						public Int32 brown_B_Middle;
						public Int32 black;
					}
					public class B {
						public Int32 brown_B_Dark;
						public Int32 black;
					}
					public class C {
						public Int32 brown_B_Middle;
						public Int32 black;
					}
					public class D {
						public Int32 brown_B_Dark;
						public Int32 black;
					}
					public class E {
						public Int32 brown_B_Dark;
						public Int32 black;
					}
				}
				public class Wood {
					public Int32 brown_B_Middle;
					public Int32 brown_A_Middle;
				}
				public class _Color {
					public Int32 white;
					public Int32 red;
					public Int32 orange_A;
					public Int32 orange_B;
					public Int32 yellow;
					public Int32 green_A;
					public Int32 green_B;
					public Int32 greenblue;
					public Int32 blue_A;
					public Int32 blue_B;
					public Int32 purple_B;
					public Int32 pink_A;
					public Int32 brown_B;
					public Int32 black;
					public Int32 grey;
				}
				public class Color_Glass_Window {
					public Int32 white;
					public Int32 red;
					public Int32 green_B;
					public Int32 blue_B;
				}
				public class Office {
					public Int32 grey_Light;
					public Int32 white;
				}
				public class Glass {
					public Int32 white;
					public Int32 black;
				}
				/// <summary>
				/// Small.Standard has the same three fields as Door.Standard.A but is its own
				/// nested type. Small also has a gate slot separate from Door.gate.
				/// </summary>
				public class Small {
					public Home.Door.Small.Standard standard = new Home.Door.Small.Standard();
					public Int32 gate;
					public class Standard {
						public Int32 brown_B_Light;
						public Int32 brown_A_Light;
						public Int32 grey;
					}
				}
				/// <summary>
				/// Dome is the only member, so reaching a size slot always takes the path
				/// dark.dome.size_1_2 or dark.dome.size_2_2.
				/// </summary>
				public class Dark {
					public Home.Door.Dark.Dome dome = new Home.Door.Dark.Dome();
					public class Dome {
						public Int32 size_1_2;
						public Int32 size_2_2;
					}
				}
			} // Door

			/// <summary>
			/// Three sub-objects. _window holds frame-style slots, glass holds the per-color Glass_
			/// entries, and _glass is one more Glass_ at this level, separate from all of those in
			/// glass.
			/// </summary>
			public class Window {
				public Home.Window._Window _window = new Home.Window._Window();
				public Home.Window.Glass glass = new Home.Window.Glass();
				public Home.Window.Glass_ _glass = new Home.Window.Glass_();
				public class _Window {
					public Int32 four_Square;
					public Int32 vertical_Handle;
					public Int32 vertical_Side;
					public Int32 horizontal;
					public Int32 horizontal_Ninebox;
					public Int32 four_Rectangle;
					public Int32 size_1_2;
					public Int32 pack_Size_1_2;
				}
				/// <summary>
				/// Nine color entries, each its own Glass_. Every one builds a Slope with two
				/// Id.Left_Right instances, so this node allocates 27 objects below it.
				/// </summary>
				public class Glass {
					public Home.Window.Glass_ white = new Home.Window.Glass_();
					public Home.Window.Glass_ red = new Home.Window.Glass_();
					public Home.Window.Glass_ orange_B = new Home.Window.Glass_();
					public Home.Window.Glass_ yellow = new Home.Window.Glass_();
					public Home.Window.Glass_ green_A = new Home.Window.Glass_();
					public Home.Window.Glass_ blue_A = new Home.Window.Glass_();
					public Home.Window.Glass_ purple_B = new Home.Window.Glass_();
					public Home.Window.Glass_ pink_B = new Home.Window.Glass_();
					public Home.Window.Glass_ grey = new Home.Window.Glass_();
				}
				/// <summary>
				/// plane is a direct slot. The sloped variants go through slope.top or
				/// slope.bottom, each an Id.Left_Right whose members are defined by that type.
				/// </summary>
				public class Glass_ {
					public Int32 plane;
					public Home.Window.Glass_.Slope slope = new Home.Window.Glass_.Slope();
					public class Slope {
						public Id.Left_Right top = new Id.Left_Right();
						public Id.Left_Right bottom = new Id.Left_Right();
					}
				}
			} // Window
		} // Home
	} // Id
} // _Tile
