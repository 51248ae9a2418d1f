using UnityEngine;

/// <summary>
/// The shared worlds to download: the list and the screenshot of each.
/// </summary>
public class Network__Single__World_Cloud__Download : MyBehaviour {
	public Manager mag;

	[System.NonSerialized] public int slot_Id;

	public __Select _select = new __Select();
	public class __Select {
		public Screenshot[] screenshots = new Screenshot[0];
		public class Screenshot {
			public Texture2D texture2Ds;
		}
	}

	public void Select__From__Screenshot__Zoom () {
		mag.main.State__Set(_State.network.single.world_Cloud.download.detail);
	}
}
