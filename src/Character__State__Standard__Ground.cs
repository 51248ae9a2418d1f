using UnityEngine;

/// <summary>
/// The figures' standing poses on the ground; the player's states that run them come with their issue.
/// </summary>
public class Character__State__Standard__Ground : MyBehaviour {
	/// <summary>
	/// The ground poses hold no set-up of their own yet.
	/// </summary>
	public void Init () {
	}
}
