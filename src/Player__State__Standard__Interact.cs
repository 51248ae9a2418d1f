using UnityEngine;

/// <summary>
/// The player's states at a tile it moves along (stairs, climbing); they come with their issue.
/// </summary>
public class Player__State__Standard__Interact : MyBehaviour {
}
