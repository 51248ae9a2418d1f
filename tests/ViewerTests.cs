/*
 * Checks the full-screen texture viewer as it opens from the world save, load and delete menus,
 * the photo menu and the cloud download list. Run sends command lines in order; Shown asserts the
 * texture state, the hidden currency bar and both the texture's and the widget's size; Returned
 * closes the viewer and checks which menu state it returns to. The slot test restarts with
 * Play.Start on the same folder to prove that snapshots and worlds persist on disk.
 */
using UnityEngine;
using Xunit;

public class ViewerTests {
	const string World = "UI__Menu__World.";
	const string Download = "Network__Single__World_Cloud__Download.";

	static void Run (Host Host_, params string[] Lines) {
		foreach (string Line in Lines) { Host_.Command(Line); }
	}

	/// <summary>
	/// Width and Height are the widget's size on screen, Texture_Width and Texture_Height the size
	/// of the image behind it; a snapshot or photo is screen-sized but drawn at 170 by 96.
	/// </summary>
	static void Shown (Manager mag, int Width, int Height, int Texture_Width, int Texture_Height) {
		Assert.True(mag.main.Term__State(_State.menu.texture));
		Assert.True(mag.ui.texture.root.activeSelf);
		Assert.False(mag.ui.currency.root.activeSelf);
		Assert.Equal(Texture_Width, mag.ui.texture.texture.mainTexture.width);
		Assert.Equal(Texture_Height, mag.ui.texture.texture.mainTexture.height);
		Assert.Equal(Width, mag.ui.texture.texture.width);
		Assert.Equal(Height, mag.ui.texture.texture.height);
	}

	/// <summary>
	/// Closing must hide the viewer and return to the given state with the menu still open.
	/// </summary>
	static void Returned (Host Host_, Manager mag, int State) {
		Run(Host_, "press UI__Texture.Close");
		Assert.False(mag.ui.texture.root.activeSelf);
		Assert.True(mag.main.Term__State(State));
		Assert.True(mag.ui.menu.root.activeSelf);
	}

	[Fact]
	public void A_world_saved_in_a_slot_keeps_its_snapshot_after_a_restart_and_loads_from_the_load_menu () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		int Rose = _Tile.id.nature._object.rose.red;
		Vector2 Position = new Vector2(7, mag.tile.world_Size.horizon);
		mag.tile.change.Add(Position, Rose, string.Empty);
		// Input slot 1 is the world whose label reads "WORLD 2" and that Term__World__Exist(2)
		// checks later on.
		Run(Host_, "press " + World + "Save", "press " + World + "Input__Slot 1", "press " + World + "Input__Snapshot 1");
		Shown(mag, 170, 96, Screen.width, Screen.height);
		Returned(Host_, mag, _State.menu._world.save);
		Assert.True(mag.ui.currency.root.activeSelf);
		// The rose is removed after the save, so finding it again after loading shows that it came
		// from the save.
		mag.tile.change.Remove(Position, _Tile.tiles[Rose].depth);
		Run(Host_, "press " + World + "Close");

		Host_ = Play.Start(null, Host_.folder);
		mag = Play.Mag(Host_);
		Assert.False(mag.tile.tiles[7, mag.tile.world_Size.horizon, _Tile.tiles[Rose].depth].exist);
		// Snapshot 0 opens no viewer here; the state stays on load.
		Run(Host_, "press " + World + "Load", "press " + World + "Input__Snapshot 0");
		Assert.True(mag.main.Term__State(_State.menu._world.load));
		Run(Host_, "press " + World + "Input__Snapshot 1");
		Shown(mag, 170, 96, Screen.width, Screen.height);
		Returned(Host_, mag, _State.menu._world.load);
		Assert.Equal("WORLD 2", mag.ui.menu.button_3_Labels[1].text);
		// Choosing slot 1 loads that world; after 20 frames and a restart the rose is back at (7,
		// horizon).
		Run(Host_, "press " + World + "Input__Slot 1", "frames 20");
		Host_ = Play.Start(null, Host_.folder);
		mag = Play.Mag(Host_);
		Assert.Equal(Rose, mag.tile.tiles[7, mag.tile.world_Size.horizon, _Tile.tiles[Rose].depth].id);

		// The delete menu's snapshot can be viewed too; deleting slot 1 then empties its button
		// and removes world 2.
		Run(Host_, "press " + World + "Delete", "press " + World + "Input__Snapshot 1");
		Returned(Host_, mag, _State.menu._world.delete);
		Run(Host_, "press " + World + "Input__Slot 1");
		Assert.Equal("EMPTY", mag.ui.menu.button_3_Labels[1].text);
		Assert.False(mag.data.Term__World__Exist(2));
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void A_photo_is_taken_under_the_flash_and_viewed_from_the_photo_menu () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Run(Host_, "press UI__Gameplay__Photo.Input__Button", "frames 1");
		// One frame after the photo button, the flash covers the screen in white at full alpha.
		Assert.Equal(Color.white, mag.ui.color_Sprite.color);
		Assert.Equal(1f, mag.ui.color_Sprite.alpha);
		Assert.False(mag.ui.menu.root.activeSelf);
		Run(Host_, "frames 10", "press UI__Gameplay__Photo.Input__View");
		Shown(mag, 170, 96, Screen.width, Screen.height);
		Assert.Equal(Color.white, mag.ui.texture.bg__Sprite.color);
		Returned(Host_, mag, _State.menu.photo);
		Run(Host_, "press UI__Gameplay__Photo.Close");
		Assert.True(mag.main.Term__State(_State.gameplay.active));
		Assert.True(mag.ui.currency.root.activeSelf);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void A_shared_world_screenshot_opens_from_the_download_list_wide_and_tall_keeping_their_ratio () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		// Each cloud line adds an entry with a name and an image size; the list shows Tower first
		// and no third button for two entries.
		Run(Host_, "cloud Valley 400 100", "cloud Tower 100 400", "press " + Download + "Select", "frames 1");
		Assert.True(mag.main.Term__State(_State.network.single.world_Cloud.download.select));
		Assert.Equal("Tower", mag.ui.menu.button_3_Labels[0].text);
		Assert.False(mag.ui.menu.button_3_Objs[2].activeSelf);
		Run(Host_, "press " + Download + "Input__Screenshot 1");
		// The wide 400 by 100 image is fitted to a width of 190, so its height is 190 / 4 = 47.5,
		// kept as 47; the tall 100 by 400 one gets a height of 96 and a width of 96 / 4 = 24.
		Shown(mag, 190, 47, 400, 100);
		Returned(Host_, mag, _State.network.single.world_Cloud.download.select);
		Run(Host_, "press " + Download + "Input__Screenshot 0");
		Shown(mag, 24, 96, 100, 400);
		Returned(Host_, mag, _State.network.single.world_Cloud.download.select);
		Assert.Empty(Engine.errors);
	}
}
