using UnityEngine;

/// <summary>
/// The player's states at a tile it moves along, a stair or a ladder, and its controls there (Key: an id of
/// _climb.direction, the control pressed).
/// A stair: standing at one (where it stands, in front or behind; for Up at its feet, for Down under them), Up goes up
/// it facing away and Down down it facing front, walking while the control is held, running when it was pressed twice
/// within the run's combo time, standing on the stair when let go, and off at the stair's end. A stair tile whose
/// name ends _Stair_Left rises to the right, _Stair_Right to the left, any other straight up.
/// A ladder: standing at one (likewise), Up or Down takes hold of it and climbs a step; a control climbs a step that
/// way (sideways slower), held past the step it climbs fast with its sound and dust, let go it hangs on. Climbing down
/// onto the ground it stands; at the top it steps onto a floor beside the ladder, else it hangs on there; off the
/// ladder's side or bottom it lets go and falls.
/// </summary>
public class Player__State__Standard__Interact : MyBehaviour {
	public Manager mag;
	public Player__Manager ply;
	public Player__State state;
	public Player__State__Standard standard;

	/// <summary>
	/// On a stair: its cell (tile), the way it rises (side: right, left, or 0 straight up) and the way the player goes
	/// on it (way: 1 up, -1 down). On a ladder: the way it climbs (direction). The stair or ladder found to start at
	/// (tile, is_Stair), the arms' sway standing on it, and the timers of the fast moves' sound and dust.
	/// </summary>
	public __State __state = new __State();
	public class __State {
		public Vector2 tile;
		public bool is_Stair;
		public int side;
		public int way;
		public int direction;
		public float sound_Timer;
		public float effect_Timer;
		public AnimationCurve arm_Right;
		public AnimationCurve arm_Left;
	}

	/// <summary>
	/// Whether the player is on a stair or a ladder.
	/// </summary>
	public bool Term (int State) {
		return Term__Stair(State) || Term__Climb(State);
	}
	/// <summary>
	/// On a stair whose tile has gone, or hanging on a ladder with none left at its feet or under them (a climb's move
	/// checks its ladder itself).
	/// </summary>
	public bool Term__Gone () {
		if (Term__Stair(ply.state)) { return Interact__Id(__state.tile, _Tile.interact.stair) == _Tile.id.empty; }
		return ply.state == mag.character.state._id.climb.idle && !Term__Ladder(1f) && !Term__Ladder(-1f);
	}
	bool Term__Stair (int State) {
		return mag.character.state.term.standard.Stair__Up(State) || mag.character.state.term.standard.Stair__Down(State);
	}
	bool Term__Climb (int State) {
		Character__State._Id Id = mag.character.state._id;
		return State == Id.climb.idle || State == Id.climb.move.standard || State == Id.climb.move.fast;
	}

	/// <summary>
	/// Whether a stair or a ladder is at hand for Key (up or down): where the player stands, in front or behind, at its
	/// feet for up, under them for down. It is kept to start at.
	/// </summary>
	public bool Term__Enter (int Key) {
		float Y = Key == mag.character.state.standard.interact._climb.direction.up ? 1f : -1f;
		foreach (float X in new float[] { 0f, _Tile.pixel_Size, -_Tile.pixel_Size }) {
			Vector2 Tile = mag.physics.Position_Offset_Tile(ply.phy, new Vector2(X, Y));
			Set(ref __state.is_Stair, Interact__Id(Tile, _Tile.interact.stair) != _Tile.id.empty);
			if (__state.is_Stair || Interact__Id(Tile, _Tile.interact.climb) != _Tile.id.empty) {
				Set(ref __state.tile, Tile);
				return true;
			}
		}
		return false;
	}
	/// <summary>
	/// Onto the stair kept by Term__Enter, walking the way of Key; or onto the ladder's column, climbing a step.
	/// </summary>
	public void Enter (int Key) {
		if (__state.is_Stair) {
			Set(ref __state.side, Stair__Side(Interact__Id(__state.tile, _Tile.interact.stair)));
			Zero(ref mag.input.move_Combo.run.timer);
			Stair__Key(Key);
		} else {
			Set(ref ply.phy.position.world.x, MyExtension.TPS((int)__state.tile.x) + Half(_Tile.pixel_Size));
			Climb__Move(Key);
		}
	}
	/// <summary>
	/// A control pressed on a stair or a ladder.
	/// </summary>
	public void Key (int Key) {
		if (Term__Stair(ply.state)) {
			Stair__Key(Key);
		} else {
			Climb__Move(Key);
		}
	}

