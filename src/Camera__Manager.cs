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

	/// <summary>
	/// The default camera shakes: it jumps between Position_Offset and its opposite a frame each, number times.
	/// </summary>
	public __Shake _shake = new __Shake();
	public class __Shake {
		public int step;
		public Vector2 position_Offset;

		public Common common = new Common();
		public class Common {
			public readonly int number = 8;
			public readonly Vector2 position_Offset = new Vector2(2f, 1f);
		}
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

	public void Shake (int Number, Vector2 Position_Offset) {
		Set(ref _shake.step, Number);
		Set(ref _shake.position_Offset, Position_Offset);
	}

	public void _Update () {
		if (_shake.step > 0) {
			_shake.step--;
			PosSet(cameras[_id._default].gameObject, _shake.step == 0 ? Vector2.zero : _shake.step % 2 == 0 ? _shake.position_Offset : -_shake.position_Offset);
		}
	}

	/// <summary>
	/// Where a place of the world shows, from the view's centre (the player's tile's corner), across the world's seam
	/// the nearer way.
	/// </summary>
	public Vector2 Position__Display (Vector2 Position_World) {
		Vector2 Position = Position_World - MyExtension.TPS(mag.player.phy.position.tile);
		float Width = MyExtension.TPS(mag.tile.world_Size.width);
		if (Position.x > Half(Width)) { Position.x -= Width; }
		else if (Position.x < -Half(Width)) { Position.x += Width; }
		return Position;
	}
	/// <summary>
	/// Whether a place of the world is in the view, or within Offset tiles of it.
	/// </summary>
	public bool Term__Display (Vector2 Position_World, int Offset) {
		Vector2 Position = Position__Display(Position_World);
		float Size = cameras[_id._default].orthographicSize;
		float Margin = MyExtension.TPS(Offset);
		return Mathf.Abs(Position.x) <= Half(_Screen.width) * Size + Margin && Mathf.Abs(Position.y) <= Half(_Screen.height) * Size + Margin;
	}

	public bool Term_Is_Zoom_In () {
		return zoom.is_Active && zoom.state == _Camera_.zoom.state._in;
	}
	public bool Term_Is_Zoom_Max () {
		return zoom.state == _Camera_.zoom.state.max;
	}
}
