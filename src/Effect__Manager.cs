using UnityEngine;

/// <summary>
/// The short effects in the world (mag.effect): dust, notes, hits, the weather's particles. Each spawn takes a free
/// slot of effects, placed at a world position; its kind sets it up, and each frame its kind's update runs (or, for a
/// kind without one, its frames play through time and it ends), then its place, alpha and angle are shown, while it
/// is within its offset of the view.
/// </summary>
public class Effect__Manager : MyBehaviour {
	public Manager mag;

	public Effect__Type__Instrument _instrument;
	public Effect__Type__Background _background;
	public Effect__Type__Other _other;

	public GameObject root;
	public Effect__Prefab effect_Prefab;

	public readonly int number = 64;

	/// <summary>
	/// How many tiles outside the view an effect is still shown, unless its kind sets its own.
	/// </summary>
	public readonly int offset_Standard = 4;

	[System.NonSerialized] public Effects[] effects;
	public class Effects {
		public bool active;
		public int id;
		public int type, type_Second;
		public int direction;
		public int step;
		public float timer, time;
		public Vector2 position;
		public int offset;

		public Speed speed = new Speed();
		public class Speed {
			public float x, y;
			public Accelerate accelerate = new Accelerate();
			public class Accelerate {
				public float x;
			}
		}

		public Move move = new Move();
		public class Move {
			public float speed, angle;
		}

		public GameObject root, obj;
		public UISprite sprite;
		public string sprite_Name = string.Empty;
		public AnimationCurve anim;

		public _Sprite_ _sprite = new _Sprite_();
		public class _Sprite_ {
			public int step, step_Max;
			public float timer, time;
			public float alpha = 1f, alpha_Start = 1f, alpha_Speed;
			public float angle, rotate;
			public Color color = Color.white;
		}
	}

	public __Id _id = new __Id();
	public class __Id {
		public int move_Smoke;

		public Instrument instrument = new Instrument();
		public class Instrument {
			public int musical_Note;
			public int drum_Kit;
			public int temple_Block;

			public Taiko taiko = new Taiko();
			public class Taiko {
				public int hit;
				public int sound_Wave;
			}
		}

		public Background background = new Background();
		public class Background {
			public int rain, snow, leaf, sakura, glow, star;
		}

		public Other other = new Other();
		public class Other {
			public int raindrop, sharp;
		}

		public int action;
		public int slap;
		public int kiss;
		public int air_Kiss;
		public int eat;
		public int clapping;
		public int rock_Paper_Scissors;
		public Fart fart = new Fart();
		public class Fart {
			public int standard;
			public int charge;
		}
		public Sneeze sneeze = new Sneeze();
		public class Sneeze {
			public int side;
		}
	}

	public __Atlas _atlas = new __Atlas();
	public class __Atlas {
		public NGUIAtlas point = new NGUIAtlas();
		public NGUIAtlas trilinear = new NGUIAtlas();
	}

	/// <summary>
	/// The dust a figure raises moving fast: three frames, fading as they play.
	/// </summary>
	public _Move_Smoke _move_Smoke = new _Move_Smoke();
	public class _Move_Smoke {
		public readonly string sprite_Name = "Effect_Move_Smoke";
		public readonly int size = 8;
		public readonly int step_Max = 3;
		public readonly float time = 0.075f;
	}

	/// <summary>
	/// The figures' action effects: frames of their sprite, turned the way the figure faces, fading as they play.
	/// </summary>
	public _Action _action = new _Action();
	public class _Action {
		public readonly int size = 16;
		public readonly int step_Max = 3;
		public readonly float time = 0.1f;
		public readonly string[] sprite_Names = { "Effect_Action", "Effect_Slap", "Effect_Kiss", "Effect_Air_Kiss", "Effect_Eat", "Effect_Clapping", "Effect_Rock_Paper_Scissors", "Effect_Fart", "Effect_Fart_Charge", "Effect_Sneeze" };
	}

