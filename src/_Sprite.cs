using UnityEngine;

/// <summary>
/// The drawing depths of the UI layers: a larger depth is drawn above a smaller one.
/// </summary>
public static class _Sprite {
	/// <summary>
	/// A figure's held item has handhelds depth slots: its glow behind at 0, its parts from 1, its glow in front last.
	/// </summary>
	public static Player_Image_ _player_Image = new Player_Image_();
	public class Player_Image_ {
		public Number number = new Number();
		public class Number {
			public readonly int handhelds = 8;
			public readonly int objects = 11;
		}
	}

	public static Depth depth = new Depth();
	public class Depth {
		public readonly int loading = 300;

		/// <summary>
		/// Each tile layer's four sprites, by depth id: the back and middle layers behind the figures, the front
		/// layer and those above it in front of them.
		/// </summary>
		public readonly int[][] tiles = {
			new int[] { 10, 11, 12, 13 },
			new int[] { 20, 21, 22, 23 },
			new int[] { 1000, 1001, 1002, 1003 },
			new int[] { 1010, 1011, 1012, 1013 },
			new int[] { 1020, 1021, 1022, 1023 },
			new int[] { 1030, 1031, 1032, 1033 },
			new int[] { 1040, 1041, 1042, 1043 },
			new int[] { 1050, 1051, 1052, 1053 },
		};
		public readonly int[] tiles_Front = { 1080, 1081, 1082, 1083 };
		public readonly int tile_String = 1014;
		public readonly int tile_Effect_Back = 9;
		public readonly int tile_Effect_Front = 1090;
		public readonly int grid = 1300;

		/// <summary>
		/// The figures, each in a band of its own between the middle and the front tile layers: the local player's
		/// first, then the other players'. A band lays its parts from back to front.
		/// </summary>
		public readonly Player_Image[] player_Images = { new Player_Image(100), new Player_Image(230), new Player_Image(360), new Player_Image(490), new Player_Image(620), new Player_Image(750) };
		public class Player_Image {
			public readonly int[] handheld_Tiles, handheld_Backs, hair_Back_Backs;
			public readonly int body_Back;
			public readonly int[] arm_Left_Uppers, arm_Left_Lowers, hand_Lefts, leg_Lefts;
			public readonly int foot_Left;
			public readonly int[] leg_Rights;
			public readonly int foot_Right;
			public readonly int[] body_Lowers, body_Uppers;
			public readonly int neck;
			public readonly int[] handheld_Middle_Backs;
			public readonly int hat_Trilinear_Back, head_Lower, head_Upper, head_Mouth;
			public readonly int[] hair_Middles;
			public readonly int plus_Back, eyes_Plus, eye_Socket, eyeball, eyes_Parts, brow, nose, face_Plus_Lower, face_Plus_Upper, beard, mouth, plus_Front;
			public readonly int[] hair_Fronts, hat_Lowers, hat_Uppers, handheld_Middle_Middles;
			public readonly int[] arm_Right_Uppers, arm_Right_Lowers, hand_Rights;
			public readonly int[] handheld_Middle_Fronts, handheld_Fronts;
			/// <summary>
			/// What the figure carries, just behind its band; what it rides, a sprite each, also in front of its body
			/// under its hands (middle fronts) and in front of it all.
			/// </summary>
			public readonly int objects_Backs;
			public readonly int[] objects_Middle_Fronts, objects_Fronts;

			public Player_Image (int Start) {
				objects_Backs = Start - 1;
				int d = Start;
				handheld_Tiles = Next(ref d, _player_Image.number.handhelds);
				handheld_Backs = Next(ref d, _player_Image.number.handhelds);
				hair_Back_Backs = Next(ref d, 2);
				body_Back = d++;
				arm_Left_Uppers = Next(ref d, 2);
				arm_Left_Lowers = Next(ref d, 2);
				hand_Lefts = Next(ref d, 2);
				leg_Lefts = Next(ref d, 2);
				foot_Left = d++;
				leg_Rights = Next(ref d, 2);
				foot_Right = d++;
				body_Lowers = Next(ref d, 2);
				body_Uppers = Next(ref d, 5);
				neck = d++;
				handheld_Middle_Backs = Next(ref d, _player_Image.number.handhelds);
				hat_Trilinear_Back = d++;
				head_Lower = d++;
				head_Upper = d++;
				head_Mouth = d++;
				hair_Middles = Next(ref d, 7);
				plus_Back = d++;
				eyes_Plus = d++;
				eye_Socket = d++;
				eyeball = d++;
				eyes_Parts = d++;
				brow = d++;
				nose = d++;
				face_Plus_Lower = d++;
				face_Plus_Upper = d++;
				beard = d++;
				mouth = d++;
				plus_Front = d++;
				hair_Fronts = Next(ref d, 2);
				hat_Lowers = Next(ref d, 2);
				hat_Uppers = Next(ref d, 2);
				handheld_Middle_Middles = Next(ref d, _player_Image.number.handhelds);
				objects_Middle_Fronts = Next(ref d, _player_Image.number.objects);
				arm_Right_Uppers = Next(ref d, 2);
				arm_Right_Lowers = Next(ref d, 2);
				hand_Rights = Next(ref d, 2);
				handheld_Middle_Fronts = Next(ref d, _player_Image.number.handhelds);
				handheld_Fronts = Next(ref d, _player_Image.number.handhelds);
				objects_Fronts = Next(ref d, _player_Image.number.objects);
			}

			static int[] Next (ref int Depth, int Number) {
				int[] Depths = new int[Number];
				for (int i = 0; i < Number; i++) { Depths[i] = Depth++; }
				return Depths;
			}
		}

		/// <summary>
		/// Where a held item goes in front of or behind every figure, and the hat lamps above them all.
		/// </summary>
		public readonly int objects_Back = 80;
		public readonly int[] handheld_Back_Of_Players = { 90, 91, 92, 93, 94, 95, 96, 97 };
		public readonly int[] handheld_Front_Of_Players = { 900, 901, 902, 903, 904, 905, 906, 907 };
		public readonly int hat_Trilinear_Front_Of_Players = 910;

		/// <summary>
		/// The weather's layers: the back ones behind the tiles, the middle ones between the middle tiles and the figures.
		/// </summary>
		public Weather_Back weather_Back = new Weather_Back();
		public class Weather_Back {
			public readonly int _1 = 1;
			public readonly int _2 = 2;
			public readonly int _3 = 3;
		}
		public Weather_Middle weather_Middle = new Weather_Middle();
		public class Weather_Middle {
			public readonly int _3 = 33;
			public readonly int _4 = 34;
			public readonly int _5 = 35;
		}

		public Effect_Front effect_Front = new Effect_Front();
		public class Effect_Front {
			public readonly int front = 1100;
		}

		/// <summary>
		/// The figure on the dressing menu: its parts from start, its held item's tables laid as a band's are.
		/// </summary>
		public Menu menu = new Menu();
		public class Menu {
			public Player_Image_ player_Image = new Player_Image_();
			public class Player_Image_ {
				public readonly int start = 2000;
			}
			public Player_Image player_Images = new Player_Image(0);
		}

		public Note note = new Note();
		public class Note {
			public readonly int bg = 250;

			public Text text = new Text();
			public class Text {
				public readonly int bitmap = 251;
				public readonly int @dynamic = 252;
			}
		}
	}
}
