using UnityEngine;

/// <summary>
/// An object in the world: its kind and id, its body, its sprites under root (turned by pivot), and the figure
/// carrying or riding it (_parent, no name while it lies free). Its kind's component (the bicycle, the gacha ball)
/// sits beside it on its prefab and runs its behaviour; the steps of its physics are here: in liquid it moves slowly,
/// its speed has a limit, a conveyor belt it lies on carries it, the tiles' colliders stop it. A free object shows
/// where its body is, while it is within the view; a carried one shows on its carrier.
/// </summary>
public class Objects__Main : MyBehaviour {
	public Manager mag;

	public GameObject root;
	public GameObject pivot;
	public GameObject[] objs;
	public UISprite[] sprites;

	[System.NonSerialized] public int kind_Id;
	[System.NonSerialized] public int object_Id;
	[System.NonSerialized] public int state;
	public Physics__Manager.Physics phy = new Physics__Manager.Physics();

	[System.NonSerialized] public Objects__Bicycle bicycle;
	[System.NonSerialized] public Objects__Gacha_Ball gacha_Ball;

	public __Parent _parent = new __Parent();
	public class __Parent {
		public string name = string.Empty;
		public int id;
	}

	/// <summary>
	/// How far above its body's place its effects show.
	/// </summary>
	public _Effect _effect = new _Effect();
	public class _Effect {
		public float position_Y_Offset;
	}

	/// <summary>
	/// The fastest it moves (pixels a second), and in liquid: the fastest it moves along and sinks.
	/// </summary>
	public _Physics _physics = new _Physics();
	public class _Physics {
		public readonly float speed_Limit = 400f;

		public Liquid liquid = new Liquid();
		public class Liquid {
			public readonly float speed = 40f;
			public readonly float fall = -30f;
		}
	}

	/// <summary>
	/// speed_Add: what carries it this frame besides its own speed (a belt). is_Liquid: it is in liquid.
	/// </summary>
	[System.NonSerialized] public float speed_Add;
	[System.NonSerialized] public bool is_Liquid;

	/// <summary>
	/// Where it was before this frame's step, and whether it was in liquid.
	/// </summary>
	public __Prev __prev = new __Prev();
	public class __Prev {
		public Vector2 position;
		public bool liquid;
	}

	/// <summary>
	/// Object Object of kind Kind comes into the world at Position, facing Direction, through its kind's component.
	/// </summary>
	public void Init (int Kind, int Object, Vector2 Position, int Direction) {
		Set(ref kind_Id, Kind);
		Set(ref object_Id, Object);
		bicycle = GetComponent<Objects__Bicycle>();
		gacha_Ball = GetComponent<Objects__Gacha_Ball>();
		if (bicycle) { bicycle.Init(Direction); } else { gacha_Ball.Init(Direction); }
		Set(ref phy.position.world, Position);
		Set(ref __prev.position, Position);
		Physics_Refresh_Now();
		Position_Save(false);
	}

	public void _Update () {
		if (bicycle) { bicycle._Update(); } else { gacha_Ball._Update(); }
	}

	//State
	//--------------------------------------------------
	public void State_Carry () {
		if (bicycle) { bicycle.State_Carry(); } else { gacha_Ball.State_Carry(); }
	}
	public void State_Pick_Down () {
		if (bicycle) { bicycle.State_Pick_Down(); } else { gacha_Ball.State_Pick_Down(); }
	}
	public void State_Throw () {
		if (bicycle) { bicycle.State_Throw(); } else { gacha_Ball.State_Throw(); }
	}

	/// <summary>
	/// Its sprites from Depth on, one a sprite.
	/// </summary>
	public void _Sprites_Depth (int Depth) {
		Sprites_Depth_Add(ref sprites, Depth);
	}

	public void Direction_Init (int Direction) {
		Direction_Set(Direction);
	}
	/// <summary>
	/// It faces Direction: its drawing is turned that way.
	/// </summary>
	public void Direction_Set (int Direction) {
		Set(ref phy.direction, Direction);
		ScaleSetX(root, Direction);
	}

	/// <summary>
	/// A sound it makes, heard by the player by how near it is.
	/// </summary>
	public void Sound_Play (int Id) {
		mag.sound.Play(Id, phy.position.world);
	}

