/*
 * Runs one bicycle world object on top of a shared Objects__Main (om), whose sprites, objs, phy
 * and state every method here reads or writes. Init must come first. It numbers the sprite parts,
 * sizes the name table, colours the parts by kind, sets up physics and the light, and ends in the
 * standard state, whose direction change builds every sprite name. After that, _Update drives each
 * frame. A free bicycle on screen animates its wheels, light and bell and runs physics, while one
 * attached to a parent only animates and follows it. Public State_ methods switch between
 * standing, carried, ridden and dismounted.
 */
using UnityEngine;
using UnityEngine.UI;

public class Objects__Bicycle : MyBehaviour {
	#region Manager
	public Manager mag;
	public Objects__Main om;

	public GameObject light_Pivot;

	public GameObject bell_Pivot;
	public GameObject bell_Obj;
	public UISprite bell_Sprite;
	#endregion

	#region State
	/// <summary>
	/// Own id for the standing state, numbered in State__Init from the shared state list;
	/// Term_State_Sprite_Static compares om.state against it.
	/// </summary>
	public __State __state = new __State();
	public class __State {
		public Id id = new Id();
		public class Id {
			public int standard;
		}
	}

	public State state = new State();
	public class State {
		public Standard standard = new Standard();
		public class Standard {
			/// <summary>
			/// Local pivot put on om.pivot while standing; the carry offset below replaces it while
			/// held.
			/// </summary>
			public readonly Vector2 pivot_Position_Offset = new Vector2(0, 5);
		}

		public Carry carry = new Carry();
		public class Carry {
			public readonly Vector2 pivot_Position_Offset = new Vector2(-1, 3);
		}
	}
	#endregion

	#region Sprite
	public __Sprite __sprite = new __Sprite();
	public class __Sprite {
		/// <summary>
		/// One base name per part, indexed by the id fields below; sized by id.number in
		/// Sprite__Init__Name and rebuilt whenever the view direction changes.
		/// </summary>
		public string[] names;
		public int direction;
		/// <summary>
		/// timer collects wheel frame time; speed is read only while om.state is the ride state, in
		/// place of the physics speed.
		/// </summary>
		public float timer;
		public float speed;

		#region Id
		public Id id = new Id();
		public class Id {
			public int wheel_Net;
			public int wheel_Tyre;
			public int frame_Back;
			public int frame_Pedal;
			public int frame_Front;
			public int pedal;
			public int seat;
			public int handle;
			public int light_Back;
			public int light_Front;
			public int light_Trilinear;

			/// <summary>
			/// Must stay last: Sprite__Init__Id numbers it after every part from the same counter
			/// and it sizes the names array, so a new part needs its Order call before this one.
			/// </summary>
			public int number;
		}
		#endregion

		#region Name
		public Name name = new Name();
		public class Name {
			public readonly string root = "Objects_Bicycle";
			public readonly string frame = "_Frame";
			public readonly string pedal = "_Pedal";
			public readonly string handle = "_Handle";
			public readonly string seat = "_Seat";

			public readonly string wheel_Net = "_Wheel_Net";
			public readonly string wheel_Tyre = "_Wheel_Tyre";
		}
		#endregion

		#region Direction
		public _Direction _direction = new _Direction();
		public class _Direction {
			public int side;
			public int standard;
		}
		#endregion

		#region Step
		public Step step = new Step();
		public class Step {
			public int pedal = 1;

			/// <summary>
			/// Current wheel frame, shared by the net and tyre sprites and looped between 1 and
			/// wheel_Max by Sprite_Wheel_Update.
			/// </summary>
			public int wheel = 1;
			public int wheel_Max = 3;
		}
		#endregion

		#region Time
		public readonly float wheel_Net_Alpha = 0.2f;

		public _Time _time = new _Time();
		public class _Time {
			/// <summary>
			/// Wheel frame interval bounds: min at top speed, max as speed nears zero; range is max
			/// minus min, filled by Sprite__Init__Time.
			/// </summary>
			public readonly float min = 0.025f;
			public readonly float max = 0.1f;
			public float range;
		}
		#endregion
	}
	#endregion

