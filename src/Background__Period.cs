using UnityEngine;

/// <summary>
/// The period of the day the world shows: day, or night, when the lights glow. The glow and star weathers are
/// night; the others day.
/// </summary>
public class Background__Period : MyBehaviour {
	public Manager mag;

	[System.NonSerialized] public int type;

	public _Type _type = new _Type();
	public class _Type {
		public readonly int day = 0;
		public readonly int night = 1;
	}

	public bool Term__Night () {
		return type == _type.night;
	}

	/// <summary>
	/// The world's light for the weather Weather_Id: the tiles are drawn again, so that their lamps follow it.
	/// </summary>
	public void Type__Change (int Weather_Id) {
		if (Weather_Id == mag.bg.weather._id.glow || Weather_Id == mag.bg.weather._id.star) {
			Set(ref type, _type.night);
		} else {
			Set(ref type, _type.day);
		}
		mag.graphic.Refresh_Now();
	}
}
