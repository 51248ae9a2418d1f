using System.IO;
using UnityEngine;

/// <summary>
/// The world menu: the worlds saved in the slots after the auto-save slot, each with the snapshot of the screen taken
/// when it was saved. Its save, load and delete pages list the slots; a slot's button saves there, loads its world or
/// deletes it, and a slot's snapshot opens in the picture viewer.
/// </summary>
public class UI__Menu__World : MyBehaviour {
	public Manager mag;

	[System.NonSerialized] public int page;
	[System.NonSerialized] public UI__Menu.Button[] buttons;

	public readonly string sprite_Name = "UI_Menu_Main_World";

	public _Text _text = new _Text();
	public class _Text {
		public string save = "SAVE THE WORLD";
		public string load = "LOAD A WORLD";
		public string delete = "DELETE A WORLD";
		public string slot = "WORLD [Number]";
		public string empty = "EMPTY";
		public string saved = "SAVED";
		public string deleted = "DELETED";
	}

	public void Init () {
		mag.ui.menu.Button__New(ref buttons, mag.ui.menu.button_3_Objs.Length);
	}

	public void Save () {
		Open(_State.menu._world.save, _text.save);
	}
	public void Load () {
		Open(_State.menu._world.load, _text.load);
	}
	public void Delete () {
		Open(_State.menu._world.delete, _text.delete);
	}
	void Open (int Page, string Title) {
		Set(ref page, Page);
		mag.main.State__Set(page);
		mag.ui.menu.Enable(mag.ui.menu._id.button_3);
		mag.ui.menu.Button_Close(mag.ui.menu._close.close);
		mag.ui.menu.Title(Title);
		mag.ui.menu.Page_Disable();
		mag.ui.menu.Bottom_Disable();
		False(mag.ui.menu.item_Page_Root);
		Refresh();
		mag.sound.Tap();
	}
	void Refresh () {
		for (int i = 0; i < buttons.Length; ++i) {
			Set(ref buttons[i].sprite_Name, sprite_Name);
			Set(ref buttons[i].text, mag.data.Term__World__Exist(Slot(i)) ? _text.slot.Replace(str_Key_Number, Slot(i).ToString()) : _text.empty);
		}
		mag.ui.menu.Button_3_Layout_Button_3();
		mag.ui.menu.Button_3_Set_Array(buttons, buttons.Length);
		mag.ui.menu.Button_3__Prompt__Disable();
	}

	/// <summary>
	/// The slots follow the auto-save slot, a button each.
	/// </summary>
	int Slot (int Button) {
		return mag.data._key.id.auto_Save + 1 + Button;
	}

	/// <summary>
	/// An empty slot can only be saved in.
	/// </summary>
	public void Input__Slot (int Button) {
		int Slot_ = Slot(Button);
		if (page == _State.menu._world.save) {
			mag.data.World__Save(Slot_);
			File.WriteAllBytes(mag.data.File__Path__Snapshot(Slot_), ScreenCapture.CaptureScreenshotAsTexture().EncodeToPNG());
			mag.ui.Note(_text.saved, mag.ui._note.times._short);
		} else
		if (!mag.data.Term__World__Exist(Slot_)) {
			return;
		} else
		if (page == _State.menu._world.load) {
			Set(ref mag.data.slot, Slot_);
			mag.ui.loading.In(mag.ui.loading.states.load);
		} else {
			File.Delete(mag.data.File__Path(Slot_));
			File.Delete(mag.data.File__Path__Snapshot(Slot_));
			mag.ui.Note(_text.deleted, mag.ui._note.times._short);
		}
		Refresh();
		mag.sound.Tap();
	}

	public void Input__Snapshot (int Button) {
		int Slot_ = Slot(Button);
		if (!mag.data.Term__World__Exist(Slot_)) { return; }
		Texture2D Snapshot = new Texture2D(2, 2);
		Snapshot.LoadImage(File.ReadAllBytes(mag.data.File__Path__Snapshot(Slot_)));
		Set(ref mag.ui.menu.world.data_Snapshot_Texture2D, Snapshot);
		UI__Texture.__State.Data State = mag.ui.texture.__state.data;
		mag.ui.texture._Start(page == _State.menu._world.save ? State.save : page == _State.menu._world.load ? State.load : State.delete);
	}

	public void Close () {
		mag.ui.menu.Close(true);
	}
}
