using UnityEngine;

/// <summary>
/// The main scene's sounds, played through _Sound.
/// </summary>
public class Sound__Manager : MyBehaviour {
	public Manager mag;

	public _Volume _volume = new _Volume();
	public class _Volume {
		public readonly float tap = 0.1f;
		public readonly float trigger = 0.25f;
		public readonly float penguin_Trap = 0.25f;
	}

	public void Tap () {
		_Sound.Play(_Sound._id.se.tap, _volume.tap, false);
	}

	public void Trigger () {
		_Sound.Play(_Sound._id.se.trigger, _volume.trigger, false);
	}

	public void Penguin_Trap__Ice_Cube_Appear () {
		_Sound.Play(_Sound._id.se.penguin_Trap.ice_Cube_Appear, _volume.penguin_Trap, false);
	}
	public void Penguin_Trap__Ice_Cube_Hit () {
		_Sound.Play(_Sound._id.se.penguin_Trap.ice_Cube_Hit, _volume.penguin_Trap, false);
	}
	public void Penguin_Trap__Penguin_Fall () {
		_Sound.Play(_Sound._id.se.penguin_Trap.penguin_Fall, _volume.penguin_Trap, false);
	}
	public void Penguin_Trap__Penguin_Fly () {
		_Sound.Play(_Sound._id.se.penguin_Trap.penguin_Fly, _volume.penguin_Trap, false);
	}
}
