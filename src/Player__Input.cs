using UnityEngine;

/// <summary>
/// The player's controls: left, right, up, down and action. A control's button calls its __Began handler when
/// pressed and its __Stationary handler each frame it is held; each sets the control's keep flag, which the frame
/// reads and the frame's end clears, so a released control reads false the frame after. Pressing starts what the
/// control does in the player's state; releasing ends what holding it keeps (looking up, squatting, the held sneeze).
/// </summary>
public class Player__Input : MyBehaviour {
	public Manager mag;
	public Player__Manager ply;
	public Player__State__Standard standard;

	public Keep action = new Keep();
	public Keep _up = new Keep();
	public Keep _down = new Keep();
	public Keep _left = new Keep();
	public Keep _right = new Keep();
	public class Keep {
		public bool keep;
	}

	/// <summary>
	/// A run starts when a direction is pressed again in the way of run.direction before run.timer runs out.
	/// </summary>
	public Move_Combo move_Combo = new Move_Combo();
	public class Move_Combo {
		public Run run = new Run();
		public class Run {
			public int direction;
			public float timer;
		}
		public Time_ _time = new Time_();
		public class Time_ {
			public readonly float run = 0.25f;
		}
	}

	//Handlers
	//--------------------------------------------------
	public void Left__Began () {
		Direction__Began(left, ref _left);
	}
	public void Left__Stationary () {
		True(ref _left.keep);
	}
	public void Right__Began () {
		Direction__Began(right, ref _right);
	}
	public void Right__Stationary () {
		True(ref _right.keep);
	}

	/// <summary>
	/// Standing still the player turns that way (standing or carrying, it arms the run's combo); pressed again that way
	/// within the combo's time, it runs; with a sneeze held, it sneezes that way; on a ladder, it climbs sideways;
	/// playing, it strikes.
	/// </summary>
	void Direction__Began (int Direction, ref Keep Keep_) {
		True(ref Keep_.keep);
		if (Term__Run(Direction)) {
			standard.ground._static.dynamic.Run(Direction);
		} else if (Term__Idle(ply.state) || Term__Squat(ply.state) || mag.character.state.term.standard.Look_Up__Static(ply.state) || mag.character.state.term.standard.Idle__Carry(ply.state)) {
			Set(ref ply.phy.direction, Direction);
			ply.Image__Set();
			Run__Combo(Direction);
		} else if (standard.interact.Term(ply.state)) {
			standard.interact.Key(Direction == left ? mag.character.state.standard.interact._climb.direction.left : mag.character.state.standard.interact._climb.direction.right);
		} else if (Term__Sneeze__End(ply.state)) {
			if (Direction == left) { standard.ground._static.squat.Sneeze__End__Left(); }
			else { standard.ground._static.squat.Sneeze__End__Right(); }
		} else if (mag.ui.gameplay.Term__Instrument()) {
			standard.special.Instrument__Key(Direction == left ? standard.special._key.left : standard.special._key.right);
		}
	}

	/// <summary>
	/// Standing, it gets on a bicycle within reach, goes up a stair or takes hold of a ladder at hand, or looks up;
	/// riding, it switches the bicycle's lamp; on a stair or a ladder, it goes up.
	/// </summary>
	public void Up__Began () {
		True(ref _up.keep);
		if (Term__Idle(ply.state) && standard.action.objects.Term__Ride()) {
			standard.special.Bicycle__Ride();
		} else if (Term__Idle(ply.state) && standard.interact.Term__Enter(mag.character.state.standard.interact._climb.direction.up)) {
			standard.interact.Enter(mag.character.state.standard.interact._climb.direction.up);
		} else if (standard.interact.Term(ply.state)) {
			standard.interact.Key(mag.character.state.standard.interact._climb.direction.up);
		} else if (Term__Idle(ply.state)) {
			standard.ground._static.Look_Up();
		} else if (mag.character.state.term.standard.Idle__Carry(ply.state)) {
			standard.ground._static.Look_Up__Carry();
		} else if (mag.character.state.term.special.Bicycle(ply.state)) {
			ply.objects.cls.bicycle.Light_Toggle();
		} else if (Term__Sneeze__End(ply.state)) {
			standard.ground._static.squat.Sneeze__End__Up();
		} else if (mag.ui.gameplay.Term__Instrument()) {
			standard.special.Instrument__Key(standard.special._key.up);
		}
	}
	public void Up__Stationary () {
		True(ref _up.keep);
	}

