/*
 * Checks the tile id tables and how placed tiles draw and behave, by driving a started game
 * through its Host and Manager. Id turns a dotted path under _Tile.id into its int by reflection,
 * so InlineData rows and scanned source text can name ids as strings. Names and Sprite both map a
 * world tile to its display cell through mag.converter before reading that cell's prefab. Most
 * tests add tiles with mag.tile.change.Add, advance frames, read back sprites, the tile grid,
 * colliders or the player's hand, and end by checking that Engine.errors is empty.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class TileTableTests {
	/// <summary>
	/// Reads one public field per path segment, starting from _Tile.id: "home.other.platform.black"
	/// reads home, then other, then platform, then black, and casts the last value to int. A
	/// segment that names no public field makes GetField return null, so the next GetValue throws,
	/// and a path that stops on a table instead of an int fails the cast.
	/// </summary>
	static int Id (string Path) {
		object Value = _Tile.id;
		foreach (string Name in Path.Split('.')) { Value = Value.GetType().GetField(Name).GetValue(Value); }
		return (int)Value;
	}
	/// <summary>
	/// Keeps only the sprites at one depth that are active and have alpha above zero, in slot
	/// order, because the tests compare whole arrays and order matters.
	/// </summary>
	static List<string> Names (Manager mag, int X, int Y, int Depth) {
		int I = 0, J = 0;
		mag.converter.Position__Tile_World__To__Tile_Display(ref I, ref J, X, Y);
		Tile__Prefab Prefab = mag.tile.clss[I, J];
		List<string> Names_ = new List<string>();
		for (int k = 0; k < Prefab.objs[Depth].Length; k++) {
			if (Prefab.objs[Depth][k].activeSelf && Prefab.sprites[Depth][k].alpha > 0f) { Names_.Add(Prefab.sprites[Depth][k].spriteName); }
		}
		return Names_;
	}
	/// <summary>
	/// Returns slot 0 at that depth whether or not it is active or visible, so colour and rotation
	/// checks must target a tile that draws into slot 0.
	/// </summary>
	static UISprite Sprite (Manager mag, int X, int Y, int Depth) {
		int I = 0, J = 0;
		mag.converter.Position__Tile_World__To__Tile_Display(ref I, ref J, X, Y);
		return mag.tile.clss[I, J].sprites[Depth][0];
	}

	[Fact]
	public void Every_id_range_the_renderers_test_runs_from_its_first_id_to_its_last () {
		Play.Start();
		string Src = System.AppContext.BaseDirectory;
		// Climbs from the test binary's folder until one of its parents holds src/Game.csproj; if
		// none does, GetDirectoryName ends at null and Path.Combine throws.
		while (!File.Exists(Path.Combine(Src, "src", "Game.csproj"))) { Src = Path.GetDirectoryName(Src); }
		// Matches Inside_Equal calls with two _Tile.id paths, optionally after one leading
		// argument with no comma or parenthesis, and captures the lower and upper path, e.g.
		// Inside_Equal(id,_Tile.id.a.b,_Tile.id.c.d) gives a.b and c.d.
		Regex Range = new Regex(@"Inside_Equal\((?:[^,()]+,)?_Tile\.id\.([\w.]+),_Tile\.id\.([\w.]+)\)");
		int Count = 0;
		foreach (string File_ in Directory.GetFiles(Path.Combine(Src, "src"), "*.cs")) {
			// Line comments are dropped first so commented-out calls are not checked, then all
			// whitespace, so calls split over lines or written with spaces still fit the regex.
			string Text = Regex.Replace(Regex.Replace(File.ReadAllText(File_), @"//[^\n]*", ""), @"\s", "");
			foreach (Match M in Range.Matches(Text)) {
				Assert.True(Id(M.Groups[1].Value) <= Id(M.Groups[2].Value), Path.GetFileName(File_) + ": " + M.Value);
				Count++;
			}
		}
		// The lower bound keeps the test from passing when the scan matches nothing.
		Assert.True(Count >= 313, Count.ToString());
		_Tile.Id.Home.Other.Platform Platform = _Tile.id.home.other.platform;
		foreach (_Tile.Id.Home.Other._Platform P in new[] { Platform.brown_B, Platform.red._2, Platform.grey._4, Platform.black }) {
			// For each of the four platform tables the left stair must come before the standard
			// id, and the front id before the bridge id.
			Assert.True(P.stair.left < P.standard && P.front < P.bridge);
		}
	}

	[Fact]
	public void A_running_gear_turns_and_frames_wallpapers_and_hogsheads_take_their_colours () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		int Y = mag.tile.world_Size.horizon + 1, Front = _Tile.depth.front, Back = _Tile.depth.back;
		mag.tile.change.Add(new Vector2(101, Y), _Tile.id.factory.gear.small.grey.light, string.Empty);
		// Turning the gear's toggle on is what lets its front sprite change from frame to frame;
		// the loop below needs more than one distinct name over 30 frames.
		mag.tile.tiles[101, Y, Front].toggle.state = 1;
		mag.tile.change.Add(new Vector2(99, Y), _Tile.id.home.frame.red._2.square, string.Empty);
		mag.tile.change.Add(new Vector2(98, Y), _Tile.id.home.wallpaper.rhombus.red._2, string.Empty);
		mag.tile.change.Add(new Vector2(97, Y), _Tile.id.home.wallpaper.batten.vertical.black, string.Empty);
		mag.tile.change.Add(new Vector2(102, Y), _Tile.id.workshop.hogshead.red, string.Empty);
		HashSet<string> Gear = new HashSet<string>();
		for (int i = 0; i < 30; i++) {
			Host_.Frame();
			Gear.Add(Names(mag, 101, Y, Front)[0]);
		}
		Assert.True(Gear.Count > 1, string.Join(",", Gear));
		Assert.Equal(new[] { "Tile_Tile_Square_Back", "Tile_Tile_Square_Front" }, Names(mag, 99, Y, Back));
		Assert.Equal(_Palette._red._2, Sprite(mag, 99, Y, Back).color);
		Assert.Equal(new[] { "Tile_Wallpaper_Back", "Tile_Wallpaper_Rhombus" }, Names(mag, 98, Y, Back));
		Assert.NotEqual(Color.white, Sprite(mag, 98, Y, Back).color);
		Assert.StartsWith("Tile_Batten", Names(mag, 97, Y, Back)[0]);
		// A vertical batten is the batten sprite turned 270 degrees about z.
		Assert.Equal(270f, Sprite(mag, 97, Y, Back).transform.localEulerAngles.z);
		Assert.Equal("Tile_Hogshead_Standard_Back", Names(mag, 102, Y, Front)[0]);
		Assert.NotEqual(Color.white, Sprite(mag, 102, Y, Front).color);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void A_text_tile_shows_its_text () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		int Text = _Tile.id.text.string_.standard.black.size_1;
		// The third argument of change.Add carries the text, and the screen dump shows it as a
		// label.
		Assert.Equal(_Tile.type._string, _Tile.tiles[Text].type);
		mag.tile.change.Add(new Vector2(99, 52), Text, "Hi");
		Host_.Frames(2);
		Assert.Contains("label \"Hi\"", Host_.Screen());
		Assert.Empty(Engine.errors);
	}

	/// <summary>
	/// A cup is picked up and put down again after turning left, and lands with the other variant's
	/// left id: in the first row a visible mug comes back as a hidden left mug, in the second a
	/// hidden carton as a visible left carton.
	/// </summary>
	[Theory]
	[InlineData("drink.cup.mug.white.right", "drink.hide.cup.mug.white.left")]
	[InlineData("drink.hide.carton.rectangle.milk.right", "drink.carton.rectangle.milk.left")]
	public void A_cup_or_carton_put_down_facing_left_is_picked_up_again (string Right, string Left) {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		string I = "press Player__Input.";
		int Cup = Id(Right), Depth = _Tile.tiles[Cup].depth;
		mag.tile.change.Add(new Vector2(101, 52), Cup, string.Empty);
		foreach (string Line in new[] { "Up__Began", "Action__Began", "frames 10", "Left__Began", "frames 2", "Up__Began", "Action__Began", "frames 10" }) {
			// Lines that begin with "frames" go to the host as they are; every other line is a
			// button press on Player__Input.
			Host_.Command(Line.StartsWith("frames") ? Line : I + Line);
		}
		Assert.Equal(Id(Left), mag.tile.tiles[99, 52, Depth].id);
		Assert.True(mag.player.Term__Handheld__Empty());
		Host_.Command(I + "Up__Began");
		Host_.Command(I + "Action__Began");
		Host_.Frames(10);
		// Picking it up a second time clears the cell and fills the hand again.
		Assert.False(mag.tile.tiles[99, 52, Depth].exist);
		Assert.False(mag.player.Term__Handheld__Empty());
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void A_wallpaper_added_on_a_blocks_cell_leaves_the_block_holding_a_bicycle () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		int H = mag.tile.world_Size.horizon;
		mag.tile.change.Add(new Vector2(101, H), _Tile.id.nature.element.land.plane.stone, string.Empty);
		mag.tile.change.Add(new Vector2(101, H), _Tile.id.home.wallpaper.rhombus.red._2, string.Empty);
		// The top border is still enabled after the wallpaper is added on the stone's cell.
		Assert.True(mag.tile.colliders[101, H][_Tile.collider.border.top.enable]);
		Objects__Main Bike = mag.objects.Add(_Objects.id._object.bicycle.red, new Vector2(MyExtension.TPS(101) + 8f, MyExtension.TPS(H + 5)), MyBehaviour.right);
		Host_.Frames(60);
		// Dropped five tiles above the stone, the bicycle must come to rest on the stone after 60
		// frames, at the height TPS gives for row H + 1.
		Assert.Equal(MyExtension.TPS(H + 1), Bike.phy.position.world.y, 1);
		mag.tile.change.Remove(new Vector2(101, H), _Tile.depth.back);
		// Removing the back layer, where the wallpaper sits, leaves the stone's top border in
		// place.
		Assert.True(mag.tile.colliders[101, H][_Tile.collider.border.top.enable]);
		Assert.Empty(Engine.errors);
	}
}
