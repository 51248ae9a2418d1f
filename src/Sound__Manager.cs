using UnityEngine;

/// <summary>
/// The main scene's sounds, played through _Sound.
/// </summary>
public class Sound__Manager : MyBehaviour {
	public Manager mag;

	public _Volume _volume = new _Volume();
	public class _Volume {
		public readonly float tap = 0.1f;
		public readonly float tile = 0.5f;
		public readonly float inertia_Ball = 0.25f;
		public readonly float trigger = 0.25f;
		public readonly float penguin_Trap = 0.25f;
		public readonly float rain = 0.25f;
		public readonly float thunder = 0.5f;
		public readonly float ball = 0.5f;
		public readonly float bgm = 0.5f;
	}

	/// <summary>
	/// How long the gameplay's music takes to fade in or out.
	/// </summary>
	public readonly float bgm_Fade_Time = 0.5f;

	/// <summary>
	/// A sound placed in the world is heard fully on the player and fades out over this distance in pixels.
	/// </summary>
	public readonly float hearing_Distance = 320f;

	public void Tap () {
		_Sound.Play(_Sound._id.se.tap, _volume.tap, false);
	}

	/// <summary>
	/// The tiles' sounds: those of running machines and fires loop until Stop, the others play once.
	/// </summary>
	public void Play (int Id) {
		_Sound.Play(Id, _volume.tile, Term__Loop(Id));
	}
	public void Play (int Id, Vector2 Position_World) {
		float Distance = Mathf.Abs(Position_World.x - mag.player.phy.position.world.x) + Mathf.Abs(Position_World.y - mag.player.phy.position.world.y);
		if (Distance < hearing_Distance) {
			_Sound.Play(Id, _volume.tile * (1f - Distance / hearing_Distance), Term__Loop(Id));
		}
	}
	public void Stop (int Id) {
		_Sound.Stop(Id);
	}
	bool Term__Loop (int Id) {
		return Id.Inside_Equal(_Sound._id.se.clock_Pendulum, _Sound._id.se.washer);
	}

	public void Inertia_Ball () {
		_Sound.Play(_Sound._id.se.inertia_Ball, _volume.inertia_Ball, false);
	}

	public void Ball () {
		_Sound.Play(_Sound._id.se.ball, _volume.ball, false);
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

	/// <summary>
	/// The gameplay's music fades in (starting it where it is not playing) or out, and stops.
	/// </summary>
	public void Bgm__Gameplay__Fade (bool Is_In) {
		int Id = _Sound._id.bgm.gameplay;
		if (Is_In) {
			if (!_Sound.sources[Id].is_Playing) { _Sound.Play(Id, 0f, true); }
			_Sound.Fade(Id, bgm_Fade_Time, 0f, _volume.bgm, false);
		} else {
			_Sound.Fade(Id, bgm_Fade_Time, _volume.bgm, 0f, true);
		}
	}

	/// <summary>
	/// The background's sounds (the rain's loops) are heard again as the weather and the instrument mode's sound
	/// setting say, or stopped.
	/// </summary>
	public void Background__Refresh () {
		if (!mag.ui.gameplay.Term__Instrument__Sound()) {
			Rain__Small__Stop();
			Rain__Large__Stop();
		}
		Weather__Update();
	}

	/// <summary>
	/// Each frame: while it rains the rain's loop plays, the heavy one in a thunderstorm, unless the instrument mode
	/// keeps it quiet. The weather stops them.
	/// </summary>
	public void Weather__Update () {
		if (mag.bg.weather.Term__Rain() && mag.ui.gameplay.Term__Instrument__Sound()) {
			int Id = mag.bg.weather.id == mag.bg.weather._id.thunderstorm ? _Sound._id.se.rain_Large : _Sound._id.se.rain_Small;
			if (!_Sound.sources[Id].is_Playing) {
				_Sound.Play(Id, _volume.rain, true);
			}
		}
	}
	/// <summary>
	/// The rain and the gameplay's music are not heard once the main scene has gone.
	/// </summary>
	void OnDestroy () {
		Rain__Small__Stop();
		Rain__Large__Stop();
		_Sound.Stop(_Sound._id.bgm.gameplay);
	}
	public void Rain__Small__Stop () {
		_Sound.Stop(_Sound._id.se.rain_Small);
	}
	public void Rain__Large__Stop () {
		_Sound.Stop(_Sound._id.se.rain_Large);
	}
	public void Thunder () {
		_Sound.Play(_Sound._id.se.thunder, _volume.thunder, false);
	}
}