	public void Init () {
		int i = -1;
		Order(ref i, ref _id.move_Smoke);
		Order(ref i, ref _id.instrument.musical_Note);
		Order(ref i, ref _id.instrument.drum_Kit);
		Order(ref i, ref _id.instrument.temple_Block);
		Order(ref i, ref _id.instrument.taiko.hit);
		Order(ref i, ref _id.instrument.taiko.sound_Wave);
		Order(ref i, ref _id.background.rain);
		Order(ref i, ref _id.background.snow);
		Order(ref i, ref _id.background.leaf);
		Order(ref i, ref _id.background.sakura);
		Order(ref i, ref _id.background.glow);
		Order(ref i, ref _id.background.star);
		Order(ref i, ref _id.other.raindrop);
		Order(ref i, ref _id.other.sharp);
		Order(ref i, ref _id.action);
		Order(ref i, ref _id.slap);
		Order(ref i, ref _id.kiss);
		Order(ref i, ref _id.air_Kiss);
		Order(ref i, ref _id.eat);
		Order(ref i, ref _id.clapping);
		Order(ref i, ref _id.rock_Paper_Scissors);
		Order(ref i, ref _id.fart.standard);
		Order(ref i, ref _id.fart.charge);
		Order(ref i, ref _id.sneeze.side);
		_atlas.point.name = "point";
		_atlas.trilinear.name = "trilinear";
		_instrument.Init();
		_background.Init();

		effects = new Effects[number];
		for (int e = 0; e < effects.Length; e++) {
			effects[e] = new Effects();
			GameObject Obj = null;
			ObjInstantiate(ref Obj, effect_Prefab.gameObject, root, "Effect");
			Effect__Prefab Prefab = Obj.GetComponent<Effect__Prefab>();
			effects[e].root = Prefab.root;
			effects[e].obj = Prefab.obj;
			effects[e].sprite = Prefab.sprite;
			False(Obj);
		}
	}

	//Spawn
	//--------------------------------------------------
	public void _Set (int Id, Vector2 Position, int Direction = 0) {
		Set__Type(Id, Position, 0, Direction);
	}

	public void Set__Type (int Id, Vector2 Position, int Type, int Direction = 0) {
		int Slot = Slot__New(Id, Position, Type, Direction);
		if (Slot >= 0) { Kind__Set(Slot); }
	}
	public void Set__Type__Double (int Id, Vector2 Position, int Type, int Type_Second) {
		int Slot = Slot__New(Id, Position, Type, 0);
		if (Slot < 0) { return; }
		Set(ref effects[Slot].type_Second, Type_Second);
		Kind__Set(Slot);
	}

	/// <summary>
	/// An effect that flies off at Angle (degrees) and Speed (pixels a second), tinted r, g, b.
	/// </summary>
	public void Set__Move__Color (int Id, Vector2 Position, float Angle, float Speed, float R, float G, float B) {
		int Slot = Slot__New(Id, Position, 0, 0);
		if (Slot < 0) { return; }
		Set(ref effects[Slot].move.angle, Angle);
		Set(ref effects[Slot].move.speed, Speed);
		Set(ref effects[Slot]._sprite.color, new Color(R, G, B, 1f));
		Kind__Set(Slot);
	}

	/// <summary>
	/// Takes the first free slot and resets it; -1 when every slot is taken, and the effect is not shown.
	/// </summary>
	int Slot__New (int Id, Vector2 Position, int Type, int Direction) {
		for (int i = 0; i < effects.Length; i++) {
			if (!effects[i].active) {
				Effects E = effects[i];
				True(ref E.active);
				Set(ref E.id, Id);
				Set(ref E.type, Type);
				Zero(ref E.type_Second);
				Set(ref E.direction, Direction);
				Zero(ref E.step);
				Zero(ref E.timer);
				Zero(ref E.time);
				Set(ref E.position, Position);
				Set(ref E.offset, offset_Standard);
				Zero(ref E.speed.x);
				Zero(ref E.speed.y);
				Zero(ref E.speed.accelerate.x);
				Zero(ref E.move.speed);
				Zero(ref E.move.angle);
				E._sprite = new Effects._Sprite_();
				True(E.root.transform.parent.gameObject);
				True(E.root);
				ObjReset(E.root);
				ObjReset(E.obj);
				Sprite_Color(ref E.sprite, Color.white);
				Position__Refresh(i);
				return i;
			}
		}
		return -1;
	}

