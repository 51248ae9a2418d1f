using UnityEngine;

/// <summary>
/// A dressing slot's held-item icon: the pivot that turns and scales it, and its layers (an object and a sprite each).
/// </summary>
[System.Serializable]
public class UI__Dressing_Slot__Handheld {
	public GameObject pivot;
	public GameObject[] objs;
	public UISprite[] sprites;
}
