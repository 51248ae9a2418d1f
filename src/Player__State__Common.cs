using UnityEngine;

/// <summary>
/// The steps the player's states share: ending an action, acting on the tile in front, the actions' effects (shown
/// here and sent to the others in the room), timers that wait for a control's release, and what an action does to
/// the guests near it (they turn shy), as another phone's does to the player.
/// </summary>
public class Player__State__Common : MyBehaviour {
	public Manager mag;
	public Player__Manager ply;
	public Player__State state;
	public Player__Sprite sprite;
	public Player__State__Standard standard;

	/// <summary>
	/// How near (pixels) an action has to come to a guest to make it shy.
	/// </summary>
	public _Shy _shy = new _Shy();
	public class _Shy {
		public readonly float range = 16f;
		public readonly float range_Charge = 32f;
	}

	//Action
	//--------------------------------------------------
	/// <summary>
	/// After an action the player rests: carrying, squatting while down is held, else standing.
	/// </summary>
	public void Action__End__State () {
		if (ply.objects.cls) {
			standard.ground._static.Idle__Carry();
		} else if (mag.input._down.keep) {
			standard.ground._static.squat.Idle();
		} else {
			standard.ground._static.Idle();
		}
	}
	/// <summary>
	/// An action shows its first frame until the frame time, then its second, which stays while action is held.
	/// </summary>
	public bool Term__Action__Hand__Update__End () {
		if (ply.__state.step == mag.character.state.standard.action._action.step.start) {
			if (Term_Timer_Step(ref ply.__state.step, ref ply._sprite.timer, ply._sprite.time)) {
				sprite.Image_Set(Action__Image());
			}
			return false;
		}
		return !mag.input.action.keep;
	}
	int Action__Image () {
		if (ply.state == mag.character.state._id.action.up) { return _Image.state.action.up[1]; }
		if (ply.state == mag.character.state._id.squat.action) { return _Image.state.squat.action[1]; }
		return _Image.state.action.standard.standard[1];
	}
	/// <summary>
	/// The action on the tile at Toggle in front: a toilet flushes, a swing swings, a gacha machine drops a ball, and a
	/// switch turns.
	/// </summary>
	public void Action__Interact (Vector2 Toggle) {
		mag.tile_Sprite.state.Term_Action_State(mag.physics.Position_Offset(ply.phy, Toggle), mag.physics.Position_Offset_Tile(ply.phy, Toggle));
		Toogle__Start(Toggle);
	}
	/// <summary>
	/// A tile at Toggle that switches goes to its next state, after its last back to its first, here and for the others;
	/// it takes the direction the player faces (a door opens that way).
	/// </summary>
	public void Toogle__Start (Vector2 Toggle) {
		Vector2 Position = mag.physics.Position_Offset_Tile(ply.phy, Toggle);
		for (int Depth = 0; Depth < _Tile.depth.collider; Depth++) {
			Tile__Manager._Origin Origin = mag.tile.Origin(Position, Depth);
			int Max = _Tile.tiles[Origin.id].toggle.state.max;
			if (Max > 0) {
				Tile__Manager.Tile Cell = mag.tile.tiles[(int)Origin.position.x, (int)Origin.position.y, Depth];
				Add_Loop(ref Cell.toggle.state, 0, Max);
				Set(ref Cell.toggle.direction, ply.phy.direction);
				mag.graphic.Refresh_Now();
				mag.multi.passage.Tile_Toggle(Origin.position, Depth, Cell.toggle.state);
			}
		}
	}
	public void Action__Effect (Vector2 Offset) {
		Effect(mag.effect._id.action, mag.physics.Position_Offset(ply.phy, Offset));
	}

