using UnityEngine;

/// <summary>
/// The drawing depths of the UI layers: a larger depth is drawn above a smaller one.
/// </summary>
public static class _Sprite {
	public static Depth depth = new Depth();
	public class Depth {
		public readonly int loading = 300;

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
