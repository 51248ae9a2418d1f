using System.IO;
using UnityEngine;

/// <summary>
/// Clears a slot before the main scene starts again: for a new world it stays empty, for a load it takes the
/// chosen slot's world. The world left behind is not saved over it.
/// </summary>
public class Data__Delete : MyBehaviour {
	public Manager mag;

	public __State __state = new __State();
	public class __State {
		public readonly int _new = 0;
		public readonly int load = 1;
	}

	[System.NonSerialized] public bool active;

	public void _Start (int Key, int State) {
		True(ref active);
		string Path_ = mag.data.File__Path(Key);
		File.Delete(Path_);
		if (State == __state.load) {
			File.Copy(mag.data.File__Path(mag.data.slot), Path_);
		}
		Global.Application_Load_Level(Global._application_Level.main);
	}
}
