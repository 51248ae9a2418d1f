using UnityEngine;

/// <summary>
/// The player's moving states on the ground: the run, which goes on while its direction is held, the brake, which
/// slows it to rest, and the slide, which carries on with its speed, in the air falling, on the ground slowing to rest.
/// </summary>
public class Player__State__Standard__Ground__Dynamic : MyBehaviour {
	public Manager mag;
	public Player__Manager ply;
	public Player__State state;
	public Player__State__Common common;
	public Player__State__Standard standard;
	public Player__Sprite sprite;

	/// <summary>
	/// A run the way Direction points (carrying, the carry's run) at the run's speed, its frames in turn from the first.
	/// </summary>
	public void Run (int Direction) {
		Set(ref ply.phy.direction, Direction);
		state._Set(ply.objects.cls ? mag.character.state._id.run.carry : mag.character.state._id.run.standard, 0, time_Interval_Action);
		Set(ref ply.phy.speed.x, mag.character.state.standard.ground._run.speed * Direction);
		Zero(ref mag.input.move_Combo.run.timer);
	}
	/// <summary>
	/// Held the way it runs, it keeps its speed; let go, it brakes.
	/// </summary>
	public void Run__Update () {
		if (!(ply.phy.direction == right ? mag.input._right.keep : mag.input._left.keep)) {
			Brake();
			return;
		}
		Set(ref ply.phy.speed.x, mag.character.state.standard.ground._run.speed * ply.phy.direction);
		if (Term_Timer_Step_Loop(ref ply._sprite.step, 1, _Image.state.run.standard.Length, ref ply._sprite.timer, ply._sprite.time)) {
			sprite.Image_Set((ply.objects.cls ? _Image.state.run.carry : _Image.state.run.standard)[ply._sprite.step - 1]);
		}
	}

	/// <summary>
	/// A brake (carrying, the carry's) with the speed it has.
	/// </summary>
	public void Brake () {
		state._Set(ply.objects.cls ? mag.character.state._id.brake.carry : mag.character.state._id.brake.standard);
	}
	/// <summary>
	/// It slows on the ground, and stands at rest.
	/// </summary>
	public void Brake__Update () {
		common.Friction__Update();
		if (ply.phy.speed.x == 0f) {
			common.Action__End__State();
		}
	}

	/// <summary>
	/// A slide, from where the player stands still (Is_Speed_Zero) or with the speed it has.
	/// </summary>
	public void Slide (bool Is_Speed_Zero) {
		if (Is_Speed_Zero) {
			state.Set__Speed_Zero(mag.character.state._id.slide);
		} else {
			state._Set(mag.character.state._id.slide);
		}
	}
	/// <summary>
	/// At rest on the ground the slide ends.
	/// </summary>
	public void Slide__Update () {
		if (ply.phy.contact.bottom) {
			common.Friction__Update();
			if (ply.phy.speed.x == 0f) {
				common.Action__End__State();
			}
		} else {
			standard.air.Air__Transform__Run();
		}
	}
}
