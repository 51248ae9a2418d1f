using UnityEngine;

/// <summary>
/// The background: its layers, the period of the day and the weather. The weather (Background__Weather) comes in
/// with the issue of the weather; until then its layers are none and the weather is sunshine.
/// </summary>
public class Background__Manager : MyBehaviour {
	public Manager mag;

	public Background__Bg background;
	public Background__Period period;

	public _Weather weather = new _Weather();
	public class _Weather {
		public Manager mag;

		/// <summary>
		/// The pivots of the weather's repeating layers, each with its length in tiles.
		/// </summary>
		public GameObject[] pivots = new GameObject[0];
		public int[] lengths = new int[0];

		/// <summary>
		/// Keeps each layer's pattern fixed to the world: its pivot moves back by the player's tile modulo its length.
		/// </summary>
		public void Position_Refresh () {
			for (int i = 0; i < pivots.Length; i++) {
				int X = (int)mag.player.phy.position.tile.x % lengths[i];
				int Y = (int)mag.player.phy.position.tile.y % lengths[i];
				MyBehaviour.PosSet(pivots[i], MyExtension.TPS(X.Opposite()), MyExtension.TPS(Y.Opposite()));
			}
		}
	}

	public void Init () {
		weather.mag = mag;
	}
}
