using UnityEngine;

/// <summary>
/// The room type page: its caption, the public or private line, and the lock button.
/// </summary>
public class Network__Single__Multiplayer__World__Create__Type__Prefab : MyBehaviour {
	public GameObject[] title_Text_Objs;
	public UILabel[] title_Text_Labels;
	public GameObject[] content_Text_Objs;
	public UILabel[] content_Text_Labels;
	public UISprite button_Lock_Sprite;

	public void Init () {
		Language_Active(title_Text_Objs, ref title_Text_Labels, _Language.font_Type.current);
		Language_Active(content_Text_Objs, ref content_Text_Labels, _Language.font_Type.current);
	}
}
