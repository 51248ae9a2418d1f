using UnityEngine;

/// <summary>
/// The room rules page: the rules text and the room's player limit.
/// </summary>
public class Network__Multiplayer__Setting__Prefab : MyBehaviour {
	public GameObject[] text_Objs;
	public UILabel[] text_Labels;
	public GameObject[] player_Max_Text_Objs;
	public UILabel[] player_Max_Text_Labels;

	public void Init () {
		Language_Active(text_Objs, ref text_Labels, _Language.font_Type.current);
		Language_Active(player_Max_Text_Objs, ref player_Max_Text_Labels, _Language.font_Type.current);
	}
}
