using UnityEngine;

/// <summary>
/// The main scene's sounds, played through _Sound.
/// </summary>
public class Sound__Manager : MyBehaviour {
	public Manager mag;

	public _Volume _volume = new _Volume();
	public class _Volume {
		public readonly float tap = 0.1f;
	}

	public void Tap () {
		_Sound.Play(_Sound._id.se.tap, _volume.tap, false);
	}
}
