/*
 * Tests whether a state id is one of the standing figure's poses: on the ground, running, braking,
 * on stairs, jumping, flying, and on a broom or under an umbrella, with the hand actions in the
 * nested action group. Most tests compare State with one id or an either-or of a few; the rest
 * test it against two bounds from state._id, so their result follows the id order. The action
 * group keeps its own state, which Init copies from the outer one, so Init must run after state is
 * set and before any action test.
 */
using UnityEngine;

/// <summary>
/// Which standard poses a state is: each test holds for the ids of its poses, which lie together in the state numbering.
/// </summary>
public class Character__State__Term__Standard : MyBehaviour {
	public Character__State state;

	/// <summary>
	/// The action poses.
	/// </summary>
	public _Action action = new _Action();
	public class _Action {
		public Character__State state;

		public bool Action (int State) {
			// Spans carry to up, so it also takes in the single pose that Action__Carry tests.
			return MyBehaviour.Inside_Equal(State, state._id.action.carry, state._id.action.up);
		}
		public bool Action__Carry (int State) {
			return State == state._id.action.carry;
		}
		public bool Eat (int State) {
			return MyBehaviour.Inside_Equal(State, state._id.eat.action, state._id.eat.ready);
		}
		public bool Drink (int State) {
			// Its bounds come from two drink kinds, clink and standard, so the span reaches across
			// both.
			return MyBehaviour.Inside_Equal(State, state._id.drink.clink.ready, state._id.drink.standard.ready);
		}
		public bool Kiss (int State) {
			return MyBehaviour.Inside_Equal(State, state._id.kiss.action, state._id.kiss.ready);
		}
		public bool Air_Kiss (int State) {
			return MyBehaviour.Inside_Equal(State, state._id.air_Kiss.action, state._id.air_Kiss.ready);
		}
		public bool Hand_In_Hand (int State) {
			// The whole hand-in-hand span, from greet to the middle place's stair walk; the
			// narrower tests below pick out greeting, ground and stair poses by place: back,
			// middle and front.
			return MyBehaviour.Inside_Equal(State, state._id.hand_In_Hand.greet, state._id.hand_In_Hand.middle.stair.up.walk);
		}
		public bool Hand_In_Hand__Greet (int State) {
			return State == state._id.hand_In_Hand.greet ||
				State == state._id.hand_In_Hand.back.greet;
		}
		/// <summary>
		/// The front place splits into _front and back, each with its own ids; an id added to a
		/// place must join the matching clause here, since each clause is tested separately.
		/// </summary>
		public bool Hand_In_Hand__Ground (int State) {
			return MyBehaviour.Inside_Equal(State, state._id.hand_In_Hand.back.idle.back, state._id.hand_In_Hand.back.idle.up) ||
				MyBehaviour.Inside_Equal(State, state._id.hand_In_Hand.back.shake.initiative, state._id.hand_In_Hand.back.shake.passive) ||
				MyBehaviour.Inside_Equal(State, state._id.hand_In_Hand.middle.idle.back, state._id.hand_In_Hand.middle.idle.up) ||
				MyBehaviour.Inside_Equal(State, state._id.hand_In_Hand.middle.shake.initiative, state._id.hand_In_Hand.middle.shake.passive) ||
				State == state._id.hand_In_Hand.front._front.idle ||
				MyBehaviour.Inside_Equal(State, state._id.hand_In_Hand.front._front.action.standard, state._id.hand_In_Hand.front._front.action.up) ||
				State == state._id.hand_In_Hand.front.back.action ||
				State == state._id.hand_In_Hand.front.back.idle ||
				MyBehaviour.Inside_Equal(State, state._id.hand_In_Hand.front.back.shake.initiative, state._id.hand_In_Hand.front.back.shake.passive);
		}
		public bool Hand_In_Hand__Stair (int State) {
			return MyBehaviour.Inside_Equal(State, state._id.hand_In_Hand.back.stair.down.idle, state._id.hand_In_Hand.back.stair.up.walk) ||
				MyBehaviour.Inside_Equal(State, state._id.hand_In_Hand.middle.stair.down.idle, state._id.hand_In_Hand.middle.stair.up.walk) ||
				MyBehaviour.Inside_Equal(State, state._id.hand_In_Hand.front._front.stair.down.idle, state._id.hand_In_Hand.front._front.stair.up.walk);
		}
		public bool Clapping (int State) {
			return MyBehaviour.Inside_Equal(State, state._id.clapping.action, state._id.clapping.end);
		}
		public bool Slap (int State) {
			// Spans from the first swing's action to the second swing's ready, taking in both
			// swings of a combo; Slap__Ready and Slap__End pick the matching step of either swing.
			return MyBehaviour.Inside_Equal(State, state._id.slap._1.action, state._id.slap._2.ready);
		}
		public bool Slap__Ready (int State) {
			return State == state._id.slap._1.ready ||
				State == state._id.slap._2.ready;
		}
		public bool Slap__End (int State) {
			return State == state._id.slap._1.end ||
				State == state._id.slap._2.end;
		}
		public bool Rock_Paper_Scissors (int State) {
			return MyBehaviour.Inside_Equal(State, state._id.rock_Paper_Scissors.paper, state._id.rock_Paper_Scissors.ready.animation);
		}
		public bool Fart (int State) {
			return MyBehaviour.Inside_Equal(State, state._id.fart.action, state._id.fart.ready);
		}
		public bool Give (int State) {
			return MyBehaviour.Inside_Equal(State, state._id.give.action, state._id.give.ready);
		}
		public bool Smell_Flower (int State) {
			return State == state._id.smell_Flower;
		}
		public bool Sneeze (int State) {
			return MyBehaviour.Inside_Equal(State, state._id.sneeze.action, state._id.sneeze.end.up);
		}
		public bool Broom_Sweep (int State) {
			return MyBehaviour.Inside_Equal(State, state._id.broom_Sweep.action, state._id.broom_Sweep.idle);
		}
		public bool Broom_Sweep__Action (int State) {
			return State == state._id.broom_Sweep.action;
		}
		public bool Broom_Sweep__Combo (int State) {
			return State == state._id.broom_Sweep.combo;
		}
		public bool Broom_Sweep__Idle (int State) {
			return State == state._id.broom_Sweep.idle;
		}
		public bool Umberlla__Ground (int State) {
			// Runs from close.open to the shared kiss's end; Umberlla__Up and Umberlla__Change
			// pick out the raised poses and the two turns between open and closed.
			return MyBehaviour.Inside_Equal(State, state._id.umberlla.close.open, state._id.umberlla.together.kiss.end);
		}
		public bool Umberlla__Up (int State) {
			return State == state._id.umberlla.close.up ||
				State == state._id.umberlla.open.up;
		}
		public bool Umberlla__Change (int State) {
			return State == state._id.umberlla.close.open ||
				State == state._id.umberlla.open.close;
		}
		public bool Watering (int State) {
			return State == state._id.watering;
		}
		public bool Blow_Bubble (int State) {
			return MyBehaviour.Inside_Equal(State, state._id.blow_Bubble.action, state._id.blow_Bubble.ready);
		}
		public bool Whistle (int State) {
			return MyBehaviour.Inside_Equal(State, state._id.whistle.action, state._id.whistle.ready);
		}
		public bool Slash (int State) {
			// The bounds begin at the down swing's end and stop at the up swing's standard action,
			// so the order of the slash ids sets which poses count.
			return MyBehaviour.Inside_Equal(State, state._id.slash.down.end, state._id.slash.up.action.standard);
		}
		public bool Gun_Shoot (int State) {
			return MyBehaviour.Inside_Equal(State, state._id.gun_Shoot.end, state._id.gun_Shoot.shoot);
		}
		public bool Japanese_Reign_Title (int State) {
			return MyBehaviour.Inside_Equal(State, state._id.japanese_Reign_Title.opposite.down, state._id.japanese_Reign_Title.positive.up);
		}
		/// <summary>
		/// Collects throw charging from every place it can start: standing, looking up, running,
		/// jumping and flying.
		/// </summary>
		public bool Throw__Charge (int State) {
			return State == state._id._throw.charge ||
				State == state._id.look_Up.throw_Charge ||
				State == state._id.run.throw_Charge ||
				State == state._id.jump.throw_Charge ||
				State == state._id.fly.throw_Charge;
		}
	}

