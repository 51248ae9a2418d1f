using UnityEngine;

/// <summary>
/// The player's special states (at a tile, riding an object, with a held item's own pose); they come with their issue.
/// Instruments: the action facing an instrument's tile sits the player at it (with a trumpet in hand, raises the
/// trumpet) and opens the instrument mode; each control then strikes, the strike's pose showing until the
/// instrument's time is up; Stand_Up leaves and closes the mode. Riding a bicycle: the player gets on the one within
/// reach and it goes with the player; left or right held pedals that way up to the bicycle's top speed, let go it rolls
/// to a stop; getting off leaves the bicycle where the player is, rolling on at the player's speed.
/// </summary>
public class Player__State__Special : MyBehaviour {
	public Manager mag;
	public Player__Manager ply;
	public Player__State state;
	public Player__Sprite sprite;
	public Player__Input input;
	public Player__State__Standard standard;

	/// <summary>
	/// The instrument played: its kind, its tile (position, depth), the hand that struck last, the frame a strike
	/// turns to (image), the control a trumpet blows with and the time to its next note, the taiko's idle arms.
	/// </summary>
	public _Instrument _instrument = new _Instrument();
	public class _Instrument {
		public int type;
		public Vector2 position;
		public int depth;
		public int hand;
		public int image;
		public int key;
		public float timer;
		public float time;
		public AnimationCurve arm_Right;
		public AnimationCurve arm_Left;

		public _Type _type = new _Type();
		public class _Type {
			public int piano_Front, piano_Side, vibraphone, drum_Kit, temple_Block, taiko, trumpet;
		}
	}

	/// <summary>
	/// The controls that strike, from the lowest note to the highest.
	/// </summary>
	public _Key _key = new _Key();
	public class _Key {
		public int left, down, up, right, action;
		public int number;
	}

	public void Init () {
		int i = -1;
		Order(ref i, ref _key.left);
		Order(ref i, ref _key.down);
		Order(ref i, ref _key.up);
		Order(ref i, ref _key.right);
		Order(ref i, ref _key.action);
		Set(ref _key.number, i + 1);
		Orders__Fields(_instrument._type);
		for (int State = 0; State < state.updates.Length; State++) {
			if (mag.character.state.term.Special__Tile__Instrument(State) || mag.character.state.term.Special__Handheld(State)) {
				state.updates[State] = Instrument__Update;
			}
		}
	}

	//Instrument
	//--------------------------------------------------
	/// <summary>
	/// The action facing an instrument's tile at Position: true when there is one, and the player sits at it. At a
	/// piano from the front, a vibraphone, a drum kit or a taiko it sits on the tile; at a piano from the side or a
	/// temple block, where it stands.
	/// </summary>
	public bool Instrument__Sit (Vector2 Position) {
		_Instrument._Type Type = _instrument._type;
		for (int Depth = 0; Depth < _Tile.depth.collider; Depth++) {
			Tile__Manager._Origin Origin = mag.tile.Origin(Position, Depth);
			bool[] Interacts = _Tile.tiles[Origin.id].interacts;
			if (Interacts[_Tile.interact.piano.front]) { Instrument__Sit_(Origin, Depth, Type.piano_Front, true); }
			else if (Interacts[_Tile.interact.piano.right] || Interacts[_Tile.interact.piano.left]) { Instrument__Sit_(Origin, Depth, Type.piano_Side, false); }
			else if (Interacts[_Tile.interact.vibraphone]) { Instrument__Sit_(Origin, Depth, Type.vibraphone, true); }
			else if (Interacts[_Tile.interact.drum_Kit]) { Instrument__Sit_(Origin, Depth, Type.drum_Kit, true); }
			else if (Interacts[_Tile.interact.temple_Block.right] || Interacts[_Tile.interact.temple_Block.left]) { Instrument__Sit_(Origin, Depth, Type.temple_Block, false); }
			else if (Interacts[_Tile.interact.taiko]) { Instrument__Sit_(Origin, Depth, Type.taiko, true); }
			else { continue; }
			return true;
		}
		return false;
	}
	void Instrument__Sit_ (Tile__Manager._Origin Origin, int Depth, int Type, bool Is_On_Tile) {
		Set(ref _instrument.position, Origin.position);
		Set(ref _instrument.depth, Depth);
		if (Is_On_Tile) {
			Set(ref ply.phy.position.world.x, MyExtension.TPS((int)Origin.position.x) + Half(_Tile.pixel_Size));
			mag.graphic.Player_Tile_Position_Refresh();
		}
		Instrument__Start(Type);
	}
	/// <summary>
	/// With a trumpet in hand, the action raises it to play.
	/// </summary>
	public void Trumpet () {
		Instrument__Start(_instrument._type.trumpet);
	}
	void Instrument__Start (int Type) {
		Set(ref _instrument.type, Type);
		Zero(ref _instrument.hand);
		Set(ref _instrument.key, -1);
		Zero(ref ply.phy.speed.x);
		Zero(ref ply.phy.speed.y);
		Instrument__Idle();
		mag.ui.gameplay.Instrument__Start(Term__Tone());
	}
	/// <summary>
	/// The player stops playing: it stands where it is, and the instrument mode closes.
	/// </summary>
	public void Stand_Up () {
		standard.ground._static.Idle();
		mag.ui.gameplay.Instrument__Close();
	}

