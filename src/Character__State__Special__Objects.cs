using UnityEngine;

/// <summary>
/// The figures' poses riding objects (horse, bicycle, motorcycle, car); the objects themselves come with their
/// issue.
/// </summary>
public class Character__State__Special__Objects : MyBehaviour {
	/// <summary>
	/// The riding poses hold no set-up of their own yet.
	/// </summary>
	public void Init () {
	}
}
