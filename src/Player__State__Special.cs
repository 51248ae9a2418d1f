using UnityEngine;

/// <summary>
/// The player's special states (at a tile, riding an object, with a held item's own pose).
/// Instruments: the action facing an instrument's tile sits the player at it (with a trumpet in hand, raises the
/// trumpet) and opens the instrument mode; each control then strikes, the strike's pose showing until the
/// instrument's time is up; Stand_Up leaves and closes the mode. Riding a bicycle: the player gets on the one within
/// reach and it goes with the player; left or right held pedals that way up to the bicycle's top speed, let go it rolls
/// to a stop; getting off leaves the bicycle where the player is, rolling on at the player's speed.
/// Seats: the action facing a chair, a kneel cushion, a bed, a toilet or a swing seats the player on its tile in the
/// seat's pose, where it idles until Stand_Up.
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
	/// The seat taken: its tile (position, depth), the pose the player rests in there (idle), the swing's step the
	/// rider last followed, the toilet's course (its poses in order, front and side, and the step that takes the tissue),
	/// the item held before the tissue (-1 while no tissue is taken).
	/// </summary>
	public _Seat _seat = new _Seat();
	public class _Seat {
		public Vector2 position;
		public int depth;
		public int idle;
		public int step;
		public int[] course;
		public int[] course_Front;
		public int[] course_Side;
		public readonly int tissue_Step = 3;
		public int handheld = -1;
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
		Character__State._Id Id = mag.character.state._id;
		Character__State._Id.Defecate.Front Front = Id.defecate.front;
		Character__State._Id.Defecate.Side Side = Id.defecate.side;
		_seat.course_Front = new int[] { Front.sit, Front.action, Front.end, Front.tissue.get, Front.tissue.brush, Front.tissue.down, Front.tissue.up, Front.tissue.down, Front.tissue.drop };
		_seat.course_Side = new int[] { Side.sit, Side.action, Side.end, Side.tissue.get, Side.tissue.brush, Side.tissue.down, Side.tissue.up, Side.tissue.down, Side.tissue.drop };
		for (int Step = 0; Step < _seat.course_Front.Length; Step++) {
			state.updates[_seat.course_Front[Step]] = state.updates[_seat.course_Side[Step]] = Defecate__Update;
		}
		state.updates[Id.sit.front.jump] = state.updates[Id.sit.side.jump] = Sit__Jump__Update;
		state.updates[Id.sit.front.action] = state.updates[Id.sit.side.action] = state.updates[Id.kowtow.standard] = state.updates[Id.kowtow.action] = state.updates[Id.sleep.side.action] = Seat__Action__Update;
		state.updates[Id.kneel.standard] = state.updates[Id.kneel.sleep] = Kneel__Update;
		state.updates[Id.swing] = Swing__Update;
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
	/// The player stops playing (the instrument mode closes) or gets up from its seat: it stands where it is.
	/// </summary>
	public void Stand_Up () {
		bool Is_Instrument = mag.ui.gameplay.Term__Instrument();
		if (Term__Seat()) {
			Seat__Leave();
		}
		standard.ground._static.Idle();
		if (Is_Instrument) {
			mag.ui.gameplay.Instrument__Close();
		}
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

	//Seats
	//--------------------------------------------------
	/// <summary>
	/// The action facing a seat's tile at Position: true when there is one, and the player takes it. On a chair or a
	/// sofa it hops into the sitting pose, front or sideways the way the seat faces (an office chair first turns to
	/// face the sitter, who sits in it turned round); on a kneel cushion it kneels; in a bed it lies down; on a toilet
	/// it sits and goes through the toilet's course; on a swing it rides.
	/// </summary>
	public bool Seat__Sit (Vector2 Position) {
		Character__State._Id Id = mag.character.state._id;
		_Tile.Interact Interact = _Tile.interact;
		int Direction = ply.phy.direction;
		for (int Depth = 0; Depth < _Tile.depth.collider; Depth++) {
			Tile__Manager._Origin Origin = mag.tile.Origin(Position, Depth);
			bool[] Interacts = _Tile.tiles[Origin.id].interacts;
			if ((Interacts[Interact.sit.front] || Interacts[Interact.sit.right] || Interacts[Interact.sit.left]) && Chair__Turn(Origin, Depth, Direction.Opposite())) {
				Seat__Take(Origin, Depth, Direction.Opposite(), Id.sit.side.standard, Id.sit.side.jump);
			} else if (Interacts[Interact.sit.front]) { Seat__Take(Origin, Depth, Direction, Id.sit.front.standard, Id.sit.front.jump); }
			else if (Interacts[Interact.sit.right]) { Seat__Take(Origin, Depth, right, Id.sit.side.standard, Id.sit.side.jump); }
			else if (Interacts[Interact.sit.left]) { Seat__Take(Origin, Depth, left, Id.sit.side.standard, Id.sit.side.jump); }
			else if (Interacts[Interact.kneel]) { Seat__Take(Origin, Depth, Direction, Id.kneel.standard, Id.kneel.standard); }
			else if (Interacts[Interact.sleep.front]) { Seat__Take(Origin, Depth, Direction, Id.sleep.front._front.standard, Id.sleep.front._front.standard); }
			else if (Interacts[Interact.sleep.right]) { Seat__Take(Origin, Depth, right, Id.sleep.side.standard, Id.sleep.side.standard); }
			else if (Interacts[Interact.sleep.left]) { Seat__Take(Origin, Depth, left, Id.sleep.side.standard, Id.sleep.side.standard); }
			else if (Interacts[Interact.defecate.front]) { Defecate(Origin, Depth, Direction, _seat.course_Front); }
			else if (Interacts[Interact.defecate.right]) { Defecate(Origin, Depth, right, _seat.course_Side); }
			else if (Interacts[Interact.defecate.left]) { Defecate(Origin, Depth, left, _seat.course_Side); }
			else if (mag.tile.tiles[(int)Origin.position.x, (int)Origin.position.y, Depth].interacts[Interact.swing]) {
				Set(ref _seat.step, -1);
				Seat__Take(Origin, Depth, Direction, Id.swing, Id.swing);
			} else { continue; }
			return true;
		}
		return false;
	}
	/// <summary>
	/// The player takes the seat at Origin facing Direction: it stands still on the seat's tile in pose State, at rest
	/// there in Idle.
	/// </summary>
	void Seat__Take (Tile__Manager._Origin Origin, int Depth, int Direction, int Idle, int State) {
		Set(ref _seat.position, Origin.position);
		Set(ref _seat.depth, Depth);
		Set(ref _seat.idle, Idle);
		Set(ref ply.phy.direction, Direction);
		Set(ref ply.phy.position.world.x, MyExtension.TPS((int)Origin.position.x) + Half(_Tile.pixel_Size));
		Zero(ref ply.__state.step);
		Zero(ref ply.__state.timer);
		state.Set__Speed_Zero(State);
	}
	/// <summary>
	/// An office chair at Origin turns to face Direction (right, left; 0 the front), here and for the others: true
	/// when it is an office chair.
	/// </summary>
	bool Chair__Turn (Tile__Manager._Origin Origin, int Depth, int Direction) {
		Converter__Tile Converter = mag.converter.tile;
		bool Is_Change = false;
		int Id = Origin.id;
		if (Direction == right) { Converter.Sit__Change_Direction__Right(ref Is_Change, ref Id, Origin.id); }
		else if (Direction == left) { Converter.Sit__Change_Direction__Left(ref Is_Change, ref Id, Origin.id); }
		else { Converter.Sit__Change_Direction__Front(ref Is_Change, ref Id, Origin.id); }
		if (Is_Change && Id != Origin.id) {
			mag.tile.record.Set_Change(Origin.position, Origin.id, string.Empty, Origin.position, Id, string.Empty);
			mag.tile.change.Remove(Origin.position, Depth);
			mag.tile.change.Add(Origin.position, Id, string.Empty);
			mag.multi.passage.Tile_Replace(Origin.position, Depth, Id);
			Set(ref Origin.id, Id);
		}
		return Is_Change;
	}
	/// <summary>
	/// Seated, not playing an instrument.
	/// </summary>
	public bool Term__Seat () {
		return mag.character.state.term.Special__Tile(ply.state) && !mag.character.state.term.Special__Tile__Instrument(ply.state);
	}
	/// <summary>
	/// Back to the seat's resting pose.
	/// </summary>
	void Seat__Idle () {
		Zero(ref ply.__state.timer);
		state._Set(_seat.idle);
	}
	/// <summary>
	/// Getting up: the rider's pose comes down off the swing's seat, a tissue still held gives back the item held before,
	/// an office chair turns back to the front.
	/// </summary>
	void Seat__Leave () {
		PosSetY(ply.image_Pivot, 0f);
		Defecate__Tissue__Return();
		if (_seat.idle == mag.character.state._id.sit.side.standard) {
			Tile__Manager._Origin Origin = mag.tile.Origin(_seat.position, _seat.depth);
			Chair__Turn(Origin, _seat.depth, 0);
		}
	}
	/// <summary>
	/// The action while seated: on a swing it pushes the swing; a dozing kneeler wakes; sitting (and lying on a side
	/// bed) the hands' action, kneeling a kowtow, each held while action is.
	/// </summary>
	public void Seat__Action () {
		Character__State._Id Id = mag.character.state._id;
		if (ply.state == Id.swing) {
			mag.tile_Sprite.state.Term_Action_State(ply.phy.position.world, _seat.position);
		} else if (ply.state == Id.kneel.sleep) {
			Seat__Idle();
		} else if (ply.state == _seat.idle && Seat__Action__State() >= 0) {
			state.Set__Action(Seat__Action__State());
		}
	}
	int Seat__Action__State () {
		Character__State._Id Id = mag.character.state._id;
		if (_seat.idle == Id.sit.front.standard) { return Id.sit.front.action; }
		if (_seat.idle == Id.sit.side.standard) { return Id.sit.side.action; }
		if (_seat.idle == Id.kneel.standard) { return Id.kowtow.standard; }
		if (_seat.idle == Id.sleep.side.standard) { return Id.sleep.side.action; }
		return -1;
	}
	/// <summary>
	/// The seated action shows its first frame until the action's frame time (a kowtow bows down), then its second,
	/// which stays while action is held.
	/// </summary>
	public void Seat__Action__Update () {
		Character__State._Id Id = mag.character.state._id;
		if (ply.__state.step == mag.character.state.standard.action._action.step.start) {
			if (Term_Timer_Step(ref ply.__state.step, ref ply._sprite.timer, ply._sprite.time)) {
				if (ply.state == Id.kowtow.standard) { state._Set(Id.kowtow.action); }
				else if (ply.state == Id.sit.front.action) { sprite.Image_Set(_Image.state.sit.front.standard.action[1]); }
				else if (ply.state == Id.sit.side.action) { sprite.Image_Set(_Image.state.sit.side.standard.action[1]); }
				else { sprite.Image_Set(_Image.state.sleep.side.action[1]); }
			}
		} else if (!mag.input.action.keep) {
			Seat__Idle();
		}
	}
	/// <summary>
	/// The hop onto the chair lasts its time, then the player sits.
	/// </summary>
	public void Sit__Jump__Update () {
		if (Term_Timer(ref ply.__state.timer, mag.character.state.special.tile._sit.jump)) {
			Seat__Idle();
		}
	}
	/// <summary>
	/// Kneeling at rest the player dozes off after a while; asleep, it breathes, its pose's frames taking turns.
	/// </summary>
	public void Kneel__Update () {
		Character__State__Special__Tile._Kneel Kneel = mag.character.state.special.tile._kneel;
		if (ply.state == mag.character.state._id.kneel.standard) {
			if (Term_Timer(ref ply.__state.timer, Kneel.doze)) {
				Zero(ref ply.__state.step);
				state._Set(mag.character.state._id.kneel.sleep);
			}
		} else if (Term_Timer(ref ply.__state.timer, Kneel.breath)) {
			Add_Loop(ref ply.__state.step, 0, _Image.state.kneel.sleep.Length - 1);
			sprite.Image_Set(_Image.state.kneel.sleep[ply.__state.step]);
		}
	}
	/// <summary>
	/// On the toilet facing Direction, the course (Course) starts from sitting.
	/// </summary>
	void Defecate (Tile__Manager._Origin Origin, int Depth, int Direction, int[] Course) {
		_seat.course = Course;
		Seat__Take(Origin, Depth, Direction, Course[0], Course[0]);
	}
	/// <summary>
	/// Each pose of the toilet's course lasts its time: pushing, done, a tissue taken, wiping, the tissue dropped; then
	/// the toilet flushes and the player sits on.
	/// </summary>
	public void Defecate__Update () {
		if (ply.__state.step >= _seat.course.Length || !Term_Timer(ref ply.__state.timer, mag.character.state.special.tile._defecate.time)) {
			return;
		}
		ply.__state.step++;
		if (ply.__state.step < _seat.course.Length) {
			state._Set(_seat.course[ply.__state.step]);
			if (ply.__state.step == _seat.tissue_Step) {
				Set(ref _seat.handheld, ply.dressing_Id[_Dressing._type.handheld]);
				ply.Handheld__Change(_Dressing._id.handheld.tissue.white);
			}
		} else {
			Defecate__Tissue__Return();
			mag.tile_Sprite.state.Term_Action_State(ply.phy.position.world, _seat.position);
			Seat__Idle();
		}
	}
	/// <summary>
	/// The hand holds again what it held before the tissue.
	/// </summary>
	void Defecate__Tissue__Return () {
		if (_seat.handheld >= 0) {
			ply.Handheld__Change(_seat.handheld);
			Set(ref _seat.handheld, -1);
		}
	}
	/// <summary>
	/// The rider follows the swing's step: it rises with the seat towards either end of the sway, and leans into the
	/// forward swing.
	/// </summary>
	public void Swing__Update () {
		int Step = mag.tile.tiles[(int)_seat.position.x, (int)_seat.position.y, _seat.depth].state.step;
		if (Step == _seat.step) {
			return;
		}
		Set(ref _seat.step, Step);
		PosSetY(ply.image_Pivot, Mathf.Min(Step % 9, 9 - Step % 9));
		sprite.Image_Set(Inside_Equal(Step, 11, 16) ? _Image.state.swing[1] : _Image.state.swing[0]);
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
