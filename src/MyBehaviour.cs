/*
 * Base class of the game's behaviours, holding shared constants and small static helpers that the
 * subclasses call unqualified: ref setters, id numbering, frame timers, string and parse helpers,
 * and setters for GameObject transforms and for NGUI sprites and labels. Order is the numbering
 * rule the init code builds on: it pre-increments a shared counter, so a counter begun at -1 gives
 * 0, 1, 2 in call order, and Orders and Orders__Fields carry that counter through arrays and
 * nested tables. The range helpers share one rule: End 0 means through the last index, any other
 * End is the last index touched, and each loop also stops at the array's end. Positions are set on
 * local x and y, with z kept.
 */
using UnityEngine;

public class MyBehaviour : MonoBehaviour {
/*
	Constant
*/
	public const int right = 1;
	/// <summary>
	/// left is right negated; String_Combine_Layout_Direction tests only for right, so every other
	/// direction value reads as left.
	/// </summary>
	public const int left = -1;

	public const int forward = 1;
	public const int backward = -1;

	/// <summary>
	/// Read once, when MyBehaviour's static fields are first initialised; being ints, they keep
	/// that value if _Language.font_Type is renumbered later.
	/// </summary>
	public static readonly int bitmap = _Language.font_Type.bitmap;
	public static readonly int @dynamic = _Language.font_Type.@dynamic;

	public const char chr_Comma = ',';
	public const char chr_Colon = ':';
	public const string str_Comma = ",";
	public const string str_Colon = ":";
	public const string str_Newline = "\n";
	public const string str_Underline = "_";
	public const string str_BBCode_End = "[-]";
	public const string str_Key_Number = "[Number]";

/*
	Value
*/
	public static void Set<T> (ref T Value, T Value_) {
		Value = Value_;
	}
	/// <summary>
	/// Advances the counter first, then writes it: with Id at -1, three calls give 0, 1 and 2 and
	/// leave Id at 2, so the next caller goes on from 3.
	/// </summary>
	public static void Order (ref int Id, ref int Value) {
		++Id;
		Value = Id;
	}
	public static void True (ref bool Value) {
		Value = true;
	}
	public static void False (ref bool Value) {
		Value = false;
	}
	public static void Zero (ref int Value) {
		Value = 0;
	}
	public static void Zero (ref float Value) {
		Value = 0f;
	}
	public static void One (ref float Value) {
		Value = 1f;
	}
	/// <summary>
	/// Last(0) is -1, so a loop bounded by it runs no times.
	/// </summary>
	public static int Last (int Length) {
		return Length - 1;
	}
	/// <summary>
	/// C# % keeps the sign of the left side, so -1 % 5 is -1 and the add makes it 4; every result
	/// lies in 0 to Length − 1. A Length of 0 throws DivideByZeroException.
	/// </summary>
	public static void Loop (ref int Value, int Length) {
		Value %= Length;
		if (Value < 0) { Value += Length; }
	}
	/// <summary>
	/// Wraps to the other end instead of by remainder, so overshoot is dropped: Min 1, Max 3, Value
	/// 3 with Add 2 gives 5, which becomes 1, not 2. Count repeats the single add that many times.
	/// </summary>
	public static void Add_Loop (ref int Value, int Min, int Max, int Add = 1, int Count = 1) {
		for (int i = 0; i < Count; ++i) {
			Value += Add;
			if (Value > Max) { Value = Min; }
			else if (Value < Min) { Value = Max; }
		}
	}
	public static void String_Add (ref string Value, string Add) {
		Value += Add;
	}
	public static void String_Add_Length (ref string Value, int Number, int Length, string Pad) {
		// Pads with Pad's first character and never cuts: 7 at Length 3 with "0" gives "007",
		// while 1234 stays "1234". An empty Pad throws.
		Value += Number.ToString().PadLeft(Length, Pad[0]);
	}
	/// <summary>
	/// Keeps letters and digits, and spaces where Space is true.
	/// </summary>
	public static string String_Special_Character_Remove (string Value, bool Space) {
		System.Text.StringBuilder Result = new System.Text.StringBuilder();
		foreach (char C in Value) {
			// char.IsLetterOrDigit follows Unicode, so letters of any script stay; punctuation,
			// symbols and, without Space, spaces go.
			if (char.IsLetterOrDigit(C) || (Space && C == ' ')) { Result.Append(C); }
		}
		return Result.ToString();
	}
	public static string[] String_Resolve (string Value, char Split) {
		// Empty parts are kept: "a;;b" gives three entries with an empty middle one, and an empty
		// Value gives one empty entry.
		return Value.Split(Split);
	}
	public static string String_Merge (string[] Values, string Split) {
		return string.Join(Split, Values);
	}

/*
	Timer
*/
	public static bool Term_Timer (ref float Timer, float Time_, bool Reset = true) {
		// On reaching Time_, the timer goes back to 0 when Reset is set, dropping any overshoot;
		// without Reset it stays at or above Time_ and returns true on every frame after.
		Timer += Time.deltaTime;
		if (Timer >= Time_) {
			if (Reset) { Timer = 0f; }
			return true;
		}
		return false;
	}

