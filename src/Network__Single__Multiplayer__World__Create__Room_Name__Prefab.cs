using UnityEngine;

/// <summary>
/// The room name page: its caption and the name field that opens the keyboard.
/// </summary>
public class Network__Single__Multiplayer__World__Create__Room_Name__Prefab : MyBehaviour {
	public GameObject[] room_Name_Text_Objs;
	public UILabel[] room_Name_Text_Labels;
	public UILabel input_Text_Label;

	public void Init () {
		Language_Active(room_Name_Text_Objs, ref room_Name_Text_Labels, _Language.font_Type.current);
		Label_Text(ref input_Text_Label, string.Empty);
	}
}
