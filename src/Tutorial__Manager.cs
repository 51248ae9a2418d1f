using UnityEngine;

/// <summary>
/// The tutorial's lessons on the controls: each is learnt once the player has used its control.
/// </summary>
public class Tutorial__Manager : MyBehaviour {
	public _Control _control = new _Control();
	public class _Control {
		public bool action;
	}

	public void Input__Control__Action () {
		True(ref _control.action);
	}
}
