using UnityEngine;

/// <summary>
/// The chat window of a room.
/// </summary>
public class UI__Chat : MyBehaviour {
	public Manager mag;

	public GameObject root;

	public void Init () {
		False(root);
	}
}
