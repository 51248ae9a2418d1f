using UnityEngine;

/// <summary>
/// The drawing depths of the UI layers: a larger depth is drawn above a smaller one.
/// </summary>
public static class _Sprite {
	public static Depth depth = new Depth();
	public class Depth {
		public readonly int loading = 300;

		/// <summary>
		/// Each tile layer's four sprites, by depth id: the back and middle layers behind the figures, the front
		/// layer and those above it in front of them.
		/// </summary>
		public readonly int[][] tiles = {
			new int[] { 10, 11, 12, 13 },
			new int[] { 20, 21, 22, 23 },
			new int[] { 100, 101, 102, 103 },
			new int[] { 110, 111, 112, 113 },
			new int[] { 120, 121, 122, 123 },
			new int[] { 130, 131, 132, 133 },
			new int[] { 140, 141, 142, 143 },
			new int[] { 150, 151, 152, 153 },
		};
		public readonly int[] tiles_Front = { 180, 181, 182, 183 };
		public readonly int tile_String = 114;
		public readonly int tile_Effect_Back = 9;
		public readonly int tile_Effect_Front = 190;
		public readonly int grid = 200;

		public Note note = new Note();
		public class Note {
			public readonly int bg = 250;

			public Text text = new Text();
			public class Text {
				public readonly int bitmap = 251;
				public readonly int @dynamic = 252;
			}
		}
	}
}
