using UnityEngine;

/// <summary>
/// Walking hand in hand with a guest; it comes with its issue.
/// </summary>
public class Player__State__Standard__Action__Hand__Hand_In_Hand : MyBehaviour {
}
