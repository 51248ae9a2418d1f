/*
 * Checks a new world, the save and reload of tile changes, the tile id table, collider presets and
 * how a tile taller than one cell points back to its origin. Walk goes through the _Tile.id tables
 * by reflection and collects every int id for the count and distinctness checks. The reload test
 * quits to the title and starts again with Play.Start on the same folder.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

public class WorldTests {
	[Fact]
	public void A_new_world_is_ground_below_the_horizon () {
		Manager mag = Play.Mag(Play.Start());
		int Ground = _Tile.id.nature.element.land.plane.grass.light;
		int Front = _Tile.depth.front;
		// Light grass fills the front layer from row 0 to the row under the horizon across the
		// whole width; the horizon row is empty and the ground's top border is enabled.
		Assert.Equal(Ground, mag.tile.tiles[0, 0, Front].id);
		Assert.Equal(Ground, mag.tile.tiles[mag.tile.world_Size.width - 1, mag.tile.world_Size.horizon - 1, Front].id);
		Assert.Equal(_Tile.id.empty, mag.tile.tiles[5, mag.tile.world_Size.horizon, Front].id);
		Assert.True(mag.tile.colliders[5, mag.tile.world_Size.horizon - 1][_Tile.collider.border.top.enable]);
		Assert.Equal("Nature_Element_Land_Plane_Grass_Light", _Tile.tiles[Ground].data_Name);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void Leaving_to_the_title_and_starting_again_loads_the_saved_world () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		int Rose = _Tile.id.nature._object.rose.red;
		Vector2 Position = new Vector2(7, mag.tile.world_Size.horizon);
		mag.tile.change.Add(Position, Rose, string.Empty);
		mag.tile.change.Remove(new Vector2(8, mag.tile.world_Size.horizon - 1), _Tile.depth.front);
		Host_.Command("press UI__Manager.Fade_Set 1 2 " + mag.ui.fade.states.quit);
		Host_.Frames(20);
		Assert.Equal("Title", Host_.scene);
		Host_ = Play.Start(null, Host_.folder);
		mag = Play.Mag(Host_);
		Assert.Equal(Rose, mag.tile.tiles[7, mag.tile.world_Size.horizon, _Tile.tiles[Rose].depth].id);
		// Only the cell that was removed stays empty after the reload; its neighbour at x = 9 is
		// still ground.
		Assert.False(mag.tile.tiles[8, mag.tile.world_Size.horizon - 1, _Tile.depth.front].exist);
		Assert.True(mag.tile.tiles[9, mag.tile.world_Size.horizon - 1, _Tile.depth.front].exist);
	}

	[Fact]
	public void Every_tile_id_is_distinct_and_inside_its_palette_range () {
		Manager mag = Play.Mag(Play.Start());
		List<int> Ids = new List<int>();
		Walk(_Tile.id, Ids);
		// The walk leaves out number and empty, so with number at 5 it would have to find 4 ints,
		// all of them distinct.
		Assert.Equal(_Tile.id.number - 1, Ids.Count);
		Assert.Equal(Ids.Count, new HashSet<int>(Ids).Count);
		Assert.True(_Tile.Term_Slot_Type_All(_Tile.id.drink.hide.cup.mug.white.left, _Tile.slot_Type.drink));
		Assert.False(_Tile.Term_Slot_Type_Menu(_Tile.id.drink.hide.cup.mug.white.left, _Tile.slot_Type.drink));
		Assert.True(_Tile.Term_Slot_Type_Menu(_Tile.id.park.swing.green_A, _Tile.slot_Type.park));
		Assert.False(_Tile.Term_Slot_Type_All(_Tile.id.park.swing.green_A, _Tile.slot_Type.street));
		_Tile.Id.Left_Right Pair = _Tile.id.nature.element.land.slope.grass.light.stair;
		// The right stair id is the left one plus one.
		Assert.Equal(Pair.left + 1, Pair.right);
		Assert.Equal(_Tile.interact.number, _Tile.tiles[0].interacts.Length);
	}

	/// <summary>
	/// Collects the int fields of each public table and goes into every class-typed field; number
	/// and empty are left out only on the top-level _Tile.id table.
	/// </summary>
	static void Walk (object Table, List<int> Ids) {
		foreach (FieldInfo F in Table.GetType().GetFields()) {
			if (F.FieldType == typeof(int)) {
				if (Table != _Tile.id || (F.Name != "number" && F.Name != "empty")) { Ids.Add((int)F.GetValue(Table)); }
			} else if (F.FieldType.IsClass) {
				Walk(F.GetValue(Table), Ids);
			}
		}
	}

	[Fact]
	public void A_collider_preset_sets_its_flags_and_a_tall_tile_points_at_its_origin () {
		Manager mag = Play.Mag(Play.Start());
		int X = 20, Y = mag.tile.world_Size.horizon;
		// The platform preset lets things through the top and leaves the bottom open; the solid
		// preset clears the pass-through flag and closes the bottom.
		mag.tile.Collider__Set(X, Y, _Tile.depth.front, mag.tile._collider.platform);
		Assert.True(mag.tile.colliders[X, Y][_Tile.collider.border.top.through]);
		Assert.False(mag.tile.Term__Collider__Border__Bottom__Solid(mag.tile.colliders[X, Y]));
		mag.tile.Collider__Set(X, Y, _Tile.depth.front, mag.tile._collider.solid);
		Assert.False(mag.tile.colliders[X, Y][_Tile.collider.border.top.through]);
		Assert.True(mag.tile.Term__Collider__Border__Bottom__Solid(mag.tile.colliders[X, Y]));
		int Door = _Tile.id.home.door.standard.a.grey;
		int Depth = _Tile.tiles[Door].depth;
		mag.tile.change.Add(new Vector2(X, Y), Door, string.Empty);
		// The door's origin is its top cell at (X, Y): asked from the cell below, Origin reports
		// the door's id and that position, while the cell below keeps the empty id itself.
		Tile__Manager._Origin Origin = mag.tile.Origin(new Vector2(X, Y - 1), Depth);
		Assert.Equal(Door, Origin.id);
		Assert.Equal(new Vector2(X, Y), Origin.position);
		Assert.Equal(_Tile.id.empty, mag.tile.tiles[X, Y - 1, Depth].id);
		// Removing through the lower cell removes the whole door at its origin.
		mag.tile.change.Remove(new Vector2(X, Y - 1), Depth);
		Assert.False(mag.tile.tiles[X, Y, Depth].exist);
	}
}
