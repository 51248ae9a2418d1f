using UnityEngine;

/// <summary>
/// A guest: another player in the room (its object named after it), where it stands and the pose it is in.
/// </summary>
public class Guest__Main : MyBehaviour {
	public Physics__Manager.Physics phy = new Physics__Manager.Physics();
	[System.NonSerialized] public int state;
}
