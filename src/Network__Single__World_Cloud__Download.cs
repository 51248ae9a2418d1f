/*
 * Shows the shared-world list. Select shows a connecting message and asks World_Cloud for the
 * worlds. Select__List, called with the answer, fills one button and one screenshot texture per
 * world. A pressed world opens its screenshot in the texture viewer, and coming back from the zoom
 * restores the list's state without asking for the list again.
 */
using UnityEngine;

/// <summary>
/// The shared worlds to download: the list from the world-sharing server, a button a world, and the screenshot of
/// each, which opens in the picture viewer.
/// </summary>
public class Network__Single__World_Cloud__Download : MyBehaviour {
	public Manager mag;

	[System.NonSerialized] public int slot_Id;
	[System.NonSerialized] public UI__Menu.Button[] buttons;

	public __Select _select = new __Select();
	public class __Select {
		/// <summary>
		/// One entry per shown button, in the same order.
		/// </summary>
		public Screenshot[] screenshots = new Screenshot[0];
		public class Screenshot {
			public string name;
			public Texture2D texture2Ds;
		}
	}

	public readonly string sprite_Name = "UI_Menu_Main_World";

	public _Text _text = new _Text();
	public class _Text {
		public string title = "SHARED WORLDS";
		public string connecting = "CONNECTING";
		public string none = "NO SHARED WORLD";
	}

	public void Init () {
		mag.ui.menu.Button__New(ref buttons, mag.ui.menu.button_3_Objs.Length);
	}

	public void Select () {
		mag.ui.message.Info_Content(_State.network.single.world_Cloud.download.select, _text.connecting, true);
		World_Cloud.List(Select__List);
	}

	/// <summary>
	/// The list shows as many worlds as the page has buttons.
	/// </summary>
	void Select__List (World_Cloud.World[] Worlds) {
		// An answer that arrives after the page has left the selecting state, such as after
		// closing, is dropped.
		if (!mag.main.Term__State(_State.network.single.world_Cloud.download.select)) { return; }
		// With 9 worlds and 6 buttons, 6 entries are made and the rest are not shown.
		_select.screenshots = new __Select.Screenshot[Mathf.Min(Worlds.Length, buttons.Length)];
		for (int i = 0; i < _select.screenshots.Length; ++i) {
			// LoadImage resizes the 2 by 2 texture to the image it decodes.
			_select.screenshots[i] = new __Select.Screenshot { name = Worlds[i].name, texture2Ds = new Texture2D(2, 2) };
			_select.screenshots[i].texture2Ds.LoadImage(Worlds[i].screenshot);
			Set(ref buttons[i].sprite_Name, sprite_Name);
			Set(ref buttons[i].text, Worlds[i].name);
		}
		mag.ui.message.Disable(_State.network.single.world_Cloud.download.select, false);
		mag.ui.menu.Enable(mag.ui.menu._id.button_3);
		mag.ui.menu.Button_Close(mag.ui.menu._close.close);
		mag.ui.menu.Title(_text.title);
		mag.ui.menu.Page_Disable();
		mag.ui.menu.Bottom_Disable();
		False(mag.ui.menu.item_Page_Root);
		mag.ui.menu.Button_3_Layout_Button_3();
		mag.ui.menu.Button_3_Set_Array(buttons, _select.screenshots.Length);
		if (_select.screenshots.Length == 0) {
			mag.ui.menu.Button_3__Prompt(_text.none);
		} else {
			mag.ui.menu.Button_3__Prompt__Disable();
		}
		mag.ui.currency.Disable();
	}

	public void Input__Screenshot (int Id) {
		// slot_Id keeps which button was pressed before the viewer opens.
		Set(ref slot_Id, Id);
		mag.ui.texture._Start(mag.ui.texture.__state.world_Cloud.download.select);
	}

	public void Select__From__Screenshot__Zoom () {
		mag.main.State__Set(_State.network.single.world_Cloud.download.select);
	}

	public void Close () {
		mag.ui.menu.Close(true);
	}
}
