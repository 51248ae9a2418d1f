using UnityEngine;

/// <summary>
/// The actions of a held item, started standing by the action control where the item's actions allow them, each back
/// to standing at its end: the watering can waters the tile on the floor in front (a fire or a campfire shrinks, a
/// torch goes out, a flower grows a step), a flower is smelled, a drink drunk, a tissue sneezed into, an umbrella
/// opened or closed, a broom swept, bubbles blown, a whistle blown, a light saber swung, a laser gun shot and a
/// reign title's sign held up. A flower or a rose is given from its own button.
/// </summary>
public class Player__State__Standard__Action__Handheld : MyBehaviour {
	public Manager mag;
	public Player__Manager ply;
	public Player__State state;
	public Player__State__Common common;

	[System.NonSerialized] public AnimationCurve smell_Flower_Head_Angle;

	/// <summary>
	/// The actions' updates, registered in the player's state machine.
	/// </summary>
	public void Init () {
		Character__State._Id Id = mag.character.state._id;
		System.Action[] Updates = state.updates;
		Updates[Id.smell_Flower] = Smell_Flower__Update;
		Updates[Id.drink.standard.ready] = Drink__Ready__Update;
		Updates[Id.drink.standard.action] = Updates[Id.japanese_Reign_Title.positive.up] = Action__Update;
		Updates[Id.sneeze.ready] = Sneeze__Ready__Update;
		Updates[Id.sneeze.action] = Sneeze__Action__Update;
		Updates[Id.sneeze.end.standard] = Sneeze__End__Standard__Update;
		Updates[Id.sneeze.end.middle] = Updates[Id.sneeze.end.left] = Updates[Id.sneeze.end.right] = Updates[Id.sneeze.end.up] = Updates[Id.sneeze.end.down] = Sneeze__End__Update;
		Updates[Id.umberlla.close.up] = Updates[Id.umberlla.close.open] = Updates[Id.umberlla.open.up] = Updates[Id.umberlla.open.close] = Umberlla__Update;
		Updates[Id.broom_Sweep.action] = Broom_Sweep__Action__Update;
		Updates[Id.broom_Sweep.combo] = Broom_Sweep__Combo__Update;
		Updates[Id.broom_Sweep.idle] = Updates[Id.blow_Bubble.end] = Updates[Id.whistle.end] = End__Update;
		Updates[Id.blow_Bubble.ready] = Blow_Bubble__Ready__Update;
		Updates[Id.blow_Bubble.action] = Blow_Bubble__Action__Update;
		Updates[Id.whistle.ready] = Whistle__Ready__Update;
		Updates[Id.whistle.action] = Whistle__Action__Update;
		Updates[Id.slash.down.ready] = Updates[Id.slash.up.ready] = Slash__Ready__Update;
		Updates[Id.slash.down.action.standard] = Updates[Id.slash.up.action.standard] = Slash__Action__Update;
		Updates[Id.slash.down.end] = Updates[Id.slash.up.end] = Slash__End__Update;
		Updates[Id.gun_Shoot.shoot] = Gun_Shoot__Update;
		Updates[Id.gun_Shoot.end] = Gun_Shoot__End__Update;
		Updates[Id.japanese_Reign_Title.positive.down] = Japanese_Reign_Title__Down__Update;
				Updates[Id.give.ready] = Give__Ready__Update;
		Updates[Id.give.action] = Give__Action__Update;
	}

	/// <summary>
	/// The held item's action, where its actions allow one; false where they allow none of these.
	/// </summary>
	public bool Action () {
		_Dressing._Handheld._Action Action_ = _Dressing._handheld._action;
		Character__State._Id Id = mag.character.state._id;
		if (ply.Term__Handheld__Action(Action_.watering)) { Watering(); }
		else if (ply.Term__Handheld__Action(Action_.smell_Flower)) { Smell_Flower(); }
		else if (ply.Term__Handheld__Action(Action_.drink)) { Ready(Id.drink.standard.ready); }
		else if (ply.Term__Handheld__Action(Action_.tissue)) { common.Sneeze__Ready(Id.sneeze.ready); }
		else if (ply.Term__Handheld__Action(Action_.umberlla.close)) { Umberlla(Id.umberlla.close.up); }
		else if (ply.Term__Handheld__Action(Action_.umberlla.open)) { Umberlla(Id.umberlla.open.up); }
		else if (ply.Term__Handheld__Action(Action_.broom)) { Broom_Sweep(); }
		else if (ply.Term__Handheld__Action(Action_.blow_Bubble)) { Ready(Id.blow_Bubble.ready); }
		else if (ply.Term__Handheld__Action(Action_.whistle)) { Ready(Id.whistle.ready); }
		else if (ply.Term__Handheld__Action(Action_.slash)) { Ready(Id.slash.down.ready); }
		else if (ply.Term__Handheld__Action(Action_.gun_Shoot)) { Gun_Shoot(); }
		else if (ply.Term__Handheld__Action(Action_.japanese_Reign_Title)) { Ready(Id.japanese_Reign_Title.positive.down); }
		else { return false; }
		return true;
	}
	/// <summary>
	/// A pose that waits its ready time, standing still.
	/// </summary>
	void Ready (int State) {
		state.Set__Speed_Zero(State, 0, mag.character.state.standard.action._handheld._time.ready);
	}
	bool Term__Ready () {
		return Term_Timer(ref ply._sprite.timer, ply._sprite.time);
	}
	/// <summary>
	/// Its least time is up and action is not held.
	/// </summary>
	bool Term__Action__End () {
		return common.Term__Timer__Input_Action_Keep_False(ref ply._sprite.timer, mag.character.state.standard.action._handheld._time.action);
	}
	void End (int State) {
		state._Set(State, 0, mag.character.state.standard.action._handheld._time.end);
	}
	public void End__Update () {
		if (Term_Timer(ref ply._sprite.timer, ply._sprite.time)) {
			common.Action__End__State();
		}
	}