	/// <summary>
	/// Same test, using this frame's Time.deltaTime as the amount added.
	/// </summary>
	public static bool Term_Timer_Step (ref int Step, ref float Timer, float Time_, bool Reset = true) {
		return Term_Timer_Step(ref Step, ref Timer, Time_, Time.deltaTime, Reset);
	}
	public static bool Term_Timer_Step (ref int Step, ref float Timer, float Time_, float Add, bool Reset = true) {
		// Add lets the caller advance the timer by an amount of its own; Step gains one each time
		// the timer runs out.
		Timer += Add;
		if (Timer >= Time_) {
			++Step;
			if (Reset) { Timer = 0f; }
			return true;
		}
		return false;
	}

/*
	Object
*/
	public static void True (GameObject Obj) {
		Obj.SetActive(true);
	}
	public static void False (GameObject Obj) {
		Obj.SetActive(false);
	}
	public static void Active (GameObject Obj, bool Active_ = true) {
		Obj.SetActive(Active_);
	}
	public static void Falses (ref bool[] Values, int Start = 0) {
		// Entries from Start on go false; earlier ones keep their values.
		for (int i = Start; i < Values.Length; ++i) { Values[i] = false; }
	}
	public static void Falses (GameObject[] Objs) {
		foreach (GameObject Obj in Objs) { Obj.SetActive(false); }
	}
	public static void Parent (GameObject Obj, GameObject Parent_) {
		// Setting transform.parent keeps the world position, so the local values change to fit;
		// ObjInstantiate below keeps the local ones instead.
		Obj.transform.parent = Parent_.transform;
	}
	public static void ObjReset (GameObject Obj) {
		// Back to the parent's origin, with unit scale and no rotation.
		Obj.transform.localPosition = Vector3.zero;
		Obj.transform.localScale = Vector3.one;
		Obj.transform.localEulerAngles = Vector3.zero;
	}
	public static void ObjInstantiate (ref GameObject Obj, GameObject Prefab, GameObject Parent, string Name) {
		Obj = Instantiate(Prefab);
		Obj.name = Name;
		// SetParent with false keeps the prefab's local position, rotation and scale under Parent.
		Obj.transform.SetParent(Parent.transform, false);
	}

/*
	Transform
*/
	public static void PosSet (GameObject Obj, float X, float Y) {
		// z is kept, so only the place in the plane changes.
		Obj.transform.localPosition = new Vector3(X, Y, Obj.transform.localPosition.z);
	}
	public static void PosSet (GameObject Obj, Vector2 Position) {
		PosSet(Obj, Position.x, Position.y);
	}
	public static void PosSetX (GameObject Obj, float X) {
		PosSet(Obj, X, Obj.transform.localPosition.y);
	}
	public static void PosSetY (GameObject Obj, float Y) {
		PosSet(Obj, Obj.transform.localPosition.x, Y);
	}
	public static void PosSetsX (GameObject[] Objs, float X) {
		foreach (GameObject Obj in Objs) { PosSetX(Obj, X); }
	}
	public static void PosSetsY (GameObject[] Objs, float Y) {
		foreach (GameObject Obj in Objs) { PosSetY(Obj, Y); }
	}
	public static void PosZeroY (GameObject Obj) {
		PosSetY(Obj, 0f);
	}
	public static void PosAddX (GameObject Obj, float X) {
		PosSetX(Obj, Obj.transform.localPosition.x + X);
	}
	public static void PosAddY (GameObject Obj, float Y) {
		PosSetY(Obj, Obj.transform.localPosition.y + Y);
	}
	public static void ScaleSet (GameObject Obj, float Scale) {
		Obj.transform.localScale = new Vector3(Scale, Scale, Obj.transform.localScale.z);
	}
	public static void ScaleSetX (GameObject Obj, float X) {
		Obj.transform.localScale = new Vector3(X, Obj.transform.localScale.y, Obj.transform.localScale.z);
	}
	public static void AngleAdd (GameObject Obj, float Angle) {
		Vector3 Angles = Obj.transform.localEulerAngles;
		Obj.transform.localEulerAngles = new Vector3(Angles.x, Angles.y, Angles.z + Angle);
	}

/*
	Sprite
*/
	public static void Sprite_Alpha (ref UISprite Sprite, float Alpha) {
		Sprite.alpha = Alpha;
	}
	public static void Sprites_Alpha (ref UISprite[] Sprites, float Alpha) {
		for (int i = 0; i < Sprites.Length; ++i) { Sprite_Alpha(ref Sprites[i], Alpha); }
	}
	public static void Sprite_Alpha_Add (ref UISprite Sprite, float Alpha) {
		Sprite.alpha += Alpha;
	}
	public static void Sprite_Depth (ref UISprite Sprite, int Depth) {
		Sprite.depth = Depth;
	}
	public static void Sprites_Depth (ref UISprite[] Sprites, int Depth) {
		for (int i = 0; i < Sprites.Length; ++i) { Sprite_Depth(ref Sprites[i], Depth); }
	}
	public static void Sprite_Size (ref UISprite Sprite, int Width, int Height) {
		Sprite.width = Width;
		Sprite.height = Height;
	}
	public static void Sprite_Color (ref UISprite Sprite, Color Color_) {
		Sprite.color = Color_;
	}
	public static void Sprite_Refresh (ref UISprite Sprite, string Name, int Step = 0) {
		// A Step above 0 adds an underline and the step: "Door" with 2 gives "Door_2"; 0 or less
		// leaves the bare name.
		Sprite.spriteName = Step > 0 ? Name + "_" + Step : Name;
	}

/*
	Label
*/
	public static void Label_Text (ref UILabel Label, string Text) {
		Label.text = Text;
	}
	public static void Label_Depth (ref UILabel Label, int Depth) {
		Label.depth = Depth;
	}
	public static void Labels_Depth (ref UILabel[] Labels, int Depth) {
		for (int i = 0; i < Labels.Length; ++i) { Label_Depth(ref Labels[i], Depth); }
	}
	public static void Labels_Alpha (ref UILabel[] Labels, float Alpha) {
		for (int i = 0; i < Labels.Length; ++i) { Labels[i].alpha = Alpha; }
	}

/*
	Language
*/
	/// <summary>
	/// Objs and Labels hold one label a font type: the one of Type (by default the language's font) is shown
	/// with the text, the others are hidden.
	/// </summary>
	public static void Language_Set (GameObject[] Objs, ref UILabel[] Labels, string Text, int Type = -1) {
		// A Type below 0 takes the current font type; Labels and Objs are indexed by font type,
		// and the text goes only into the shown label.
		int Type_ = Type < 0 ? _Language.font_Type.current : Type;
		Language_Active(Objs, ref Labels, Type_);
		Label_Text(ref Labels[Type_], Text);
	}
	public static void Language_Active (GameObject[] Objs, ref UILabel[] Labels, int Type) {
		// Only the object at index Type is shown; a Type past the end of the array shows none.
		for (int i = 0; i < Objs.Length; ++i) { Active(Objs[i], i == Type); }
	}
	public static bool Term_Language_Japanese () {
		return Global.setting.language == _Language.type.japanese__Kanji.id || Global.setting.language == _Language.type.japanese__Hiragana.id;
	}
	public static bool Term_Language_Chinese_Traditional () {
		return Global.setting.language == _Language.type.chinese_Traditional.id;
	}
	public static bool Term_Language_Align_Right () {
		return Global.setting.language == _Language.type.arabic.id || Global.setting.language == _Language.type.hebrew.id;
	}

/*
	Platform
*/
	public static bool Term_Platform_Mobile () {
		// Only Android counts as mobile here.
		return Application.platform == RuntimePlatform.Android;
	}
	public static void FPS_Fast () {
		Application.targetFrameRate = 60;
	}
	public static void FPS_Stop () {
		// Caps the app at one frame a second; Main__Manager calls it on pause and calls FPS_Fast
		// on resume.
		Application.targetFrameRate = 1;
	}
/*
	Ads
*/
	public static void String_Replace (ref string Value, string Key, string Replace) {
		// Replaces every occurrence of Key.
		Value = Value.Replace(Key, Replace);
	}

/*
	Network
*/
	public const string str_Spacebar = " ";

