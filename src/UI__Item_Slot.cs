using UnityEngine;

/// <summary>
/// The item slots of the gameplay screen.
/// </summary>
public class UI__Item_Slot : MyBehaviour {
	public Manager mag;

	public GameObject root;

	public void Init () {
		False(root);
	}
}
