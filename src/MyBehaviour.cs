using UnityEngine;

public class MyBehaviour : MonoBehaviour {
/*
	Constant
*/
	public const int right = 1;
	public const int left = -1;

	public const int forward = 1;
	public const int backward = -1;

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
	public static int Last (int Length) {
		return Length - 1;
	}
	public static void Loop (ref int Value, int Length) {
		Value %= Length;
		if (Value < 0) { Value += Length; }
	}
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
		Value += Number.ToString().PadLeft(Length, Pad[0]);
	}
	/// <summary>
	/// Keeps letters and digits, and spaces where Space is true.
	/// </summary>
	public static string String_Special_Character_Remove (string Value, bool Space) {
		System.Text.StringBuilder Result = new System.Text.StringBuilder();
		foreach (char C in Value) {
			if (char.IsLetterOrDigit(C) || (Space && C == ' ')) { Result.Append(C); }
		}
		return Result.ToString();
	}
	public static string[] String_Resolve (string Value, char Split) {
		return Value.Split(Split);
	}
	public static string String_Merge (string[] Values, string Split) {
		return string.Join(Split, Values);
	}

/*
	Timer
*/
	public static bool Term_Timer (ref float Timer, float Time_, bool Reset = true) {
		Timer += Time.deltaTime;
		if (Timer >= Time_) {
			if (Reset) { Timer = 0f; }
			return true;
		}
		return false;
	}

	public static bool Term_Timer_Step (ref int Step, ref float Timer, float Time_, bool Reset = true) {
		return Term_Timer_Step(ref Step, ref Timer, Time_, Time.deltaTime, Reset);
	}
	public static bool Term_Timer_Step (ref int Step, ref float Timer, float Time_, float Add, bool Reset = true) {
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
		for (int i = Start; i < Values.Length; ++i) { Values[i] = false; }
	}
	public static void Falses (GameObject[] Objs) {
		foreach (GameObject Obj in Objs) { Obj.SetActive(false); }
	}
	public static void Parent (GameObject Obj, GameObject Parent_) {
		Obj.transform.parent = Parent_.transform;
	}
	public static void ObjReset (GameObject Obj) {
		Obj.transform.localPosition = Vector3.zero;
		Obj.transform.localScale = Vector3.one;
		Obj.transform.localEulerAngles = Vector3.zero;
	}
	public static void ObjInstantiate (ref GameObject Obj, GameObject Prefab, GameObject Parent, string Name) {
		Obj = Instantiate(Prefab);
		Obj.name = Name;
		Obj.transform.SetParent(Parent.transform, false);
	}

/*
	Transform
*/
	public static void PosSet (GameObject Obj, float X, float Y) {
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
		int Type_ = Type < 0 ? _Language.font_Type.current : Type;
		Language_Active(Objs, ref Labels, Type_);
		Label_Text(ref Labels[Type_], Text);
	}
	public static void Language_Active (GameObject[] Objs, ref UILabel[] Labels, int Type) {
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
		return Application.platform == RuntimePlatform.Android;
	}
	public static void FPS_Fast () {
		Application.targetFrameRate = 60;
	}
	public static void FPS_Stop () {
		Application.targetFrameRate = 1;
	}
/*
	Ads
*/
	public static void String_Replace (ref string Value, string Key, string Replace) {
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
		return Global.layout.direction == right ? Front + Middle + Behind : Behind + Middle + Front;
	}
	public static void Label_Language_Alignment (ref UILabel Label) {
		Label.alignment = Term_Language_Align_Right() ? NGUIText.Alignment.Right : NGUIText.Alignment.Left;
	}
	public static void PlayerPrefs_Save (string Key, ref int Value, int Value_) {
		Set(ref Value, Value_);
		PlayerPrefs.SetInt(Key, Value_);
	}
	public static void PlayerPrefs_Save (string Key, ref string Value, string Value_) {
		Set(ref Value, Value_);
		PlayerPrefs.SetString(Key, Value_);
	}

/*
	Database
*/
	public const int negative = -1;

	public static void Orders (ref int Id, ref int[] Values) {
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
		return Value * Time.deltaTime;
	}
	public static float PosY (GameObject Obj) {
		return Obj.transform.localPosition.y;
	}
	public static void AngleSet (GameObject Obj, float Angle) {
		Vector3 Angles = Obj.transform.localEulerAngles;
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
			Add_Loop(ref Step, Min, Max);
			return true;
		}
		return false;
	}
	public static string Bool__To__String (bool Value) {
		return Value ? "1" : "0";
	}
	public static bool String__To__Bool (string Value) {
		return Value == "1";
	}
	public static int String__To__Int (string Value) {
		int Result;
		int.TryParse(Value, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out Result);
		return Result;
	}
	/// <summary>
	/// A number written with a point whatever the language; text that is not a number gives 0.
	/// </summary>
	public static float String__To__Float (string Value) {
		float Result;
		float.TryParse(Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out Result);
		return Result;
	}
}