	/// <summary>
	/// Makes the object from the prefab only when there is none (a destroyed one counts as none): true when it was made.
	/// </summary>
	public static bool Term__ObjInstantiate (ref GameObject Obj, GameObject Prefab, GameObject Parent, string Name) {
		if (Obj != null) { return false; }
		ObjInstantiate(ref Obj, Prefab, Parent, Name);
		return true;
	}
	public static void String_Crop_Tail (ref string Value, int Length) {
		// Keeps the first Length characters: "network" at 3 gives "net"; shorter text is left as
		// it is.
		if (Value.Length > Length) { Value = Value.Substring(0, Length); }
	}
	/// <summary>
	/// The labels draw left to right, so a right-aligned language's word is turned around to read right to left.
	/// </summary>
	public static string String_Language_Fix (string Value) {
		if (!Term_Language_Align_Right()) { return Value; }
		char[] Chars = Value.ToCharArray();
		System.Array.Reverse(Chars);
		return new string(Chars);
	}
	/// <summary>
	/// Front, middle, behind in the reading order of the layout's direction.
	/// </summary>
	public static string String_Combine_Layout_Direction (string Front, string Middle, string Behind) {
		// With direction right, "A", "-", "B" gives "A-B"; any other direction gives "B-A".
		return Global.layout.direction == right ? Front + Middle + Behind : Behind + Middle + Front;
	}
	public static void Label_Language_Alignment (ref UILabel Label) {
		// Right for Arabic and Hebrew, left for every other language.
		Label.alignment = Term_Language_Align_Right() ? NGUIText.Alignment.Right : NGUIText.Alignment.Left;
	}
	public static void PlayerPrefs_Save (string Key, ref int Value, int Value_) {
		// The field and PlayerPrefs under Key take the same value, so the in-memory copy and the
		// stored one agree.
		Set(ref Value, Value_);
		PlayerPrefs.SetInt(Key, Value_);
	}
	public static void PlayerPrefs_Save (string Key, ref string Value, string Value_) {
		// As above, for a string.
		Set(ref Value, Value_);
		PlayerPrefs.SetString(Key, Value_);
	}

/*
	Database
*/
	public const int negative = -1;

