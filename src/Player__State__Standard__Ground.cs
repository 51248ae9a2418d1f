using UnityEngine;

/// <summary>
/// The player's states on the ground: standing still (_static, with its squat) and moving.
/// </summary>
public class Player__State__Standard__Ground : MyBehaviour {
	public Player__State__Standard__Ground__Static _static;
}