	#region Physics
	public _Physics _physics = new _Physics();
	public class _Physics {
		#region Size
		public Size size = new Size();
		public class Size {
			/// <summary>
			/// Collider size handed to mag.physics._New in Physics__Init.
			/// </summary>
			public readonly float width = 16;
			public readonly float height = 10;
		}
		#endregion

		#region Speed
		public Speed speed = new Speed();
		public class Speed {
			public readonly float heading = -10;

			public readonly float friction = 500;

			/// <summary>
			/// fall goes to om.Term__Speed_Y__Heading after collisions; fall_limit and gravity go
			/// to Gravity_Run while airborne, friction to Friction_Run while on the ground.
			/// </summary>
			public readonly float fall = -130;
			public readonly float fall_limit = -300;
			public readonly float gravity = 250;
		}
		#endregion
	}
	#endregion

	#region Light
	public _Light _light = new _Light();
	public class _Light {
		public int step;
		/// <summary>
		/// alpha is a 0 to 1 fade fraction; the glow sprite shows alpha_Max times it, so alpha_Max
		/// caps the glow.
		/// </summary>
		public float alpha;
		public float alpha_Max;

		public _Step _step = new _Step();
		public class _Step {
			/// <summary>
			/// Light steps, numbered in Init_Light_Step in the order off, yellow, white, which
			/// Light_Toggle cycles through.
			/// </summary>
			public int off;
			public int yellow;
			public int white;
		}

		public Side side = new Side();
		public class Side {
			/// <summary>
			/// Glow pivot and size for the side view; Sprite__Direction swaps in the standard pair
			/// below for the other view.
			/// </summary>
			public Vector2 pivot = new Vector2(6, 4);
			public Vector2 size = new Vector2(8, 32);
		}

		public Standard standard = new Standard();
		public class Standard {
			public Vector2 pivot = new Vector2(0, 4);
			public Vector2 size = new Vector2(8, 16);
		}
	}
	#endregion

	#region Bell
	public _Bell _bell = new _Bell();
	public class _Bell {
		/// <summary>
		/// active gates Bell_Update; step is the shown frame, starting at 1, and the ring ends once
		/// it passes step_Max.
		/// </summary>
		public bool active;
		public int step;
		public float timer;

		public readonly int step_Max = 3;
		public readonly string sprite_Name = "Objects_Bicycle_Bell_Sound";

		public Position position = new Position();
		public class Position {
			public X x = new X();
			public class X {
				/// <summary>
				/// Bell pivot x for each view, chosen in Bell_Refresh_Position.
				/// </summary>
				public readonly float side = 8.5f;
				public readonly float standard = 3.5f;
			}

			public readonly float y = 6.5f;
		}
	}
	#endregion

