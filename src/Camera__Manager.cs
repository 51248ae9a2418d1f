using UnityEngine;

/// <summary>
/// The main scene's cameras: each renders the objects under its root.
/// </summary>
public class Camera__Manager : MyBehaviour {
	public Manager mag;

	public UIRoot[] roots;
	public Camera[] cameras;
	public GameObject[] root_Objs;

	public __Id _id = new __Id();
	public class __Id {
		public int _default;
		public int ui;
	}

	/// <summary>
	/// The zoom of the default camera: its state, the orthographic size it heads for, whether it is moving, and
	/// the flags that ask the tile display for a redraw.
	/// </summary>
	public _Zoom zoom = new _Zoom();
	public class _Zoom {
		public int state;
		public float size = 1f;
		public bool is_Active;
		public bool is_Refresh;
		public bool is_Zoom_In_End;
	}

	public void Init () {
		int Id = -1;
		Order(ref Id, ref _id._default);
		Order(ref Id, ref _id.ui);
		foreach (UIRoot Root in roots) {
			_Screen.Root_Fit(Root);
		}
		Set(ref zoom.state, _Camera_.zoom.state.basic);
	}

	public bool Term_Is_Zoom_In () {
		return zoom.is_Active && zoom.state == _Camera_.zoom.state._in;
	}
	public bool Term_Is_Zoom_Max () {
		return zoom.state == _Camera_.zoom.state.max;
	}
}