	void Kind__Set (int Id) {
		int Kind = effects[Id].id;
		if (Kind == _id.move_Smoke) { Move_Smoke(Id); }
		else if (Kind == _id.instrument.musical_Note) { _instrument.Musical_Note(Id); }
		else if (Kind == _id.instrument.drum_Kit) { _instrument.Drum_Kit(Id); }
		else if (Kind == _id.instrument.temple_Block) { _instrument.Temple_Block(Id); }
		else if (Kind == _id.instrument.taiko.hit) { _instrument.Taiko__Hit(Id); }
		else if (Kind == _id.instrument.taiko.sound_Wave) { _instrument.Taiko__Sound_Wave(Id); }
		else if (Kind == _id.background.rain) { _background.Rain(Id); }
		else if (Kind == _id.background.snow) { _background.Snow(Id); }
		else if (Kind == _id.background.leaf) { _background.Leaf(Id); }
		else if (Kind == _id.background.sakura) { _background.Sakura(Id); }
		else if (Kind == _id.background.glow) { _background.Glow(Id); }
		else if (Kind == _id.background.star) { _background.Star(Id); }
		else if (Kind == _id.other.raindrop) { _other.Raindrop(Id); }
		else if (Kind == _id.other.sharp) { _other.Sharp(Id); }
		else if (Inside_Equal(Kind, _id.action, _id.sneeze.side)) { Action(Id, _action.sprite_Names[Kind - _id.action]); }
		Set(ref effects[Id]._sprite.alpha_Start, effects[Id]._sprite.alpha);
	}

	void Move_Smoke (int Id) {
		Set__Offset__Pivot_Position(Id);
		Set__Sprite__Atlas(Id, _atlas.point);
		Set__Sprite__Name(Id, _move_Smoke.sprite_Name);
		Set(ref effects[Id]._sprite.step, 1);
		Set(ref effects[Id]._sprite.step_Max, _move_Smoke.step_Max);
		Set(ref effects[Id]._sprite.time, _move_Smoke.time);
		_Sprite_Refresh(Id, _move_Smoke.sprite_Name, 1);
		_Sprite_Size(Id, _move_Smoke.size);
		_Sprite_Depth(Id, _Sprite.depth.effect_Front.front);
	}

	void Action (int Id, string Sprite_Name) {
		Set__Offset__Pivot_Position(Id);
		Set__Pivot__Direction(Id);
		Set__Sprite__Atlas(Id, _atlas.point);
		Set__Sprite__Name(Id, Sprite_Name);
		Set(ref effects[Id]._sprite.step, 1);
		Set(ref effects[Id]._sprite.step_Max, _action.step_Max);
		Set(ref effects[Id]._sprite.time, _action.time);
		_Sprite_Refresh(Id, Sprite_Name, 1);
		_Sprite_Size(Id, _action.size);
		_Sprite_Depth(Id, _Sprite.depth.effect_Front.front);
	}

	//Update
	//--------------------------------------------------
	public void _Update () {
		for (int i = 0; i < effects.Length; i++) {
			if (effects[i].active) {
				int Kind = effects[i].id;
				if (Kind == _id.instrument.musical_Note) {
					_instrument.Musical_Note__Update(i);
					_instrument.Musical_Note__Refresh(i);
				} else if (Kind == _id.instrument.taiko.sound_Wave) {
					_instrument.Taiko__Sound_Wave__Update(i);
				} else if (Kind == _id.background.rain) {
					_background.Rain__Update(i);
				} else if (Kind == _id.background.snow) {
					_background.Snow__Update(i);
				} else if (Kind == _id.background.leaf) {
					_background.Leaf__Update(i);
				} else if (Kind == _id.background.sakura) {
					_background.Sakura__Update(i);
				} else if (Kind == _id.background.glow) {
					_background.Glow__Update(i);
				} else if (Kind == _id.background.star) {
					_background.Star__Update(i);
				} else if (Kind == _id.other.sharp) {
					_other.Sharp__Update(i);
					if (effects[i].active) { _Sprite_Refresh(i, effects[i].sprite_Name, effects[i]._sprite.step); }
				} else {
					Frames__Update(i);
				}
				if (effects[i].active) {
					Position__Refresh(i);
					_Sprite_Alpha(i);
					AngleSet(effects[i].root, effects[i]._sprite.angle);
					Active(effects[i].root, Term__Display(i));
				}
			}
		}
	}

