using UnityEngine;

/// <summary>
/// A figure's image: its parts' objects and sprites.
/// </summary>
public class Player__Image : MyBehaviour {
	public Player__Image__Head head;
}