	#region State
	/// <summary>
	/// Order matters. Physics must exist before the effect offset reads om.phy.collider, and sprite
	/// ids before the light uses them. State__Standard goes last because its direction change
	/// builds the sprite names and depths from everything set above.
	/// </summary>
	public void Init(int Direction) {
		mag = om.mag;
		State__Init();
		Physics__Init();
		Sprite__Init();
		om.Direction_Init(Direction);
		Set(ref om._effect.position_Y_Offset, om.phy.collider.middle.y);
		Light__Init();
		State__Standard();
	}
	#region Sprite
	/// <summary>
	/// Ids come first, since the name array size and every colour index depend on them.
	/// </summary>
	void Sprite__Init() {
		Sprite__Init__Id();
		Sprite__Init__Name();
		Sprite__Init__Direction();
		Sprite__Init__Color();
		Sprite__Init__Time();
	}
	void Sprite__Init__Id() {
		// One counter goes through every Order call in turn, so each part's id follows the listed
		// order; Sprite_Depth_Ride relies on the parts up to seat coming first.
		int i = -1;
		Order(ref i, ref __sprite.id.wheel_Net);
		Order(ref i, ref __sprite.id.wheel_Tyre);
		Order(ref i, ref __sprite.id.frame_Back);
		Order(ref i, ref __sprite.id.frame_Pedal);
		Order(ref i, ref __sprite.id.frame_Front);
		Order(ref i, ref __sprite.id.pedal);
		Order(ref i, ref __sprite.id.seat);
		Order(ref i, ref __sprite.id.handle);
		Order(ref i, ref __sprite.id.light_Back);
		Order(ref i, ref __sprite.id.light_Front);
		Order(ref i, ref __sprite.id.light_Trilinear);

		Order(ref i, ref __sprite.id.number);
	}
	void Sprite__Init__Name() {
		__sprite.names = new string[__sprite.id.number];
	}
	void Sprite__Init__Direction() {
		int i = -1;
		Order(ref i, ref __sprite._direction.side);
		Order(ref i, ref __sprite._direction.standard);
	}
	void Sprite__Init__Color() {
		// The wheel net is white at 0.2 alpha for every kind; the other parts take their colours
		// from the first kind below that matches.
		Sprite_Color(ref om.sprites[__sprite.id.wheel_Net], _Palette.white, __sprite.wheel_Net_Alpha);

		// Each test colours the parts and returns true only when kind_Id matches, so the empty
		// bodies just end the chain; a kind not listed leaves those parts' colours as they were.
		int kind_Id = om.kind_Id;	
		if (Term__Sprite__Init__Color(kind_Id, _Objects.id._object.bicycle.red, 		_Palette.red, _Palette._red._4, _Palette._grey._85, _Palette._grey._85)) {}
		else if (Term__Sprite__Init__Color(kind_Id, _Objects.id._object.bicycle.orange_B, 	_Palette._orange.b._3, _Palette._orange.b._3_5, _Palette._grey._85, _Palette._grey._85)) {}
		else if (Term__Sprite__Init__Color(kind_Id, _Objects.id._object.bicycle.blue_B, 	_Palette._blue.b._3, _Palette._blue.b._4, _Palette._grey._85, _Palette._grey._85)) {}
		else if (Term__Sprite__Init__Color(kind_Id, _Objects.id._object.bicycle.yellow, 	_Palette._yellow._3, _Palette._yellow._3_5, _Palette._grey._85, _Palette._grey._85)) {}
		else if (Term__Sprite__Init__Color(kind_Id, _Objects.id._object.bicycle.green_Light, _Palette._green.light, _Palette._green.b._3, _Palette._grey._85, _Palette._grey._85)) {}
		else if (Term__Sprite__Init__Color(kind_Id, _Objects.id._object.bicycle.blue_Light, _Palette._blue.light, _Palette._blue.a._3, _Palette._grey._85, _Palette._grey._85)) {}
		else if (Term__Sprite__Init__Color(kind_Id, _Objects.id._object.bicycle.purple_B, 	_Palette._purple.b._2, _Palette._purple.b._2_5, _Palette._purple.b._2_5, _Palette._grey._85)) {}
		else if (Term__Sprite__Init__Color(kind_Id, _Objects.id._object.bicycle.pink_A, 	_Palette._pink.a._2, _Palette._pink.a._2_5, _Palette._pink.a._1, _Palette._purple.b._2)) {}
		else if (Term__Sprite__Init__Color(kind_Id, _Objects.id._object.bicycle.white, 		_Palette._grey._15, _Palette._grey._50, _Palette.white, _Palette._grey._85)) {}
		else if (Term__Sprite__Init__Color(kind_Id, _Objects.id._object.bicycle.golden, 	_Palette._yellow._3, _Palette._orange.b._3, _Palette._orange.b._2, _Palette._grey._85)) {}
		else if (Term__Sprite__Init__Color(kind_Id, _Objects.id._object.bicycle.black, 		_Palette._grey._80, _Palette._grey._90, _Palette._grey._85, _Palette._grey._85)) {}
	}
	/// <summary>
	/// Applies the colours only when Id_Self equals Id_Check, and reports whether it did.
	/// </summary>
	bool Term__Sprite__Init__Color(int Id_Self, int Id_Check, Color Frame_Back, Color Frame_Front, Color Wheel_Tyre, Color Other) {
		if (Id_Self == Id_Check) {
			Sprite__Init__Color_(Frame_Back, Frame_Front, Wheel_Tyre, Other);
			return true;
		}
		return false;
	}
	/// <summary>
	/// Frame_Back also colours the pedal frame, and Other colours the pedal, seat and handle; the
	/// lamps are coloured separately in Light_Color.
	/// </summary>
	void Sprite__Init__Color_(Color Frame_Back, Color Frame_Front, Color Wheel_Tyre, Color Other) {
		Sprite_Color(ref om.sprites[__sprite.id.wheel_Tyre], Wheel_Tyre);

		Sprite_Color(ref om.sprites[__sprite.id.frame_Back], Frame_Back);
		Sprite_Color(ref om.sprites[__sprite.id.frame_Pedal], Frame_Back);
		Sprite_Color(ref om.sprites[__sprite.id.frame_Front], Frame_Front);

		Sprite_Color(ref om.sprites[__sprite.id.pedal], Other);
		Sprite_Color(ref om.sprites[__sprite.id.seat], Other);
		Sprite_Color(ref om.sprites[__sprite.id.handle], Other);
	}
	void Sprite__Init__Time() {
		// With 0.1 and 0.025 the range is 0.075.
		__sprite._time.range = __sprite._time.max - __sprite._time.min;
	}