	//Watering
	//--------------------------------------------------
	public void Watering () {
		state.Set__Action(mag.character.state._id.watering);
	}
	/// <summary>
	/// The tile is watered when the pose's first frame ends; the player stands again once action is let go.
	/// </summary>
	public void Watering__Update () {
		if (ply.__state.step == mag.character.state.standard.action._action.step.start) {
			if (Term_Timer_Step(ref ply.__state.step, ref ply._sprite.timer, ply._sprite.time)) {
				Watering__Tile();
			}
		} else if (!mag.input.action.keep) {
			common.Action__End__State();
		}
	}
	/// <summary>
	/// The first layer's tile that watering changes takes its watered form, here and for the others; one watered
	/// away (a small fire) goes.
	/// </summary>
	void Watering__Tile () {
		Vector2 Position = mag.physics.Position_Offset_Tile(ply.phy, mag.character.state.standard.action._action.position.toggle.squat);
		for (int Depth = 0; Depth < _Tile.depth.collider; Depth++) {
			Tile__Manager._Origin Origin = mag.tile.Origin(Position, Depth);
			int Id = mag.converter.tile.Watering__Change(Origin.id);
			if (Id == -1) {
				continue;
			}
			if (Id == _Tile.id.empty) {
				mag.tile.record.Set(mag.tile.record._states.remove, Origin.position, Origin.id, string.Empty);
				mag.tile.change.Remove(Origin.position, Depth);
				mag.multi.passage.Tile_Remove(Origin.position, Depth);
			} else {
				mag.tile.record.Set_Change(Origin.position, Origin.id, string.Empty, Origin.position, Id, string.Empty);
				mag.tile.change.Remove(Origin.position, Depth);
				mag.tile.change.Add(Origin.position, Id, string.Empty);
				mag.multi.passage.Tile_Replace(Origin.position, Depth, Id);
			}
			return;
		}
	}

	//Smell_Flower
	//--------------------------------------------------
	/// <summary>
	/// The flower at the nose, the head swaying, while action is held; the head comes back upright at the end.
	/// </summary>
	public void Smell_Flower () {
		state.Set__Speed_Zero(mag.character.state._id.smell_Flower);
		mag.character.state.common.Smell_Flower__Animation__Setup(ply.image, ref ply.__state.timer, ref smell_Flower_Head_Angle);
	}
	public void Smell_Flower__Update () {
		mag.character.state.common.Smell_Flower__Animation__Run(ply.image, ref ply.__state.timer, smell_Flower_Head_Angle);
		if (!mag.input.action.keep) {
			AngleSet(ply.image.head.head_Angle, smell_Flower_Head_Angle.Evaluate(0f));
			common.Action__End__State();
		}
	}

	//Drink
	//--------------------------------------------------
	public void Drink__Ready__Update () {
		if (Term__Ready()) {
			state._Set(mag.character.state._id.drink.standard.action);
		}
	}
	/// <summary>
	/// Its least time up and action let go, back to standing.
	/// </summary>
	public void Action__Update () {
		if (Term__Action__End()) {
			common.Action__End__State();
		}
	}

