using UnityEngine;

/// <summary>
/// The clock, opened from its tile (tile_Id): its root shows while it is open, and the player waits.
/// </summary>
public class UI__Gameplay__Clock : MyBehaviour {
	public Manager mag;

	public GameObject root;
	[System.NonSerialized] public int tile_Id;

	public void _Start (int Tile_Id) {
		Set(ref tile_Id, Tile_Id);
		True(root);
		mag.main.State__Set(_State.gameplay.clock);
	}
	public void Close () {
		False(root);
		mag.main.State__Set(_State.gameplay.active);
	}
}
