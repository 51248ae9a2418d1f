using UnityEngine;

/// <summary>
/// The camera's zoom states: the basic view, zoomed in (the view shrinks), zoomed out to the largest view.
/// </summary>
public static class _Camera_ {
	public static Zoom zoom = new Zoom();
	public class Zoom {
		public State state = new State();
		public class State {
			public readonly int basic = 0;
			public readonly int _in = 1;
			public readonly int max = 2;
		}
	}
}
