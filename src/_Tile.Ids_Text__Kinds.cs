/*
 * Integer identifier tables for tiles, built from nested classes that hold only public int fields,
 * child objects created inline, and one list. No method here reads or writes these values, so
 * every int starts at 0 and each nested object exists as soon as its parent is constructed. Until
 * values are assigned, every id in a fresh table equals every other. Callers reach an id by
 * walking the path, for example japanese.red.katakana.ka on a Text instance. Each parent creates
 * its own children with new, so two separate instances never share nested objects.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public partial class _Tile : MonoBehaviour {
	public partial class Id {
		/// <summary>
		/// Holds four parallel tables: number, english and japanese are split first by the same
		/// fourteen colour names, while string_ is split by style before colour. Building one Text
		/// allocates the whole tree at once, including 14 Number_ objects with three digit sets
		/// each.
		/// </summary>
		public class Text {
			public Number number = new Number ();
			public English english = new English ();
			public Japanese japanese = new Japanese ();
			public String_ string_ = new String_ ();
			/// <summary>
			/// Only the colour-keyed fields and the two digit-set layouts live here; the per-colour
			/// holder is the sibling class Number_, which reaches back into these nested types.
			/// </summary>
			public class Number {
				public Number_ black = new Number_ ();
				public Number_ white = new Number_ ();
				public Number_ red = new Number_ ();
				public Number_ orange_A = new Number_ ();
				public Number_ orange_B = new Number_ ();
				public Number_ yellow = new Number_ ();
				public Number_ green_A = new Number_ ();
				public Number_ green_B = new Number_ ();
				public Number_ blue_A = new Number_ ();
				public Number_ blue_B = new Number_ ();
				public Number_ purple = new Number_ ();
				public Number_ pink = new Number_ ();
				public Number_ brown_A = new Number_ ();
				public Number_ brown_B = new Number_ ();
				/// <summary>
				/// Digits run from one through nine and then zero, so the tenth field is _0 rather
				/// than _10. Names start with an underscore because a C# identifier cannot begin
				/// with a digit.
				/// </summary>
				public class _1_to_0 {
					public int _1; public int _2; public int _3; public int _4; public int _5; public int _6;
					public int _7; public int _8; public int _9; public int _0;
				}
				/// <summary>
				/// Same as _1_to_0 except that the last field is _10, giving values one through ten
				/// with no zero.
				/// </summary>
				public class _1_to_10 {
					public int _1; public int _2; public int _3; public int _4; public int _5; public int _6;
					public int _7; public int _8; public int _9; public int _10;
				}
			}
			/// <summary>
			/// One digit set per numeral style: arabic uses the zero-ending layout, while roman and
			/// chinese share the one-to-ten layout, so only arabic has a _0 field.
			/// </summary>
			public class Number_ {
				public Number._1_to_0 arabic = new Number._1_to_0 ();
				public Number._1_to_10 roman = new Number._1_to_10 ();
				public Number._1_to_10 chinese = new Number._1_to_10 ();
			}
			/// <summary>
			/// Each colour holds an English__, which splits into capital and small cases of the
			/// 26-letter English_.
			/// </summary>
			public class English {
				public English__ black = new English__ ();
				public English__ white = new English__ ();
				public English__ red = new English__ ();
				public English__ orange_A = new English__ ();
				public English__ orange_B = new English__ ();
				public English__ yellow = new English__ ();
				public English__ green_A = new English__ ();
				public English__ green_B = new English__ ();
				public English__ blue_A = new English__ ();
				public English__ blue_B = new English__ ();
				public English__ purple = new English__ ();
				public English__ pink = new English__ ();
				public English__ brown_A = new English__ ();
				public English__ brown_B = new English__ ();
			}
			/// <summary>
			/// One int per letter, a to z, reused for both cases.
			/// </summary>
			public class English_ {
				public int a; public int b; public int c; public int d; public int e; public int f; public int g;
				public int h; public int i; public int j; public int k; public int l; public int m; public int n;
				public int o; public int p; public int q; public int r; public int s; public int t; public int u;
				public int v; public int w; public int x; public int y; public int z;
			}
			public class English__ {
				public English_ capital = new English_ ();
				public English_ small = new English_ ();
			}
			public class Japanese {
				public Japanese__ black = new Japanese__ ();
				public Japanese__ white = new Japanese__ ();
				public Japanese__ red = new Japanese__ ();
				public Japanese__ orange_A = new Japanese__ ();
				public Japanese__ orange_B = new Japanese__ ();
				public Japanese__ yellow = new Japanese__ ();
				public Japanese__ green_A = new Japanese__ ();
				public Japanese__ green_B = new Japanese__ ();
				public Japanese__ blue_A = new Japanese__ ();
				public Japanese__ blue_B = new Japanese__ ();
				public Japanese__ purple = new Japanese__ ();
				public Japanese__ pink = new Japanese__ ();
				public Japanese__ brown_A = new Japanese__ ();
				public Japanese__ brown_B = new Japanese__ ();
			}
			/// <summary>
			/// do_ carries a trailing underscore because do is a C# keyword; the other names are
			/// used as written.
			/// </summary>
			public class Japanese_ {
				public int a; public int i; public int u; public int e; public int o;
				public int ka; public int ki; public int ku; public int ke; public int ko;
				public int sa; public int si; public int su; public int se; public int so;
				public int ta; public int chi; public int tsu; public int te; public int to;
				public int na; public int ni; public int nu; public int ne; public int no;
				public int ha; public int hi; public int hu; public int he; public int ho;
				public int ma; public int mi; public int mu; public int me; public int mo;
				public int ya; public int yu; public int yo;
				public int ra; public int ri; public int ru; public int re; public int ro;
				public int wa;
				public int n;
				public int ga; public int gi; public int gu; public int ge; public int go;
				public int za; public int zi; public int zu; public int ze; public int zo;
				public int da; public int di; public int du; public int de; public int do_;
				public int ba; public int bi; public int bu; public int be; public int bo;
				public int pa; public int pi; public int pu; public int pe; public int po;
				public int lya; public int lyu; public int lyo;
			}
			/// <summary>
			/// The same Japanese_ layout is reused for hiragana and katakana, so both expose
			/// identical field names.
			/// </summary>
			public class Japanese__ {
				public Japanese_ hiragana = new Japanese_ ();
				public Japanese_ katakana = new Japanese_ ();
			}
			/// <summary>
			/// Standard covers all fourteen colours, while outline covers only two combinations,
			/// reached as outline.white.black and outline.black.white.
			/// </summary>
			public class String_ {
				public Standard standard = new Standard ();
				public Outline outline = new Outline ();
				public class Standard {
					public String__ black = new String__ ();
					public String__ white = new String__ ();
					public String__ red = new String__ ();
					public String__ orange_A = new String__ ();
					public String__ orange_B = new String__ ();
					public String__ yellow = new String__ ();
					public String__ green_A = new String__ ();
					public String__ green_B = new String__ ();
					public String__ blue_A = new String__ ();
					public String__ blue_B = new String__ ();
					public String__ purple = new String__ ();
					public String__ pink = new String__ ();
					public String__ brown_A = new String__ ();
					public String__ brown_B = new String__ ();
				}
				public class Outline {
					public White white = new White ();
					public Black black = new Black ();
					public class White {
						public String__ black = new String__ ();
					}
					public class Black {
						public String__ white = new String__ ();
					}
				}
			}
			/// <summary>
			/// Four size slots per string entry, shared by every standard colour and both outline
			/// pairs.
			/// </summary>
			public class String__ {
				public int size_1; public int size_2; public int size_3; public int size_4;
			}
		}
		public class Left_Right {
			public int left; public int right;
		}
	}
	/// <summary>
	/// Back and Middle share field names but are separate classes; Front has its own five fields.
	/// </summary>
	public class Altas_Type {
		public int empty;
		public int objects;
		public int text;
		public int circuit;
		public int number;
		public Back back = new Back ();
		public Middle middle = new Middle ();
		public Front front = new Front ();
		public class Back {
			public int nature;
			public int village_Home;
			public int place_Other;
		}
		public class Middle {
			public int nature;
			public int village_Home;
			public int place_Other;
		}
		public class Front {
			public int nature;
			public int home_Main;
			public int home_Room;
			public int place;
			public int other;
		}
	}
	/// <summary>
	/// _string keeps an underscore because string is a C# keyword.
	/// </summary>
	public class Type {
		public int tile;
		public int objects;
		public int _string;
	}
	/// <summary>
	/// Wire splits into two slots whose names start with an underscore because identifiers cannot
	/// begin with a digit.
	/// </summary>
	public class Depth {
		public int back;
		public int middle;
		public int front;
		public int text;
		public int collider;
		public int display;
		public int number;
		public Wire wire = new Wire ();
		public class Wire {
			public int _1; public int _2;
		}
	}
	/// <summary>
	/// Several groups repeat direction names such as right, left and front, so the same name under
	/// sit, sleep, defecate or piano is a different field.
	/// </summary>
	public class Interact {
		public int explode;
		public int stair;
		public int climb;
		public int food;
		public int kiss;
		public int gacha;
		public int kneel;
		public int swing;
		public int hide;
		public int vibraphone;
		public int drum_Kit;
		public int taiko;
		public int tourist_Train;
		public int clock;
		public int calendar;
		public int compass;
		public int calculator;
		public int eye_Test_Paper;
		public int crocodile_Dentist;
		public int penguin_Trap;
		public int connect_Four;
		public int number;
		public Liquid liquid = new Liquid ();
		public Conveyor conveyor = new Conveyor ();
		public Pick pick = new Pick ();
		public Tissue tissue = new Tissue ();
		public Sit sit = new Sit ();
		public Sleep sleep = new Sleep ();
		public Defecate defecate = new Defecate ();
		public Piano piano = new Piano ();
		public Temple_Block temple_Block = new Temple_Block ();
		public Menu menu = new Menu ();
		public Network network = new Network ();
		public class Liquid {
			public int water;
			public int lava;
		}
		public class Conveyor {
			public int left;
			public int right;
			public int up;
			public int down;
			public int a;
			public int b;
		}
		public class Pick {
			public int up;
			public Squat squat = new Squat ();
			public class Squat {
				public int standard;
				public int change;
			}
		}
		public class Tissue {
			public int standard;
			public int toilet;
		}
		public class Sit {
			public int right;
			public int left;
			public int front;
			public int change_Direction;
		}
		public class Sleep {
			public int right;
			public int left;
			public int front;
		}
		public class Defecate {
			public int right;
			public int left;
			public int front;
		}
		public class Piano {
			public int front;
			public int right;
			public int left;
		}
		public class Temple_Block {
			public int right;
			public int left;
		}
		public class Menu {
			public int dressing;
		}
		public class Network {
			public int message;
			public int multiplayer;
		}
	}
	/// <summary>
	/// Unlike the other tables, saves is a list, and it starts empty for each Toggle instance.
	/// </summary>
	public class Toggle {
		public Send_Type send_Type = new Send_Type ();
		public List <int> saves = new List <int> ();
		public class Send_Type {
			/// <summary>
			/// _null and _switch take an underscore because null and switch are C# keywords.
			/// </summary>
			public int _null; public int _switch;
			public int on; public int off;
			public int add; public int subtract;
		}
	}
	public class Light {
		public int small;
		public int middle;
		public int large;
		public int number;
	}
	public class Sprite_Type {
		public int simple;
		public int filled;
	}
	public class _Break {
		public int number;
		public Press press = new Press ();
		public Hit hit = new Hit ();
		public class Press {
			public int up;
			public int down;
		}
		public class Hit {
			public int slash;
			public int shoot;
		}
	}
	public class Debris {
		public int empty;
		public int small;
		public int middle;
		public int large;
		public int number;
	}
}