	/// <summary>
	/// Run once after state is assigned; reassigning state later leaves the action group on the old
	/// reference until Init runs again.
	/// </summary>
	public void Init () {
		action.state = state;
	}

	/// <summary>
	/// Each still pose is paired with its shy form, so a test that takes the plain id must take the
	/// shy one too, as these do.
	/// </summary>
	public bool Idle__Static (int State) {
		return State == state._id.idle.standard ||
			State == state._id.idle.shy;
	}
	public bool Idle__Carry (int State) {
		return State == state._id.idle.carry ||
			State == state._id.idle.carry_Shy;
	}
	public bool Stun__Standard (int State) {
		return Inside_Equal(State, state._id.stun.standard._1, state._id.stun.standard._2);
	}
	public bool Stun__Carry (int State) {
		return Inside_Equal(State, state._id.stun.carry._1, state._id.stun.carry._2);
	}
	public bool Slap_Bear (int State) {
		return Inside_Equal(State, state._id.slap_Bear._1._1, state._id.slap_Bear._2._2);
	}
	/// <summary>
	/// A figure standing still, or reeling already, can be slapped.
	/// </summary>
	public bool To__Slap_Bear__1 (int State) {
		// Carrying poses are left out: apart from reeling, only the still idle and look-up pairs
		// can start a slap.
		return Idle__Static(State) || Look_Up__Static(State) || Slap_Bear(State);
	}
	public bool Squat (int State) {
		return Inside_Equal(State, state._id.squat.action, state._id.squat.sneeze.end.up);
	}
	public bool Squat__Kneel_Give (int State) {
		return Inside_Equal(State, state._id.squat.kneel_Give.action, state._id.squat.kneel_Give.ready);
	}
	public bool Pick (int State) {
		// The bounds come from the handheld change and the object raise.
		return Inside_Equal(State, state._id.pick.handheld.change, state._id.pick.objects.up);
	}
	public bool Look_Up__Static (int State) {
		return State == state._id.look_Up.standard ||
			State == state._id.look_Up.shy;
	}
	public bool Look_Up__Carry (int State) {
		return State == state._id.look_Up.carry ||
			State == state._id.look_Up.carry_Shy;
	}
	public bool Down (int State) {
		return State == state._id.down;
	}
	public bool Run (int State) {
		// Spans from run.carry to the bubble run's end, so the pose Run__Carry tests lies inside
		// it.
		return Inside_Equal(State, state._id.run.carry, state._id.run.blow_Bubble.end);
	}
	public bool Run__Carry (int State) {
		return State == state._id.run.carry;
	}
	public bool Dash (int State) {
		// Like run, dash starts its span at the carrying pose.
		return Inside_Equal(State, state._id.dash.carry, state._id.dash.gun_Shoot.shoot);
	}
	public bool Brake (int State) {
		return Inside_Equal(State, state._id.brake.carry, state._id.brake.standard);
	}
	/// <summary>
	/// Leaves out brake.carry, which Brake__Carry tests alone.
	/// </summary>
	public bool Brake__Common (int State) {
		return State == state._id.brake.standard ||
			State == state._id.brake.slash ||
			State == state._id.brake.gun_Shoot;
	}
	public bool Brake__Carry (int State) {
		return State == state._id.brake.carry;
	}
	public bool Slide (int State) {
		return State == state._id.slide;
	}
	public bool Stair__Up (int State) {
		return Inside_Equal(State, state._id.stair.up.idle, state._id.stair.up.walk);
	}
	public bool Stair__Down (int State) {
		return Inside_Equal(State, state._id.stair.down.idle, state._id.stair.down.walk);
	}
	/// <summary>
	/// Jump and Fly both end on their slash's end, and Fly starts at its carry pose.
	/// </summary>
	public bool Jump (int State) {
		return Inside_Equal(State, state._id.jump.action, state._id.jump.slash.end);
	}
	public bool Fly (int State) {
		return Inside_Equal(State, state._id.fly.carry, state._id.fly.slash.end);
	}
	public bool Press_Down__End (int State) {
		return State == state._id.press_Down.end;
	}
	public bool Umberlla_Float (int State) {
		return State == state._id.umberlla_Float;
	}
	/// <summary>
	/// Joins a ground pose, the open umbrella's up, with the float pose, so one test covers both.
	/// </summary>
	public bool Umberlla__Open__Back_Up (int State) {
		return State == state._id.umberlla.open.up ||
			State == state._id.umberlla_Float;
	}
	public bool Broom_Fly (int State) {
		// From start to move.standard; the float ids are not bounds here, so whether they count
		// rests on their place in the numbering.
		return Inside_Equal(State, state._id.broom_Fly.start, state._id.broom_Fly.move.standard);
	}
	public bool Broom_Fly__Float__Side (int State) {
		return State == state._id.broom_Fly._float.side;
	}
	public bool Broom_Fly__Move__Side (int State) {
		return State == state._id.broom_Fly.move.side;
	}
	/// <summary>
	/// The same set as Broom_Fly__Float__Side or Broom_Fly__Move__Side; start has no side form, so
	/// it counts only under Broom_Fly__Sprite__Standard.
	/// </summary>
	public bool Broom_Fly__Sprite__Side (int State) {
		return State == state._id.broom_Fly.move.side ||
			State == state._id.broom_Fly._float.side;
	}
	public bool Broom_Fly__Sprite__Standard (int State) {
		return State == state._id.broom_Fly.start ||
			State == state._id.broom_Fly.move.standard ||
			State == state._id.broom_Fly._float.standard;
	}
}