	/// <summary>
	/// Standing, it picks up an object within reach (running, on the move), goes down a stair or takes hold of a ladder
	/// under it, or squats; carrying, it puts the object down; riding, it gets off; on a stair or a ladder, it goes down.
	/// </summary>
	public void Down__Began () {
		True(ref _down.keep);
		if (Term__Idle(ply.state) && standard.action.objects.Term__Pick()) {
			standard.ground._static.Pick__Objects__Up(false);
		} else if (ply.state == mag.character.state._id.run.standard && standard.action.objects.Term__Pick()) {
			standard.ground._static.Pick__Objects__Up(true);
		} else if (Term__Idle(ply.state) && standard.interact.Term__Enter(mag.character.state.standard.interact._climb.direction.down)) {
			standard.interact.Enter(mag.character.state.standard.interact._climb.direction.down);
		} else if (standard.interact.Term(ply.state)) {
			standard.interact.Key(mag.character.state.standard.interact._climb.direction.down);
		} else if (Term__Idle(ply.state)) {
			standard.ground._static.squat.Idle();
		} else if (mag.character.state.term.standard.Idle__Carry(ply.state)) {
			standard.ground._static.Pick__Objects__Down();
		} else if (mag.character.state.term.special.Bicycle(ply.state)) {
			standard.special.Bicycle__Ride_Out();
		} else if (Term__Sneeze__End(ply.state)) {
			standard.ground._static.squat.Sneeze__End__Down();
		} else if (mag.ui.gameplay.Term__Instrument()) {
			standard.special.Instrument__Key(standard.special._key.down);
		}
	}
	public void Down__Stationary () {
		True(ref _down.keep);
	}

	/// <summary>
	/// The action of the pose: standing the hands' action (or the game on the table in front, the instrument or seat in
	/// front, the gacha machine or the tile that switches in front, whatever is in hand; where there is none of these, a
	/// held item acts, or the trumpet in hand), looking up the one above, carrying the carry's, looking up carrying
	/// it charges a throw (let go, it throws), riding it rings the bell, squatting a pick up or put down in front, else
	/// the squat's; during a slap or a clap it asks for another; playing, it strikes; seated, the seat's action.
	/// </summary>
	public void Action__Began () {
		True(ref action.keep);
		Character__State._Id Id = mag.character.state._id;
		if (Term__Idle(ply.state)) {
			Vector2 Front = mag.physics.Position_Offset_Tile(ply.phy, mag.character.state.standard.action._action.position.toggle.standard);
			if (!standard.action.hand.Term__Action__Standard__UI_Gameplay(Front) && (Term__Switch(Front) || !standard.action.handheld.Action())) {
				standard.action.hand.Action__Standard();
			}
		} else if (mag.character.state.term.standard.Look_Up__Static(ply.state)) {
			standard.action.hand.Action__Up();
		} else if (mag.character.state.term.standard.Idle__Carry(ply.state)) {
			standard.action.hand.Action__Carry();
		} else if (mag.character.state.term.standard.Look_Up__Carry(ply.state)) {
			standard.ground._static.Look_Up__Throw_Charge();
		} else if (mag.character.state.term.special.Bicycle(ply.state)) {
			ply.objects.cls.bicycle.Bell();
		} else if (Term__Squat(ply.state)) {
			if (!standard.ground._static.Pick__Squat()) {
				standard.ground._static.squat.Action();
			}
		} else if (ply.state == Id.slap._1.action || ply.state == Id.slap._2.action) {
			True(ref ply.__state._slap.combo);
		} else if (ply.state == Id.clapping.action) {
			True(ref ply.__state._clapping.combo);
		} else if (mag.ui.gameplay.Term__Instrument()) {
			standard.special.Instrument__Key(standard.special._key.action);
		} else if (standard.special.Term__Seat()) {
			standard.special.Seat__Action();
		}
	}
	public void Action__Stationary () {
		True(ref action.keep);
	}

