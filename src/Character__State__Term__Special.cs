/*
 * Tests whether a state id is one of the riding, seated, kneeling, sleeping or instrument poses by
 * comparing it with ids from state._id. The three seat groups each keep their own state reference,
 * which Init copies from the outer one. So state must be set before Init runs, and Init must run
 * before any seat test, or the seat tests dereference a null state.
 */
using UnityEngine;

/// <summary>
/// Which special poses a state is: each test holds for the ids of its poses, which lie together in the state numbering.
/// </summary>
public class Character__State__Term__Special : MyBehaviour {
	public Character__State state;

	/// <summary>
	/// The poses sitting sideways.
	/// </summary>
	public _Sit_Side sit_Side = new _Sit_Side();
	public class _Sit_Side {
		public Character__State state;

		public bool Smell_Flower (int State) {
			return State == state._id.sit.side.smell_Flower;
		}
		public bool Japanese_Reign_Title (int State) {
			return MyBehaviour.Inside_Equal(State, state._id.sit.side.japanese_Reign_Title.down, state._id.sit.side.japanese_Reign_Title.up);
		}
		public bool Idle__Static (int State) {
			return State == state._id.sit.side.standard ||
				State == state._id.sit.side.shy;
		}
	}

	/// <summary>
	/// The poses sitting facing front.
	/// </summary>
	public _Sit_Front sit_Front = new _Sit_Front();
	public class _Sit_Front {
		public Character__State state;

		public bool Smell_Flower (int State) {
			return State == state._id.sit.front.smell_Flower;
		}
		public bool Japanese_Reign_Title (int State) {
			// The span runs from opposite.down to positive.up, so poses of both directions count,
			// where side seating has only a down-to-up span.
			return MyBehaviour.Inside_Equal(State, state._id.sit.front.japanese_Reign_Title.opposite.down, state._id.sit.front.japanese_Reign_Title.positive.up);
		}
		public bool Kiss (int State) {
			return MyBehaviour.Inside_Equal(State, state._id.sit.front.kiss.action, state._id.sit.front.kiss.end);
		}
		public bool Whistle (int State) {
			return MyBehaviour.Inside_Equal(State, state._id.sit.front.whistle.action, state._id.sit.front.whistle.end);
		}
	}

	/// <summary>
	/// The kneeling poses.
	/// </summary>
	public _Kneel kneel = new _Kneel();
	public class _Kneel {
		public Character__State state;

		public bool Smell_Flower (int State) {
			return State == state._id.kneel.smell_Flower;
		}
		public bool Japanese_Reign_Title (int State) {
			return MyBehaviour.Inside_Equal(State, state._id.kneel.japanese_Reign_Title.opposite.down, state._id.kneel.japanese_Reign_Title.positive.up);
		}
	}

	/// <summary>
	/// Run once after state is assigned; if state is reassigned later, the groups keep the old
	/// reference until Init runs again.
	/// </summary>
	public void Init () {
		sit_Side.state = state;
		sit_Front.state = state;
		kneel.state = state;
	}

	public bool Trumpet (int State) {
		return State == state._id.trumpet.idle;
	}
	public bool Swing (int State) {
		return State == state._id.swing;
	}
	public bool Horse (int State) {
		// Each riding test spans from its first id to its last, so a new pose for that ride counts
		// only if its id falls within these bounds.
		return Inside_Equal(State, state._id.horse.look, state._id.horse.swim.normal);
	}
	public bool Bicycle (int State) {
		return Inside_Equal(State, state._id.bicycle.side.brake, state._id.bicycle.standard.normal);
	}
	public bool Motorcycle (int State) {
		return Inside_Equal(State, state._id.motorcycle.side.brake, state._id.motorcycle.standard.operate.turbo);
	}
	public bool Car (int State) {
		return Inside_Equal(State, state._id.car.side.brake, state._id.car.standard.operate.turbo);
	}
	/// <summary>
	/// Covers the focus pose of both front sleepers, the one facing front and the one facing side.
	/// </summary>
	public bool Sleep__Front__Focus (int State) {
		return State == state._id.sleep.front._front.focus ||
			State == state._id.sleep.front.side.focus;
	}
	public bool Piano__Side__Hand_Down (int State) {
		return State == state._id.piano.side.idle;
	}
	public bool Kneel__Standard (int State) {
		return State == state._id.kneel.standard ||
			State == state._id.kneel.shy;
	}
}