	/// <summary>
	/// Sets the view, rebuilds every part sprite for it, then moves the light glow and the bell to
	/// match; a direction that is neither side nor standard leaves the light as it was.
	/// </summary>
	public void Sprite__Direction(int Direction) {
		Set(ref __sprite.direction, Direction);
		_Sprite_Refresh();
		if (__sprite.direction == __sprite._direction.side) {
			Sprite__Direction__Light(_light.side.pivot, _light.side.size);
		}
		else if (__sprite.direction == __sprite._direction.standard) {
			Sprite__Direction__Light(_light.standard.pivot, _light.standard.size);
		}
		Bell_Refresh_Position();
	}
	void Sprite__Direction__Light(Vector2 Pivot, Vector2 Size) {
		PosSet(light_Pivot, Pivot);
		Sprite_Size(ref om.sprites[__sprite.id.light_Trilinear], Size);
	}

	public void _Sprite_Refresh() {
		if (__sprite.direction == __sprite._direction.side) {
			// Every name entry starts from the root plus the view suffix. The lines below append
			// each part's own suffix, so in the side view the tyre entry is the root, the side
			// suffix and _Wheel_Tyre in that order.
			Sets(ref __sprite.names, __sprite.name.root + str_Side, 0);
		}
		else if (__sprite.direction == __sprite._direction.standard) {
			Sets(ref __sprite.names, __sprite.name.root + str_Standard, 0);
		}

		String_Add(ref __sprite.names[__sprite.id.wheel_Net], __sprite.name.wheel_Net, 0);
		String_Add(ref __sprite.names[__sprite.id.wheel_Tyre], __sprite.name.wheel_Tyre, 0);

		String_Add(ref __sprite.names[__sprite.id.frame_Back], __sprite.name.frame + str_Back, 0);
		String_Add(ref __sprite.names[__sprite.id.frame_Pedal], __sprite.name.frame + __sprite.name.pedal, 0);
		String_Add(ref __sprite.names[__sprite.id.frame_Front], __sprite.name.frame + str_Front, 0);

		String_Add(ref __sprite.names[__sprite.id.pedal], __sprite.name.pedal, 0);
		String_Add(ref __sprite.names[__sprite.id.seat], __sprite.name.seat, 0);
		String_Add(ref __sprite.names[__sprite.id.handle], __sprite.name.handle, 0);

		String_Add(ref __sprite.names[__sprite.id.light_Back], str_Light + str_Back, 0);
		String_Add(ref __sprite.names[__sprite.id.light_Front], str_Light + str_Front, 0);
		String_Add(ref __sprite.names[__sprite.id.light_Trilinear], str_Light, 0);

		// Wheels use the current wheel frame, the pedal parts depend on state, and the rest show
		// frame 0.
		Sprite_Wheel_Refresh();
		Sprite_Refresh(ref om.sprites[__sprite.id.frame_Back], __sprite.names[__sprite.id.frame_Back], 0);
		Sprite_Refresh(ref om.sprites[__sprite.id.frame_Front], __sprite.names[__sprite.id.frame_Front], 0);
		Sprite_Pedal_Full();
		Sprite_Refresh(ref om.sprites[__sprite.id.seat], __sprite.names[__sprite.id.seat], 0);
		Sprite_Refresh(ref om.sprites[__sprite.id.handle], __sprite.names[__sprite.id.handle], 0);
		Sprite_Refresh(ref om.sprites[__sprite.id.light_Back], __sprite.names[__sprite.id.light_Back], 0);
		Sprite_Refresh(ref om.sprites[__sprite.id.light_Front], __sprite.names[__sprite.id.light_Front], 0);
		Sprite_Refresh(ref om.sprites[__sprite.id.light_Trilinear], __sprite.names[__sprite.id.light_Trilinear], 0);
	}
	void Sprite_Wheel_Refresh() {
		Sprite_Refresh(ref om.sprites[__sprite.id.wheel_Net], __sprite.names[__sprite.id.wheel_Net], __sprite.step.wheel);
		Sprite_Refresh(ref om.sprites[__sprite.id.wheel_Tyre], __sprite.names[__sprite.id.wheel_Tyre], __sprite.step.wheel);	
	}
	void Sprite_Pedal_Full() {
		Sprite_Frame_Pedal();
		Sprite_Pedal();
	}
	void Sprite_Frame_Pedal() {
		// The pedal frame exists only while standing or carried; any other state hides it and
		// clears its sprite name.
		if (Term_State_Sprite_Static()) {
			True(om.objs[__sprite.id.frame_Pedal]);
			Sprite_Refresh(ref om.sprites[__sprite.id.frame_Pedal], __sprite.names[__sprite.id.frame_Pedal], 0);
		}
		else {
			False(om.objs[__sprite.id.frame_Pedal]);
			Sprite_Refresh(ref om.sprites[__sprite.id.frame_Pedal], string.Empty, 0);
		}
	}
	/// <summary>
	/// While static, the pedal shows its separate static sprite at frame 0; otherwise it shows
	/// frame Step, which is 1 unless a caller passes another.
	/// </summary>
	public void Sprite_Pedal(int Step = 1) {
		if (Term_State_Sprite_Static()) {
			Sprite_Refresh(ref om.sprites[__sprite.id.pedal], __sprite.names[__sprite.id.pedal] + str_Static, 0);
		}
		else {
			Sprite_Refresh(ref om.sprites[__sprite.id.pedal], __sprite.names[__sprite.id.pedal], Step);
		}
	}
	void Sprite_Depth_Standard() {
		// Standing and carried, every part shares the objects-back depth.
		Sprites_Depth(ref om.sprites, _Sprite.depth.objects_Back);
	}
	/// <summary>
	/// Depth_Id picks the rider's depth set. Seen from the side the whole bicycle sits behind the
	/// rider; seen from the front only the parts up to the seat do, and the handle and lights are
	/// placed among the rider's front layers, in their order.
	/// </summary>
	public void Sprite_Depth_Ride(int Depth_Id) {
		if (__sprite.direction == __sprite._direction.side) {
			om._Sprites_Depth(_Sprite.depth.player_Images[Depth_Id].objects_Backs);
		}
		else {
			// Covers ids 0 through seat, which by the numbering order are the wheels, frames,
			// pedal and seat.
			Sprites_Depth(ref om.sprites, _Sprite.depth.player_Images[Depth_Id].objects_Backs, 0, __sprite.id.seat);
			Sprite_Depth(ref om.sprites[__sprite.id.handle], _Sprite.depth.player_Images[Depth_Id].objects_Middle_Fronts[__sprite.id.handle]);
			Sprite_Depth(ref om.sprites[__sprite.id.light_Back], _Sprite.depth.player_Images[Depth_Id].objects_Middle_Fronts[__sprite.id.light_Back]);
			Sprite_Depth(ref om.sprites[__sprite.id.light_Front], _Sprite.depth.player_Images[Depth_Id].objects_Middle_Fronts[__sprite.id.light_Front]);
			// The glow takes its depth from the front set rather than the middle front set used
			// for the handle and lamps.
			Sprite_Depth(ref om.sprites[__sprite.id.light_Trilinear], _Sprite.depth.player_Images[Depth_Id].objects_Fronts[__sprite.id.light_Trilinear]);
		}
	}
	#endregion