	public static void Orders (ref int Id, ref int[] Values) {
		// Each entry takes the next id from the shared counter: Id 4 and three entries give 5, 6
		// and 7 and leave Id at 7.
		for (int i = 0; i < Values.Length; ++i) { Order(ref Id, ref Values[i]); }
	}

/*
	Penguin Trap
*/
	public const char chr_Semicolon = ';';
	public const string str_Semicolon = ";";
	public const string str_White = "_White";
	public const string str_Blue = "_Blue";

	public const float time_Interval_Action = 0.1f;

	public static void One (ref int Value) {
		Value = 1;
	}
	public static void Zeros (ref int[] Values) {
		for (int i = 0; i < Values.Length; ++i) { Values[i] = 0; }
	}
	public static float Opposite (float Value) {
		return -Value;
	}
	public static float TiMe (float Value) {
		// Turns a per-second amount into this frame's share: 60 during a 1/60 s frame gives 1.
		return Value * Time.deltaTime;
	}
	public static float PosY (GameObject Obj) {
		return Obj.transform.localPosition.y;
	}
	public static void AngleSet (GameObject Obj, float Angle) {
		Vector3 Angles = Obj.transform.localEulerAngles;
		// Sets z and keeps the x and y angles, unlike AngleAdd, which adds to z.
		Obj.transform.localEulerAngles = new Vector3(Angles.x, Angles.y, Angle);
	}
	public static void AngleSets (GameObject[] Objs, float Angle) {
		foreach (GameObject Obj in Objs) { AngleSet(Obj, Angle); }
	}
	/// <summary>
	/// As Term_Timer, and each time it runs out the step moves on, from Max back to Min.
	/// </summary>
	public static bool Term_Timer_Step_Loop (ref int Step, int Min, int Max, ref float Timer, float Time_, bool Reset = true) {
		if (Term_Timer(ref Timer, Time_, Reset)) {
			// With Min 0 and Max 2, a step at 2 goes to 0 when the timer runs out.
			Add_Loop(ref Step, Min, Max);
			return true;
		}
		return false;
	}
	public static string Bool__To__String (bool Value) {
		// Stored as "1" or "0"; String__To__Bool reads only "1" as true, so "true" or " 1" read as
		// false.
		return Value ? "1" : "0";
	}
	public static bool String__To__Bool (string Value) {
		return Value == "1";
	}
	public static int String__To__Int (string Value) {
		int Result;
		// A failed parse leaves 0; Integer style allows surrounding spaces and a leading sign, so
		// " -3 " gives -3 but "1.5" gives 0.
		int.TryParse(Value, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out Result);
		return Result;
	}
	/// <summary>
	/// A number written with a point whatever the language; text that is not a number gives 0.
	/// </summary>
	public static float String__To__Float (string Value) {
		float Result;
		// Invariant culture reads "1.5" as 1.5 on every device; "1,5" is not a number under
		// NumberStyles.Float and gives 0.
		float.TryParse(Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out Result);
		return Result;
	}

/*
	Tile sprites
*/
	public const int on = 1;
	public const int off = 0;
	public const int Same = 0;
	public const int axis_X = 0;
	public const int axis_Y = 1;
	public const int increase_int = 1;
	public const int decrease_int = -1;