	/// <summary>
	/// The piano, the vibraphone and the trumpet play in the instrument mode's tone.
	/// </summary>
	public bool Term__Tone () {
		_Instrument._Type Type = _instrument._type;
		return _instrument.type == Type.piano_Front || _instrument.type == Type.piano_Side || _instrument.type == Type.vibraphone || _instrument.type == Type.trumpet;
	}
	int Instrument__Idle__State () {
		Character__State._Id Id = mag.character.state._id;
		_Instrument._Type Type = _instrument._type;
		if (_instrument.type == Type.piano_Front) { return Id.piano.front.idle; }
		if (_instrument.type == Type.piano_Side) { return Id.piano.side.idle; }
		if (_instrument.type == Type.vibraphone) { return Id.vibraphone.idle; }
		if (_instrument.type == Type.drum_Kit) { return Id.drum_Kit.idle; }
		if (_instrument.type == Type.temple_Block) { return Id.temple_Block.idle; }
		if (_instrument.type == Type.taiko) { return Id.taiko.idle; }
		return Id.trumpet.idle;
	}
	/// <summary>
	/// The instrument's resting pose; at the taiko the arms sway.
	/// </summary>
	void Instrument__Idle () {
		state._Set(Instrument__Idle__State());
		if (_instrument.type == _instrument._type.taiko) {
			mag.character.state.special.tile.instrument.Taiko_Idle_Animation_Setup(ply.image, ply.dressing_Id, ref ply.__state.step, ref ply.__state.timer, ref _instrument.arm_Right, ref _instrument.arm_Left);
		}
	}

