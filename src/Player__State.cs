using UnityEngine;

/// <summary>
/// The player's state machine: a state is entered with _Set (its pose drawn from its first frame), and each frame
/// the current state's update runs (updates, by state id; a resting pose has none).
/// </summary>
public class Player__State : MyBehaviour {
	public Manager mag;
	public Player__Manager ply;
	public Player__Input input;

	public Player__State__Standard standard;

	[System.NonSerialized] public System.Action[] updates;

	public void Init () {
		Character__State._Id Id = mag.character.state._id;
		Player__State__Standard__Ground__Static Static = standard.ground._static;
		Player__State__Standard__Ground__Static__Squat Squat = Static.squat;
		Player__State__Standard__Action__Hand Hand = standard.action.hand;
		updates = new System.Action[mag.character.state.number];

		updates[Id.idle.standard] = Static.Idle__Update;
		updates[Id.idle.shy] = Static.Idle__Shy__Update;
		updates[Id.idle.carry] = Static.Idle__Carry__Update;
		updates[Id.idle.carry_Shy] = Static.Idle__Carry__Shy__Update;
		updates[Id.stun.standard._1] = updates[Id.stun.standard._2] = updates[Id.stun.carry._1] = updates[Id.stun.carry._2] = Static.Stun__Update;
		updates[Id.slap_Bear._1._1] = updates[Id.slap_Bear._1._2] = Static.Slap_Bear__1__Update;
		updates[Id.pick.handheld.up] = updates[Id.pick.handheld.down] = updates[Id.pick.handheld.change] = updates[Id.pick.objects.down] = Static.Pick__Update;
		updates[Id.pick.objects.up] = Static.Pick__Objects__Up__Update;
		updates[Id.look_Up.standard] = Static.Look_Up__Update;
		updates[Id.look_Up.shy] = Static.Look_Up__Shy__Update;
		updates[Id.look_Up.carry] = Static.Look_Up__Carry__Update;
		updates[Id.look_Up.carry_Shy] = Static.Look_Up__Carry__Shy__Update;

		updates[Id.squat.action] = Squat.Action__Update;
		updates[Id.squat.fart.ready] = Squat.Fart__Ready__Update;
		updates[Id.squat.fart.action] = Squat.Fart__Action__Update;
		updates[Id.squat.rock_Paper_Scissors.ready.animation] = Squat.Rock_Paper_Scissors__Ready__Animation__Update;
		updates[Id.squat.kneel_Give.ready] = Squat.Kneel_Give__Ready__Update;
		updates[Id.squat.kneel_Give.action] = Squat.Kneel_Give__Action__Update;
		updates[Id.squat.sneeze.ready] = Squat.Sneeze__Ready__Update;
		updates[Id.squat.sneeze.action] = Squat.Sneeze__Action__Update;
		updates[Id.squat.sneeze.end.standard] = Squat.Sneeze__End__Standard__Update;

		updates[Id.slide] = Static.dynamic.Slide__Update;
		updates[Id.run.standard] = updates[Id.run.carry] = Static.dynamic.Run__Update;
		updates[Id.brake.standard] = updates[Id.brake.carry] = Static.dynamic.Brake__Update;
		updates[Id.jump.standard] = updates[Id.jump.carry] = standard.air.Fall__Update;
		updates[Id.stair.up.idle] = updates[Id.stair.up.walk] = updates[Id.stair.up.run] = standard.interact.Stair__Update;
		updates[Id.stair.down.idle] = updates[Id.stair.down.walk] = updates[Id.stair.down.run] = standard.interact.Stair__Update;
		updates[Id.climb.idle] = standard.interact.Climb__Idle__Update;
		updates[Id.climb.move.standard] = standard.interact.Climb__Move__Update;
		updates[Id.climb.move.fast] = standard.interact.Climb__Move__Fast__Update;

		updates[Id.action.standard] = updates[Id.action.up] = Hand.Action__Update;
		updates[Id.action.carry] = Hand.Action__Carry__Update;
		updates[Id.eat.ready] = Hand.Eat__Tile__Ready__Update;
		updates[Id.eat.action] = Hand.Eat__Tile__Action__Update;
		updates[Id.kiss.ready] = Hand.Kiss__Ready__Update;
		updates[Id.kiss.action] = Hand.Kiss__Action__Update;
		updates[Id.kiss.end] = Hand.Kiss__End__Update;
		updates[Id.kiss.combo] = Hand.Kiss__Combo__Update;
		updates[Id.air_Kiss.ready] = Hand.Air_Kiss__Ready__Update;
		updates[Id.air_Kiss.action] = Hand.Air_Kiss__Action__Update;
		updates[Id.air_Kiss.end] = Hand.Air_Kiss__End__Update;
		updates[Id.air_Kiss.combo] = Hand.Air_Kiss__Combo__Update;
		updates[Id.clapping.action] = Hand.Clapping__Action__Update;
		updates[Id.clapping.end] = Hand.Clapping__End__Update;
		updates[Id.slap._1.action] = updates[Id.slap._2.action] = Hand.Slap__Action__Update;
		updates[Id.slap._1.end] = updates[Id.slap._2.end] = Hand.Slap__End__Update;
		updates[Id.rock_Paper_Scissors.ready.animation] = Hand.Rock_Paper_Scissors__Ready__Animation__Update;
		updates[Id.fart.ready] = Hand.Fart__Ready__Update;
		updates[Id.fart.action] = Hand.Fart__Action__Update;
		updates[Id.watering] = standard.action.handheld.Watering__Update;

		updates[Id._throw.action.up] = standard.action.objects.Throw__Update;
		updates[Id.bicycle.standard.idle] = updates[Id.bicycle.standard.normal] = standard.special.Bicycle__Update;
		standard.special.Init();
		standard.action.handheld.Init();

		standard.Init();
	}

