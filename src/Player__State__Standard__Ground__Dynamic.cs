using UnityEngine;

/// <summary>
/// The player's moving states on the ground: the slide, which carries on with its speed, in the air falling, on
/// the ground slowing to rest.
/// </summary>
public class Player__State__Standard__Ground__Dynamic : MyBehaviour {
	public Manager mag;
	public Player__Manager ply;
	public Player__State state;
	public Player__State__Common common;
	public Player__State__Standard standard;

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
