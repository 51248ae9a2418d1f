using UnityEngine;

/// <summary>
/// The actions with a carried object; they come with their issue.
/// </summary>
public class Player__State__Standard__Action__Objects : MyBehaviour {
}
