using UnityEngine;

/// <summary>
/// The local player: its figure (root, image), what it wears, the pose it stands in and where. It starts dressed in
/// the catalogue's default outfit, standing on the ground of the world in the middle of its width, its feet on the
/// horizon; each frame its eyes blink, its hat lamp and its held item's flicker run.
/// </summary>
public class Player__Manager : MyBehaviour {
	public Manager mag;

	public GameObject root;
	public Player__Image image;

	public Physics__Manager.Physics phy = new Physics__Manager.Physics();

	[System.NonSerialized] public int[] dressing_Id;
	[System.NonSerialized] public int state;

	public _Sprite _sprite = new _Sprite();
	public class _Sprite {
		public int depth_Id;
	}

	public _Blink _blink = new _Blink();
	public class _Blink {
		public int step = 1;
		public float timer;
	}

	public _Hat_Trilinear _hat_Trilinear = new _Hat_Trilinear();
	public class _Hat_Trilinear {
		public int step = 1;
		public float timer;
		public float time;
		public int scale_Type;
		public float alpha;
	}

	public void Init () {
		Set(ref phy.position.world, new Vector2(MyExtension.TPS(mag.tile.world_Size.width / 2) + MyExtension.Half(_Tile.pixel_Size), MyExtension.TPS(mag.tile.world_Size.horizon)));
		mag.graphic.Player_Tile_Position_Refresh();

		Parent(image.gameObject, root);
		ObjReset(image.gameObject);
		Parent(image.head.gameObject, image.root);
		ObjReset(image.head.gameObject);
		dressing_Id = (int[])_Dressing._id._defaults.Clone();
		Set(ref state, mag.character.state._id.idle.standard);
		Image__Set();
	}

	/// <summary>
	/// Draws the figure in its pose, its hat lamp from the start of its pulse.
	/// </summary>
	public void Image__Set () {
		mag.character.sprite.Set(ref image, dressing_Id, state, phy.direction, _sprite.depth_Id, _blink.step);
		Set(ref _hat_Trilinear.time, mag.character.sprite.part._hat_Trilinear.animation._time.stay);
		mag.character.sprite.part.Hat_Trilinear_Set(ref image.head, dressing_Id, _sprite.depth_Id, state, _hat_Trilinear.step, _hat_Trilinear.timer, ref _hat_Trilinear.scale_Type, ref _hat_Trilinear.alpha, phy.position.world);
	}

	public void _Update () {
		Character__Manager.States Pose = mag.character._states[state];
		if (mag.character.state.common.Term_Blink_Update(state)) {
			mag.character.state.common.Blink_Run(ref image.head, ref _blink.step, ref _blink.timer, Pose.face.state.eyes, Pose.face.direction, dressing_Id);
		}
		mag.character.sprite.part.Hat_Trilinear_Update(ref image.head, dressing_Id, ref _hat_Trilinear.step, ref _hat_Trilinear.timer, ref _hat_Trilinear.time, _hat_Trilinear.scale_Type, ref _hat_Trilinear.alpha, phy.position.world);
		mag.character.sprite.handheld.Animation_Update(ref image, dressing_Id);
	}
}