	/// <summary>
	/// An effect shown here and sent to the others, facing the way the player faces.
	/// </summary>
	void Effect (int Id, Vector2 Position) {
		mag.effect._Set(Id, Position, ply.phy.direction);
		mag.multi.passage.Effect(Id, Position, ply.phy.direction);
	}
	/// <summary>
	/// The guests within Range of Position turn shy.
	/// </summary>
	void Shy__Interact (Vector2 Position, float Range) {
		for (int i = 0; i < mag.guest.guests.Count; i++) {
			if (Position_Inside_Range(Position, mag.guest.guests[i].phy.position.world + mag.character.state.standard.action._slap.interact.guest_Position_Offset, Range)) {
				mag.guest.State__Shy(i);
			}
		}
	}
	/// <summary>
	/// Another phone's kiss, air kiss or fart within range makes the player shy, in the form its state has.
	/// </summary>
	public void Shy__Receive (int Effect_Id, Vector2 Position) {
		Effect__Manager.__Id E = mag.effect._id;
		Character__State._Id Id = mag.character.state._id;
		float Range = Effect_Id == E.kiss || Effect_Id == E.fart.standard ? _shy.range : Effect_Id == E.air_Kiss || Effect_Id == E.fart.charge ? _shy.range_Charge : -1f;
		if (Range < 0f || !Position_Inside_Range(Position, ply.phy.position.world + mag.character.state.standard.action._slap.interact.guest_Position_Offset, Range)) { return; }
		if (ply.state == Id.idle.standard) { standard.ground._static.Idle__Shy(); }
		else if (ply.state == Id.look_Up.standard) { standard.ground._static.Look_Up__Shy(); }
		else if (ply.state == Id.squat.standard) { standard.ground._static.squat.Idle__Shy(); }
		else if (ply.state == Id.idle.carry) { standard.ground._static.Idle__Carry__Shy(); }
		else if (ply.state == Id.look_Up.carry) { standard.ground._static.Look_Up__Carry__Shy(); }
	}

	//Eat
	//--------------------------------------------------
	/// <summary>
	/// The food at Offset in front is eaten: it goes from the world, here and for the others.
	/// </summary>
	public void Eat__Tile__Remove (Vector2 Offset) {
		Vector2 Position = mag.physics.Position_Offset_Tile(ply.phy, Offset);
		for (int Depth = 0; Depth < _Tile.depth.collider; Depth++) {
			Tile__Manager._Origin Origin = mag.tile.Origin(Position, Depth);
			if (_Tile.tiles[Origin.id].interacts[_Tile.interact.food]) {
				mag.tile.record.Set(mag.tile.record._states.remove, Origin.position, Origin.id, string.Empty);
				mag.tile.change.Remove(Origin.position, Depth);
				mag.multi.passage.Tile_Remove(Origin.position, Depth);
				return;
			}
		}
	}
	public void Eat__Tile__Effect (Vector2 Offset) {
		Effect(mag.effect._id.eat, mag.physics.Position_Offset(ply.phy, Offset));
	}

	//Kiss
	//--------------------------------------------------
	public void Kiss (Vector2 Position) {
		Effect(mag.effect._id.kiss, Position);
		Shy__Interact(Position, _shy.range);
	}
	public void Air_Kiss (Vector2 Position) {
		Effect(mag.effect._id.air_Kiss, Position);
		Shy__Interact(Position, _shy.range_Charge);
	}

	//Timers
	//--------------------------------------------------
	/// <summary>
	/// Time is up, and the player holds no direction the way it faces.
	/// </summary>
	public bool Term__Timer__Input_Direction_Same_Keep_False (ref float Timer, float Time_) {
		bool Keep = ply.phy.direction == right ? mag.input._right.keep : mag.input._left.keep;
		return Term_Timer(ref Timer, Time_, false) && !Keep;
	}
	/// <summary>
	/// Time is up, and action is not held.
	/// </summary>
	public bool Term__Timer__Input_Action_Keep_False (ref float Timer, float Time_) {
		return Term_Timer(ref Timer, Time_, false) && !mag.input.action.keep;
	}

