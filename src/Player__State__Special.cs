using UnityEngine;

/// <summary>
/// The player's special states (at a tile, riding an object, with a held item's own pose); they come with their issue.
/// </summary>
public class Player__State__Special : MyBehaviour {
}
