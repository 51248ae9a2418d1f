using UnityEngine;

/// <summary>
/// The figures' action poses: the slash swings the arm down from arm_Angle_Animation.down.start to 0 over time.
/// </summary>
public class Character__State__Standard__Action : MyBehaviour {
	public _Slash _slash = new _Slash();
	public class _Slash {
		public Arm_Angle_Animation arm_Angle_Animation = new Arm_Angle_Animation();
		public class Arm_Angle_Animation {
			public Down down = new Down();
			public class Down {
				public readonly float start = 135f;
				public readonly float time = 0.15f;
				public AnimationCurve curve;
			}
		}
	}

	public void Init () {
		_slash.arm_Angle_Animation.down.curve = AnimationCurve.Linear(0f, _slash.arm_Angle_Animation.down.start, _slash.arm_Angle_Animation.down.time, 0f);
	}
}
