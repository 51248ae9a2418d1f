/*
 * Shows one button for each Photon region and keeps the chosen code. Where a choice or Back leads
 * depends on from. The create path goes on to configure's Setting page or back to its Type page.
 * The join path goes on to that server's room list or back to the join page.
 */
using UnityEngine;

/// <summary>
/// The server (region) choice, on the way to creating a room or to the room list of a region.
/// </summary>
public class Network__Single__Multiplayer__World__Region : MyBehaviour {
	public Manager mag;

	[System.NonSerialized] public int from;
	[System.NonSerialized] public string code;
	[System.NonSerialized] public UI__Menu.Button[] buttons;

	public __From _from = new __From();
	public class __From {
		public int create;
		public int join;
	}

	public _Text _text = new _Text();
	public class _Text {
		public string title = "SELECT A SERVER";
	}

	public readonly string sprite_Name = "UI_Menu_Network_Region";

	public void Init () {
		int Id = -1;
		Order(ref Id, ref _from.create);
		Order(ref Id, ref _from.join);

		// Until a button is pressed, code holds the first region.
		Set(ref code, PhotonNetwork.regions[0]);
		// Button i stands for regions[i], so Input__Button's Id reads the same region; names show
		// in upper case.
		mag.ui.menu.Button__New(ref buttons, PhotonNetwork.regions.Length);
		for (int i = 0; i < buttons.Length; ++i) {
			Set(ref buttons[i].sprite_Name, sprite_Name);
			Set(ref buttons[i].text, PhotonNetwork.regions[i].ToUpper());
		}
	}

	public void _Start (int From) {
		Set(ref from, From);
		mag.ui.message.Disable(_State.network.single._multiplayer.world.region.main, true);

		mag.ui.menu.Enable(mag.ui.menu._id.button_3);
		mag.ui.menu.Button_Close(mag.ui.menu._close.back);
		mag.ui.menu.Title(_text.title);
		mag.ui.menu.Page_Disable();
		mag.ui.menu.Bottom_Disable();
		False(mag.ui.menu.item_Page_Root);

		mag.ui.menu.Button_3_Layout_Button_3();
		mag.ui.menu.Button_3_Set_Array(buttons, buttons.Length);
		mag.ui.menu.Button_3__Prompt__Disable();
	}

	public void Input__Button (int Id) {
		// The code is set before either path, so configure and the room list both read the chosen
		// region.
		Set(ref code, PhotonNetwork.regions[Id]);
		if (from == _from.create) {
			mag.network.single.multiplayer.world.create.configure.Setting();
		} else {
			mag.network.single.multiplayer.world.join.select_Room._Start(mag.network.single.multiplayer.world.join.select_Room._from.region);
		}
	}

	public void Back () {
		if (from == _from.create) {
			mag.network.single.multiplayer.world.create.configure.Type(true);
		} else {
			mag.network.single.multiplayer.world.join.Process();
		}
	}

	public void Close () {
		mag.ui.menu.Close(true);
	}
}
