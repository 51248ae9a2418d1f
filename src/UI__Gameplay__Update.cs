using UnityEngine;

/// <summary>
/// Once the world is shown: where the game has been updated since the last start, a note says so.
/// </summary>
public class UI__Gameplay__Update : MyBehaviour {
	public Manager mag;

	public _Text _text = new _Text();
	public class _Text {
		public string updated = "UPDATED TO VERSION [Number]";
	}

	public readonly string data_Key = "Version";

	public void Check__Update () {
		string Version = PlayerPrefs.GetString(data_Key, Application.version);
		if (Version != Application.version) {
			mag.ui.Note(_text.updated.Replace(str_Key_Number, Application.version), mag.ui._note.times.standard);
		}
		PlayerPrefs.SetString(data_Key, Application.version);
	}
}
