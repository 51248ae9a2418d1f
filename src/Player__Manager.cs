using UnityEngine;

/// <summary>
/// The local player: its figure (root, image), what it wears, the pose it stands in and where. It starts dressed in
/// the catalogue's default outfit, standing on the ground of the world in the middle of its width, its feet on the
/// horizon; each frame its eyes blink, its hat lamp and its held item's flicker run. Its states (_state) move it
/// from pose to pose; what it carries is bound to it (objects).
/// </summary>
public class Player__Manager : MyBehaviour {
	public Manager mag;

	public GameObject root;
	public Player__Image image;
	[System.NonSerialized] public GameObject image_Pivot;

	public Player__State _state;
	public Player__Sprite sprite;
	public Player__Input input;

	public Physics__Manager.Physics phy = new Physics__Manager.Physics();

	[System.NonSerialized] public int[] dressing_Id;
	[System.NonSerialized] public int state;

	/// <summary>
	/// The tile the held item was picked up as (empty when it came from elsewhere), and the hand item held before it.
	/// </summary>
	[System.NonSerialized] public int handheld_Tile_Id;
	[System.NonSerialized] public int handheld_Hand_Id;

	/// <summary>
	/// Whether the player may change tiles now (not while an instrument is played).
	/// </summary>
	[System.NonSerialized] public bool is_Tile_Change = true;

	/// <summary>
	/// The player's collider, a box on its feet.
	/// </summary>
	public _Collider _collider = new _Collider();
	public class _Collider {
		public readonly float width = 12f;
		public readonly float height = 28f;
	}

	/// <summary>
	/// How the player slows on the ground and falls (pixels a second, each second; the fastest fall).
	/// </summary>
	public _Physics _physics = new _Physics();
	public class _Physics {
		public readonly float friction = 400f;
		public readonly float gravity = 500f;
		public readonly float fall_Limit = -300f;
	}

	/// <summary>
	/// The current state's own values: its step and timer, and those of the actions that keep more.
	/// </summary>
	public __State __state = new __State();
	public class __State {
		public int step;
		public float timer;
		public float time;

		public _Slap _slap = new _Slap();
		public class _Slap {
			public int step;
			public bool combo;
		}
		public _Clapping _clapping = new _Clapping();
		public class _Clapping {
			public bool combo;
		}
		public _Fart _fart = new _Fart();
		public class _Fart {
			public Shake shake = new Shake();
			public class Shake {
				public int step;
				public float timer;
			}
			public Charge charge = new Charge();
			public class Charge {
				public float timer;
			}
		}
		public _Idle _idle = new _Idle();
		public class _Idle {
			public AnimationCurve animation;
		}
		public _Slap_Bear _slap_Bear = new _Slap_Bear();
		public class _Slap_Bear {
			public int step;
		}
		public _Pick _pick = new _Pick();
		public class _Pick {
			public int id;
		}
	}

	/// <summary>
	/// The pose's frames: the frame (step, from 1), its timer and how long a frame lasts (time).
	/// </summary>
	public _Sprite _sprite = new _Sprite();
	public class _Sprite {
		public int depth_Id;
		public int step = 1;
		public float timer;
		public float time;
	}

	/// <summary>
	/// The idle arm sway: its timer, and each arm's angle at rest (root) and at the far end of the sway (lower).
	/// </summary>
	public _Animation _animation = new _Animation();
	public class _Animation {
		public float timer;
		public Arm arm = new Arm();
		public class Arm {
			public Side right = new Side();
			public Side left = new Side();
			public class Side {
				public Angle root = new Angle();
				public Angle lower = new Angle();
				public class Angle {
					public float angle;
				}
			}
		}
	}

	/// <summary>
	/// A sound the player makes, heard here and sent to the others in the room.
	/// </summary>
	public _Sound_ sound = new _Sound_();
	[System.Serializable]
	public class _Sound_ {
		public Manager mag;

		public void Play_Send (int Id) {
			mag.sound.Play(Id);
			mag.multi.passage.Sound(Id, mag.player.phy.position.world);
		}
	}