	/// <summary>
	/// The parts of sprite names, each added after the name it follows.
	/// </summary>
	public const string str_1 = "_1";
	public const string str_1x = "_1x";
	public const string str_2 = "_2";
	public const string str_2x = "_2x";
	public const string str_3 = "_3";
	public const string str_4 = "_4";
	public const string str_5 = "_5";
	public const string str_A = "_A";
	public const string str_Add = "_Add";
	public const string str_B = "_B";
	public const string str_Back = "_Back";
	public const string str_Black = "_Black";
	public const string str_Board = "_Board";
	public const string str_Body = "_Body";
	public const string str_Border = "_Border";
	public const string str_Bottom = "_Bottom";
	public const string str_Brown = "_Brown";
	public const string str_C = "_C";
	public const string str_Circle = "_Circle";
	public const string str_Close = "_Close";
	public const string str_Color = "_Color";
	public const string str_Corner = "_Corner";
	public const string str_D = "_D";
	public const string str_Dark = "_Dark";
	public const string str_Desert = "_Desert";
	public const string str_Door = "_Door";
	public const string str_Double = "_Double";
	public const string str_Down = "_Down";
	public const string str_E = "_E";
	public const string str_End = "_End";
	public const string str_Eyes = "_Eyes";
	public const string str_F = "_F";
	public const string str_Fire = "_Fire";
	public const string str_Flag = "_Flag";
	public const string str_Foot = "_Foot";
	public const string str_Forest = "_Forest";
	public const string str_Front = "_Front";
	public const string str_Full = "_Full";
	public const string str_Furcal = "_Furcal";
	public const string str_Glass = "_Glass";
	public const string str_Golden = "_Golden";
	public const string str_Graphic = "_Graphic";
	public const string str_Grass = "_Grass";
	public const string str_Green = "_Green";
	public const string str_Grey = "_Grey";
	public const string str_Half = "_Half";
	public const string str_Handle = "_Handle";
	public const string str_Head = "_Head";
	public const string str_Horizontal = "_Horizontal";
	public const string str_Joint = "_Joint";
	public const string str_Large = "_Large";
	public const string str_Left = "_Left";
	public const string str_Light = "_Light";
	public const string str_Line = "_Line";
	public const string str_Main = "_Main";
	public const string str_Middle = "_Middle";
	public const string str_Off = "_Off";
	public const string str_On = "_On";
	public const string str_Open = "_Open";
	public const string str_Orange = "_Orange";
	public const string str_Pendulum = "_Pendulum";
	public const string str_Pink = "_Pink";
	public const string str_Plane = "_Plane";
	public const string str_Platform = "_Platform";
	public const string str_Purple = "_Purple";
	public const string str_Quarter = "_Quarter";
	public const string str_Quilt = "_Quilt";
	public const string str_Red = "_Red";
	public const string str_Right = "_Right";
	public const string str_Rope = "_Rope";
	public const string str_Shadow = "_Shadow";
	public const string str_Shell = "_Shell";
	public const string str_Side = "_Side";
	public const string str_Silver = "_Silver";
	public const string str_Single = "_Single";
	public const string str_Sit = "_Sit";
	public const string str_Skin = "_Skin";
	public const string str_Slope = "_Slope";
	public const string str_Small = "_Small";
	public const string str_Solid = "_Solid";
	public const string str_Soul = "_Soul";
	public const string str_Space = "_Space";
	public const string str_Square = "_Square";
	public const string str_Snow = "_Snow";
	public const string str_Stair = "_Stair";
	public const string str_Standard = "_Standard";
	public const string str_Start = "_Start";
	public const string str_Static = "_Static";
	public const string str_Stone = "_Stone";
	public const string str_Step = "_Step";
	public const string str_Subtract = "_Subtract";
	public const string str_Tail = "_Tail";
	public const string str_Top = "_Top";
	public const string str_Transparent = "_Transparent";
	public const string str_Turn = "_Turn";
	public const string str_Up = "_Up";
	public const string str_Vertical = "_Vertical";
	public const string str_Volcano = "_Volcano";
	public const string str_Water = "_Water";
	public const string str_Wood = "_Wood";
	public const string str_Yellow = "_Yellow";

	public static bool Inside_Equal (int Value, int Min, int Max) {
		// Both ends count: 3 lies within 3 to 5, and with Min above Max no value does.
		return Min <= Value && Value <= Max;
	}
	/// <summary>
	/// Hides the objects from Start; End 0 runs to the last object, any other End is the last index.
	/// </summary>
	public static void Falses (GameObject[] Objs, int Start, int End) {
		// On 5 objects, Start 2 with End 0 hides 2 to 4, and Start 2 with End 3 hides 2 and 3; an
		// End past the array stops at its end. Index 0 cannot be given as the last, since End 0
		// means the whole rest.
		int Last_ = End == 0 ? Last(Objs.Length) : End;
		for (int i = Start; i <= Last_ && i < Objs.Length; ++i) { False(Objs[i]); }
	}
	public static void Active (ref bool Value, bool Active_) {
		Value = Active_;
	}
	public static void Check_Target_Bigger (ref float Target, float Value, float Min) {
		// Target takes the larger of Value and Min: 3 against a Min of 5 gives 5.
		Target = Value > Min ? Value : Min;
	}
	/// <summary>
	/// End 0 runs to the last entry; any other End is the last index filled.
	/// </summary>
	public static void Sets (ref string[] Values, string Value, int Start = 0, int End = 0) {
		int Last_ = End == 0 ? Last(Values.Length) : End;
		// Same range rule as Falses: on 4 entries, Start 1 with End 2 fills entries 1 and 2.
		for (int i = Start; i <= Last_ && i < Values.Length; ++i) { Values[i] = Value; }
	}
	/// <summary>
	/// Adds Add, then the number when it is not 0.
	/// </summary>
	public static void String_Add (ref string Value, string Add, int Number) {
		Value += Add;
		// "Door" with "_Open" and 2 gives "Door_Open_2"; with 0 only "_Open" is added.
		if (Number != 0) { Value += str_Underline + Number; }
	}
	/// <summary>
	/// Adds to every entry from Start; End 0 runs to the last entry, any other End is the last index.
	/// </summary>
	public static void Strings_Add (ref string[] Values, string Add, int Start = 0, int End = 0) {
		int Last_ = End == 0 ? Last(Values.Length) : End;
		// On ["A", "B", "C"] with "_On" and Start 1, B and C gain "_On" in place.
		for (int i = Start; i <= Last_ && i < Values.Length; ++i) { Values[i] += Add; }
	}
	/// <summary>
	/// Takes Length characters off the front of Source into Value: false when Source is shorter.
	/// </summary>
	public static bool Term_String_Get_Length (ref string Value, ref string Source, int Length) {
		if (Source.Length < Length) { return false; }
		// "abcdef" at 2 puts "ab" in Value and leaves "cdef" in Source; when Source is shorter,
		// both stay as they were.
		Value = Source.Substring(0, Length);
		Source = Source.Substring(Length);
		return true;
	}

