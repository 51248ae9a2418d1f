using UnityEngine;

/// <summary>
/// The frames of the figures' animated poses.
/// </summary>
public class Character__Image {
	public _Step step = new _Step();
	public class _Step {
		/// <summary>
		/// A clap's body image at its step (from 1): the hands meet and part again, 0 1 2 1.
		/// </summary>
		public int Clapping (int Body, int Step) {
			int[] Images = _Image.state.clapping.standard;
			int Frame = (Step - 1) % (2 * Images.Length - 2);
			return Images[Frame < Images.Length ? Frame : 2 * Images.Length - 2 - Frame];
		}
	}
}
