using UnityEngine;

/// <summary>
/// The actions of a held item; they come with their issue.
/// </summary>
public class Player__State__Standard__Action__Handheld : MyBehaviour {
}