	#region Update
	void Sprite_Wheel_Update() {
		float speed = 0;
		// Riding uses the bicycle's own sprite speed; otherwise the absolute horizontal physics
		// speed is used, so rolling either way turns the wheels.
		if (om.state == mag.objects.__state._id.ride) {
			if (__sprite.speed != 0) {
				Set(ref speed, __sprite.speed);
			}
		}
		else {
			if (om.phy.speed.x != 0) {
				Set(ref speed, Mathf.Abs(om.phy.speed.x));
			}
		}
		if (speed > 0) {
			// Faster means shorter frames. With max speed m, speed m gives 0.025, speed m/2 gives
			// 0.025 + 0.075 × 0.5 = 0.0625, and near zero it approaches 0.1.
			float time = __sprite._time.min + (__sprite._time.range * (1 - speed / mag.character.state.special.objects._bicycle.speed.x.max));
			// Advances the shared wheel frame from 1 to 3 and loops; both wheel sprites are
			// redrawn when the timer call reports a step.
			if (Term_Timer_Step_Loop(ref __sprite.step.wheel, 1, __sprite.step.wheel_Max, ref __sprite.timer, time, true)) {
				Sprite_Wheel_Refresh();
			}
		}
	}
	#endregion

	#region Light
	void Light__Init() {
		Init_Light_Step();
		Init_Light_Alpha();
		Light_Color();
		Light_Alpha();
	}
	void Init_Light_Step() {
		int i = -1;
		Order(ref i, ref _light._step.off);
		Order(ref i, ref _light._step.yellow);
		Order(ref i, ref _light._step.white);

		// A new bicycle starts with the yellow light, though it fades in only while Term_Light
		// holds.
		Set(ref _light.step, _light._step.yellow);
	}
	void Init_Light_Alpha() {
		Zero(ref _light.alpha);
		// The glow's peak reuses the hat trilinear animation's minimum alpha; the fade starts at
		// 0, so the glow fades in.
		Set(ref _light.alpha_Max, mag.character.sprite.part._hat_Trilinear.animation.alpha_Min);
	}
	void Light_Color() {
		// Off greys the lamps and leaves the glow colour unchanged, since Light_Alpha holds the
		// glow at 0.
		if (_light.step == _light._step.off) {
			Sprite_Color(ref om.sprites[__sprite.id.light_Back], _Palette._grey._60);
			Sprite_Color(ref om.sprites[__sprite.id.light_Front], _Palette._grey._30);
		}
		else if (_light.step == _light._step.yellow) {
			Sprite_Color(ref om.sprites[__sprite.id.light_Back], _Palette._orange.b._3);
			Sprite_Color(ref om.sprites[__sprite.id.light_Front], _Palette._yellow._3);
			Sprite_Color(ref om.sprites[__sprite.id.light_Trilinear], _Palette._yellow._1);
		}
		else if (_light.step == _light._step.white) {
			Sprite_Color(ref om.sprites[__sprite.id.light_Back], _Palette._grey._50);
			Sprite_Color(ref om.sprites[__sprite.id.light_Front], _Palette.white);
			Sprite_Color(ref om.sprites[__sprite.id.light_Trilinear], mag.tile_Sprite.effect._light._color.white);
		}
	}
	void Light_Alpha() {
		if (_light.step == _light._step.off) {
			Sprite_Alpha(ref om.sprites[__sprite.id.light_Trilinear], 0);
		}
		else {
			// For example, alpha_Max 0.5 at fade 0.4 shows 0.2.
			float alpha = _light.alpha_Max * _light.alpha;
			Sprite_Alpha(ref om.sprites[__sprite.id.light_Trilinear], alpha);
		}
	}
	void Light_Update() {
		// At night the fade rises toward 1, otherwise it falls toward 0, each step scaled by
		// alpha_Max and the hat glow speed; once an end is reached nothing is redrawn. An off
		// light still changes its fade, but Light_Alpha keeps the glow at 0.
		if (Term_Light()) {
			if (_light.alpha < 1) {
				float alpha = _light.alpha + (_light.alpha_Max * mag.character.sprite.part._hat_Trilinear.alpha.speed).TiMe();
				Check_Target_Smaller(ref _light.alpha, alpha, 1);
				Light_Alpha();
			}
		}
		else {
			if (_light.alpha > 0) {
				float alpha = _light.alpha - (_light.alpha_Max * mag.character.sprite.part._hat_Trilinear.alpha.speed).TiMe();
				Check_Target_Bigger(ref _light.alpha, alpha, 0);
				Light_Alpha();
			}
		}
	}
	bool Term_Light() {
		if (mag.bg.period.Term__Night()) { return true; }
		return false;
	}