	public static void PosAdd (ref Vector2 Position, Vector2 Add) {
		Position += Add;
	}
	public static void PosAdd (GameObject Obj, float X, float Y) {
		// Moves by X and Y from where the object is, with z kept.
		PosSet(Obj, Obj.transform.localPosition.x + X, Obj.transform.localPosition.y + Y);
	}
	public static void PosAdds (GameObject[] Objs, Vector2 Add, int Start = 0) {
		// Objects before Start stay where they are.
		for (int i = Start; i < Objs.Length; ++i) { PosAdd(Objs[i], Add.x, Add.y); }
	}
	public static void PosAddsX (GameObject[] Objs, float X) {
		foreach (GameObject Obj in Objs) { PosAddX(Obj, X); }
	}
	public static void PosSets (GameObject[] Objs, Vector2 Position, int Start = 0) {
		// From Start on, every object moves to the same x and y.
		for (int i = Start; i < Objs.Length; ++i) { PosSet(Objs[i], Position); }
	}
	public static void AnglesZero (GameObject[] Objs) {
		AngleSets(Objs, 0f);
	}
	public static void ScaleSetY (GameObject Obj, float Y) {
		Obj.transform.localScale = new Vector3(Obj.transform.localScale.x, Y, Obj.transform.localScale.z);
	}
	public static void ScaleSetXY (GameObject Obj, float X, float Y) {
		Obj.transform.localScale = new Vector3(X, Y, Obj.transform.localScale.z);
	}
	public static void ScaleMultiplyX (GameObject Obj, float X) {
		ScaleSetX(Obj, Obj.transform.localScale.x * X);
	}
	public static void ScaleMultiplyY (GameObject Obj, float Y) {
		ScaleSetY(Obj, Obj.transform.localScale.y * Y);
	}
	public static void ScaleMultiplysX (GameObject[] Objs, float X) {
		foreach (GameObject Obj in Objs) { ScaleMultiplyX(Obj, X); }
	}