	//Sneeze
	//--------------------------------------------------
	/// <summary>
	/// As the squat's sneeze: ready, the sneeze (its effect before the face), its end; with action still held the
	/// figure holds the tissue and turns it the way a direction control points until action is let go.
	/// </summary>
	public void Sneeze__Ready__Update () {
		if (Term_Timer(ref ply._sprite.timer, mag.character.state.standard.action._sneeze._time.ready)) {
			common.Sneeze__Action(mag.character.state._id.sneeze.action, mag.effect._id.sneeze.side, mag.character.state.standard.action._sneeze.effect.position.standard);
		}
	}
	public void Sneeze__Action__Update () {
		if (Term_Timer(ref ply._sprite.timer, mag.character.state.standard.action._sneeze._time.action)) {
			common.Sneeze__End(mag.character.state._id.sneeze.end.standard, false);
		}
	}
	public void Sneeze__End__Standard__Update () {
		if (Term_Timer(ref ply._sprite.timer, mag.character.state.standard.action._sneeze._time.end)) {
			if (mag.input.action.keep) {
				common.Sneeze__End(mag.character.state._id.sneeze.end.middle, false);
			} else {
				common.Action__End__State();
			}
		}
	}
	public void Sneeze__End__Update () {
		Character__State._Id.Sneeze.End End_ = mag.character.state._id.sneeze.end;
		int End = mag.input._left.keep ? End_.left : mag.input._right.keep ? End_.right : mag.input._up.keep ? End_.up : mag.input._down.keep ? End_.down : ply.state;
		if (!mag.input.action.keep) {
			common.Action__End__State();
		} else if (End != ply.state) {
			common.Sneeze__End(End, true);
		}
	}

	//Umberlla
	//--------------------------------------------------
	/// <summary>
	/// The umbrella is raised (closed, or open), changes (its opening or closing frames) and is held in its other form
	/// (the open and closed umbrellas are the held items' two blocks of the same colours), each for the change time.
	/// </summary>
	void Umberlla (int State) {
		state.Set__Speed_Zero(State, 0, mag.character.state.standard.action._handheld._time.change);
		Set(ref ply.__state.step, 1);
	}
	public void Umberlla__Update () {
		Character__State._Id Id = mag.character.state._id;
		if (!Term_Timer(ref ply._sprite.timer, ply._sprite.time)) {
			return;
		}
		if (ply.__state.step == 1) {
			Set(ref ply.__state.step, 2);
			state._Set(ply.state == Id.umberlla.close.up ? Id.umberlla.close.open : Id.umberlla.open.close, 0, ply._sprite.time);
		} else if (ply.__state.step == 2) {
			Set(ref ply.__state.step, 3);
			_Dressing._Id.Handheld.Umberlla_ Close = _Dressing._id.handheld.umberlla.close;
			_Dressing._Id.Handheld.Umberlla_ Open = _Dressing._id.handheld.umberlla.open;
			bool Is_Open = ply.state == Id.umberlla.close.open;
			ply.Handheld__Change(ply.dressing_Id[_Dressing._type.handheld] + (Is_Open ? Open.red - Close.red : Close.red - Open.red));
			state._Set(Is_Open ? Id.umberlla.open.up : Id.umberlla.close.up, 0, ply._sprite.time);
		} else {
			common.Action__End__State();
		}
	}

	//Broom_Sweep
	//--------------------------------------------------
	/// <summary>
	/// A stroke shows the broom's sweep frames 1 to 3, the combo frame 4 (the broom back); with action held the next
	/// stroke follows, else the broom rests a while.
	/// </summary>
	public void Broom_Sweep () {
		state.Set__Speed_Zero(mag.character.state._id.broom_Sweep.action, 0, time_Interval_Action);
		Set(ref ply.__state.step, 1);
	}
	public void Broom_Sweep__Action__Update () {
		if (Term_Timer_Step(ref ply.__state.step, ref ply._sprite.timer, ply._sprite.time)) {
			if (ply.__state.step <= 3) {
				mag.character.sprite.handheld.Broom__Sweep(ref ply.image, ply.dressing_Id[_Dressing._type.handheld], ply.__state.step);
			} else {
				state._Set(mag.character.state._id.broom_Sweep.combo, 0, time_Interval_Action);
			}
		}
	}
	public void Broom_Sweep__Combo__Update () {
		if (Term_Timer(ref ply._sprite.timer, ply._sprite.time)) {
			if (mag.input.action.keep) {
				Broom_Sweep();
			} else {
				End(mag.character.state._id.broom_Sweep.idle);
			}
		}
	}

	//Blow_Bubble
	//--------------------------------------------------
	public void Blow_Bubble__Ready__Update () {
		if (Term__Ready()) {
			state._Set(mag.character.state._id.blow_Bubble.action);
		}
	}
	public void Blow_Bubble__Action__Update () {
		if (Term__Action__End()) {
			End(mag.character.state._id.blow_Bubble.end);
		}
	}

