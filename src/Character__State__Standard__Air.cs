using UnityEngine;

/// <summary>
/// The figures' poses in the air.
/// </summary>
public class Character__State__Standard__Air : MyBehaviour {
	/// <summary>
	/// The air poses hold no set-up of their own.
	/// </summary>
	public void Init () {
	}
}