	//Stair
	//--------------------------------------------------
	/// <summary>
	/// Up walks up the stair and Down down it; pressed again the same way within the run's combo time, it runs.
	/// </summary>
	void Stair__Key (int Key) {
		Character__State__Standard__Interact._Climb.Direction K = mag.character.state.standard.interact._climb.direction;
		Character__State._Id.Stair Stair = mag.character.state._id.stair;
		Player__Input.Move_Combo Combo = mag.input.move_Combo;
		if (Key != K.up && Key != K.down) { return; }
		int Way = Key == K.up ? 1 : -1;
		bool Run = Combo.run.timer > 0f && Combo.run.direction == Way;
		Set(ref Combo.run.direction, Way);
		Set(ref Combo.run.timer, Run ? 0f : Combo._time.run);
		Set(ref __state.way, Way);
		if (__state.side != 0) {
			Set(ref ply.phy.direction, __state.side * Way);
		}
		Zero(ref __state.effect_Timer);
		state.Set__Speed_Zero(Way == 1 ? (Run ? Stair.up.run : Stair.up.walk) : (Run ? Stair.down.run : Stair.down.walk));
	}
	/// <summary>
	/// Standing on the stair the way it went, its arms swaying.
	/// </summary>
	void Stair__Idle () {
		Character__State__Standard__Interact Chr = mag.character.state.standard.interact;
		if (__state.way == 1) {
			state._Set(mag.character.state._id.stair.up.idle);
			Chr.Stair_Up_Idle_Animation_Setup(ply.image, ply.dressing_Id, ref ply._animation.timer, ref __state.arm_Right, ref __state.arm_Left);
		} else {
			state._Set(mag.character.state._id.stair.down.idle);
			Chr.Stair_Down_Idle_Animation_Setup(ply.image, ply.dressing_Id, ref ply._animation.timer, ref __state.arm_Right, ref __state.arm_Left);
		}
	}
	/// <summary>
	/// Standing, the arms sway; walking or running while its control is held, the player goes along the stair's cell
	/// to its end that way (walking at the walk's speed times the stair's x rate, running ratio times that), its
	/// frames in turn (and dust, running), then on to the next cell of the stair, or off the stair; let go, it stands.
	/// </summary>
	public void Stair__Update () {
		Character__State._Id Id = mag.character.state._id;
		Character__State__Standard__Interact Chr = mag.character.state.standard.interact;
		if (ply.state == Id.stair.up.idle) {
			Chr.Stair_Up_Idle_Animation_Run(ply.image, ply.dressing_Id, ref ply._animation.timer, __state.arm_Right, __state.arm_Left);
			return;
		}
		if (ply.state == Id.stair.down.idle) {
			Chr.Stair_Down_Idle_Animation_Run(ply.image, ply.dressing_Id, ref ply._animation.timer, __state.arm_Right, __state.arm_Left);
			return;
		}
		if (!(__state.way == 1 ? mag.input._up.keep : mag.input._down.keep)) {
			Stair__Idle();
			return;
		}
		bool Run = ply.state == Id.stair.up.run || ply.state == Id.stair.down.run;
		float Speed = mag.character.state.standard.ground._walk.speed * Chr._stair.speed.x_Rate * (Run ? Chr._stair.speed.ratio : 1f);
		Vector2 Target = new Vector2(X__Near(MyExtension.TPS((int)__state.tile.x) + Half(_Tile.pixel_Size) * (1 + __state.side * __state.way)), MyExtension.TPS((int)__state.tile.y + (__state.way == 1 ? 1 : 0)));
		Vector2 Position = Vector2.MoveTowards(ply.phy.position.world, Target, Speed * Time.deltaTime);
		bool Is_End = Position == Target;
		Loop(ref Position.x, MyExtension.TPS(mag.tile.world_Size.width));
		Set(ref ply.phy.position.world, Position);
		if (__state.way == 1) {
			Chr.Stair_Up_Sprite_Run(ref ply.image, ref ply._sprite.step, ref ply._sprite.timer, ply.dressing_Id, ply._sprite.depth_Id);
		} else {
			Chr.Stair_Down_Sprite_Run(ref ply.image, ref ply._sprite.step, ref ply._sprite.timer, ply.dressing_Id, ply._sprite.depth_Id);
		}
		if (Run) {
			mag.character.state.common.Move_Fast_Effect_Run(ref __state.effect_Timer, mag.character.state.common._move_Fast.effect.time.stair, ply.phy);
		}
		if (Is_End) {
			Stair__Next();
		}
	}
	/// <summary>
	/// The next cell of the stair the way the player goes; where the stair ends, it stands there (at the foot, in the
	/// middle of the column the stair leads down to, clear of the stair).
	/// </summary>
	void Stair__Next () {
		Vector2 Next = new Vector2(mag.tile.X__Loop((int)__state.tile.x + __state.side * __state.way), __state.tile.y + __state.way);
		int Id = mag.tile.Inside__World__Y((int)Next.y) ? Interact__Id(Next, _Tile.interact.stair) : _Tile.id.empty;
		if (Id != _Tile.id.empty) {
			Set(ref __state.tile, Next);
			Set(ref __state.side, Stair__Side(Id));
		} else {
			if (__state.way == -1) {
				Set(ref ply.phy.position.world.x, MyExtension.TPS((int)Next.x) + Half(_Tile.pixel_Size));
			}
			standard.ground._static.Idle();
			True(ref ply.phy.is_Refresh);
		}
	}
	int Stair__Side (int Id) {
		string Name = _Tile.tiles[Id].data_Name;
		return Name.EndsWith(str_Stair + str_Left) ? right : Name.EndsWith(str_Stair + str_Right) ? left : 0;
	}

