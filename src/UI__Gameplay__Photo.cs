using UnityEngine;

/// <summary>
/// The photo taken of the world, shown by the picture viewer.
/// </summary>
public class UI__Gameplay__Photo : MyBehaviour {
	public Manager mag;

	[System.NonSerialized] public Texture2D texture2D_Standard;
}
