using UnityEngine;

/// <summary>
/// Applies the chosen language: its font and the layout direction.
/// </summary>
public class UI__Language : MyBehaviour {
	public Manager mag;

	public void Setup (bool Init) {
		_Language.Setup();
		if (!Init) {
			mag.ui.Init_Second();
		}
	}
}