	//Clapping
	//--------------------------------------------------
	/// <summary>
	/// A clap from its first frame, each frame lasting time_Interval_Action; another is asked for by combo.
	/// </summary>
	public void Clapping__Action (int State) {
		state.Set__Speed_Zero(State, 0, time_Interval_Action);
		False(ref ply.__state._clapping.combo);
	}
	public void Clapping__Action__Update__Effect_Sound (Vector2 Offset) {
		Effect(mag.effect._id.clapping, mag.physics.Position_Offset(ply.phy, Offset));
		ply.sound.Play_Send(_Sound._id.se.clapping);
	}
	public void Clapping__Action__Update__Common (int Image) {
		sprite.Image_Set(Image);
	}
	public void Clapping__End (int State) {
		state._Set(State, 0, time_Interval_Action);
	}
	public bool Term__Clapping__End__Update () {
		return Term_Timer(ref ply._sprite.timer, ply._sprite.time);
	}

	//Rock_Paper_Scissors
	//--------------------------------------------------
	/// <summary>
	/// The ready pose keeps the frame the ready animation showed, else starts from the first.
	/// </summary>
	public void Rock_Paper_Scissors__Ready__Step (bool From_Animation) {
		if (!From_Animation) {
			Zero(ref ply.__state.step);
		}
	}
	public void Rock_Paper_Scissors__Effect (Vector2 Offset) {
		Effect(mag.effect._id.rock_Paper_Scissors, mag.physics.Position_Offset(ply.phy, Offset));
	}

	//Fart
	//--------------------------------------------------
	public void Fart__Interact__Shy (int Effect_Id, Vector2 Position, int Direction) {
		Shy__Interact(Position, Effect_Id == mag.effect._id.fart.charge ? _shy.range_Charge : _shy.range);
	}
	/// <summary>
	/// Explosives at Position_Tile blow up: they go from the world, here and for the others, and the screen shakes.
	/// </summary>
	public void Fart__Interact__Explode (Vector2 Position_Tile) {
		for (int Depth = 0; Depth < _Tile.depth.collider; Depth++) {
			Tile__Manager._Origin Origin = mag.tile.Origin(Position_Tile, Depth);
			if (_Tile.tiles[Origin.id].interacts[_Tile.interact.explode]) {
				mag.tile.record.Set(mag.tile.record._states.remove, Origin.position, Origin.id, string.Empty);
				mag.tile.change.Remove(Origin.position, Depth);
				mag.multi.passage.Tile_Remove(Origin.position, Depth);
				mag.camera.Shake(mag.camera._shake.common.number, mag.camera._shake.common.position_Offset);
			}
		}
	}

	/// <summary>
	/// On the ground the player slows to rest.
	/// </summary>
	public void Friction__Update () {
		if (ply.phy.contact.bottom) {
			mag.physics.Friction_Run(ref ply.phy, ply._physics.friction);
		}
	}

	//Give
	//--------------------------------------------------
	public void Give__Shy__Interact (Vector2 Position) {
		Shy__Interact(Position, _shy.range);
	}
	/// <summary>
	/// The give shows its first frame until the frame time, then Image, which stays while action is held.
	/// </summary>
	public bool Term__Give__Action__Update__End (int Image) {
		if (ply.__state.step == mag.character.state.standard.action._action.step.start) {
			if (Term_Timer_Step(ref ply.__state.step, ref ply._sprite.timer, ply._sprite.time)) {
				sprite.Image_Set(Image);
			}
			return false;
		}
		return !mag.input.action.keep;
	}

	//Sneeze
	//--------------------------------------------------
	public void Sneeze__Ready (int State) {
		state.Set__Speed_Zero(State);
	}
	public void Sneeze__Action (int State, int Effect_Id, Vector2 Offset) {
		state._Set(State);
		Effect(Effect_Id, mag.physics.Position_Offset(ply.phy, Offset));
	}
	/// <summary>
	/// A sneeze's end; one the player turned with a direction stays until released, the others last the end's time.
	/// </summary>
	public void Sneeze__End (int State, bool Is_Direction) {
		state._Set(State, 0, Is_Direction ? 0f : mag.character.state.standard.action._sneeze._time.end);
	}
}