	/// <summary>
	/// What the player carries: the object's kind and id, whose it is (parent), the one about to be picked up (temp),
	/// and its component (cls, null when nothing is carried).
	/// </summary>
	public _Objects objects = new _Objects();
	public class _Objects {
		public int kind_Id;
		public int object_Id;
		public int parent_Id;
		public string parent_Name = string.Empty;
		public Temp temp = new Temp();
		public class Temp {
			public int kind_Id;
			public int object_Id;
		}
		public Objects__Main cls;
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
		_state.Init();
		Set(ref phy.position.world, Position__Start());
		mag.graphic.Player_Tile_Position_Refresh();

		Parent(image.gameObject, root);
		ObjReset(image.gameObject);
		Parent(image.head.gameObject, image.root);
		ObjReset(image.head.gameObject);
		Set(ref image_Pivot, image.root);
		dressing_Id = (int[])_Dressing._id._defaults.Clone();
		Set(ref handheld_Tile_Id, _Tile.id.empty);
		Set(ref handheld_Hand_Id, dressing_Id[_Dressing._type.handheld]);
		_state.standard.ground._static.Idle();
	}

	/// <summary>
	/// Where a figure starts: on the ground of the world in the middle of its width, its feet on the horizon.
	/// </summary>
	public Vector2 Position__Start () {
		return new Vector2(MyExtension.TPS(mag.tile.world_Size.width / 2) + MyExtension.Half(_Tile.pixel_Size), MyExtension.TPS(mag.tile.world_Size.horizon));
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

	//Handheld
	//--------------------------------------------------
	/// <summary>
	/// Empty hands: a hand item (bare, or a hand action's) and nothing picked up.
	/// </summary>
	public bool Term__Handheld__Empty () {
		_Dressing.Slot_Types Hand = _Dressing.slot_Types[_Dressing._type.handheld][_Dressing.handheld_Slot_Type.hand];
		return Inside_Equal(dressing_Id[_Dressing._type.handheld], Hand.start, Hand.end);
	}
	/// <summary>
	/// Whether the held item allows Action (an id of _Dressing._handheld._action).
	/// </summary>
	public bool Term__Handheld__Action (int Action) {
		return _Dressing.handhelds[dressing_Id[_Dressing._type.handheld]].actions[Action];
	}
	/// <summary>
	/// Holds item Dressing_Id: it is recorded as obtained (unlocked), drawn again, and the others in the room are told.
	/// </summary>
	public void Handheld__Change (int Dressing_Id) {
		Set(ref dressing_Id[_Dressing._type.handheld], Dressing_Id);
		mag.data.unlock.Dressing(_Dressing._type.handheld, Dressing_Id);
		sprite.Handheld_Refresh();
		mag.multi.passage.Dressing_Change_Self(_Dressing._type.handheld, Dressing_Id);
	}

	//Objects
	//--------------------------------------------------
	/// <summary>
	/// Takes the object Kind/Object that lies free in the world as the one carried, picked with Pick_Id; false when
	/// there is none.
	/// </summary>
	public bool Objects_Bind (int Kind, int Object, int Pick_Id) {
		Objects__Main Main = mag.objects.Find(Kind, Object);
		if (Main == null || Main._parent.name.Length > 0) { return false; }
		Set(ref objects.kind_Id, Kind);
		Set(ref objects.object_Id, Object);
		Set(ref objects.parent_Name, gameObject.name);
		Set(ref objects.parent_Id, Pick_Id);
		objects.cls = Main;
		return true;
	}
	/// <summary>
	/// The carried object hangs on the figure at Position.
	/// </summary>
	public void Objects_Bind_Position (Vector2 Position) {
		objects.cls.root.transform.SetParent(image_Pivot.transform, false);
		sprite.Objects_Position(Position);
	}
	/// <summary>
	/// The carried object goes back into the world where it is.
	/// </summary>
	public void Objects_Unbind () {
		objects.cls.root.transform.SetParent(mag.objects.root.transform);
	}
	public void Objects_Clear () {
		objects.cls = null;
		Zero(ref objects.kind_Id);
		Zero(ref objects.object_Id);
		Zero(ref objects.parent_Id);
		Set(ref objects.parent_Name, string.Empty);
	}
}