	/// <summary>
	/// A kind without its own update: with frames, each frame lasts _sprite.time and it ends after the last one,
	/// fading from the alpha its kind gave it; with none, it ends after time.
	/// </summary>
	void Frames__Update (int Id) {
		Effects E = effects[Id];
		if (E._sprite.step_Max > 0) {
			if (Term_Timer_Step(ref E._sprite.step, ref E._sprite.timer, E._sprite.time)) {
				if (E._sprite.step > E._sprite.step_Max) {
					End(Id);
					return;
				}
				_Sprite_Refresh(Id, E.sprite_Name, E._sprite.step);
			}
			Set(ref E._sprite.alpha, E._sprite.alpha_Start * (1f - (E._sprite.step - 1 + E._sprite.timer / E._sprite.time) / E._sprite.step_Max));
		} else if (Term_Timer(ref E.timer, E.time)) {
			End(Id);
		}
	}

	/// <summary>
	/// Shows the effect where its world position falls in the view, whose centre is the player's tile's corner.
	/// </summary>
	void Position__Refresh (int Id) {
		Vector2 Origin = MyExtension.TPS(mag.player.phy.position.tile);
		float X = effects[Id].position.x - Origin.x;
		float Width = MyExtension.TPS(mag.tile.world_Size.width);
		if (X > Width / 2f) { X -= Width; }
		else if (X < -Width / 2f) { X += Width; }
		PosSet(effects[Id].root, X, effects[Id].position.y - Origin.y);
	}

	/// <summary>
	/// The effect is shown while it is within its offset in tiles of the view.
	/// </summary>
	bool Term__Display (int Id) {
		float Size = mag.camera.cameras[mag.camera._id._default].orthographicSize;
		Vector2 Distance = effects[Id].root.transform.localPosition;
		float Margin = MyExtension.TPS(effects[Id].offset);
		return Mathf.Abs(Distance.x) <= MyExtension.Half(_Screen.width) * Size + Margin && Mathf.Abs(Distance.y) <= MyExtension.Half(_Screen.height) * Size + Margin;
	}

	public void End (int Id) {
		False(ref effects[Id].active);
		False(effects[Id].root.transform.parent.gameObject);
	}

	//Setters
	//--------------------------------------------------
	/// <summary>
	/// Puts the pivot back on the effect's place, unturned and at scale 1.
	/// </summary>
	public void Set__Offset__Pivot_Position (int Id) {
		Set(ref effects[Id].offset, offset_Standard);
		ObjReset(effects[Id].obj);
	}
	public void Set__Offset (int Id, int Offset) {
		Set(ref effects[Id].offset, Offset);
	}
	public void Set__Pivot__Position (int Id, Vector2 Position) {
		PosSet(effects[Id].obj, Position);
	}
	public void Set__Pivot__Position__Standard (int Id) {
		PosZero(effects[Id].obj);
	}
	public void Set__Pivot__Angle (int Id, float Angle) {
		AngleSet(effects[Id].obj, Angle);
	}
	/// <summary>
	/// Turns the pivot to face the way the effect was spawned (left mirrors it).
	/// </summary>
	public void Set__Pivot__Direction (int Id) {
		ScaleSetX(effects[Id].obj, effects[Id].direction == left ? -1f : 1f);
	}
	public void Set__Pivot__Scale (int Id, float Scale) {
		ScaleSet(effects[Id].obj, Scale);
	}
	public void Set__Pivot__Scale__Zero (int Id) {
		ScaleSet(effects[Id].obj, 0f);
	}
	public void Set__Pivot__Scale__X (int Id, float X) {
		ScaleSetX(effects[Id].obj, X);
	}
	public void Set__Pivot__Scale__Y (int Id, float Y) {
		ScaleSetY(effects[Id].obj, Y);
	}
	public void Set__Pivot__Scale__XY (int Id, float X, float Y) {
		ScaleSetXY(effects[Id].obj, X, Y);
	}
	/// <summary>
	/// Moves the effect; Is_Refresh shows it at once.
	/// </summary>
	public void Set__Position__Add (int Id, Vector2 Add, bool Is_Refresh = false) {
		Set(ref effects[Id].position, effects[Id].position + Add);
		if (Is_Refresh) { Position__Refresh(Id); }
	}
	public void Set__Position__Add__Y (int Id, float Y) {
		Set(ref effects[Id].position.y, effects[Id].position.y + Y);
	}
	public void Set__Time (int Id, float Time_) {
		Set(ref effects[Id].time, Time_);
		Zero(ref effects[Id].timer);
	}
	public void Set__Step (int Id, int Step) {
		Set(ref effects[Id].step, Step);
	}
	public void Set__Speed__Y (int Id, float Speed) {
		Set(ref effects[Id].speed.y, Speed);
	}
	public void Set__Speed_Accelerate__X (int Id, float Accelerate) {
		Set(ref effects[Id].speed.accelerate.x, Accelerate);
	}
	public void Set__Move__Speed (int Id, float Speed) {
		Set(ref effects[Id].move.speed, Speed);
	}
	public void Set__Move__Angle (int Id, float Angle) {
		Set(ref effects[Id].move.angle, Angle);
	}

