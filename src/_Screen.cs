using UnityEngine;

public static class _Screen {
	public static int width;
	public static int height;

	public static _Width _width = new _Width();
	public class _Width {
		public readonly int standard = 640;
	}

	public static __Height _height = new __Height();
	public class __Height {
		public readonly int standard = 360;
		public readonly int max = 480;
	}

	/// <summary>
	/// The screen's width over its height; above the boundary (16:9) it is a wide screen.
	/// </summary>
	public static float ratio;
	public static Ratio _ratio = new Ratio();
	public class Ratio {
		public readonly float boundary = 16f / 9f;
	}

	public static Anchor _anchor = new Anchor();
	public class Anchor {
		public float height;
		public float height_Half;
		public float width_Half;
	}

	public static void Init () {
		width = _width.standard;
		height = Mathf.CeilToInt(_width.standard * (float)Screen.height / Screen.width);
		ratio = (float)Screen.width / Screen.height;
		_anchor.height = height;
		_anchor.height_Half = MyExtension.Half(height);
		_anchor.width_Half = MyExtension.Half(width);
	}

	public static float Width_Get () {
		return width;
	}
	public static float Height_Get () {
		return height;
	}
	/// <summary>
	/// 0 at the maximum height, 1 at the standard height, above 1 on screens wider than the standard.
	/// </summary>
	public static float Height_Ratio () {
		return (float)(_height.max - height) / (_height.max - _height.standard);
	}

	public static void Root_Fit (UIRoot Root) {
		Root.manualHeight = height;
	}
}