	/// <summary>
	/// The input's releases first, then a fall where the floor has gone, then the current state's update.
	/// </summary>
	public void _Update () {
		input._Update();
		standard.air.Fall__Check();
		if (updates[ply.state] != null) {
			updates[ply.state]();
		}
	}

	/// <summary>
	/// Enters State at frame Step of its pose (0 the first; the frames count from 1), a frame lasting Time: the
	/// pose is drawn, its image pivot and arms set back.
	/// </summary>
	public void _Set (int State, int Step = 0, float Time = 0) {
		Set(ref ply.state, State);
		Set(ref ply._sprite.step, Step + 1);
		Zero(ref ply._sprite.timer);
		Set(ref ply._sprite.time, Time);
		PosSetX(ply.image_Pivot, 0f);
		AngleSet(ply.image.arm_Right_Upper_Root, 0f);
		AngleSet(ply.image.arm_Left_Upper_Root, 0f);
		ply.Image__Set();
	}
	/// <summary>
	/// _Set, standing still.
	/// </summary>
	public void Set__Speed_Zero (int State, int Step = 0, float Time = 0) {
		Zero(ref ply.phy.speed.x);
		Zero(ref ply.phy.speed.y);
		_Set(State, Step, Time);
	}
	/// <summary>
	/// An action with the hands: standing still, its first frame until the action's frame time, from its first step.
	/// </summary>
	public void Set__Action (int State) {
		Set__Speed_Zero(State, 0, mag.character.state.standard.action._action.sprite.time);
		Set(ref ply.__state.step, mag.character.state.standard.action._action.step.start);
	}
	/// <summary>
	/// Set__Action, turned first to the way a held direction control points.
	/// </summary>
	public void Set__Action__Direction (int State) {
		if (input._left.keep != input._right.keep) {
			Set(ref ply.phy.direction, input._left.keep ? left : right);
		}
		Set__Action(State);
	}
}
