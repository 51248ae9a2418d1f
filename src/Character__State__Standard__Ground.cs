using UnityEngine;

/// <summary>
/// The figures' standing poses on the ground: the idle arm sway, and the timings (seconds) of picking up, being
/// stunned and being slapped.
/// </summary>
public class Character__State__Standard__Ground : MyBehaviour {
	public Manager mag;
	public Character__State state;

	public _Pick _pick = new _Pick();
	public class _Pick {
		public Sprite sprite = new Sprite();
		public class Sprite {
			public readonly float time = 0.2f;
		}
	}

	public _Stun _stun = new _Stun();
	public class _Stun {
		public readonly float time = 1f;
	}

	public _Slap_Bear _slap_Bear = new _Slap_Bear();
	public class _Slap_Bear {
		public readonly float time = 0.5f;
	}

	public _Squat__Fart _squat__Fart = new _Squat__Fart();
	public class _Squat__Fart {
		public Effect effect = new Effect();
		public class Effect {
			public Position position = new Position();
			public class Position {
				public readonly Vector2 charge = new Vector2(-10f, 4f);
			}
		}
	}

	/// <summary>
	/// The run's speed, and a walk's on a stair or a ladder (pixels a second), which the stair's and the ladder's rates
	/// scale.
	/// </summary>
	public _Run _run = new _Run();
	public class _Run {
		public readonly float speed = 96f;
	}
	public _Walk _walk = new _Walk();
	public class _Walk {
		public readonly float speed = 48f;
	}

	/// <summary>
	/// Standing still, the arms sway from where the pose holds them by offset.angle and back, over time; an arm
	/// holding an open umbrella stays still.
	/// </summary>
	public _Idle _idle = new _Idle();
	public class _Idle {
		public Animation animation = new Animation();
		public class Animation {
			public readonly float time = 2f;
			public Offset offset = new Offset();
			public class Offset {
				public readonly float angle = 6f;
			}
		}
	}

	/// <summary>
	/// The ground poses hold no set-up of their own.
	/// </summary>
	public void Init () {
	}

	/// <summary>
	/// The sway from the arms' angles now: Animation weighs it (0 at rest, 1 at its far end); each arm's root angle
	/// is where it rests, its lower angle where it swings to. The arms swing opposite ways.
	/// </summary>
	public void Idle__Standard__Animation__Setup (Player__Image Image, int[] Dressing_Id, ref AnimationCurve Animation, ref float Timer, ref float Arm_Right_Root, ref float Arm_Right_Lower, ref float Arm_Left_Root, ref float Arm_Left_Lower) {
		Idle_Carry_Animation_Setup(Image, Dressing_Id, ref Animation, ref Timer, ref Arm_Right_Root, ref Arm_Right_Lower);
		Set(ref Arm_Left_Root, AngleZ(Image.arm_Left_Upper_Root));
		Set(ref Arm_Left_Lower, Arm_Left_Root + _idle.animation.offset.angle);
	}
	public void Idle__Standard__Animation__Run (Player__Image Image, AnimationCurve Animation, ref float Timer, float Arm_Right_Root, float Arm_Right_Lower, float Arm_Left_Root, float Arm_Left_Lower) {
		Idle_Carry_Animation_Run(Image, Animation, ref Timer, Arm_Right_Root, Arm_Right_Lower);
		AngleSet(Image.arm_Left_Upper_Root, Arm_Left_Root + (Arm_Left_Lower - Arm_Left_Root) * Animation.Evaluate(Timer));
	}

	/// <summary>
	/// Carrying, only the right arm sways: the left holds what is carried.
	/// </summary>
	public void Idle_Carry_Animation_Setup (Player__Image Image, int[] Dressing_Id, ref AnimationCurve Animation, ref float Timer, ref float Arm_Right_Root, ref float Arm_Right_Lower) {
		Zero(ref Timer);
		float Time_ = _idle.animation.time;
		Animation = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(Half(Time_), 1f), new Keyframe(Time_, 0f));
		Set(ref Arm_Right_Root, AngleZ(Image.arm_Right_Upper_Root));
		Set(ref Arm_Right_Lower, mag.dressing.handheld.term.Umberlla__Open(Dressing_Id[_Dressing._type.handheld]) ? Arm_Right_Root : Arm_Right_Root + Opposite(_idle.animation.offset.angle));
	}
	public void Idle_Carry_Animation_Run (Player__Image Image, AnimationCurve Animation, ref float Timer, float Arm_Right_Root, float Arm_Right_Lower) {
		Term_Timer(ref Timer, _idle.animation.time, true);
		AngleSet(Image.arm_Right_Upper_Root, Arm_Right_Root + (Arm_Right_Lower - Arm_Right_Root) * Animation.Evaluate(Timer));
	}

	/// <summary>
	/// Which stun a hit gives: standing it alternates between the two (a second hit while in the first gives the
	/// second), and so does carrying.
	/// </summary>
	public bool Term_To_Stun_Standard_1 (int State) {
		return state.term.Standard__Ground__Static(State) && !Term__Carry(State) && State != state._id.stun.standard._1;
	}
	public bool Term_To_Stun_Standard_2 (int State) {
		return State == state._id.stun.standard._1;
	}
	public bool Term_To_Stun_Carry_1 (int State) {
		return state.term.standard.Idle__Carry(State) || state.term.standard.Look_Up__Carry(State) || State == state._id.stun.carry._2;
	}
	public bool Term_To_Stun_Carry_2 (int State) {
		return State == state._id.stun.carry._1;
	}
	bool Term__Carry (int State) {
		return state.term.standard.Idle__Carry(State) || state.term.standard.Look_Up__Carry(State) || state.term.standard.Stun__Carry(State) || State == state._id.look_Up.throw_Charge;
	}
}
