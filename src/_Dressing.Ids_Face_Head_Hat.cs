public partial class _Dressing : MyBehaviour
{
	public partial class _Id
	{
		/// <summary>
		/// Two independent face trees sit side by side and share many member names. face names most
		/// entries by a whole combined expression such as eyes_Dot__Mouth_Dot_A. _face splits the
		/// same ground into per-part groups (eyes, brow, nose, mouth and so on), most of which also
		/// carry a number field. Setting a value in one tree does not change the other.
		/// </summary>
		public Face face = new Face ();
		public _Face _face = new _Face ();

		/// <summary>
		/// Every category field is created inline, so constructing an _Id builds the whole nested
		/// object tree at once. A chain like id.hat.cap.baseball.black.red resolves without null
		/// checks. The fields are public and not readonly, though, so any code may replace or null
		/// a subtree after construction, and every later chain through it is then affected.
		/// </summary>
		public Head head = new Head ();
		public Hat hat = new Hat ();
		public Body body = new Body ();
		public Foot foot = new Foot ();
		public Handheld handheld = new Handheld ();
		public _Handheld _handheld = new _Handheld();
		public _Color _color = new _Color();

		/*
		 * Face.
		 */
		public class Face
		{
			//空(なし)
			public int empty;


			//目
			public class Eyes
			{
				/// <summary>
				/// None of these ints has an initializer, so each holds the int default of zero
				/// until something assigns it. The same is true of every int field declared in
				/// these classes.
				/// </summary>
				public int eyes_3;//3/3
				public int eyes_2_5;//2/5
				public int eyes_Dot;//。/。
				public int eyes_Circle;//。/Ｏ
				public int eyes_Smile_A;
				public int eyes_Smile_B;
				public int eyes_Close;//−/−
				public int eyes_Helpless_A;//｜/｜
				public int eyes_Hostility;
				public int eyes_Cross;
				public int eyes_Crossover;//｜/−

				//眉 + 目
				public int brow_Dot__Eyes_2;//。 + 2
				/// <summary>
				/// Within Face.Eyes a double underscore separates features and a single underscore
				/// stays inside one feature. For example, brow_2_5__Eyes_1_5 pairs a brow part 2_5
				/// with an eyes part 1_5, which matches its "2.5 + 1.5" comment.
				/// </summary>
				public int brow_2_5__Eyes_1_5;//2.5 + 1.5
				public int brow_3__Eyes_Dot;//3 + 。
				/// <summary>
				/// brow_3__Eyes_Dot and brow_3_Outside__Eyes_Dot carry the same trailing comment,
				/// but they are separate fields, so each keeps its own value.
				/// </summary>
				public int brow_3_Outside__Eyes_Dot;//3 + 。
				/// <summary>
				/// The _Back variants at these two lines are likewise separate from the non-_Back
				/// entries above them.
				/// </summary>
				public int brow_2__Eyes_Dot_Back;//2 + 。
				public int brow_3__Eyes_Dot_Back;//3 + 。
				public int eyes_Cat_3_2;
				public int eyes_Cat_4_3;
				public int eyes_Panda;//。/。+◯
				public int eyes_Dot__Tear;//。 + 涙
				public int eyes_Close__Tear;//- + 涙
				public int mario;
				public int brow_Dot_Pink__Eyes_3;
				public int fire;//‥‥

				//目の模様(アクセサリー)
				public class Eyes_Ring
				{
					/// <summary>
					/// This Eyes_Ring is the type Face.Eyes.Eyes_Ring. It is not the
					/// Face.Mouth.Eyes_Ring declared further down, even though the names match, so
					/// an instance of one cannot be assigned to a field of the other.
					/// </summary>
					public int small;
					public int large;
				}
				public Eyes_Ring eyes_Ring = new Eyes_Ring();


				/// <summary>
				/// Glasses keeps one int of its own, flat_Upper_Black, and reaches its other
				/// entries through the no_Frame and frame objects.
				/// </summary>
				public class Glasses
				{
					public int flat_Upper_Black;

					//フレームなし
					public class No_Frame
					{
						/// <summary>
						/// No_Frame and Frame both declare black_Blue and black_Grey, but they are
						/// separate classes held in separate fields.
						/// id.face.eyes.glasses.no_Frame.black_Blue and
						/// id.face.eyes.glasses.frame.black_Blue are therefore two independent
						/// ints.
						/// </summary>
						public int black_Blue;
						public int black_Grey;
					}
					public No_Frame no_Frame = new No_Frame();

					//フレームあり
					public class Frame
					{
						public int black_Blue;
						public int black_Grey;
					}
					public Frame frame = new Frame();
				}
				public Glasses glasses = new Glasses();
			}
			public Eyes eyes = new Eyes();



			/// <summary>
			/// Face.Mouth redeclares the nested names Glasses and Eyes_Ring that Face.Eyes also
			/// uses. Inside this class an unqualified Glasses means Face.Mouth.Glasses, whose
			/// fields carry a __Mouth suffix in their names.
			/// </summary>
			public class Mouth
			{

				//目 + 口
				public int eyes_3__Mouth_Dot;//3 + 。
				public int eyes_2_5__Mouth_2__1_5;//2.5 + ◡
				public int eyes_Dot__Mouth_Dot_A;//。 + 。
				public int eyes_Dot__Mouth_Dot_B;//。 + ー
				public int eyes_Dot__Mouth_3_1;//。 + ﹏
				public int eyes_Dot__Mouth_3_2;//。 + 3
				public int eyes_Circle__Mouth_Dot;//○ + 。
				public int eyes_Close_2__Mouth_2_1;//⌒/⌒/◡
				public int eyes_Close_2_5__Mouth_2_1;//⌒/⌒/。
				public int eyes_Close_2__Mouth_3_2;//⌒/⌒/ 0
				public int eyes_Helpless_A__Mouth_3_1;//｜/｜ + ﹏
				public int eyes_Helpless_A__Mouth_3_2;//｜/｜ + 3

				public int eyes_Dot__Mouth_Notch_Right_3_2;
				public int eyes_Dot_Right_Squint__Mouth_Smile_5__1_5;
				public int eyes_2__Mouth_Smile_7_2;
				public int eyes_Dot__Mouth_Smile_7_2;
				public int eyes_2__Mouth_Sad_5_2;
				public int eyes_Hostility__Mouth_1_2;
				public int eyes_Emoji_Small__Mouth_Smile_Side_4_2;
				public int eyes_Emoji_Large__Mouth_Notch_Right_3_2;
				public int eyes_Alien__Mouth_Dot;
				public int brow_Dot__Eyes_2__Mouth_Dot;
				public int brow_Slant_2_2__Eyes_2__Mouth_Dot;
				public int eyes_Cat_3_2__Mouth_Cat_3_5__1;
				public int eyes_Cat_4_3__Mouth_Dot;
				public int brow_Arc_3_2_2_1_Inside__Eyes_Cat_4_3__Mouth_Dot;

				public int eyes_Dot__Brow_3_1_Sp1_High__Mouth_Dot;
				public int eyes_Dot_Back__Brow_3_1_Sp1_High__Mouth_Dot;
				public int eyes_Evil__Mouth_Evil_5_1;
				public int eyes_Slant_2_2__Monocle_Grey_Grey__Mouth_Asymmetry;
				/// <summary>
				/// Names in this block string several features together with double underscores
				/// (eyes, glasses, brow, mouth). Each is still a single int, not a composition of
				/// other fields.
				/// </summary>
				public int eyes_Trapezoid_Right_3_1_Inside__Glasses_Heisei_Anchor_Red__Brow_Arc_3_5_1_5_Inside__Mouth_Lip_Thick_3_2;

				/// <summary>
				/// These two entries combine eyes with a face part, yet they sit in Mouth.
				/// </summary>
				public int eyes_Dot__Face_Dot;
				public int eyes_Dot__Face_2_1;


				//目の模様(アクセサリー) + 口
				public class Eyes_Smile
				{
					/// <summary>
					/// A holds mouth_Dot and mouth_1_2, and B holds mouth_1_1 and mouth_2_1. They
					/// are reached as id.face.mouth.eyes_Smile.a and .b.
					/// </summary>
					public class A
					{
						public int mouth_Dot;//。
						public int mouth_1_2;//1
					}
					public A a = new A();

					public class B
					{
						public int mouth_1_1;//‾
						public int mouth_2_1;//◡
					}
					public B b = new B();
				}
				public Eyes_Smile eyes_Smile = new Eyes_Smile();

				/// <summary>
				/// Small and Large both declare mouth_Dot, as separate fields in separate
				/// instances. Their second fields differ: mouth_2_1 in Small and mouth_3_1 in
				/// Large.
				/// </summary>
				public class Eyes_Ring
				{
					public class Small
					{
						public int mouth_Dot;//。
						public int mouth_2_1;//◡
					}
					public Small small = new Small();

					public class Large
					{
						public int mouth_Dot;//。
						public int mouth_3_1;//﹏
					}
					public Large large = new Large();
				}
				public Eyes_Ring eyes_Ring = new Eyes_Ring();



				//眼鏡 + 口
				public class Glasses
				{
					//フレームなし
					public class No_Frame
					{
						public int black_Blue__Mouth_2_1;
						public int black_Grey__Mouth_2_1;
					}
					public No_Frame no_Frame = new No_Frame();

					//フレームあり
					public class Frame
					{
						public int black_Blue__Mouth_1_2;
						public int black_Grey__Mouth_1_2;
					}
					public Frame frame = new Frame();
				}
				public Glasses glasses = new Glasses();
			}
			public Mouth mouth = new Mouth();



			/// <summary>
			/// Face.Nose has four combined entries and no empty field. The entry at 204 also names
			/// a mouth part but is kept here rather than in Mouth.
			/// </summary>
			public class Nose
			{
				//目 + 鼻
				public int eyes_3__Nose_Dot;//3 + 。
				public int eyes_Helpless_B__Nose_2_2;//｜ + 2
				public int eyes_Skull__Nose_Dot_Black;//骸骨の目 + 。
				public int eyes_Sans__Nose_Dot_Black__Mouth_Sans;//サンズの目・サンズの口 + 。
			}
			public Nose nose = new Nose();



			//あご髭 +目
			public class Beard
			{
				/// <summary>
				/// Names here pair dots for eyes with a beard part, and the entry at 214 adds a
				/// brow part as well.
				/// </summary>
				public int eyes_Dot__Beard_n_Solid_5_2_1_1;//。 + n_ソリッド
				public int eyes_Dot__Brow_Slant_3_2_Sp3__Beard_n_Dent_5_3_1_2;//。 + 斜眉・ソリッド_スペース3 + n・デント
			}
			public Beard beard = new Beard();



			//プラス
			public class Plus
			{
				/// <summary>
				/// Plus holds three entries that each add a face part (face_Dot or face_2_1,
				/// narrow) to eyes and mouth.
				/// </summary>
				public int eyes_Dot__Mouth_Dot_Pink__Face_Dot_Narrow;//。 + ピンク。 + 顔・丸・狭
				public int eyes_Dot__Mouth_Dot_Pink__Face_2_1_Narrow;//。 + ピンク。 + 顔・◡・狭
				public int brow_Dot__Eyes_2__Mouth_Dot__Face_2_1_Narrow;//。 + 2 + 。 + 顔・◡・狭
			}
			public Plus plus = new Plus();



			//その他
			public class Other
			{
				/// <summary>
				/// Other holds eyes-plus-socket entries, two of which also include an arc brow.
				/// </summary>
				public int eyes_2_Socket;//2 + 穴
				public int eyes_Dot_Socket_2;//。 + 穴・2
				public int eyes_Dot_Socket_2_3;//。 + 穴・2・3
				public int eyes_2_Down_Socket_2_3;//2・下 + 穴・2・3
				public int eyes_Dot_Socket_Sharp;//。 + 穴・尖
				public int eyes_Dot_Right_Socket;//。・右 + 穴
				public int brow_Arc_3_2_1_2_Inside__Eyes_Dot_Socket_2;//弧眉・内側 + 。 + 穴・2
				public int brow_Arc_3_2_2_2_Inside__Eyes_Dot_Socket_2;//弧眉・内側 + 。 + 穴・2
			}
			public Other other = new Other();
		}




		//新・顔
		public class _Face
		{
			//目
			public class Eyes
			{
				/// <summary>
				/// In _Face.Eyes the empty entry sits among the eye shapes. In the older Face it is
				/// a direct member of Face itself.
				/// </summary>
				public int empty;//空(なし)
				public int eyeball__Rect__1_1;//眼球・長方形+1_1
				public int eyeball__Rect__1_1__Right_Squint;//眼球・長方形+1_1・右薄目
				public int eyeball__Rect__1_2;//眼球・長方形+1_2
				public int eyeball__Rect__1__2_5;//眼球・長方形+2_5
				public int eyeball__Rect__1_3;//眼球・長方形+1_3
				public int eyeball__Rect__2_1;//眼球・長方形+2_1
				public int eyeball__Rect__2_5__1;//眼球・長方形+2_5・1
				public int eyeball__Trapezoid__Right__3_1;//眼球・台形・右+3_1
				public int eyeball__Circle__2;//眼球・丸+2
				public int eyeball__Smile_A;//眼球・笑顔A
				public int eyeball__Smile_B;//眼球・笑顔B
				public int eyeball__Helpless_A;//眼球・困った顔A
				public int eyeball__Helpless_B;//眼球・困った顔B
				public int eyeball__Hostility;//眼球+敵意
				public int eyeball__Cross;//眼球+交差
				public int eyeball__Crossover;//眼球+交錯




				public int eyeball__Right__Slant_Inside__2_2;//眼球・右・斜内側・2_2

				/// <summary>
				/// In these names a triple underscore splits the eyeball part from the socket part,
				/// and double underscores split words within a part. For example,
				/// eyeball__Rect__1_2___Socket__Top__Rect__1_1 is eyeball Rect 1_2 plus socket Top
				/// Rect 1_1, as its "+" comment shows.
				/// </summary>
				public int eyeball__Rect__1_2___Socket__Top__Rect__1_1;//眼球・長方形_1_2 + 穴・上・長方形_1_1
				public int eyeball__Rect__1_3___Socket__Top__Rect__1_1;//眼球・長方形_1_3 + 穴・上・長方形_1_1
				public int eyeball__Rect__1_1___Socket__Top__Rect__3_1;//眼球・長方形_1_1 + 穴・上・長方形_3_1
				public int eyeball__Rect__1_1___Socket__Top__Rect__3_1__Outside;//眼球・長方形_1_1 + 穴・上・長方形_3_1・外側

				public int eyeball__Rect__1_5__1___Socket__Top__Rect__2_5__1;//眼球・長方形_1_5・1 + 穴・上・長方形_2_5・1
				public int eyeball__Rect__1_2___Socket__Slant_Outside__2_2;//眼球・長方形_1_2 + 穴・外側・斜_2_2

				//左側付け目玉
				public int eyeball__Rect__1_1__Left___Socket__Top__Rect__2_1;//眼球・長方形_1_1・左 + 穴・上・長方形_2_1
				public int eyeball__Rect__1_1__Left___Socket__Top__Rect__3_1;//眼球・長方形_1_1・左 + 穴・上・長方形_3_1

				//右側付け目玉
				public int eyeball__Rect__1_1__Right___Socket__Rect__1_1__Left;//眼球・長方形_1_1・右 + 穴_長方形+1_1・左

				public int eyeball__Rect__1_2___Socket__Outside__Rect__1_2;//眼球・長方形_1_2 + 穴・外側_長方形_1_2
				public int eyeball__Rect__1_1__Down___Socket__Outside__Rect__1_2;//眼球・長方形_1_1・下 + 穴・外側_長方形_1_2
				public int eyeball__Rect__1_1___Socket__Large__Rect__2_3;//眼球・長方形_1_1 + 穴・大きい_長方形_2_3
				public int eyeball__Rect__1_2__Down___Socket__Large__Rect__2_3;//眼球・長方形_1_2・下 + 穴・大きい_長方形_2_3
				public int eyeball__Rect__1_1___Socket__Sharp__3_2;//眼球・長方形_1_1 + 穴・尖_3_2
				public int eyeball__Rect__1_1___Socket__Circle__2;//眼球・長方形_1_1 + 穴・丸2
				public int eyeball__Rect__1_1___Socket__Circle__3;//眼球・長方形_1_1 + 穴・丸_3
				public int eyeball__Rect__1_1___Tear;//眼球・長方形_1_1 + 涙
				public int eyeball__Rect__2_1___Tear;//眼球・長方形_2_1 + 涙


				/// <summary>
				/// The entries from here down name whole eye designs instead of eyeball-and-socket
				/// pairs.
				/// </summary>
				public int emoji_Small;//エモジー小
				public int emoji_Large;//エモジー大

				public int mario;//マーリオ
				public int fire;//ファイア

				public int cat_3_2;//キャット_3_2
				public int cat_4_3;//キャット_4_3

				public int panda;//パンダ

				public int alien;//エイリアン
				public int evil;//イーリル
				public int skull;//スカール
				public int sans;//サンズ

				//番号
				public int number;
			}
			/// <summary>
			/// _face.eyes, eyes_Plus and eyes_Parts are three separate objects. Assigning under one
			/// does not touch the others.
			/// </summary>
			public Eyes eyes = new Eyes();



			//メガネなど・目
			public class Eyes_Plus
			{
				//空(なし)
				public int empty;

				//番号
				public int number;
			}
			public Eyes_Plus eyes_Plus = new Eyes_Plus();


			//メガネなど・目・パーツ
			public class Eyes_Parts
			{
				//番号
				public int number;


				//メガネ・目・パーツ
				public class Glasses
				{
					//フレームなし・メガネ・目・パーツ
					public class No_Frame
					{
						/// <summary>
						/// blue_Light and grey appear under both No_Frame and Frame, so the same
						/// spelling refers to two different ints depending on the path taken.
						/// </summary>
						public int blue_Light;//フレームなし・青色系
						public int grey;//フレームなし・灰色
					}
					public No_Frame no_Frame = new No_Frame();

					//フレームありのメガネ・メガネ・目・パーツ
					public class Frame
					{
						public int blue_Light; //ふちありのメガネ・青色系
						public int grey; //ふちありのメガネ・灰色
					}
					public Frame frame = new Frame();

					//フラット・立体・メガネ・目・パーツ
					public class Flat
					{
						public int black;// フラット・黒
					}
					public Flat flat = new Flat();

					/// <summary>
					/// Heisei_Anchor sits beside No_Frame, Frame and Flat inside Glasses and has a
					/// single red entry.
					/// </summary>
					public class Heisei_Anchor
					{
						public int red; //赤色
					}
					public Heisei_Anchor heisei_Anchor = new Heisei_Anchor();
				}
				public Glasses glasses = new Glasses();


				//片メガネ・メガネ・目・パーツ
				public class Monocle
				{
					/// <summary>
					/// Monocle is a direct member of Eyes_Parts, not of Glasses, so its path is
					/// id._face.eyes_Parts.monocle.grey.
					/// </summary>
					public int grey; //灰色
				}
				public Monocle monocle = new Monocle();
			}
			public Eyes_Parts eyes_Parts = new Eyes_Parts();



			public class Brow
			{
				//空(なし)
				public int empty;

				//番号
				public int number;


				//四角・眉・新・顔
				public class Rect
				{
					/// <summary>
					/// C# identifiers cannot start with a digit, which is why these size-style
					/// names begin with an underscore, for example _3_1__High_2. The same holds for
					/// every field here named _&lt;digits&gt;.
					/// </summary>
					public int _3_1__High_2;//眉ノ四角_3_1・高2
				}
				public Rect rect = new Rect();


				//弧の眉・新・顔
				public class Arc
				{
					/// <summary>
					/// Arc separates Inside and Outside brows into two objects. Inside holds three
					/// shapes and Outside holds two, each of which also carries a Space_3 part.
					/// </summary>
					public class Inside
					{
						public int _3_2__1_2;//眉・円弧_3_2_1_2・内側
						public int _3_2__2_1;//眉・円弧_3_2_2_1・内側
						public int _3_2__2_2;//眉・円弧_3_2_2_2・内側
					}
					public Inside inside = new Inside();

					public class Outside
					{
						public int _3_2__2_1__Space_3;//眉・円弧_3_2_2_1・外側・空間_3
						/// <summary>
						/// This single field names two brow parts joined by a triple underscore. It
						/// is one int, not two.
						/// </summary>
						public int _3_5__1_5___2_5__2_5__1__Space_3;//眉・円弧_3_5_1_5 + 眉・弧・外側_2_5・2_5・1・空間_3
					}
					public Outside outside = new Outside();
				}
				public Arc arc = new Arc();
			}
			public Brow brow = new Brow();



			//鼻
			public class Nose
			{
				//番号
				public int number;


				//四角・鼻・新・顔
				public class Rect
				{
					/// <summary>
					/// All four nose shapes live in Nose.Rect. Nose itself has number but no empty
					/// entry, unlike Brow and Face_Plus.
					/// </summary>
					public int _1_1; //鼻・四角1_1
					public int _1_1__Black; //鼻・四角1_1・黒
					public int _1_1__Skull; //鼻・四角1_1・骸骨
					public int _2_2; //鼻・四角_2_2
				}
				public Rect rect = new Rect();
			}
			public Nose nose = new Nose();



			//プラス・顔
			public class Face_Plus
			{
				//空(なし)
				public int empty;

				//番号
				public int number;


				//四角・プラス・顔
				public class Rect
				{
					/// <summary>
					/// Face_Plus.Rect has two pink entries, 1_1 and 2_1.
					/// </summary>
					public int _1_1__Pink;
					public int _2_1__Pink;
				}
				public Rect rect = new Rect();
			}
			public Face_Plus face_Plus = new Face_Plus();



			//あご髭・新・顔
			public class Beard
			{
				/// <summary>
				/// n_Solid__5_2 and n_Dent__5_3 sit directly on Beard next to its number field,
				/// with no sub-group.
				/// </summary>
				public int n_Solid__5_2;
				public int n_Dent__5_3;

				//番号
				public int number;
			}
			public Beard beard = new Beard();



			//口
			public class Mouth
			{
				/// <summary>
				/// lip_Thick__3_2 is a direct int on Mouth, while the other mouth shapes sit in
				/// sub-groups.
				/// </summary>
				public int lip_Thick__3_2;

				//番号
				public int number;


				//口が空
				public class Empty
				{
					/// <summary>
					/// The nested class Empty and the field empty at 505 mean the int is reached as
					/// id._face.mouth.empty.empty. Mouth has no int of its own named empty, unlike
					/// Eyes.
					/// </summary>
					public int empty;// 口が空

					public int standard; //口が空・標準
				}
				public Empty empty = new Empty();


				//四角・口・新・顔
				public class Rect
				{
					/// <summary>
					/// Mouth.Rect holds seven sizes. _1_1__Upper is an extra variant of _1_1.
					/// </summary>
					public int _1_1;
					public int _1_1__Upper;
					public int _1_2;
					public int _2_1;
					public int _2__1_5;
					public int _3_1;
					public int _3_2;
				}
				public Rect rect = new Rect();


				//笑顔・口・新・顔
				public class Smile
				{
					/// <summary>
					/// Smile keeps its two symmetric sizes as direct fields and its asymmetric
					/// sizes in the asymmetry object.
					/// </summary>
					public int _5__1_5;
					public int _7_2;

					//非対称の口
					public class Asymmetry
					{
						public int _3__1_5;//スマイル・非対称_3_1・5
						public int _4__1_5;//スマイル・非対称_4_1・5
					}
					public Asymmetry asymmetry = new Asymmetry(); 
				}
				public Smile smile = new Smile();

				//悲しみ顔・口・新・顔
				public class Sad
				{
					public int _5_2; //悲しみ顔_5_2
				}
				public Sad sad = new Sad();

				//切り欠き(右)・口
				public class Notch_Right
				{
					/// <summary>
					/// Notch_Right, Cat, Evil and Sans each group their mouth entries under a named
					/// sub-object, even where that group holds a single size.
					/// </summary>
					public int _3_2;
					public int _3_5__2;
				}
				public Notch_Right notch_Right = new Notch_Right();

				//キャット・口
				public class Cat
				{
					public int _3_5__1;//キャット_3_5・1
				}
				public Cat cat = new Cat();

				//イーリル・の口
				public class Evil
				{
					public int _5_1;//イーリル・5_1
				}
				public Evil evil = new Evil();

				//サンズ・の口
				public class Sans
				{
					/// <summary>
					/// Sans._7_2 shares its name with Smile._7_2, but the two are separate ints in
					/// separate classes.
					/// </summary>
					public int _7_2;//サンズ・の口・新・顔
				}
				public Sans sans = new Sans();
			}
			public Mouth mouth = new Mouth();
		}




		/*
		 * Head.
		 */
		public class Head
		{
			/// <summary>
			/// Head keeps four base shapes as direct ints, with hair, small and skeleton as nested
			/// groups.
			/// </summary>
			public int standard;
			public int standard_Height_9;
			public int alien_Roswell;
			public int lego;


			//髪
			public class Hair
			{
				//男
				public class Male
				{
					//うなじ + 横分け
					public class Undercut
					{
						/// <summary>
						/// Undercut splits the style into back and up.
						/// </summary>
						public int back;
						public int up;
					}
					public Undercut undercut = new Undercut();

					public int messy_Back;
					public int sapphire;
					public int leung_Kin_Fung;
					public int haibane;
					public int paine_Wong;
					public int happy_Forever;
					public int frontier;
					public int one_Dimensional;
					public int messy_Front;
					public int prince;
					public int blend_Loose;
					public int hightop;
					public int gumby;
					public int chen_Zhi_Long;
					public int neiwa_Anchor;
					public int monk;

					/// <summary>
					/// Japanese_Gangster has low and high, and Mohawk has only fan.
					/// </summary>
					public class Japanese_Gangster
					{
						public int low;
						public int high;
					}
					public Japanese_Gangster japanese_Gangster = new Japanese_Gangster();

					//モヒカン
					public class Mohawk
					{
						public int fan;
					}
					public Mohawk mohawk = new Mohawk();

					public int mushroom;
					public int beryl;
					public int afro;
					public int wounded;
					public int oval_Bald_A;
					public int japanese_Sakayaki;
					public int heisei_Anchor;
				}
				public Male male = new Male();




				//女
				public class Female
				{
					//中
					public class Middle
					{
						//共通
						public class Common
						{
							/// <summary>
							/// The three eyes_Jagged_Neck entries differ only in their last word
							/// (Neat, Sawtooth, Skew).
							/// </summary>
							public int eyes_Jagged_Neck_Neat;//目・ギザギザ・ネック・整った
							public int eyes_Jagged_Neck_Sawtooth;//目・ギザギザ・ネック・のこぎり歯
							public int eyes_Jagged_Neck_Skew;//目・ギザギザネック・斜め

							public int her_Best_Friend;
							public int nana_Osaki;
							public int fighter_Fringe;
							public int onee_San;
							public int fujoshi;
							public int yuri_Queen;
							public int lockheart_Special;
							public int viper;
							public int action_Girl;
							public int occult_Club_Member;
							public int hyuga_Hinata;
							public int villain_Secretary;
							public int karen_Choi;
						}
						public Common common = new Common();


						//その他
						public class Other
						{
							/// <summary>
							/// Female.Middle.Other and Female.Other are different types with
							/// different fields, though both are named Other.
							/// </summary>
							public int gakki;
							public int untrustworthy_Attendant;
							public int dead_Mum;
							public int robot_Beryl;

							public int little_Hemp_Police;

							public int loose_Even_Neck_Skew;

							public int eighteen;
							public int jill_Valentine;
						}
						public Other other = new Other();
					}
					public Middle middle = new Middle();




					//短い
					public class _Short
					{
						/// <summary>
						/// eyes_Jagged_Short belongs to the same eyes_Jagged family as the
						/// Middle.Common entries and Other.eyes_Jagged_Ponytail, but it lives in a
						/// different class.
						/// </summary>
						public int eyes_Jagged_Short;//目・ギザギザ・短
						public int childhood_Friend;
						public int tomboy_Classic;
						public int tomboy_Deluxe;
						public int ocarina;
					}
					/// <summary>
					/// The field is named _short because short is a C# keyword and cannot be a
					/// plain identifier. _long at 728 follows for the same reason.
					/// </summary>
					public _Short _short = new _Short();



					//長い
					public class _Long {
						/// <summary>
						/// _Long lists eleven styles, all as direct ints with no further nesting.
						/// </summary>
						public int irovelian;
						public int gyaru_Fringe;
						public int little_Hemp_Standard;
						public int bitch_Curls;
						public int tsun_Tsun_Special;
						public int princess;
						public int yanki_Mullet;
						public int mean_Girl_Leader;
						public int grudge;
						public int hime_Cut;
						public int delicious_Delinquent;
					}
					public _Long _long = new _Long();




					//その他
					public class Other
					{
						/// <summary>
						/// Female.Other is reached as id.head.hair.female.other. The Middle
						/// variant's path passes through .middle.
						/// </summary>
						public int nu_Liu;
						public int vivian_Wong;
						public int eyes_Jagged_Ponytail;
						public int fun_Teacher;
						public int fantasy_Princess;
						public int pigtail_Double;
						public int twintails_Deluxe;
						public int meganekko;
						public int grandma;
					}
					public Other other = new Other();
				}
				public Female female = new Female();
			}
			public Hair hair = new Hair();




			//小頭_髪
			public class Small {
				/// <summary>
				/// Head.Small.Hair is a distinct type from Head.Hair, with its own Male and Female.
				/// id.head.small.hair.male.monk and id.head.hair.male.monk are therefore separate
				/// ints.
				/// </summary>
				public class Hair {
					//男
					public class Male
					{
						public int monk;
						public int besom_Front;
					}
					public Male male = new Male();




					//女
					public class Female {
						public class Appressed
						{
							/// <summary>
							/// Female here reaches its entries only through appressed.
							/// </summary>
							public int mushroom_Eyes_Jagged;//目・ギザギザ
							public int pigtail_Double_Fringe_Left;
						}
						public Appressed appressed = new Appressed();
					}
					public Female female = new Female();
				}
				public Hair hair = new Hair();
			}
			public Small small = new Small();




			//頭・骸骨
			public class Skeleton {
				/// <summary>
				/// Skeleton.standard is separate from Head.standard, even though the names match.
				/// </summary>
				public int standard;
				public int sans;
			}
			public Skeleton skeleton = new Skeleton();
		}




		/*
		 * Hat.
		 */
		public partial class Hat
		{
			//空(なし)
			public int empty;

			/// <summary>
			/// leaf_Green_A is a plain int on Hat. The leaf object at 1026 is a separate member, so
			/// values set through one are not seen through the other.
			/// </summary>
			public int leaf_Green_A;

			/// <summary>
			/// Each of these hat groups is constructed inline together with Hat.
			/// </summary>
			public Fireman fireman = new Fireman();

			public Kitchen kitchen = new Kitchen();

			public Motorcycle motorcycle = new Motorcycle();

			public Virtual_Reality virtual_Reality = new Virtual_Reality();

			public Medieval medieval = new Medieval();

			public Chinese chinese = new Chinese();

			//カンテラ+安全帽_子
			public class Miner
			{
				/// <summary>
				/// Miner lists six colours as direct ints.
				/// </summary>
				public int orange; //カンテラ+安全帽_子_A_橙色
				public int red; //カンテラ+安全帽_子_A_赤色
				public int blue; //カンテラ+安全帽_子_A_青色
				public int green; //カンテラ+安全帽_子_A_緑色
				public int brown; //カンテラ+安全帽_子_A_茶色
				public int pink;//カンテラ+安全帽_子_A_ピンク色
			}
			public Miner miner = new Miner();




			//安全ヘルメット
			public class Safety_Helmet
			{
				/// <summary>
				/// Safety_Helmet's colours carry A and B suffixes that keep variants apart, for
				/// example orange_A and orange_B.
				/// </summary>
				public int yellow; //安全ヘルメット_黄色
				public int orange_B; //安全ヘルメット_オレンジ色B
				public int orange_A; //安全ヘルメット_橙色A
				public int red;//安全ヘルメット_赤色
				public int pink_B;//安全ヘルメット_桃色B
			}
			public Safety_Helmet safety_Helmet = new Safety_Helmet();

			//キャップ
			public class Cap
			{
				//ダックビル
				public class Duckbill
				{
					/// <summary>
					/// Duckbill holds twelve colour entries, both A and B variants among them.
					/// </summary>
					public int red;//赤色
					public int orange_B; //オレンジ色B
					public int yellow;//黄色
					public int green_A; //緑色A
					public int green_B; //緑色B
					public int greenblue; //緑色_青緑
					public int blue_B;//青色B
					public int purple_B; //パープルB
					public int pink_B; //ピンク色B
					public int brown_B; //ブラウン色_B
					public int brown_A; //ブラウン色_A
					public int black;//黒
				}
				public Duckbill duckbill = new Duckbill();

				//野球帽
				public class Baseball
				{
					//野球帽子_赤色
					public class Red
					{
						/// <summary>
						/// Each nested class of Baseball is named for one colour and holds ints
						/// named for a second. For example, id.hat.cap.baseball.red.yellow differs
						/// from id.hat.cap.baseball.black.red.
						/// </summary>
						public int yellow;//赤黄
						public int white;//赤白
					}
					public Red red = new Red();

					//野球帽子_黄色
					public class Yellow
					{
						public int orange_A;//野球帽子_黄色_橙色A
					}
					public Yellow yellow = new Yellow();

					//野球帽子_緑色
					public class Green_A
					{
						public int yellow; //野球帽子_緑色A_黄色
					}
					public Green_A green_A = new Green_A();

					//野球帽子_青色
					public class Blue_B
					{
						public int yellow;//野球帽子_青色B・黄青
					}
					public Blue_B blue_B = new Blue_B();

					//野球帽子_紫色
					public class Purple_B
					{
						public int green_A;//野球帽子_紫色B_緑色A
					}
					public Purple_B purple_B = new Purple_B();

					//野球帽子_ピンク色
					public class Pink_A
					{
						public int yellow;//野球帽子_ピンク色A_黄色
						public int green_A;//野球帽子_ピンク色_緑色A
						public int white;//白
					}
					public Pink_A pink_A = new Pink_A();

					//野球帽子_ブラウン色
					public class Brown_A
					{
						public int yellow;//野球帽子・茶A・黄
					}
					public Brown_A brown_A = new Brown_A();

					//野球帽子_黒色
					public class Black
					{
						/// <summary>
						/// Black has eight entries, more than any other Baseball group; White at
						/// 939 has seven and lacks white.
						/// </summary>
						public int red;//野球帽子_黒色_赤色
						public int orange_A;//野球帽子_黒色_橙色A
						public int yellow;//野球帽子_黒色_黄色
						public int green_A;//野球帽子_黒色_緑色A
						public int blue_B;//野球帽子_黒色_青色B
						public int purple_B;//野球帽子_黒色_紫色B
						public int pink_A;//野球帽子_黒色_ピンク色A
						public int white;//野球帽子_黒色_白色
					}
					public Black black = new Black();

					//野球帽子_白色
					public class White
					{
						public int red;//野球帽子_白色_赤色
						public int orange_A;//野球帽子_白色_橙色A
						public int yellow;//野球帽子_白色_黄色
						public int green_A;//野球帽子_白色_緑色A
						public int blue_B;//野球帽子_白色_青色B
						public int purple_B; //野球帽子_白色_紫色B
						public int pink_A;//野球帽子_白色_ピンク色A
					}
					public White white = new White();
				}
				public Baseball baseball = new Baseball();

				//つば付き帽子
				public class Peak
				{
					/// <summary>
					/// Peak has only brown_A and brown_B.
					/// </summary>
					public int brown_A; //ブラウン色A
					public int brown_B; //ブラウン色B
				}
				public Peak peak = new Peak();

				//画家の帽子
				public class Painter
				{
					/// <summary>
					/// Painter has fourteen entries. brown_B_2 and brown_B_3 split the brown_B
					/// shade into two.
					/// </summary>
					public int red; //赤色
					public int orange_A; //橙色A
					public int orange_B; //橙色B
					public int green_B;  //緑色B
					public int greenblue; //青緑色
					public int blue_B; //青色B
					public int purple_B;//紫色B
					public int pink_A;//ピンク色A
					public int pink_B; //ピンク色B
					public int brown_A; //ブラウン色_A
					public int brown_B_2;//ブラウン色_B_2
					public int brown_B_3; //ブラウン色_B_3
					public int black;//黒
					public int white;//白色
				}
				public Painter painter = new Painter();
			}
			public Cap cap = new Cap();

			//カウボーイハット
			public class Cowboy_
			{
				//ブラウン色_B
				public class Brown_B
				{
					/// <summary>
					/// Field names _2 and _3 need a leading underscore because an identifier cannot
					/// begin with a digit.
					/// </summary>
					public int _2;//ブラウン色_B_2
					public int _3;//ブラウン色_B_3
				}
				public Brown_B brown_B = new Brown_B();
			}
			public class Cowboy
			{
				/// <summary>
				/// standard and lower are two distinct Cowboy_ instances, each with its own
				/// brown_B. Assigning id.hat.cowboy.standard.brown_B._2 leaves
				/// id.hat.cowboy.lower.brown_B._2 unchanged.
				/// </summary>
				public Cowboy_ standard = new Cowboy_();
				public Cowboy_ lower = new Cowboy_();
			}
			public Cowboy cowboy = new Cowboy();
			/// <summary>
			/// cowboy_ is a third Cowboy_ instance, separate from both members of cowboy.
			/// </summary>
			public Cowboy_ cowboy_ = new Cowboy_();

			//シルクハット
			public class Top_Hat
			{
				/// <summary>
				/// Top_Hat's two entries differ only in line colour, red or grey.
				/// </summary>
				public int black_Line_Red;
				public int black_Line_Grey;
			}
			public Top_Hat top_Hat = new Top_Hat();

			public class Rucker
			{
				/// <summary>
				/// Rucker has a single entry, black_Chain.
				/// </summary>
				public int black_Chain;
			}
			public Rucker rucker = new Rucker();

			//警察帽
			public partial class Police
			{
				/// <summary>
				/// Police is partial, and its man and woman objects are created when Police is
				/// constructed, which happens together with Hat.
				/// </summary>
				public Man man = new Man();

				public Woman woman = new Woman();
			}
			public Police police = new Police();

			/// <summary>
			/// These last groups are created inline with Hat, in the same way as the earlier ones.
			/// </summary>
			public Farmer farmer = new Farmer();
			public Japanese japanese = new Japanese();
			public Accessory accessory = new Accessory();
			public Leaf leaf = new Leaf();
			public Animal animal = new Animal();
		}
	}
}