	/// <summary>
	/// A control (Key) strikes: a piano's key and a vibraphone's bar (the hands taking turns), the drum kit's piece of
	/// that control, the temple block, the taiko's middle (dong) or, left and right, its rim (ka), the trumpet's note.
	/// Its note plays, in the mode's tone where the instrument has tones.
	/// </summary>
	public void Instrument__Key (int Key) {
		Character__State._Id Id = mag.character.state._id;
		_Instrument._Type Type = _instrument._type;
		Character__State__Special__Tile__Instrument Instrument = mag.character.state.special.tile.instrument;
		_Sound._Id.Se.Instrument Notes = _Sound._id.se.instrument;
		Set(ref _instrument.key, Key);
		Set(ref ply.__state.step, 1);
		if (_instrument.type == Type.trumpet) {
			Trumpet__Blow();
			return;
		}
		Set(ref _instrument.hand, _instrument.hand == right ? left : right);
		if (_instrument.type == Type.piano_Front || _instrument.type == Type.piano_Side) {
			if (_instrument.type == Type.piano_Side) {
				state._Set(_instrument.hand == right ? Id.piano.side._1 : Id.piano.side._2);
			} else {
				state._Set(_instrument.hand == right ? Id.piano.front._1 : Id.piano.front._2);
			}
			Instrument.Musical_Note_Effect_Sit(ply.phy);
			Note(Notes.piano, Key);
		} else if (_instrument.type == Type.vibraphone) {
			state._Set(_instrument.hand == right ? Id.vibraphone.right : Id.vibraphone.left);
			Set(ref _instrument.image, _instrument.hand == right ? _Image.state.vibraphone.right[1] : _Image.state.vibraphone.left[1]);
			Instrument.Vibraphone_Effect(ply.phy, _instrument.hand);
			Instrument.Musical_Note_Effect_Sit(ply.phy);
			Note(Notes.vibraphone, Key);
		} else if (_instrument.type == Type.drum_Kit) {
			Character__State__Special__Tile__Instrument._Drum_Kit.Effect.Position Position = Instrument._drum_Kit.effect.position;
			Effect__Type__Instrument._Drum_Kit.Type Effect = mag.effect._instrument._drum_Kit.type;
			Tile__Manager.__State.Id.Drum_Kit Tile = mag.tile.__state.id.drum_Kit;
			if (Key == _key.left) { Drum_Kit(Id.drum_Kit.hi_Hats, _Image.state.drum_Kit.hi_Hats[1], Position.hi_Hats, Effect.side, Tile.hi_Hats, Notes.drum_Kit.hi_Hats); }
			else if (Key == _key.up) { Drum_Kit(Id.drum_Kit.crash, _Image.state.drum_Kit.crash[1], Position.crash, Effect.side, Tile.crash, Notes.drum_Kit.crash); }
			else if (Key == _key.right) { Drum_Kit(Id.drum_Kit.ride, _Image.state.drum_Kit.ride[1], Position.ride, Effect.side, Tile.ride, Notes.drum_Kit.ride); }
			else if (Key == _key.down) { Drum_Kit(Id.drum_Kit.snare, _Image.state.drum_Kit.snare[1], Position.snare, Effect.upright, Tile.snare, Notes.drum_Kit.snare); }
			else { Drum_Kit(Id.drum_Kit.floor, _Image.state.drum_Kit.floor[1], Position.floor, Effect.upright, Tile.floor, Notes.drum_Kit.floor); }
		} else if (_instrument.type == Type.temple_Block) {
			state._Set(Id.temple_Block.hit._1);
			Instrument.Temple_Block_Effect(ply.phy);
			ply.sound.Play_Send(Notes.temple_Block);
		} else {
			bool Is_Ka = Key == _key.left || Key == _key.right;
			if (Is_Ka) {
				state._Set(_instrument.hand == right ? Id.taiko.ka._1 : Id.taiko.ka._2);
				Instrument.Taiko__Effect(ply.phy, Instrument._taiko.effect.position.hit.ka, mag.effect._instrument._taiko__Hit.type.ka, _instrument.hand);
				ply.sound.Play_Send(Notes.taiko.ka);
			} else {
				state._Set(_instrument.hand == right ? Id.taiko.dong._1 : Id.taiko.dong._2);
				Instrument.Taiko__Effect(ply.phy, Instrument._taiko.effect.position.hit.dong, mag.effect._instrument._taiko__Hit.type.dong, _instrument.hand);
				ply.sound.Play_Send(Notes.taiko.dong);
			}
		}
		Zero(ref ply.__state.timer);
	}
	/// <summary>
	/// A drum kit's piece struck: the pose (State, then its frame Image), the hit at the piece (Position) on its side,
	/// the piece's hit on the kit's tile (Tile_State), which the tile's frames play out.
	/// </summary>
	void Drum_Kit (int State, int Image, Vector2 Position, int Effect_Type, int Tile_State, int Sound_Id) {
		state._Set(State);
		Set(ref _instrument.image, Image);
		mag.character.state.special.tile.instrument.Drum_Kit_Effect(ply.phy, Position, Effect_Type, Position.x < 0f ? -ply.phy.direction : ply.phy.direction);
		Tile__Manager.Tile Tile = mag.tile.tiles[(int)_instrument.position.x, (int)_instrument.position.y, _instrument.depth];
		Set(ref Tile.state.id, Tile_State);
		Zero(ref Tile.state.step);
		Zero(ref Tile.state.timer);
		mag.graphic.Refresh_Now();
		ply.sound.Play_Send(Sound_Id);
	}
	/// <summary>
	/// The note of Key in the mode's tone, of a melodic instrument's Notes.
	/// </summary>
	void Note (int[] Notes, int Key) {
		ply.sound.Play_Send(Notes[mag.ui.gameplay.instrument._tone.step * _key.number + Key]);
	}
	/// <summary>
	/// The trumpet's bell opens, a note flies from it and sounds; the next comes in its effect's time (give or take
	/// its offset) while the control is held.
	/// </summary>
	void Trumpet__Blow () {
		Character__State__Special__Handheld Handheld = mag.character.state.special.handheld;
		Handheld.Trumpet_Handheld_Sprite(ref ply.image, ply.dressing_Id);
		Handheld.Trumpet_Effect(ref ply.image, ply.phy.direction);
		Note(_Sound._id.se.instrument.trumpet, _instrument.key);
		Zero(ref ply.__state.timer);
		Zero(ref _instrument.timer);
		Set(ref _instrument.time, Handheld._trumpet._time.effect.standard + Random.Range(MyExtension.Opposite(Handheld._trumpet._time.effect.offset), Handheld._trumpet._time.effect.offset));
	}

