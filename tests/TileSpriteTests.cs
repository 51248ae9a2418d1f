using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class TileSpriteTests {
	/// <summary>
	/// The sprites a world tile's display cell shows, by layer and sprite: "name" for every active, visible one.
	/// </summary>
	static List<string> Cell (Manager mag, int X, int Y) {
		return Cell(mag, X, Y, out _);
	}
	static List<string> Cell (Manager mag, int X, int Y, out Tile__Prefab Prefab) {
		int I = 0, J = 0;
		mag.converter.Position__Tile_World__To__Tile_Display(ref I, ref J, X, Y);
		Prefab = mag.tile.clss[I, J];
		int World_X = 0, World_Y = 0;
		mag.converter.Position__Tile_Display__To__Tile_World(ref World_X, ref World_Y, I, J);
		Assert.Equal((X, Y), (World_X, World_Y));
		List<string> Names = new List<string>();
		for (int d = 0; d < Prefab.objs.Length; d++) {
			for (int k = 0; k < Prefab.objs[d].Length; k++) {
				if (Prefab.objs[d][k].activeSelf && Prefab.sprites[d][k].alpha > 0f) { Names.Add(Prefab.sprites[d][k].spriteName); }
			}
		}
		return Names;
	}

	static void Put (Manager mag, int X, int Y, int Id) {
		mag.tile.change.Remove(new Vector2(X, Y), _Tile.tiles[Id].depth);
		mag.tile.change.Add(new Vector2(X, Y), Id, string.Empty);
	}

	[Fact]
	public void The_ground_around_the_player_is_drawn_on_the_grid_and_water_waves () {
		StringWriter Output = new StringWriter();
		Host Host_ = Play.Start(Output);
		Manager mag = Play.Mag(Host_);
		int X = mag.tile.world_Size.width / 2, H = mag.tile.world_Size.horizon;
		Host_.Command("screen");
		string Screen = Output.ToString();
		Assert.Contains("sprite Tile_Land_Grass_Light_Space_Top_1 ", Screen);
		Assert.Contains("sprite Tile_Land_Grass_Light_Middle_1 ", Screen);
		Assert.Contains("Grid (384, 16) scale 1x0.1", Screen);
		Assert.Equal(new[] { "Tile_Land_Grass_Light_Space_Top_1" }, Cell(mag, X + 3, H - 1));
		Assert.Equal(new[] { "Tile_Land_Grass_Light_Middle_1" }, Cell(mag, X + 3, H - 2));
		Assert.Empty(Cell(mag, X + 3, H + 1));

		// A pool dug into the ground: its surface waves frame by frame; the bank on its left is a left edge mirrored.
		int Water = _Tile.id.nature.element.water.blue_A;
		for (int x = X - 6; x <= X - 4; x++) {
			for (int y = H - 2; y < H; y++) {
				mag.tile.change.Remove(new Vector2(x, y), _Tile.depth.front);
				Put(mag, x, y, Water);
			}
		}
		Host_.Frames(2);
		Assert.Equal(new[] { "Tile_Water_Top_Left_1" }, Cell(mag, X - 6, H - 1));
		Assert.Equal(new[] { "Tile_Water_Middle_Right" }, Cell(mag, X - 4, H - 2));
		Assert.Equal(new[] { "Tile_Land_Grass_Light_Space_Left_1" }, Cell(mag, X - 7, H - 2, out Tile__Prefab Bank));
		Assert.Equal(-1f, Bank.objs[_Tile.depth.front][0].transform.localScale.x, 3);
		bool Waved = false;
		for (int i = 0; i < 120 && !Waved; i++) {
			Host_.Frame();
			Waved = Cell(mag, X - 5, H - 1)[0] == "Tile_Water_Top_Middle_2";
		}
		Assert.True(Waved);
		Assert.Equal(new[] { "Tile_Water_Middle_Middle" }, Cell(mag, X - 5, H - 2));
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void Neighbours_join_a_run_end_it_turn_its_corners_and_wrap_across_the_worlds_edge () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		int W = mag.tile.world_Size.width, H = mag.tile.world_Size.horizon, X = W / 2;

		// A hole in the ground: the tile above it loses its bottom, those beside it their sides, the diagonal ones
		// a corner; the right corner is the left one mirrored.
		mag.tile.change.Remove(new Vector2(X, H - 3), _Tile.depth.front);
		Host_.Frames(2);
		Assert.Equal(new[] { "Tile_Land_Grass_Light_Space_Bottom_1" }, Cell(mag, X, H - 2));
		Assert.Equal(new[] { "Tile_Land_Grass_Light_Space_Left_1" }, Cell(mag, X + 1, H - 3));
		Assert.Equal(new[] { "Tile_Land_Grass_Light_Middle_4" }, Cell(mag, X + 1, H - 2, out Tile__Prefab Right));
		Assert.Equal(new[] { "Tile_Land_Grass_Light_Middle_4" }, Cell(mag, X - 1, H - 2, out Tile__Prefab Left));
		Assert.Equal(1f, Right.objs[_Tile.depth.front][0].transform.localScale.x, 3);
		Assert.Equal(-1f, Left.objs[_Tile.depth.front][0].transform.localScale.x, 3);

		// Planks in the air across the world's seam make one run; a lone plank is single.
		int Plank = _Tile.id.nature.element.wood.a.single.brown_B.platform;
		foreach (int x in new[] { W - 1, 0, 1, 4 }) { Put(mag, x, H + 2, Plank); }
		mag.player.phy.position.world = new Vector2(MyExtension.TPS(1) + 8, MyExtension.TPS(H));
		Host_.Frames(2);
		Assert.Equal(new Vector2(1, H), mag.player.phy.position.tile);
		Assert.Equal(new[] { "Tile_Wood_A_Single_Platform_Left" }, Cell(mag, W - 1, H + 2));
		Assert.Equal(new[] { "Tile_Wood_A_Single_Platform_Middle" }, Cell(mag, 0, H + 2));
		Assert.Equal(new[] { "Tile_Wood_A_Single_Platform_Right" }, Cell(mag, 1, H + 2));
		Assert.Equal(new[] { "Tile_Wood_A_Single_Platform_Single" }, Cell(mag, 4, H + 2));
		Assert.Equal(_Palette._brown.b._2_5, Cell__Sprite(mag, 0, H + 2).color);

		// The flags the names come from.
		Tile_Sprite__Manager ts = mag.tile_Sprite;
		ts.Same__Container__Slot__Check__Horizontal(mag.tile.tiles, _Tile.depth.front, W - 1, H + 2, Plank);
		Assert.Equal(new[] { false, true }, new[] { ts.tp.term[ts.tp.x_Left], ts.tp.term[ts.tp.x_Right] });
		Assert.Equal(0, ts.tp.loop.x_Right._1);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void Kitchen_bathroom_entrance_playground_clock_cake_and_disc_tiles_keep_their_rules () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		int X = mag.tile.world_Size.width / 2, H = mag.tile.world_Size.horizon;
		_Tile.Id.Park Park = _Tile.id.park;
		_Tile.Id.Home.Entrance.Hide Hide = _Tile.id.home.entrance.hide;
		int[] Row = {
			Park.playground.orange_B.block, Park.playground.green_A.link, Park.playground.blue_A.railing, Park.playground.blue_A.railing,
			_Tile.id.digital.disc.red, _Tile.id.empty,
			_Tile.id.home.kitchen.cupboard_Top.single.red, _Tile.id.home.toilet.cupboard.single.red,
			Hide.umberlla.rack.frame._grey.umberlla.blue_A, Hide.umberlla.close.left.blue_A,
			_Tile.id.home._object.clock.standard.circle.size_1.white.red, _Tile.id.home._object.clock.standard.transparent.size_1.white,
			_Tile.id.candy_Land.cake.cream.pink_B,
		};
		for (int k = 0; k < Row.Length; k++) {
			if (Row[k] != _Tile.id.empty) { Put(mag, X - 6 + k, H, Row[k]); }
		}
		Host_.Frames(2);

		// A link bridges playground pieces of any colour; railings join only their own kind.
		Assert.Equal(new[] { "Tile_Playground_Block_Single" }, Cell(mag, X - 6, H));
		Assert.Equal(new[] { "Tile_Playground_Link_Middle" }, Cell(mag, X - 5, H));
		Assert.Equal(new[] { "Tile_Playground_Railing_Left" }, Cell(mag, X - 4, H));
		Assert.Equal(new[] { "Tile_Playground_Railing_Right" }, Cell(mag, X - 3, H));

		// The kitchen's and the bathroom's cupboards share their colours.
		Assert.Equal(new[] { "Tile_Cupboard_Kitchen_Top_Single_Back", "Tile_Cupboard_Kitchen_Top_Single_Front" }, Cell(mag, X, H));
		Assert.Equal(new[] { "Tile_Cupboard_Toilet_Single_Back", "Tile_Cupboard_Toilet_Single_Front" }, Cell(mag, X + 1, H));
		Assert.Equal(_Palette._red._2, Cell__Sprite(mag, X, H).color);
		Assert.Equal(_Palette._red._2, Cell__Sprite(mag, X + 1, H).color);

		// An umbrella in a rack and one leaning left (its mirror) take the umbrella's colour on cover, band and handle.
		Assert.Equal(new[] { "Tile_Umberlla_Close_Back", "Tile_Umberlla_Close_Middle", "Tile_Umberlla_Close_Front", "Tile_Umberlla_Rack_Frame" }, Cell(mag, X + 2, H));
		Assert.Equal(_Palette._blue.a._2, Cell__Sprite(mag, X + 2, H).color);
		Assert.Equal(_Palette._blue.a._3, Cell__Sprite(mag, X + 3, H, -1, 1).color);
		Assert.Equal(1f, Cell__Sprite(mag, X + 2, H).transform.localScale.x, 3);
		Assert.Equal(-1f, Cell__Sprite(mag, X + 3, H).transform.localScale.x, 3);

		// A transparent clock's border takes its own colour, not the last clock's; a cream its own shade.
		Assert.Equal(_Palette.red, Cell__Sprite(mag, X + 4, H, -1, 1).color);
		Assert.Equal(new[] { "Tile_Clock_1x_Board", "Tile_Clock_1x_Transparent_Border", "Tile_Clock_1x_Hand_Minute", "Tile_Clock_1x_Hand_Clock" }, Cell(mag, X + 5, H));
		Assert.Equal(_Palette.white, Cell__Sprite(mag, X + 5, H, -1, 1).color);
		Assert.Equal(_Palette._pink.b._1, Cell__Sprite(mag, X + 6, H).color);

		// A disc stays still while off and spins a quarter turn a frame of the gear while on.
		UISprite Disc = Cell__Sprite(mag, X - 2, H);
		Assert.Equal("Tile_Disc", Disc.spriteName);
		Assert.Equal(_Palette._red._2, Disc.color);
		Host_.Frames(30);
		Assert.Equal(0f, Disc.transform.localEulerAngles.z, 3);
		mag.tile.tiles[X - 2, H, _Tile.tiles[Row[4]].depth].toggle.state = MyBehaviour.on;
		mag.graphic.Refresh_Now();
		HashSet<float> Angles = new HashSet<float>();
		for (int i = 0; i < 60; i++) {
			Host_.Frame();
			Angles.Add((float)System.Math.Round(Disc.transform.localEulerAngles.z));
		}
		Assert.True(Angles.SetEquals(new[] { 0f, 90f, 180f, 270f }), string.Join(",", Angles));
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void A_saved_world_draws_its_door_pot_pool_and_lit_torch_again () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		int X = mag.tile.world_Size.width / 2, H = mag.tile.world_Size.horizon;
		int Door = _Tile.id.home.door.standard.a.brown_B_Light;
		Assert.Equal(2, _Tile.tiles[Door].size.height);
		Put(mag, X - 3, H + 1, Door);
		Put(mag, X + 2, H, _Tile.id.home.garden.potting.orange_A);
		mag.tile.change.Remove(new Vector2(X + 4, H - 3), _Tile.depth.front);
		Put(mag, X + 4, H - 3, _Tile.id.village.torch.red.front);
		Host_.Command("press UI__Manager.Fade_Set 1 2 " + mag.ui.fade.states.quit);
		Host_.Frames(20);
		Assert.Equal("Title", Host_.scene);

		Host_ = Play.Start(null, Host_.folder);
		mag = Play.Mag(Host_);
		Host_.Frames(2);
		// The door hangs down from its top-left cell: the top cell draws it, the cell under it stays clear.
		Assert.Contains("Tile_Door_Close_Door_Standard", Cell(mag, X - 3, H + 1));
		Assert.True(mag.tile.tiles[X - 3, H, _Tile.tiles[Door].depth].exist);
		Assert.Contains("Tile_Home_Garden_Potting_Orange_A", Cell(mag, X + 2, H));
		// Underground the torch is lit: its flames burn red and it glows.
		List<string> Torch = Cell(mag, X + 4, H - 3);
		Assert.Contains(Torch, Name => Name.StartsWith("Tile_Torch"));
		Assert.True(mag.tile.tiles[X + 4, H - 3, _Tile.tiles[_Tile.id.village.torch.red.front].depth].effect);
		Assert.NotEmpty(mag.tile_Sprite.effect.effects);
		Assert.Empty(Engine.errors);
	}

	static UISprite Cell__Sprite (Manager mag, int X, int Y, int Depth = -1, int K = 0) {
		Cell(mag, X, Y, out Tile__Prefab Prefab);
		return Prefab.sprites[Depth < 0 ? _Tile.depth.front : Depth][K];
	}
}