	//Whistle
	//--------------------------------------------------
	/// <summary>
	/// Blown, the whistle's frames take turns each action interval while action is held.
	/// </summary>
	public void Whistle__Ready__Update () {
		if (Term__Ready()) {
			state._Set(mag.character.state._id.whistle.action);
			Set(ref ply.__state.step, 1);
			Zero(ref ply.__state.timer);
		}
	}
	public void Whistle__Action__Update () {
		if (Term_Timer_Step_Loop(ref ply.__state.step, 1, 2, ref ply.__state.timer, time_Interval_Action)) {
			mag.character.sprite.handheld.Whistle(ref ply.image, ply.dressing_Id[_Dressing._type.handheld], ply.state, ply.__state.step);
			mag.character.sprite.handheld.Refresh(ref ply.image);
		}
		if (Term__Action__End()) {
			End(mag.character.state._id.whistle.end);
		}
	}

	//Slash
	//--------------------------------------------------
	/// <summary>
	/// The light saber is raised, swung (down, the arm from its start angle to rest over the swing's time; or up) and
	/// held at the swing's end; with action held the next swing goes the other way.
	/// </summary>
	public void Slash__Ready__Update () {
		Character__State._Id.Slash Slash = mag.character.state._id.slash;
		if (Term__Ready()) {
			state._Set(ply.state == Slash.down.ready ? Slash.down.action.standard : Slash.up.action.standard);
			Zero(ref ply.__state.timer);
			Slash__Action__Update();
		}
	}
	public void Slash__Action__Update () {
		Character__State._Id.Slash Slash = mag.character.state._id.slash;
		Character__State__Standard__Action._Slash.Arm_Angle_Animation.Down Down = mag.character.state.standard.action._slash.arm_Angle_Animation.down;
		bool Is_Down = ply.state == Slash.down.action.standard;
		if (Is_Down) {
			AngleSet(ply.image.arm_Right_Upper_Root, Down.curve.Evaluate(ply.__state.timer));
		}
		if (Term_Timer(ref ply.__state.timer, Down.time)) {
			End(Is_Down ? Slash.down.end : Slash.up.end);
		}
	}
	public void Slash__End__Update () {
		Character__State._Id.Slash Slash = mag.character.state._id.slash;
		if (Term_Timer(ref ply._sprite.timer, ply._sprite.time)) {
			if (mag.input.action.keep) {
				Ready(ply.state == Slash.down.end ? Slash.up.ready : Slash.down.ready);
			} else {
				common.Action__End__State();
			}
		}
	}

	//Gun_Shoot
	//--------------------------------------------------
	/// <summary>
	/// A shot, then the gun held out; with action held the next shot.
	/// </summary>
	public void Gun_Shoot () {
		state.Set__Speed_Zero(mag.character.state._id.gun_Shoot.shoot, 0, mag.character.state.standard.action._action.sprite.time);
	}
	public void Gun_Shoot__Update () {
		if (Term_Timer(ref ply._sprite.timer, ply._sprite.time)) {
			End(mag.character.state._id.gun_Shoot.end);
		}
	}
	public void Gun_Shoot__End__Update () {
		if (Term_Timer(ref ply._sprite.timer, ply._sprite.time)) {
			if (mag.input.action.keep) {
				Gun_Shoot();
			} else {
				common.Action__End__State();
			}
		}
	}

	//Japanese_Reign_Title
	//--------------------------------------------------
	/// <summary>
	/// The sign in the right hand, lowered, then held up while action is held.
	/// </summary>
	public void Japanese_Reign_Title__Down__Update () {
		if (Term__Ready()) {
			state._Set(mag.character.state._id.japanese_Reign_Title.positive.up);
		}
	}

	//Give
	//--------------------------------------------------
	/// <summary>
	/// Standing with a flower or a rose (the items whose actions allow the give), it is held out: the guests it
	/// reaches turn shy; it stays held out while action is held.
	/// </summary>
	public void Give__Ready () {
		if (mag.character.state.term.standard.Idle__Static(ply.state) && ply.Term__Handheld__Action(_Dressing._handheld._action.give.stand)) {
			state.Set__Speed_Zero(mag.character.state._id.give.ready, 0, 0f);
		}
	}
	public void Give__Ready__Update () {
		if (Term_Timer(ref ply._sprite.timer, mag.character.state.standard.action._give.times.ready)) {
			state._Set(mag.character.state._id.give.action, 0, mag.character.state.standard.action._action.sprite.time);
			Set(ref ply.__state.step, mag.character.state.standard.action._action.step.start);
			common.Give__Shy__Interact(mag.physics.Position_Offset(ply.phy, mag.character.state.standard.action._give.give.position.stand));
		}
	}
	public void Give__Action__Update () {
		if (common.Term__Give__Action__Update__End(_Image.state.give.action[1])) {
			common.Action__End__State();
		}
	}
}