	/// <summary>
	/// Each frame while playing: a piano's or a taiko's strike lasts the instrument's time; a vibraphone's, a drum
	/// kit's and a temple block's shows its hit, then its next frame until the keep time; the taiko's arms sway at
	/// rest; the trumpet's bell closes after its time, and a held control blows the next note.
	/// </summary>
	public void Instrument__Update () {
		Character__State__Special__Tile__Instrument Instrument = mag.character.state.special.tile.instrument;
		_Instrument._Type Type = _instrument._type;
		if (_instrument.type == Type.trumpet) {
			Trumpet__Update();
		} else if (ply.state == Instrument__Idle__State()) {
			if (_instrument.type == Type.taiko) {
				Instrument.Taiko_Idle_Animation_Run(ply.image, ply.dressing_Id, ply.__state.step, ref ply.__state.timer, _instrument.arm_Right, _instrument.arm_Left);
			}
		} else if (_instrument.type == Type.piano_Front || _instrument.type == Type.piano_Side) {
			if (Term_Timer(ref ply.__state.timer, Instrument._piano.time)) { Instrument__Idle(); }
		} else if (_instrument.type == Type.taiko) {
			if (Term_Timer(ref ply.__state.timer, Instrument._taiko.time)) { Instrument__Idle(); }
		} else if (_instrument.type == Type.vibraphone) {
			Hit__Update(Instrument._vibraphone._time.hit, Instrument._vibraphone._time.keep);
		} else if (_instrument.type == Type.drum_Kit) {
			Hit__Update(Instrument._drum_Kit._time.hit, Instrument._drum_Kit._time.keep);
		} else {
			Hit__Update(Instrument._temple_Block._time.hit, Instrument._temple_Block._time.keep);
		}
	}
	void Hit__Update (float Hit, float Keep) {
		if (ply.__state.step == 1) {
			if (Term_Timer(ref ply.__state.timer, Hit)) {
				Set(ref ply.__state.step, 2);
				if (_instrument.type == _instrument._type.temple_Block) { state._Set(mag.character.state._id.temple_Block.hit._2); }
				else { sprite.Image_Set(_instrument.image); }
			}
		} else if (Term_Timer(ref ply.__state.timer, Keep)) {
			Instrument__Idle();
		}
	}
	void Trumpet__Update () {
		Character__State__Special__Handheld Handheld = mag.character.state.special.handheld;
		if (ply.__state.step == 1 && Term_Timer(ref ply.__state.timer, Handheld._trumpet._time.bell)) {
			Zero(ref ply.__state.step);
			Handheld.Trumpet_Handheld_Sprite(ref ply.image, ply.dressing_Id, 1);
		}
		if (Term__Key__Keep(_instrument.key) && Term_Timer(ref _instrument.timer, _instrument.time)) {
			Set(ref ply.__state.step, 1);
			Trumpet__Blow();
		}
	}
	bool Term__Key__Keep (int Key) {
		if (Key == _key.left) { return mag.input._left.keep; }
		if (Key == _key.down) { return mag.input._down.keep; }
		if (Key == _key.up) { return mag.input._up.keep; }
		if (Key == _key.right) { return mag.input._right.keep; }
		if (Key == _key.action) { return mag.input.action.keep; }
		return false;
	}