	public void Light_Toggle() {
		// Steps off, yellow, white and back to off, applies the step with its sound, then passes
		// it to mag.multi.passage with this kind and its parent's name and id.
		Add_Loop(ref _light.step, _light._step.off, _light._step.white, 1, 1);
		Light_Set(_light.step);
		mag.multi.passage.Objects_Bicycle_Light_Step(om.kind_Id, om._parent.name, om._parent.id, _light.step);
	}
	public void Light_Set(int Step) {
		Set(ref _light.step, Step);
		// Turning off resets the fade, so the next turn-on starts dark and fades in at night.
		if (_light.step == _light._step.off) {
			Zero(ref _light.alpha);
		}
		Light_Color();
		Light_Alpha();
		om.Sound_Play(_Sound._id.se.button_Switch);
	}
	#endregion

	#region Bell
	public void Bell() {
		// Restarts from frame 1 even if a ring is already running.
		True(bell_Obj);
		One(ref _bell.step);
		Zero(ref _bell.timer);
		Bell_Refresh();
		True(ref _bell.active);
	}
	void Bell_End() {
		False(ref _bell.active);
		False(bell_Obj);
	}

	void Bell_Refresh() {
		Bell_Refresh_Position();
		Bell_Refresh_Sprite();
	}
	void Bell_Refresh_Position() {
		if (__sprite.direction == __sprite._direction.side) {
			PosSetX(bell_Pivot, _bell.position.x.side);
		}
		else {
			PosSetX(bell_Pivot, _bell.position.x.standard);
		}
	}
	void Bell_Refresh_Sprite() {
		Sprite_Refresh(ref bell_Sprite, _bell.sprite_Name, _bell.step);
	}

