/*
 * Shows a message box over the game and sets the main state first, so the Input__ handlers know
 * which flow the message belongs to. OK builds the base box, and Confirm and Info_Content call it,
 * then swap or hide parts of it. Disable hides the box and its colour overlay and hands the state
 * on to the next step.
 */
using UnityEngine;

/// <summary>
/// The message box over a dark overlay: a title, a content text and one button, or a question with yes and no, or
/// a content text alone while something runs.
/// </summary>
public class UI__Message : MyBehaviour {
	public Manager mag;

	public GameObject root;
	public GameObject[] title_Text_Objs;
	public UILabel[] title_Text_Labels;
	public GameObject[] content_Text_Objs;
	public UILabel[] content_Text_Labels;
	public GameObject button_Root;
	public GameObject[] button_Text_Objs;
	public UILabel[] button_Text_Labels;
	public GameObject confirm_Root;
	public GameObject[] confirm_Yes_Text_Objs;
	public UILabel[] confirm_Yes_Text_Labels;
	public GameObject[] confirm_No_Text_Objs;
	public UILabel[] confirm_No_Text_Labels;

	public Common common = new Common();
	public class Common {
		public Texts texts = new Texts();
		public class Texts {
			public string ok = "OK";
			public string yes = "YES";
			public string no = "NO";
		}
	}

	public void Init () {
		False(root);
	}

	public void OK (int State, string Title, string Content, string Button) {
		// The state is set before the box is shown, because the input handlers below act on it.
		mag.main.State__Set(State);
		True(root);
		mag.ui.Color__Message();
		Language_Set(title_Text_Objs, ref title_Text_Labels, Title);
		Language_Set(content_Text_Objs, ref content_Text_Labels, Content);
		Language_Set(button_Text_Objs, ref button_Text_Labels, Button);
		True(button_Root);
		False(confirm_Root);
	}

	public void Confirm (int State, string Title, string Content) {
		// Starts from the one-button box with an empty button text, then replaces the button with
		// the yes and no pair.
		OK(State, Title, Content, string.Empty);
		False(button_Root);
		True(confirm_Root);
		Language_Set(confirm_Yes_Text_Objs, ref confirm_Yes_Text_Labels, common.texts.yes);
		Language_Set(confirm_No_Text_Objs, ref confirm_No_Text_Labels, common.texts.no);
	}

	public void Info_Content (int State, string Content, bool Sound) {
		// With no title and no button, the box stays up until something calls Disable.
		OK(State, string.Empty, Content, string.Empty);
		Falses(title_Text_Objs);
		False(button_Root);
		if (Sound) {
			mag.sound.Tap();
		}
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
		// Each press is routed by the current state. In any state not listed here, OK does
		// nothing.
		if (mag.main.Term__State(_State.network.multiplayer.client.disconnect.message)) {
			Disable(_State.gameplay.active, true);
		} else
		if (mag.main.Term__State(_State.network.single._multiplayer.world.create.setting.create_Fail)) {
			mag.network.single.multiplayer.world.create.configure.Connect__Fail__Input__Ok();
		} else
		if (mag.main.Term__State(_State.network.single._multiplayer.world.join.select_Room.join_Fail)) {
			mag.network.single.multiplayer.world.join.select_Room.Fail__Input__Ok();
		}
	}

	public void Input__Yes () {
		// Yes and No act only while the world-create settings are waiting for confirmation.
		if (mag.main.Term__State(_State.network.single._multiplayer.world.create.setting.confirm)) {
			mag.network.single.multiplayer.world.create.configure.Setting__Confirm__Input__Yes();
		}
	}

	public void Input__No () {
		if (mag.main.Term__State(_State.network.single._multiplayer.world.create.setting.confirm)) {
			mag.network.single.multiplayer.world.create.configure.Setting__Confirm__Input__No();
		}
	}
}
