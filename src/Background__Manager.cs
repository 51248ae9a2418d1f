using UnityEngine;

/// <summary>
/// The background: its layers, the period of the day and the weather.
/// </summary>
public class Background__Manager : MyBehaviour {
	public Manager mag;

	public Background__Bg background;
	public Background__Period period;
	public Background__Weather weather;

	public void Init () {
		weather.Init__First();
	}

	/// <summary>
	/// After the saved weather id is loaded: its layers start, and the light and the sky are those of the weather.
	/// </summary>
	public void Init__Second () {
		weather.Init__Second();
		period.Type__Change(weather.id);
		background.Weather__Change(weather.id, weather.id);
	}
}