	void Bell_Update() {
		if (_bell.active) {
			// Each action interval advances the frame: frames 1 to 3 show, and reaching 4 hides
			// the bell.
			if (Term_Timer_Step(ref _bell.step, ref _bell.timer, time_Interval_Action, true)) {
				if (_bell.step > _bell.step_Max) {
					Bell_End();
				}
				else {
					Bell_Refresh_Sprite();
				}
			}
		}
	}
	#endregion

	#region State
	void State__Init() {
		// The counter is seeded with the shared standing id, so this bicycle's id is numbered from
		// it.
		int i = mag.objects.__state._id.standard;
		Order(ref i, ref __state.id.standard);
		Set(ref om.state, __state.id.standard);
	}
	void State__Standard() {
		Set(ref om.state, __state.id.standard);
		// Standing returns to the side view, which also resets the light and bell positions and
		// rebuilds the names.
		PosSet(om.pivot, state.standard.pivot_Position_Offset);
		Sprite__Direction(__sprite._direction.side);
		Sprite_Depth_Standard();
	}

	public void State_Carry() {
		// A carried bicycle faces right and uses the side view; unlike Sprite__Direction, this
		// does not move the light glow or the bell.
		om.Direction_Set(right);
		PosSet(om.pivot, state.carry.pivot_Position_Offset);
		Set(ref __sprite.direction, __sprite._direction.side);
		_Sprite_Refresh();
		Sprite_Depth_Standard();
	}
	public void State_Pick_Down() {
		State__Standard();
	}
	public void State_Throw() {
		State__Standard();
	}