	/// <summary>
	/// Shows the sprite's name again after its transform changed.
	/// </summary>
	public static void Sprite_Refresh (ref UISprite Sprite) {
		// Step 0 is passed, so the sprite is given its own name again.
		Sprite_Refresh(ref Sprite, Sprite.spriteName);
	}
	/// <summary>
	/// Each sprite takes the name of its index, as far as both arrays reach.
	/// </summary>
	public static void Sprites_Refresh (ref UISprite[] Sprites, string[] Names, int Step = 0) {
		// Stops at the shorter array; Step adds the same suffix to every name.
		for (int i = 0; i < Sprites.Length && i < Names.Length; ++i) { Sprite_Refresh(ref Sprites[i], Names[i], Step); }
	}
	/// <summary>
	/// A grey of Value with Alpha.
	/// </summary>
	public static void Sprite_Color (ref UISprite Sprite, float Value, float Alpha) {
		// Equal r, g and b: 0.5 gives a mid grey.
		Sprite.color = new Color(Value, Value, Value, Alpha);
	}
	/// <summary>
	/// Each sprite from Start takes the depth of its index; End 0 runs to the last sprite, any other End is the last index.
	/// </summary>
	public static void Sprites_Depth (ref UISprite[] Sprites, int[] Depths, int Start = 0, int End = 0) {
		int Last_ = End == 0 ? Last(Sprites.Length) : End;
		// Also stops at the end of Depths; each sprite takes the entry of Depths at its own index,
		// not counted from Start.
		for (int i = Start; i <= Last_ && i < Sprites.Length && i < Depths.Length; ++i) { Sprite_Depth(ref Sprites[i], Depths[i]); }
	}
	public static void Sprites_Size (ref UISprite[] Sprites, int Width, int Height, int Start = 0, int End = 0) {
		// Every sprite in the range gets the same size.
		int Last_ = End == 0 ? Last(Sprites.Length) : End;
		for (int i = Start; i <= Last_ && i < Sprites.Length; ++i) { Sprite_Size(ref Sprites[i], Width, Height); }
	}
	public static void Sprite_Size (ref UISprite Sprite, int Size) {
		// A square, Size by Size.
		Sprite_Size(ref Sprite, Size, Size);
	}
	public static void Sprites_Atlas (ref UISprite[] Sprites, NGUIAtlas Atlas) {
		for (int i = 0; i < Sprites.Length; ++i) { Sprites[i].atlas = Atlas; }
	}
	public static void Sprite_Type (ref UISprite Sprite, UIBasicSprite.Type Type) {
		Sprite.type = Type;
	}
	public static void Sprite_Fill (ref UISprite Sprite) {
		Sprite_Fill_Amount(ref Sprite, 1f);
	}
	public static void Sprite_Fill_Amount (ref UISprite Sprite, float Amount) {
		Sprite.fillAmount = Amount;
	}
	public static void Sprite_Fill_Direction (ref UISprite Sprite, UIBasicSprite.FillDirection Direction) {
		Sprite.fillDirection = Direction;
	}
	public static void Sprite_Invert (ref UISprite Sprite, bool Invert) {
		Sprite.invert = Invert;
	}
	public static void Label_Color (ref UILabel Label, Color Color_) {
		Label.color = Color_;
	}
	public static void Label_Alpha (ref UILabel Label, float Alpha) {
		Label.alpha = Alpha;
	}
	/// <summary>
	/// The text in the label of every font type.
	/// </summary>
	public static void Language_Text (ref UILabel[] Labels, string Text) {
		// Every label gets the same text, shown or hidden.
		for (int i = 0; i < Labels.Length; ++i) { Label_Text(ref Labels[i], Text); }
	}

/*
	Characters
*/
	/// <summary>
	/// The parts of a figure's sprite names, after str_Player.
	/// </summary>
	public const string str_Player = "Player";
	public const string str_Arm = "_Arm";
	public const string str_Beard = "_Beard";
	public const string str_Brow = "_Brow";
	public const string str_Clothe = "_Clothe";
	public const string str_Eat = "_Eat";
	public const string str_Face = "_Face";
	public const string str_Fly = "_Fly";
	public const string str_Hair = "_Hair";
	public const string str_Hand = "_Hand";
	public const string str_Hat = "_Hat";
	public const string str_Leg = "_Leg";
	public const string str_Lower = "_Lower";
	public const string str_Mouth = "_Mouth";
	public const string str_Neck = "_Neck";
	public const string str_Nose = "_Nose";
	public const string str_Parts = "_Parts";
	public const string str_Plus = "_Plus";
	public const string str_Slide = "_Slide";
	public const string str_Sweep = "_Sweep";
	public const string str_Upper = "_Upper";
	public static float Half (float Value) {
		return Value / 2f;
	}
	public static void Loop (ref float Value, float Length) {
		// Same as the int Loop: -90 in 360 gives 270, and 450 gives 90.
		Value %= Length;
		if (Value < 0f) { Value += Length; }
	}
	public static void Check_Target_Smaller (ref float Target, float Value, float Max) {
		// Target takes the smaller of Value and Max.
		Target = Value < Max ? Value : Max;
	}
	/// <summary>
	/// The way an angle in degrees points, in radians.
	/// </summary>
	public static float AngleMoveAngle (float Angle) {
		// 180 degrees gives π, and 90 gives about 1.5708.
		return Angle * (float)System.Math.PI / 180f;
	}
	/// <summary>
	/// Length along the way Radian points.
	/// </summary>
	public static Vector2 AngleMove (float Length, float Radian) {
		// Radian 0 points along +x and grows counter-clockwise: Length 2 at π/2 gives about (0,
		// 2).
		return new Vector2(Length * (float)System.Math.Cos(Radian), Length * (float)System.Math.Sin(Radian));
	}
	public static float AngleZ (GameObject Obj) {
		// Unity reports euler angles in 0 to 360, so a z set to -90 reads back as 270.
		return Obj.transform.localEulerAngles.z;
	}
	public static void PosZero (GameObject Obj) {
		PosSet(Obj, 0f, 0f);
	}
	public static void ScaleOne (GameObject Obj) {
		ScaleSet(Obj, 1f);
	}
	public static void ScaleSet (GameObject Obj, Vector2 Scale) {
		ScaleSetXY(Obj, Scale.x, Scale.y);
	}
	public static void ScaleAdd (GameObject Obj, float Add) {
		// Add goes to x and y alike, so a scale of 1.5 by 1 with 0.5 becomes 2 by 1.5.
		ScaleSetXY(Obj, Obj.transform.localScale.x + Add, Obj.transform.localScale.y + Add);
	}
	public static void Trues (GameObject[] Objs) {
		foreach (GameObject Obj in Objs) { True(Obj); }
	}
	public static void Actives (GameObject[] Objs, bool Active_) {
		foreach (GameObject Obj in Objs) { Active(Obj, Active_); }
	}
	public static void Sprite_Atlas (ref UISprite Sprite, NGUIAtlas Atlas) {
		Sprite.atlas = Atlas;
	}
	/// <summary>
	/// Sizes the sprite; its object moves half a pixel on an odd side, so the sprite's edges stay on pixels.
	/// </summary>
	public static void Sprite_Size (GameObject Obj, ref UISprite Sprite, Vector2 Size) {
		Sprite_Size(ref Sprite, (int)Size.x, (int)Size.y);
		// The position is set, not added: a 33 by 20 size puts the object at (0.5, 0) with z kept,
		// whatever its place before. Size is cut to whole pixels first, so 32.7 becomes 32.
		PosSet(Obj, (int)Size.x % 2 / 2f, (int)Size.y % 2 / 2f);
	}
	/// <summary>
	/// Each sprite's depth is Depth and its index.
	/// </summary>
	public static void Sprites_Depth_Add (ref UISprite[] Sprites, int Depth) {
		// Depth 10 on three sprites gives 10, 11 and 12, so later sprites draw above earlier ones.
		for (int i = 0; i < Sprites.Length; ++i) { Sprite_Depth(ref Sprites[i], Depth + i); }
	}
	/// <summary>
	/// Numbers the int fields of a table, each int of its int arrays, and those of the tables it holds, in the order
	/// they are declared, going on from Id.
	/// </summary>
	public static void Orders__Fields (ref int Id, object Table) {
		foreach (System.Reflection.FieldInfo Field in Table.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)) {
			// Readonly fields keep their value and take no id.
			if (Field.IsInitOnly) { continue; }
			if (Field.FieldType == typeof(int)) {
				int Value = 0;
				Order(ref Id, ref Value);
				Field.SetValue(Table, Value);
			} else if (Field.FieldType == typeof(int[])) {
				// The array must already be allocated; its length decides how many ids it takes,
				// and the entries are written into that same array.
				int[] Values = (int[])Field.GetValue(Table);
				Orders(ref Id, ref Values);
			} else if (Field.FieldType.IsClass && Field.FieldType != typeof(string) && !Field.FieldType.IsArray && !Field.FieldType.IsGenericType) {
				Orders__Fields(ref Id, Field.GetValue(Table));
			}
		}
	}
	/// <summary>
	/// Numbers a table's ints from 0.
	/// </summary>
	public static void Orders__Fields (object Table) {
		// A table with ints a and b, then an int[3], gets a 0, b 1 and the array 2, 3 and 4.
		int Id = -1;
		Orders__Fields(ref Id, Table);
	}

