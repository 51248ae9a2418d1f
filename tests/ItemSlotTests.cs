/*
 * Checks the item slot interface: which layers of the handheld slot show, and in what colours, for
 * many held items, and which sprites the row of tile slots shows for several tile palettes. Held
 * writes the handheld dressing id straight onto the player, runs one frame, and compares the
 * active layers in slot order with the expected names and colours. Depths builds the common Back,
 * Middle and Front name lists for it. Tile_Slot flattens one tile slot's visible sprites, each
 * tagged with its depth, for comparison with the palette's tiles.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class ItemSlotTests {
	/// <summary>
	/// The held item's slot after the player holds Id for a frame: each shown layer's sprite name and colour.
	/// </summary>
	static void Held (Host Host_, Manager mag, int Id, string[] Names, params Color[] Colors) {
		// No input is pressed: writing dressing_Id and running the next frame is enough for the
		// slot to redraw.
		mag.player.dressing_Id[_Dressing._type.handheld] = Id;
		Host_.Frame();
		UI__Dressing_Slot__Handheld Slot = mag.ui.item_Slot.handheld_Slot;
		List<string> Shown = new List<string>();
		List<Color> Tints = new List<Color>();
		// Only active objects are collected, in index order, so Names and Colors must list the
		// shown layers from first to last.
		for (int i = 0; i < Slot.objs.Length; i++) {
			if (Slot.objs[i].activeSelf) {
				Shown.Add(Slot.sprites[i].spriteName);
				Tints.Add(Slot.sprites[i].color);
			}
		}
		// The prefix is written into the caller's array in place, so each call needs a fresh
		// array; passing the same array twice would prefix it twice.
		for (int i = 0; i < Names.Length; i++) { Names[i] = "Dressing_Slot_" + Names[i]; }
		Assert.Equal(Names, Shown);
		Assert.Equal(Colors, Tints);
	}

	static string[] Depths (string Name, int Number) {
		// Any Number other than 2 gives three names: Depths("Rose", 3) gives Rose_Back,
		// Rose_Middle and Rose_Front.
		return Number == 2 ? new[] { Name + "_Back", Name + "_Front" } : new[] { Name + "_Back", Name + "_Middle", Name + "_Front" };
	}

	static List<string> Tile_Slot (Manager mag, int Slot) {
		Tile__Prefab Prefab = mag.ui.item_Slot.tiles[Slot];
		List<string> Names = new List<string>();
		for (int d = 0; d < Prefab.objs.Length; d++) {
			for (int k = 0; k < Prefab.objs[d].Length; k++) {
				// A layer counts only if its object is active and its alpha is above 0, written as
				// the depth index, a space and the sprite name, depth by depth.
				if (Prefab.objs[d][k].activeSelf && Prefab.sprites[d][k].alpha > 0f) { Names.Add(d + " " + Prefab.sprites[d][k].spriteName); }
			}
		}
		return Names;
	}

	[Fact]
	public void The_held_items_slot_shows_each_familys_layers_in_their_colours () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		_Dressing._Id.Handheld H = _Dressing._id.handheld;
		Color W = _Palette.white;
		Tile_Sprite__Nature__Element._Fire_Color Fire = mag.tile_Sprite._nature_Element._fire._color.green;

		Held(Host_, mag, H.empty.standard, new[] { "Empty__Standard" }, W);
		// The trumpet shows five layers, outside the Back, Middle and Front pattern, so its names
		// are listed in full.
		Held(Host_, mag, H.trumpet.yellow__White, new[] { "Trumpet_Input", "Trumpet_Output_Back", "Trumpet_Output_Front", "Trumpet_Middle_Back", "Trumpet_Middle_Front" },
			_Palette._grey._5, _Palette._grey._40, _Palette._grey._5, _Palette._orange.b._3, _Palette._yellow._3);
		Held(Host_, mag, H.flower.single.red, new[] { "Flower_Single_Back", "Flower_Single_Middle", "Flower_Single_Front_Red" }, W, _Palette.red, W);
		Held(Host_, mag, H.flower.step_2.yellow, Depths("Flower_Step_2", 2), W, _Palette.yellow);
		// A step-1 flower's layer takes its own colour, not the one the last item left.
		Held(Host_, mag, H.flower.step_1.blue, Depths("Flower_Step_1", 2), W, _Palette._blue.a._3);
		Held(Host_, mag, H.rose.pink, Depths("Rose", 3), W, _Palette._pink.b._3, _Palette._pink.b._2);
		Held(Host_, mag, H.torch.green, Depths("Torch", 3), W, Fire.back._1, Fire.front);
		Held(Host_, mag, H.cup.glass_Long.blue_A, Depths("Cup_Glass_Long", 3), W, _Palette._blue.a._1, _Palette._blue.a._0);
		Held(Host_, mag, H.cup.glass_Wine.red_Dark, Depths("Cup_Glass_Wine", 3), W, _Palette._red._5, _Palette._red._4);
		Held(Host_, mag, H.cup.glass_Juice.green_A, Depths("Cup_Glass_Juice", 3), W, _Palette._green.a._3, _Palette._green.a._2);
		// Brooms with a soft or coloured head show four layers, back and front each drawn in two
		// parts.
		Held(Host_, mag, H.broom.soft.yellow.black, new[] { "Broom_Soft_Back_Back", "Broom_Soft_Back_Front", "Broom_Soft_Front_Back", "Broom_Soft_Front_Front" },
			_Palette._grey._95, _Palette._grey._85, _Palette._orange.b._3, _Palette._yellow._3);
		Held(Host_, mag, H.broom._color.green, new[] { "Broom_Color_Back_Back", "Broom_Color_Back_Front", "Broom_Color_Front_Back", "Broom_Color_Front_Front" },
			_Palette._grey._95, _Palette._green.light, _Palette._green.b._3, _Palette._green.light);
		// A hard broom is drawn as one white sprite with the slot's pivot at (1, 1, 0); after the
		// umbrellas the pivot is back at zero.
		Held(Host_, mag, H.broom.hard.brown_B, new[] { "Broom__Hard__Brown_B" }, W);
		Assert.Equal(new Vector3(1, 1, 0), mag.ui.item_Slot.handheld_Slot.pivot.transform.localPosition);
		Held(Host_, mag, H.umberlla.close.red, Depths("Umberlla_Close", 3), _Palette._red._2, _Palette._red._3, _Palette._brown.b._3);
		Held(Host_, mag, H.umberlla.open.black, Depths("Umberlla_Open", 3), _Palette._grey._85, _Palette._grey._95, _Palette._grey._95);
		Assert.Equal(Vector3.zero, mag.ui.item_Slot.handheld_Slot.pivot.transform.localPosition);
		Held(Host_, mag, H.watering_Can.blue_A, Depths("Watering_Can", 3), _Palette._blue.a._3, _Palette._blue.a._1_5, W);
		Held(Host_, mag, H.whistle.red, Depths("Whistle", 2), _Palette._grey._15, _Palette._red._2_5);
		Held(Host_, mag, H.light_Saber.blue, Depths("Light_Saber", 3), W, _Palette._blue.a._3, _Palette._blue.light);
		Held(Host_, mag, H.laser_Gun.purple, Depths("Laser_Gun", 3), W, _Palette._purple.b._2, _Palette._purple._light._1);
		// The reign title's front layer carries the era's name; its third sprite's width must
		// equal MyExtension.TPS(1).
		Held(Host_, mag, H.japanese_Reign_Title.heisei.brown_B._4,
			new[] { "Japanese_Reign_Title_Back", "Japanese_Reign_Title_Middle", "Japanese_Reign_Title_Front_Heisei" }, _Palette._brown.b._4, W, _Palette._grey._95);
		Assert.Equal(MyExtension.TPS(1), mag.ui.item_Slot.handheld_Slot.sprites[2].width);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void The_tile_slots_show_a_palettes_first_tiles_as_the_tile_sprites_draw_them () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		UI__Item_Slot Slots = mag.ui.item_Slot;
		Assert.True(Slots.root.activeInHierarchy);
		// At start the slots show the nature element palette: slot i holds tile Start + i, with
		// only its front layer visible.
		int Start = _Tile.slot_Types[_Tile.slot_Type.nature.element].slot.start;
		for (int i = 0; i < Slots.tiles.Length; i++) {
			Assert.Equal(new[] { _Tile.depth.front + " " + _Tile.tiles[Start + i].sprite_Name }, Tile_Slot(mag, i));
		}

		// The home frames lie on the back layer, drawn by their kind in two sprites; the land's front layer goes.
		Slots.Tiles__Set(_Tile.slot_Type.home.frame);
		Assert.Equal(new[] { _Tile.depth.back + " Tile_Tile_Floor_Top_Back_Bottom_Single", _Tile.depth.back + " Tile_Tile_Floor_Top_Front_Single" }, Tile_Slot(mag, 0));
		// The kitchen's first cooker has its kettle on.
		Slots.Tiles__Set(_Tile.slot_Type.home.kitchen);
		Assert.Equal(new[] { _Tile.depth.front + " Tile_Cooker_Off", _Tile.depth.front + " Tile_Cooker_Kettle" }, Tile_Slot(mag, 0));
		// A palette shorter than the row leaves the last slots empty.
		Slots.Tiles__Set(_Tile.slot_Type.tourist_Train);
		// The row has five slot objects, and this palette leaves three active.
		Assert.Equal(new[] { true, true, true, false, false }, System.Array.ConvertAll(Slots.tile_Objs, o => o.activeSelf));

		// The slots hide with the gameplay controls.
		mag.ui.gameplay.playback.Enable();
		Assert.False(Slots.root.activeInHierarchy);
		Assert.Empty(Engine.errors);
	}
}