	//Frame
	//--------------------------------------------------
	/// <summary>
	/// The run's combo runs out; releasing up stops looking up, releasing down stands up, releasing action ends a held
	/// sneeze or throws.
	/// </summary>
	public void _Update () {
		Check_Target_Bigger(ref move_Combo.run.timer, move_Combo.run.timer - Time.deltaTime, 0f);
		if (!_up.keep && mag.character.state.term.standard.Look_Up__Static(ply.state)) {
			standard.ground._static.Idle();
		} else if (!_up.keep && mag.character.state.term.standard.Look_Up__Carry(ply.state)) {
			standard.ground._static.Idle__Carry();
		} else if (!_down.keep && Term__Squat(ply.state)) {
			standard.ground._static.Idle();
		} else if (!action.keep && Term__Sneeze__End(ply.state)) {
			standard.ground._static.squat.Idle();
		} else if (!action.keep && ply.state == mag.character.state._id.look_Up.throw_Charge) {
			standard.action.objects.Throw__Up();
		}
	}

	/// <summary>
	/// At the frame's end every control counts as released until its button says otherwise.
	/// </summary>
	public void Input__Update__Start () {
		False(ref action.keep);
		False(ref _up.keep);
		False(ref _down.keep);
		False(ref _left.keep);
		False(ref _right.keep);
	}

	/// <summary>
	/// Standing or carrying still, pressed the way the run's combo was armed before its time ran out.
	/// </summary>
	bool Term__Run (int Direction) {
		return (ply.state == mag.character.state._id.idle.standard || ply.state == mag.character.state._id.idle.carry) && move_Combo.run.timer > 0f && move_Combo.run.direction == Direction;
	}
	/// <summary>
	/// Standing or carrying still, a turn arms the run's combo that way.
	/// </summary>
	void Run__Combo (int Direction) {
		if (ply.state == mag.character.state._id.idle.standard) {
			standard.ground._static.Idle(true, Direction);
		} else if (ply.state == mag.character.state._id.idle.carry) {
			standard.ground._static.Idle__Carry(true, Direction);
		}
	}
	/// <summary>
	/// A gacha machine or a tile that switches stands at Position: the standing action goes to it, not to the held item.
	/// </summary>
	bool Term__Switch (Vector2 Position) {
		for (int Depth = 0; Depth < _Tile.depth.collider; Depth++) {
			int Id = mag.tile.Origin_Id(Position, Depth);
			if (_Tile.tiles[Id].toggle.state.max > 0 || _Tile.tiles[Id].interacts[_Tile.interact.gacha]) { return true; }
		}
		return false;
	}
	/// <summary>
	/// A pose the player rests in: standing, reeling after a slap, a rock-paper-scissors hand, lying down.
	/// </summary>
	bool Term__Idle (int State) {
		Character__State._Id Id = mag.character.state._id;
		return mag.character.state.term.standard.Idle__Static(State) || Inside_Equal(State, Id.slap_Bear._2._1, Id.slap_Bear._2._2) ||
			mag.character.state.term.standard.action.Rock_Paper_Scissors(State) || State == Id.down;
	}
	/// <summary>
	/// A squat the player rests in: squatting, shy, a rock-paper-scissors hand.
	/// </summary>
	bool Term__Squat (int State) {
		Character__State._Id Id = mag.character.state._id;
		return State == Id.squat.standard || State == Id.squat.shy || Inside_Equal(State, Id.squat.rock_Paper_Scissors.paper, Id.squat.rock_Paper_Scissors.ready.animation);
	}
	/// <summary>
	/// The end of a sneeze held by the action control.
	/// </summary>
	bool Term__Sneeze__End (int State) {
		Character__State._Id Id = mag.character.state._id;
		return State != Id.squat.sneeze.end.standard && Inside_Equal(State, Id.squat.sneeze.end.down, Id.squat.sneeze.end.up);
	}
}