	//Parent
	//--------------------------------------------------
	public void Parent_Clear () {
		Set(ref _parent.name, string.Empty);
		Zero(ref _parent.id);
	}
	/// <summary>
	/// Carried, it is where its carrier is.
	/// </summary>
	public void Parent_Transform () {
		Set(ref phy.position.world, Parent_Physics().position.world);
		Position_Save(true);
	}
	/// <summary>
	/// The body of the figure carrying it: the player, or the guest of that name (its own while it lies free).
	/// </summary>
	Physics__Manager.Physics Parent_Physics () {
		if (_parent.name == mag.player.gameObject.name) { return mag.player.phy; }
		foreach (Guest__Main Guest in mag.guest.guests) {
			if (Guest.gameObject.name == _parent.name) { return Guest.phy; }
		}
		return phy;
	}

	//Speed
	//--------------------------------------------------
	public void Speed_Zero () {
		Zero(ref phy.speed.x);
		Zero(ref phy.speed.y);
	}
	public void Speed_Add_Zero () {
		Zero(ref speed_Add);
	}
	/// <summary>
	/// Lying on a conveyor belt, it goes with the belt this frame.
	/// </summary>
	public void Speed_Add_Timer () {
		Set(ref speed_Add, phy.contact.bottom ? Conveyor__Speed() : 0f);
	}
	/// <summary>
	/// On the ground it has no speed up or down.
	/// </summary>
	public void Speed_Y_Grounding () {
		if (phy.contact.bottom) { Zero(ref phy.speed.y); }
	}
	/// <summary>
	/// Having just lost the ground (or hit a ceiling), it falls at once at Fall: true when it does.
	/// </summary>
	public bool Term__Speed_Y__Heading (float Fall) {
		if (!phy.contact.bottom && phy.speed.y == 0f) {
			Set(ref phy.speed.y, Fall);
			return true;
		}
		return false;
	}

	//Display
	//--------------------------------------------------
	/// <summary>
	/// Free, it moves on its own.
	/// </summary>
	public bool Term_Update () {
		return _parent.name.Length == 0;
	}
	/// <summary>
	/// Whether it is within the view: where it lies, or, carried (Is_Parent), where its carrier is.
	/// </summary>
	public bool Term_Is_Display (bool Is_Parent) {
		return mag.camera.Term__Display(Is_Parent ? Parent_Physics().position.world : phy.position.world, display_Offset_Standard);
	}
	/// <summary>
	/// Out of the view, it is no longer drawn.
	/// </summary>
	public void Display_Outside_Check_Remove () {
		False(root);
	}
	/// <summary>
	/// Keeps its place: the tile it is in and, free (not Is_Parent), its drawing where it is in the view.
	/// </summary>
	public void Position_Save (bool Is_Parent) {
		Set(ref phy.position.tile, new Vector2(mag.tile.X__Loop(Mathf.FloorToInt(phy.position.world.x / _Tile.pixel_Size)), Mathf.FloorToInt(phy.position.world.y / _Tile.pixel_Size)));
		if (!Is_Parent) {
			True(root);
			PosSet(root, mag.camera.Position__Display(phy.position.world));
		}
	}

