using UnityEngine;

/// <summary>
/// The running effects of a figure that is not the player (mag.character.effect): its eyes' blink and its hat
/// lamp's pulse, begun when it comes (Init) and stopped when it goes (End).
/// </summary>
public class Character__Effect : MyBehaviour {
	public Manager mag;

	public class Eff {
		public bool active;
		public Player__Manager._Blink _blink = new Player__Manager._Blink();
		public Player__Manager._Hat_Trilinear _hat_Trilinear = new Player__Manager._Hat_Trilinear();
	}

	/// <summary>
	/// The eyes open and the lamp at the start of its pulse.
	/// </summary>
	public void Init (ref Eff Eff_) {
		Eff_ = new Eff();
		Set(ref Eff_._hat_Trilinear.time, mag.character.sprite.part._hat_Trilinear.animation._time.stay);
		True(ref Eff_.active);
	}

	public void End (ref Eff Eff_) {
		False(ref Eff_.active);
	}
}