/*
	Weather
*/
	public const int positive = 1;
	/// <summary>
	/// Takes Down off Alpha: true when nothing is left.
	/// </summary>
	public static bool Term_Timer_Alpha_Down (ref float Alpha, float Down) {
		Alpha -= Down;
		// Alpha may end below 0; the result is true from the call that takes it to 0 or under.
		return Alpha <= 0f;
	}
	/// <summary>
	/// Heads or tails.
	/// </summary>
	public static bool Random_Alternative () {
		// Random.Range with ints excludes the top, so the result is 0 or 1, each about half the
		// time.
		return Random.Range(0, 2) == 0;
	}
	/// <summary>
	/// Each sprite takes the alpha of its index.
	/// </summary>
	public static void Sprites_Alpha (ref UISprite[] Sprites, float[] Alphas) {
		// Stops at the shorter array.
		for (int i = 0; i < Sprites.Length && i < Alphas.Length; ++i) { Sprite_Alpha(ref Sprites[i], Alphas[i]); }
	}
	public static void Sprites_Refresh (ref UISprite[] Sprites, string Name, int Step = 0) {
		for (int i = 0; i < Sprites.Length; ++i) { Sprite_Refresh(ref Sprites[i], Name, Step); }
	}

/*
	Player
*/
	/// <summary>
	/// Whether B lies within Range of A on both axes.
	/// </summary>
	public static bool Position_Inside_Range (Vector2 A, Vector2 B, float Range) {
		// The range is a square, not a circle: A (0, 0) with B (3, -2) and Range 3 is inside, and
		// so is the corner (3, 3).
		return Mathf.Abs(A.x - B.x) <= Range && Mathf.Abs(A.y - B.y) <= Range;
	}

/*
	Data
*/
	public const string str_Symbol_Slash = "/";
	public const string str_Txt = ".txt";

	/// <summary>
	/// Writes Text to the file at Path_, its folder made first where there is none.
	/// </summary>
	public static void File_Write_Text (string Path_, string Text) {
		// CreateDirectory does nothing when the folder exists, and WriteAllText replaces any file
		// already there.
		System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Path_));
		System.IO.File.WriteAllText(Path_, Text);
	}

/*
	Objects
*/
	/// <summary>
	/// How many tiles beyond the view a place still counts as shown.
	/// </summary>
	public const int display_Offset_Standard = 1;

	public static void Sprite_Color (ref UISprite Sprite, Color Color_, float Alpha) {
		// Keeps the colour's r, g and b and replaces its alpha.
		Sprite.color = new Color(Color_.r, Color_.g, Color_.b, Alpha);
	}
	public static void Sprite_Size (ref UISprite Sprite, Vector2 Size) {
		// The casts drop the fraction: 12.9 becomes 12.
		Sprite_Size(ref Sprite, (int)Size.x, (int)Size.y);
	}
	/// <summary>
	/// The sprites from Start to End (0: to the last) take Depth.
	/// </summary>
	public static void Sprites_Depth (ref UISprite[] Sprites, int Depth, int Start, int End) {
		int Last_ = End == 0 ? Last(Sprites.Length) : End;
		// Unlike the other Sprites_Depth, every sprite in the range takes the one Depth.
		for (int i = Start; i <= Last_ && i < Sprites.Length; ++i) { Sprite_Depth(ref Sprites[i], Depth); }
	}
	public static void AngleZero (GameObject Obj) {
		AngleSet(Obj, 0f);
	}

/*
	Instrument
*/
	public const string str_Piano = "_Piano";
	public static void Switch (ref bool Value) {
		Value = !Value;
	}
	public static void Sprite_Height (ref UISprite Sprite, int Height) {
		Sprite.height = Height;
	}
}