	//Physics
	//--------------------------------------------------
	public void Physics_Prev () {
		Set(ref __prev.position, phy.position.world);
	}
	/// <summary>
	/// Whether it moves this frame: it has speed, a belt carries it, it stands on nothing, or it is to be checked again.
	/// </summary>
	public bool Term_Physics () {
		return phy.speed.x != 0f || phy.speed.y != 0f || speed_Add != 0f || !phy.contact.bottom || phy.is_Refresh;
	}
	public void Physics_Prev_Liquid () {
		Set(ref __prev.liquid, is_Liquid);
	}
	/// <summary>
	/// In liquid it moves along and sinks no faster than the liquid lets it.
	/// </summary>
	public void Physics_Liquid_Speed_Offset () {
		if (__prev.liquid) {
			Set(ref phy.speed.x, Mathf.Clamp(phy.speed.x, -_physics.liquid.speed, _physics.liquid.speed));
			Check_Target_Bigger(ref phy.speed.y, phy.speed.y, _physics.liquid.fall);
		}
	}
	public void Physics_Speed_Limit () {
		Set(ref phy.speed.x, Mathf.Clamp(phy.speed.x, -_physics.speed_Limit, _physics.speed_Limit));
		Set(ref phy.speed.y, Mathf.Clamp(phy.speed.y, -_physics.speed_Limit, _physics.speed_Limit));
	}
	/// <summary>
	/// On the ground it leans with the ground's slope under it: upright on a level top, a quarter turn's half on a
	/// slope's.
	/// </summary>
	public void Physics_Slope () {
		if (phy.contact.bottom) {
			bool[] Flags = Collider__Under();
			AngleSet(root, Flags == null ? 0f : Flags[_Tile.collider.slope.left.enable] ? 45f : Flags[_Tile.collider.slope.right.enable] ? -45f : 0f);
		}
	}
	/// <summary>
	/// It moves by its speed and its belt's against the tiles' colliders. A wall stops the move but leaves its own
	/// speed to its kind (a bicycle or a ball bounces back); landing stops its fall.
	/// </summary>
	public void Physics_Check () {
		float Speed_X = phy.speed.x;
		Set(ref phy.speed.x, Speed_X + speed_Add);
		mag.physics.Move(ref phy);
		Set(ref phy.speed.x, Speed_X);
		Set(ref phy.interact.conveyor.contact, phy.contact.bottom && Conveyor__Speed() != 0f);
	}
	/// <summary>
	/// Its contacts are checked again at the next step, even at rest.
	/// </summary>
	public void Physics_Refresh_Now () {
		True(ref phy.is_Refresh);
	}

	/// <summary>
	/// Going into liquid or out of it, it splashes where it crosses.
	/// </summary>
	public void Objects_Liquid_Across () {
		Set(ref is_Liquid, Term__Liquid());
		if (is_Liquid != __prev.liquid) {
			mag.effect._Set(mag.effect._id.other.raindrop, new Vector2(phy.position.world.x, Half(__prev.position.y + phy.position.world.y) + _effect.position_Y_Offset));
			Set(ref __prev.liquid, is_Liquid);
		}
	}
	/// <summary>
	/// A liquid tile (water, lava) is where its middle is.
	/// </summary>
	bool Term__Liquid () {
		Vector2 Middle = phy.position.world + phy.collider.middle;
		int X = mag.tile.X__Loop(Mathf.FloorToInt(Middle.x / _Tile.pixel_Size));
		int Y = Mathf.FloorToInt(Middle.y / _Tile.pixel_Size);
		if (!mag.tile.Inside__World__Y(Y)) { return false; }
		for (int Depth = 0; Depth < _Tile.depth.number; Depth++) {
			bool[] Interacts = _Tile.tiles[mag.tile.tiles[X, Y, Depth].id].interacts;
			if (Interacts[_Tile.interact.liquid.water] || Interacts[_Tile.interact.liquid.lava]) { return true; }
		}
		return false;
	}
	/// <summary>
	/// The collider flags of the cell under its feet, none under the world.
	/// </summary>
	bool[] Collider__Under () {
		Vector2 Under = Tile__Under();
		return mag.tile.Inside__World__Y((int)Under.y) ? mag.tile.colliders[(int)Under.x, (int)Under.y] : null;
	}
	/// <summary>
	/// The speed of the conveyor belt under its feet (a tile a second times the belt's speed, its way), 0 off a belt
	/// or on one switched off.
	/// </summary>
	float Conveyor__Speed () {
		Vector2 Under = Tile__Under();
		if (!mag.tile.Inside__World__Y((int)Under.y)) { return 0f; }
		for (int Depth = 0; Depth < _Tile.depth.collider; Depth++) {
			bool[] Interacts = mag.tile.tiles[(int)Under.x, (int)Under.y, Depth].interacts;
			float Speed = MyExtension.TPS(Interacts[_Tile.interact.conveyor.a] ? mag.physics._interact.conveyor.speeds.a : mag.physics._interact.conveyor.speeds.b);
			if (Interacts[_Tile.interact.conveyor.left]) { return -Speed; }
			if (Interacts[_Tile.interact.conveyor.right]) { return Speed; }
		}
		return 0f;
	}
	Vector2 Tile__Under () {
		float Bottom = phy.position.world.y + phy.collider.middle.y - Half(phy.collider._size.height);
		return new Vector2(mag.tile.X__Loop(Mathf.FloorToInt(phy.position.world.x / _Tile.pixel_Size)), Mathf.FloorToInt((Bottom + 0.01f) / _Tile.pixel_Size) - 1);
	}
}
