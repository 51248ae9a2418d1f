using UnityEngine;

/// <summary>
/// The message box: a title, a content text and one button, over a dark overlay.
/// </summary>
public class UI__Message : MyBehaviour {
	public Manager mag;

	public GameObject root;
	public GameObject[] title_Text_Objs;
	public UILabel[] title_Text_Labels;
	public GameObject[] content_Text_Objs;
	public UILabel[] content_Text_Labels;
	public GameObject[] button_Text_Objs;
	public UILabel[] button_Text_Labels;

	public Common common = new Common();
	public class Common {
		public Texts texts = new Texts();
		public class Texts {
			public string ok = "OK";
		}
	}

	public void Init () {
		False(root);
	}

	public void OK (int State, string Title, string Content, string Button) {
		mag.main.State__Set(State);
		True(root);
		mag.ui.Color__Message();
		Language_Set(title_Text_Objs, ref title_Text_Labels, Title);
		Language_Set(content_Text_Objs, ref content_Text_Labels, Content);
		Language_Set(button_Text_Objs, ref button_Text_Labels, Button);
	}

	public void Disable (int State, bool Sound) {
		False(root);
		False(mag.ui.color_Root);
		mag.main.State__Set(State);
		if (Sound) {
			mag.sound.Tap();
		}
	}

	public void Input__OK () {
		if (mag.main.Term__State(_State.network.multiplayer.client.disconnect.message)) {
			Disable(_State.gameplay.active, true);
		}
	}
}
