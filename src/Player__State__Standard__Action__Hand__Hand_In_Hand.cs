using UnityEngine;

/// <summary>
/// Walking hand in hand with a guest.
/// </summary>
public class Player__State__Standard__Action__Hand__Hand_In_Hand : MyBehaviour {
}
