using UnityEngine;

/// <summary>
/// The figures' action poses: the slash swings the arm down from arm_Angle_Animation.down.start to 0 over time, and
/// its effect reaches objects within interact.effect.radius (the slap's object hit reads it too). The hand actions'
/// timings (seconds) and places (pixels in front of and above the feet) follow.
/// </summary>
public class Character__State__Standard__Action : MyBehaviour {
	public Manager mag;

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
		public Interact interact = new Interact();
		public class Interact {
			public Effect effect = new Effect();
			public class Effect {
				public readonly float radius = 12f;
			}
		}
	}

	/// <summary>
	/// An action's tile: standing the one in front at the waist, looking up the one in front above the head,
	/// squatting the one in front on the floor. Its steps: the first frame until sprite.time, then the second.
	/// </summary>
	public __Action _action = new __Action();
	public class __Action {
		public Position position = new Position();
		public class Position {
			public Toggle toggle = new Toggle();
			public class Toggle {
				public readonly Vector2 standard = new Vector2(12f, 20f);
				public readonly Vector2 up = new Vector2(12f, 36f);
				public readonly Vector2 squat = new Vector2(12f, 4f);
			}
		}
		public Step step = new Step();
		public class Step {
			public readonly int start = 1;
			public readonly int end = 2;
		}
		public Sprite sprite = new Sprite();
		public class Sprite {
			public readonly float time = 0.15f;
		}
	}

	public _Eat _eat = new _Eat();
	public class _Eat {
		public Time_ _time = new Time_();
		public class Time_ {
			public readonly float ready = 0.3f;
			public readonly float action = 0.3f;
			public readonly float end = 0.3f;
		}
		public Interact interact = new Interact();
		public class Interact {
			public readonly Vector2 position = new Vector2(12f, 20f);
		}
		public Effect effect = new Effect();
		public class Effect {
			public readonly Vector2 position = new Vector2(8f, 22f);
		}
	}

	public _Kiss _kiss = new _Kiss();
	public class _Kiss {
		public Time_ _time = new Time_();
		public class Time_ {
			public readonly float ready = 0.2f;
			public readonly float action = 0.5f;
			public readonly float end = 0.3f;
		}
		public Effect effect = new Effect();
		public class Effect {
			public readonly Vector2 position = new Vector2(8f, 24f);
		}
	}

	public _Air_Kiss _air_Kiss = new _Air_Kiss();
	public class _Air_Kiss {
		public Effect effect = new Effect();
		public class Effect {
			public readonly Vector2 position = new Vector2(12f, 24f);
		}
	}

	public _Clapping _clapping = new _Clapping();
	public class _Clapping {
		public Effect effect = new Effect();
		public class Effect {
			public Position position = new Position();
			public class Position {
				public readonly Vector2 standard = new Vector2(6f, 18f);
			}
		}
	}

	/// <summary>
	/// A slap hits what is within range of interact.position (a guest's place raised by guest_Position_Offset); combos
	/// alternate its two swings up to step_Max.
	/// </summary>
	public _Slap _slap = new _Slap();
	public class _Slap {
		public readonly int step_Max = 2;
		public Time_ _time = new Time_();
		public class Time_ {
			public readonly float action = 0.1f;
			public readonly float combo = 0.2f;
			public readonly float end = 0.3f;
		}
		public Effect effect = new Effect();
		public class Effect {
			public Position position = new Position();
			public class Position {
				public readonly Vector2 _1 = new Vector2(14f, 22f);
				public readonly Vector2 _2 = new Vector2(14f, 16f);
			}
		}
		public Interact interact = new Interact();
		public class Interact {
			public readonly Vector2 position = new Vector2(14f, 18f);
			public readonly float range = 12f;
			public readonly Vector2 guest_Position_Offset = new Vector2(0f, 16f);
		}
	}

	public _Rock_Paper_Scissors _rock_Paper_Scissors = new _Rock_Paper_Scissors();
	public class _Rock_Paper_Scissors {
		public Time_ _time = new Time_();
		public class Time_ {
			public readonly float ready_Animation = 0.3f;
		}
		public Effect effect = new Effect();
		public class Effect {
			public Position position = new Position();
			public class Position {
				public readonly Vector2 stand = new Vector2(10f, 26f);
				public readonly Vector2 squat = new Vector2(10f, 14f);
			}
		}
	}

	/// <summary>
	/// A fart charges for _time.charge, then shakes (flipping its pivot every shake.time); a squatting one that shakes
	/// leaps at charge.speed, the addition growing with the charge up to time_Max.
	/// </summary>
	public _Fart _fart = new _Fart();
	public class _Fart {
		public Step_ _step = new Step_();
		public class Step_ {
			public readonly int charge = 0;
			public readonly int shake = 1;
		}
		public Time_ _time = new Time_();
		public class Time_ {
			public readonly float charge = 0.5f;
			public readonly float action = 0.5f;
		}
		public Charge charge = new Charge();
		public class Charge {
			public readonly float time_Max = 1f;
			public Speed speed = new Speed();
			public class Speed {
				public X_ x = new X_();
				public class X_ {
					public readonly float standard = 60f;
					public readonly float addition = 120f;
				}
				public Y_ y = new Y_();
				public class Y_ {
					public readonly float standard = 120f;
					public readonly float addition = 120f;
				}
			}
		}
		public Shake shake = new Shake();
		public class Shake {
			public readonly float time = 0.05f;
			public readonly float position_Offset = 1f;
		}
		public Effect effect = new Effect();
		public class Effect {
			public Position position = new Position();
			public class Position {
				public readonly Vector2 charge = new Vector2(-10f, 6f);
			}
		}
	}

	public _Give _give = new _Give();
	public class _Give {
		public Times times = new Times();
		public class Times {
			public readonly float ready = 0.3f;
		}
		public Give give = new Give();
		public class Give {
			public Position position = new Position();
			public class Position {
				public readonly Vector2 kneel = new Vector2(14f, 10f);
				public readonly Vector2 stand = new Vector2(14f, 20f);
			}
		}
	}

	public _Sneeze _sneeze = new _Sneeze();
	public class _Sneeze {
		public Time_ _time = new Time_();
		public class Time_ {
			public readonly float ready = 0.5f;
			public readonly float action = 0.3f;
			public readonly float end = 0.3f;
		}
		public Effect effect = new Effect();
		public class Effect {
			public Position position = new Position();
			public class Position {
				public readonly Vector2 squat = new Vector2(12f, 12f);
				public readonly Vector2 standard = new Vector2(12f, 24f);
			}
		}
	}

	/// <summary>
	/// A held item's action: its ready pose, its action at the least and its end last these times; an umbrella's
	/// raise, change and hold each last change.
	/// </summary>
	public _Handheld _handheld = new _Handheld();
	public class _Handheld {
		public Time_ _time = new Time_();
		public class Time_ {
			public readonly float ready = 0.3f;
			public readonly float action = 0.3f;
			public readonly float end = 0.3f;
			public readonly float change = 0.2f;
		}
	}

	public void Init () {
		_slash.arm_Angle_Animation.down.curve = AnimationCurve.Linear(0f, _slash.arm_Angle_Animation.down.start, _slash.arm_Angle_Animation.down.time, 0f);
	}

	/// <summary>
	/// A standing fart comes out behind the figure, low.
	/// </summary>
	public Vector2 Fart__Action__Effect__Position (Vector2 Position_World, int Direction) {
		return Position_World + new Vector2(_fart.effect.position.charge.x * Direction, _fart.effect.position.charge.y);
	}

	/// <summary>
	/// The standing rock-paper-scissors ready pose at its frame Step.
	/// </summary>
	public void Rock_Paper_Scissors__Ready_Sprite (ref Player__Image Image, int Step, int[] Dressing_Id, int Depth_Id) {
		mag.character.state.common.Rock_Paper_Scissors__Ready_Sprite(ref Image, _Image.state.rock_Paper_Scissors.standard.ready, Step, Dressing_Id, Depth_Id);
	}
}
