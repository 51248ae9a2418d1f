using UnityEngine;

public class MyBehaviour : MonoBehaviour {
/*
	Constant
*/
	public const int right = 1;
	public const int left = -1;

	public const char chr_Comma = ',';
	public const char chr_Colon = ':';
	public const string str_Comma = ",";
	public const string str_Colon = ":";
	public const string str_Newline = "\n";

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

/*
	Object
*/
	public static void True (GameObject Obj) {
		Obj.SetActive(true);
	}
	public static void False (GameObject Obj) {
		Obj.SetActive(false);
	}
	public static void ObjInstantiate (ref GameObject Obj, GameObject Prefab, GameObject Parent, string Name) {
		Obj = Instantiate(Prefab);
		Obj.name = Name;
		Obj.transform.SetParent(Parent.transform);
	}

/*
	Transform
*/
	public static void PosSet (GameObject Obj, float X, float Y) {
		Obj.transform.localPosition = new Vector3(X, Y, Obj.transform.localPosition.z);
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
	public static void Sprite_Color (ref UISprite Sprite, Color Color_) {
		Sprite.color = Color_;
	}
	public static void Sprite_Refresh (ref UISprite Sprite, string Name, int Step = 0) {
		Sprite.spriteName = Step > 0 ? Name + "_" + Step : Name;
	}

/*
	Language
*/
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
}
