/*
 * Extension shorthands for float and int arithmetic, frame-time scaling, inclusive range checks,
 * tile-to-pixel conversion and reading a GameObject's local position, scale and rotation.
 */
using UnityEngine;

public static class MyExtension {
	public static float Half (this float Value) {
		return Value / 2f;
	}
	public static float Double (this float Value) {
		return Value * 2f;
	}
	public static float Opposite (this float Value) {
		return -Value;
	}
	/// <summary>
	/// Turns a per-second amount into this frame's share: 3f.TiMe() at a 0.02 s frame gives 0.06.
	/// </summary>
	public static float TiMe (this float Value) {
		return Value * Time.deltaTime;
	}
	/// <summary>
	/// Both bounds are inclusive, so 5.Inside_Equal(1, 5) is true; if Min exceeds Max, nothing
	/// passes.
	/// </summary>
	public static bool Inside_Equal (this int Value, int Min, int Max) {
		return Min <= Value && Value <= Max;
	}
	public static float ScaleX (this GameObject Obj) {
		return Obj.transform.localScale.x;
	}
	public static Vector2 PosXY (this GameObject Obj) {
		// The Vector3 is narrowed to a Vector2, dropping z.
		return Obj.transform.localPosition;
	}
	public static float PosX (this GameObject Obj) {
		return Obj.transform.localPosition.x;
	}
	public static float PosY (this GameObject Obj) {
		return Obj.transform.localPosition.y;
	}

/*
	Tile sprites
*/
	public static float Half (this int Value) {
		// Dividing by 2f keeps the fraction, so 3.Half() is 1.5, not 1.
		return Value / 2f;
	}
	public static int Opposite (this int Value) {
		return -Value;
	}
	/// <summary>
	/// Tiles to pixels: a tile is _Tile.pixel_Size pixels wide.
	/// </summary>
	public static int TPS (this int Value) {
		return Value * _Tile.pixel_Size;
	}
	public static float TPS (this float Value) {
		return Value * _Tile.pixel_Size;
	}
	public static Vector2 TPS (this Vector2 Value) {
		return Value * _Tile.pixel_Size;
	}
	public static float AngleX (this GameObject Obj) {
		// Unity reports these Euler angles in degrees.
		return Obj.transform.localEulerAngles.x;
	}
	public static float AngleY (this GameObject Obj) {
		return Obj.transform.localEulerAngles.y;
	}
	public static float AngleZ (this GameObject Obj) {
		return Obj.transform.localEulerAngles.z;
	}
}
