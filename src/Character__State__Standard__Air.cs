using UnityEngine;

/// <summary>
/// The figures' poses in the air; the player's states that run them come with their issue.
/// </summary>
public class Character__State__Standard__Air : MyBehaviour {
	/// <summary>
	/// The air poses hold no set-up of their own yet.
	/// </summary>
	public void Init () {
	}
}