	public void State_Ride() {
		// Redraws the pedal parts for whatever om.state the caller has set; once it is neither
		// standard nor carry, the pedal frame hides and the pedal animates.
		Sprite_Pedal_Full();
	}
	public void State_Ride_Out_Idle(Vector2 Position, int Direction) {
		// Detaches from the rider and returns to standing. It then places the bicycle at the given
		// world position at rest, levels its root angle and refreshes physics at once.
		om.Parent_Clear();
		State__Standard();
		Set(ref om.phy.position.world, Position);
		om.Direction_Set(Direction);
		om.Speed_Zero();
		AngleZero(om.root);
		om.Physics_Refresh_Now();
	}
	public void State_Ride_Out_Move(Vector2 Position, int Direction, float Speed_X, float Speed_Y) {
		// Same as the idle dismount but keeps the given speeds, so the bicycle moves on from where
		// the rider left it.
		om.Parent_Clear();
		State__Standard();
		Set(ref om.phy.position.world, Position);
		om.Direction_Set(Direction);
		Set(ref om.phy.speed.x, Speed_X);
		Set(ref om.phy.speed.y, Speed_Y);
		AngleZero(om.root);
		om.Physics_Refresh_Now();
	}

	bool Term_State_Sprite_Static() {
		// Standing and carried count as static; any other state, such as riding, animates the
		// pedal.
		if (om.state == __state.id.standard || om.state == mag.objects.__state._id.carry) {
			return true;
		}
		return false;
	}
	#endregion

	public void _Update() {
		// A free object on screen animates, steps its speed timers, runs physics and saves its
		// position; off screen it goes to the removal check instead.
		if (om.Term_Update()) {
			if (om.Term_Is_Display(false)) {
				om.Speed_Add_Zero();
				Sprite_Wheel_Update();
				Light_Update();
				Bell_Update();
				om.Speed_Add_Timer();
				Physics();
				State_Renew();

				om.Position_Save(false);
			}
			else {
				om.Display_Outside_Check_Remove();
			}
		}
		// Attached to a parent, only the animations run, and only while on screen; the transform
		// follows the parent every frame.
		if (mag.objects.Term__State_Parent(om.kind_Id, om.object_Id)) {
			if (om.Term_Is_Display(true)) {			
				Sprite_Wheel_Update();
				Light_Update();
				Bell_Update();
			}
			om.Parent_Transform();
		}
	}
	#endregion

	#region Physics
	void Physics__Init() {
		// Creates the physics body at the origin with the 16 by 10 size and this kind's pivot
		// type.
		mag.physics._New(ref om.phy, Vector2.zero, _physics.size.width, _physics.size.height, _Objects.objects[om.kind_Id].position_Pivot_Type);
	}
	void Physics() {
		// Physics_Prev runs every frame. The liquid, speed, slope and collision steps and
		// Physics_After run only while om.Term_Physics holds. Friction or gravity applies
		// afterwards either way.
		om.Physics_Prev();
		if (om.Term_Physics()) {
			om.Physics_Prev_Liquid();
			om.Physics_Liquid_Speed_Offset();
			om.Physics_Speed_Limit();
			om.Physics_Slope();

			//Collider
			om.Physics_Check();

			Physics_After();
		}
		Physics_Update();
	}
	void Physics_After() {
		// Conveyor contact stops the bicycle entirely.
		if (om.phy.interact.conveyor.contact) {
			om.Speed_Zero();
		}
		if (mag.physics.Term_Border_Bounce_Horizontal(om.phy)) {
			Set(ref om.phy.speed.x, om.phy.speed.x.Opposite());
		}

		om.Term__Speed_Y__Heading(_physics.speed.fall);
		om.Speed_Y_Grounding();

		// The collision sound plays only when the position is inside the camera display area.
		if (mag.physics.Term_Border_Bounce(om.phy)) {
			Sound_Collision();
		}
	}
	void Physics_Update() {
		// On the ground, friction slows it; in the air, gravity 250 pulls it down, with fall speed
		// capped at -300.
		if (om.phy.contact.bottom) {
			Friction_Update();
		}
		else {
			Gravity_Update();
		}
	}
	void Friction_Update() {
		mag.physics.Friction_Run(ref om.phy, _physics.speed.friction);
	}
	void Gravity_Update() {
		mag.physics.Gravity_Run(ref om.phy, _physics.speed.gravity, _physics.speed.fall_limit);
	}

	void State_Renew() {
		om.Objects_Liquid_Across();
	}

	void Sound_Collision() {
		if (mag.camera.Term__Display(om.phy.position.world, display_Offset_Standard)) {
			mag.sound.Ball();
		}
	}
	#endregion
}