	//Climb
	//--------------------------------------------------
	/// <summary>
	/// A step up, down or sideways on the ladder, Direction an id of _climb.direction, with the climb's sound.
	/// </summary>
	void Climb__Move (int Direction) {
		Set(ref __state.direction, Direction);
		state._Set(mag.character.state._id.climb.move.standard, 0, mag.character.state.standard.interact._climb.sprite.time);
		mag.character.state.standard.interact.Climb__Sound__Play(ply.phy);
	}
	/// <summary>
	/// The step climbs its frames; at its end, held it climbs on fast, else the player hangs on.
	/// </summary>
	public void Climb__Move__Update () {
		Character__State__Standard__Interact Chr = mag.character.state.standard.interact;
		if (!Climb__Run(1f)) { return; }
		if (Term_Timer_Step(ref ply._sprite.step, ref ply._sprite.timer, ply._sprite.time)) {
			if (ply._sprite.step <= _Image.state.climb.move.Length) {
				Chr.Climb__Sprite__Refresh(ref ply.image, ply._sprite.step, ply.dressing_Id, ply._sprite.depth_Id);
			} else if (Climb__Keep()) {
				state._Set(mag.character.state._id.climb.move.fast, 0, Chr._climb.sprite.time * Chr._climb.sprite.fast_Rate);
				Zero(ref __state.sound_Timer);
				Zero(ref __state.effect_Timer);
			} else {
				Climb__Idle();
			}
		}
	}
	/// <summary>
	/// Climbing fast while held, its frames quicker, its sound and dust; let go, the player hangs on.
	/// </summary>
	public void Climb__Move__Fast__Update () {
		Character__State__Standard__Interact Chr = mag.character.state.standard.interact;
		if (!Climb__Keep()) {
			Climb__Idle();
			return;
		}
		if (!Climb__Run(Chr._climb.speed.fast_Rate)) { return; }
		if (Term_Timer_Step_Loop(ref ply._sprite.step, 1, _Image.state.climb.move.Length, ref ply._sprite.timer, ply._sprite.time)) {
			Chr.Climb__Sprite__Refresh(ref ply.image, ply._sprite.step, ply.dressing_Id, ply._sprite.depth_Id);
		}
		Chr.Climb__Sound__Update(ply.phy, ref __state.sound_Timer);
		mag.character.state.common.Move_Fast_Effect_Run(ref __state.effect_Timer, mag.character.state.common._move_Fast.effect.time.climb, ply.phy);
	}
	void Climb__Idle () {
		state.Set__Speed_Zero(mag.character.state._id.climb.idle);
		mag.character.state.standard.interact.Climb_Idle_Animation_Setup(ply.image, ply.dressing_Id, ref ply.__state.step, ref ply._animation.timer, ref __state.arm_Right, ref __state.arm_Left);
	}
	public void Climb__Idle__Update () {
		mag.character.state.standard.interact.Climb_Idle_Animation_Run(ply.image, ply.dressing_Id, ply.__state.step, ref ply._animation.timer, __state.arm_Right, __state.arm_Left);
	}
	/// <summary>
	/// Where the last move brought the player: climbing up past the ladder's top, it goes to the top; climbing down onto
	/// a floor it stands; off the ladder it lets go and falls. Else it climbs on the way it goes, Rate times the walk's
	/// speed (sideways by the climb's x rate); false when the climb has ended.
	/// </summary>
	bool Climb__Run (float Rate) {
		Character__State__Standard__Interact._Climb Climb = mag.character.state.standard.interact._climb;
		int Direction = __state.direction;
		bool Feet = Term__Ladder(1f);
		if (Direction == Climb.direction.up && !Feet) {
			Climb__Top();
			return false;
		}
		if (Direction == Climb.direction.down && ply.phy.border_Bounce.vertical) {
			standard.ground._static.Idle();
			return false;
		}
		if (!Feet && !Term__Ladder(-1f)) {
			standard.air.Fall();
			return false;
		}
		float Speed = mag.character.state.standard.ground._walk.speed * Rate;
		Set(ref ply.phy.speed.x, Direction == Climb.direction.left ? -Speed * Climb.speed.x_Rate : Direction == Climb.direction.right ? Speed * Climb.speed.x_Rate : 0f);
		Set(ref ply.phy.speed.y, Direction == Climb.direction.up ? Speed : Direction == Climb.direction.down ? -Speed : 0f);
		return true;
	}
	/// <summary>
	/// At the ladder's top the player steps onto a floor beside it, the way it faces first; with none, it hangs on there.
	/// </summary>
	void Climb__Top () {
		Vector2 Tile = mag.physics.Position_Offset_Tile(ply.phy, new Vector2(0f, 1f));
		Set(ref ply.phy.position.world.y, MyExtension.TPS((int)Tile.y));
		int Side = ply.phy.direction;
		for (int i = 0; i < 2; i++, Side = -Side) {
			int X = (int)Tile.x + Side;
			if (mag.tile.colliders[mag.tile.X__Loop(X), (int)Tile.y - 1][_Tile.collider.border.top.enable]) {
				Set(ref ply.phy.position.world.x, MyExtension.TPS(mag.tile.X__Loop(X)) + Half(_Tile.pixel_Size));
				Set(ref ply.phy.direction, Side);
				standard.ground._static.Idle();
				True(ref ply.phy.is_Refresh);
				return;
			}
		}
		Climb__Idle();
	}
	/// <summary>
	/// Whether the control the player climbs with is held.
	/// </summary>
	bool Climb__Keep () {
		Character__State__Standard__Interact._Climb.Direction K = mag.character.state.standard.interact._climb.direction;
		int Direction = __state.direction;
		return Direction == K.up ? mag.input._up.keep : Direction == K.down ? mag.input._down.keep : Direction == K.left ? mag.input._left.keep : mag.input._right.keep;
	}
	/// <summary>
	/// A ladder at the player's feet (Y 1) or under them (Y -1).
	/// </summary>
	bool Term__Ladder (float Y) {
		return Interact__Id(mag.physics.Position_Offset_Tile(ply.phy, new Vector2(0f, Y)), _Tile.interact.climb) != _Tile.id.empty;
	}

	//Tile
	//--------------------------------------------------
	/// <summary>
	/// The tile at Tile that does Interact (at any depth before the collider's), empty where none does.
	/// </summary>
	int Interact__Id (Vector2 Tile, int Interact) {
		for (int Depth = 0; Depth < _Tile.depth.collider; Depth++) {
			int Id = mag.tile.Origin_Id(Tile, Depth);
			if (_Tile.tiles[Id].interacts[Interact]) { return Id; }
		}
		return _Tile.id.empty;
	}
	/// <summary>
	/// X across the world's seam the way nearer the player.
	/// </summary>
	float X__Near (float X) {
		float Width = MyExtension.TPS(mag.tile.world_Size.width);
		if (X - ply.phy.position.world.x > Half(Width)) { return X - Width; }
		if (X - ply.phy.position.world.x < -Half(Width)) { return X + Width; }
		return X;
	}
}
