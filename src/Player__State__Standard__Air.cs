using UnityEngine;

/// <summary>
/// The player in the air: its body, the box it falls with, and its fall.
/// </summary>
public class Player__State__Standard__Air : MyBehaviour {
	public Manager mag;
	public Player__Manager ply;
	public Player__State state;
	public Player__State__Common common;

	/// <summary>
	/// The player's body, made where it stands.
	/// </summary>
	public void Init () {
		mag.physics._New(ref ply.phy, ply.phy.position.world, ply._collider.width, ply._collider.height, mag.physics._pivot_Type.bottom);
	}
	/// <summary>
	/// Falls faster by the player's gravity, to its fall limit.
	/// </summary>
	public void Air__Transform__Run () {
		mag.physics.Gravity_Run(ref ply.phy, ply._physics.gravity, ply._physics.fall_Limit);
	}

	/// <summary>
	/// Standing, carrying or running where the physics found no floor under it (its floor has gone), or on a stair or a
	/// ladder that has gone, the player falls.
	/// </summary>
	public void Fall__Check () {
		Character__State__Term Term = mag.character.state.term;
		if (!ply.phy.contact.bottom && !ply.phy.is_Refresh && (Term.common.Ground__Standard__Static(ply.state) || Term.common.Ground__Carry(ply.state) || Term.standard.Run(ply.state))) {
			Fall();
		} else if (state.standard.interact.Term__Gone()) {
			True(ref ply.phy.is_Refresh);
			Fall();
		}
	}
	/// <summary>
	/// A fall in the air's pose (carrying, the carry's), with the speed it has.
	/// </summary>
	public void Fall () {
		state._Set(ply.objects.cls ? mag.character.state._id.jump.carry : mag.character.state._id.jump.standard);
	}
	/// <summary>
	/// It falls until it lands, and rests.
	/// </summary>
	public void Fall__Update () {
		if (ply.phy.contact.bottom) {
			common.Action__End__State();
		} else {
			Air__Transform__Run();
		}
	}
}