	//Objects
	//--------------------------------------------------
	/// <summary>
	/// Gets on the bicycle kept as the one to take (ply.objects.temp).
	/// </summary>
	public void Bicycle__Ride () {
		if (!ply.Objects_Bind(ply.objects.temp.kind_Id, ply.objects.temp.object_Id, ply.__state._pick.id)) { return; }
		mag.objects.Ride(ply.objects.kind_Id, ply.objects.object_Id, ply.objects.parent_Name, ply.objects.parent_Id);
		ply.Objects_Bind_Position(Vector2.zero);
		ply.__state._pick.id += 1;
		state.Set__Speed_Zero(mag.character.state._id.bicycle.standard.idle);

		Objects__Bicycle Bicycle = ply.objects.cls.bicycle;
		ply.objects.cls.Direction_Set(right);
		Bicycle.Sprite__Direction(Bicycle.__sprite._direction.standard);
		Bicycle.State_Ride();
		Bicycle.Sprite_Depth_Ride(ply._sprite.depth_Id);
	}
	/// <summary>
	/// Pedalling the way held (turning that way), or rolling to a stop; falling where there is no ground. The wheels
	/// turn with the speed, the legs and pedals go round while it moves.
	/// </summary>
	public void Bicycle__Update () {
		Character__State__Special__Objects._Bicycle Bike = mag.character.state.special.objects._bicycle;
		Objects__Bicycle Bicycle = ply.objects.cls.bicycle;
		if (input._left.keep != input._right.keep) {
			int Direction = input._left.keep ? left : right;
			Set(ref ply.phy.speed.x, Mathf.Clamp(ply.phy.speed.x + (Bike.speed.x.add * Direction).TiMe(), -Bike.speed.x.max, Bike.speed.x.max));
			if (Direction != ply.phy.direction) {
				Set(ref ply.phy.direction, Direction);
				ply.Image__Set();
			}
		} else {
			mag.physics.Friction_Run(ref ply.phy, Bike.friction);
		}
		if (!ply.phy.contact.bottom) {
			mag.physics.Gravity_Run(ref ply.phy, ply._physics.gravity, ply._physics.fall_Limit);
		}
		Set(ref Bicycle.__sprite.speed, Mathf.Abs(ply.phy.speed.x));

		int State = ply.phy.speed.x == 0f ? mag.character.state._id.bicycle.standard.idle : mag.character.state._id.bicycle.standard.normal;
		if (State != ply.state) {
			state._Set(State);
		}
		if (ply.phy.speed.x != 0f && Term_Timer_Step_Loop(ref ply._sprite.step, 1, _Image.state.bicycle.standard.normal.Length, ref ply._sprite.timer, Bike.pedal.time)) {
			sprite.Image_Set(_Image.state.bicycle.standard.normal[ply._sprite.step - 1]);
			Bicycle.Sprite_Pedal(ply._sprite.step);
		}
	}
	/// <summary>
	/// Gets off where the player is: standing still the bicycle stays at rest, moving it rolls on.
	/// </summary>
	public void Bicycle__Ride_Out () {
		Objects__Bicycle Bicycle = ply.objects.cls.bicycle;
		ply.Objects_Unbind();
		if (ply.phy.speed.x == 0f && ply.phy.contact.bottom) {
			Bicycle.State_Ride_Out_Idle(ply.phy.position.world, ply.phy.direction);
		} else {
			Bicycle.State_Ride_Out_Move(ply.phy.position.world, ply.phy.direction, ply.phy.speed.x, ply.phy.speed.y);
		}
		ply.Objects_Clear();
		standard.ground._static.Idle();
	}
}
