using UnityEngine;

/// <summary>
/// The period of the day the world shows: day, or night, when the lights glow.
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
}
