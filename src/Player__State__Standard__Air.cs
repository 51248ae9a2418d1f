using UnityEngine;

/// <summary>
/// The player in the air: its body, the box it falls with, and its fall.
/// </summary>
public class Player__State__Standard__Air : MyBehaviour {
	public Manager mag;
	public Player__Manager ply;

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
}