	public void Set__Sprite__Atlas (int Id, NGUIAtlas Atlas) {
		effects[Id].sprite.atlas = Atlas;
	}
	public void Set__Sprite__Name (int Id, string Sprite_Name) {
		Set(ref effects[Id].sprite_Name, Sprite_Name);
		Sprite_Refresh(ref effects[Id].sprite, Sprite_Name);
	}
	/// <summary>
	/// A still effect: one frame, the name alone.
	/// </summary>
	public void Set__Sprite__Step__Zero (int Id) {
		Zero(ref effects[Id]._sprite.step);
		Zero(ref effects[Id]._sprite.step_Max);
		Sprite_Refresh(ref effects[Id].sprite, effects[Id].sprite_Name);
	}
	/// <summary>
	/// Sets the alpha the effect is shown with; Is_Refresh shows it at once.
	/// </summary>
	public void Set__Sprite__Alpha (int Id, float Alpha, bool Is_Refresh = false) {
		Set(ref effects[Id]._sprite.alpha, Alpha);
		if (Is_Refresh) { _Sprite_Alpha(Id); }
	}
	public void Set__Sprite__Alpha_Speed (int Id, float Speed) {
		Set(ref effects[Id]._sprite.alpha_Speed, Speed);
	}
	/// <summary>
	/// An effect of frames 1 to Step_Max, shown from the first.
	/// </summary>
	public void Set__Sprite__Step_Max (int Id, int Step_Max) {
		Set(ref effects[Id]._sprite.step_Max, Step_Max);
		_Sprite_Refresh(Id, effects[Id].sprite_Name, 1);
		Set(ref effects[Id]._sprite.step, 1);
	}
	public void Set__Sprite__Time (int Id, float Time_) {
		Set(ref effects[Id]._sprite.time, Time_);
		Zero(ref effects[Id]._sprite.timer);
	}
	public void Set__Sprite__Angle (int Id, float Angle) {
		Set(ref effects[Id]._sprite.angle, Angle);
	}
	public void Set__Sprite__Angle__Add (int Id, float Angle) {
		Set(ref effects[Id]._sprite.angle, effects[Id]._sprite.angle + Angle);
	}
	public void Set__Sprite__Rotate (int Id, float Rotate) {
		Set(ref effects[Id]._sprite.rotate, Rotate);
	}

	public void _Sprite_Alpha (int Id) {
		Sprite_Alpha(ref effects[Id].sprite, effects[Id]._sprite.alpha);
	}
	public void _Sprite_Color (int Id, Color Color_) {
		Set(ref effects[Id]._sprite.color, Color_);
		Sprite_Color(ref effects[Id].sprite, Color_);
	}
	public void _Sprite_Depth (int Id, int Depth) {
		Sprite_Depth(ref effects[Id].sprite, Depth);
	}
	public void _Sprite_Refresh (int Id, string Sprite_Name, int Step) {
		Set(ref effects[Id].sprite_Name, Sprite_Name);
		Sprite_Refresh(ref effects[Id].sprite, Sprite_Name, Step);
	}
	public void _Sprite_Size (int Id, Vector2 Size) {
		Sprite_Size(ref effects[Id].sprite, (int)Size.x, (int)Size.y);
	}
	public void _Sprite_Size (int Id, int Size) {
		Sprite_Size(ref effects[Id].sprite, Size);
	}
}
