/*
 * Moves the player with input commands and tile changes, then checks its state, position and the
 * view. The tests cover running, braking and turning, carrying a bicycle, falling when a peer
 * removes the floor, and using stairs and ladders. Tile adds a tile at a tile coordinate with an
 * empty extra string. Positions are checked in world units, where a ladder at tile 101 puts the
 * player at x 1624.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class MovingTests {
	const string I = "press Player__Input.";

	static void Tile (Manager mag, int X, int Y, int Id) { mag.tile.change.Add(new Vector2(X, Y), Id, string.Empty); }

	[Fact]
	public void Pressed_twice_the_player_runs_the_view_following_lets_go_and_brakes_pressed_once_it_only_turns_carrying_it_runs_carrying () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Character__State._Id Id = mag.character.state._id;
		// Two presses of Right start a run, while a single press of Left later only turns the
		// player.
		Host_.Command(I + "Right__Began");
		Host_.Command(I + "Right__Began");
		Host_.Command("hold Player__Input.Right__Stationary 20");
		Assert.Equal(Id.run.standard, mag.player.state);
		Assert.Contains("Player_Body_Upper_Full_Run_Standard_", mag.player.image.body_Upper_Sprites[0].spriteName);
		Assert.Equal(104f, mag.player.phy.position.tile.x);
		// The view's bottom-left x lies half the display width to the left of the player's tile
		// column, 104.
		Assert.Equal(104f - mag.tile.display_Size.width / 2, mag.graphic.tile.world.bottom_Left.x);
		Host_.Frames(2);
		// Two frames after the hold ends the player brakes, and ten frames later it stands between
		// x 1672 and 1690.
		Assert.Equal(Id.brake.standard, mag.player.state);
		Host_.Frames(10);
		Assert.Equal(Id.idle.standard, mag.player.state);
		float X = mag.player.phy.position.world.x;
		Assert.InRange(X, 1672f, 1690f);

		Host_.Command(I + "Left__Began");
		Host_.Command("hold Player__Input.Left__Stationary 10");
		Assert.Equal(Id.idle.standard, mag.player.state);
		Assert.Equal(MyBehaviour.left, mag.player.phy.direction);
		// A single Left press turns the player to face left without moving it.
		Assert.Equal(X, mag.player.phy.position.world.x);

		// The bicycle is put 16 to the player's left, and Down picks it up.
		Objects__Main Bike = mag.objects.Add(_Objects.id._object.bicycle.red, mag.player.phy.position.world + new Vector2(-16f, 0f), MyBehaviour.right);
		Host_.Frames(1);
		Host_.Command(I + "Down__Began");
		Host_.Frames(10);
		Host_.Command(I + "Left__Began");
		Host_.Command(I + "Left__Began");
		Host_.Command("hold Player__Input.Left__Stationary 10");
		Assert.Equal(Id.run.carry, mag.player.state);
		Assert.True(mag.player.phy.position.world.x < X - 16f);
		// While carrying, the bicycle's world position is the player's.
		Assert.Equal(mag.player.phy.position.world, Bike.phy.position.world);
		Host_.Frames(12);
		Assert.Equal(Id.idle.carry, mag.player.state);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void A_peer_takes_the_floor_away_the_player_falls_onto_the_ground_below_and_each_phone_sees_the_other_move () {
		// The room starts with a peer joined at (1640, 800), so there is exactly one guest.
		Host Host_ = RoomTests.Room(new StringWriter(), "peer join 1640 800");
		Manager mag = Play.Mag(Host_);
		Guest__Main Guest = Assert.Single(mag.guest.guests);
		// The peer removes the grass at tile (100, 49) at that tile's depth; the player falls in
		// the jump state and lands at (1608, 784).
		Host_.Command("peer send Receive__Tile_Remove 100 49 " + _Tile.tiles[_Tile.id.nature.element.land.plane.grass.light].depth);
		Host_.Frames(3);
		Assert.Equal(mag.character.state._id.jump.standard, mag.player.state);
		Host_.Frames(20);
		Assert.Equal(mag.character.state._id.idle.standard, mag.player.state);
		Assert.Equal(new Vector2(1608f, 784f), mag.player.phy.position.world);
		// The player's network custom properties hold its position as a Vector2 equal to its world
		// position.
		Assert.Equal(mag.player.phy.position.world, (Vector2)PhotonNetwork.player.customProperties[Guest__Manager._property.position]);

		// A peer's move reaches its guest within one frame.
		Host_.Command("peer move 1700 816");
		Host_.Frames(1);
		Assert.Equal(new Vector2(1700f, 816f), Guest.phy.position.world);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void Up_goes_up_the_stair_in_front_and_off_at_its_top_down_goes_down_it_again () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Character__State._Id Id = mag.character.state._id;
		// Up walks up the stair at (101, 50), showing the player's back; at the top the player
		// stands at (1632, 816) and is still there two frames later.
		Tile(mag, 101, 50, _Tile.id.nature.element.land.slope.grass.light.stair.left);
		Host_.Command(I + "Up__Began");
		Host_.Command("hold Player__Input.Up__Stationary 10");
		Assert.Equal(Id.stair.up.walk, mag.player.state);
		Assert.Contains("Walk_Back", mag.player.image.body_Upper_Sprites[0].spriteName);
		Host_.Command("hold Player__Input.Up__Stationary 20");
		Assert.Equal(Id.idle.standard, mag.player.state);
		Assert.Equal(new Vector2(1632f, 816f), mag.player.phy.position.world);
		Host_.Frames(2);
		Assert.Equal(new Vector2(1632f, 816f), mag.player.phy.position.world);

		Host_.Command(I + "Down__Began");
		Host_.Command("hold Player__Input.Down__Stationary 10");
		Assert.Equal(Id.stair.down.walk, mag.player.state);
		Assert.Contains("Walk_Front", mag.player.image.body_Upper_Sprites[0].spriteName);
		Host_.Frames(2);
		// Two frames after the hold on the way down the player stands on the stair; two Down
		// presses then run down, ending at (1608, 800).
		Assert.Equal(Id.stair.down.idle, mag.player.state);
		Host_.Command(I + "Down__Began");
		Host_.Command(I + "Down__Began");
		Host_.Command("hold Player__Input.Down__Stationary 2");
		Assert.Equal(Id.stair.down.run, mag.player.state);
		Host_.Command("hold Player__Input.Down__Stationary 8");
		Assert.Equal(Id.idle.standard, mag.player.state);
		Assert.Equal(new Vector2(1608f, 800f), mag.player.phy.position.world);
		Host_.Command(I + "Right__Began");
		Host_.Command(I + "Right__Began");
		Host_.Command("hold Player__Input.Right__Stationary 20");
		// After a run to the right from there, the test expects x to stay between 1608 and 1610.
		Assert.InRange(mag.player.phy.position.world.x, 1608f, 1610f);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void Where_its_stair_or_ladder_goes_the_player_falls_and_lands () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Character__State._Id Id = mag.character.state._id;
		int Stair = _Tile.id.nature.element.land.slope.grass.light.stair.left, Ladder = _Tile.id.workshop.ladder.a.grey;
		Tile(mag, 101, 50, Stair);
		Host_.Command(I + "Up__Began");
		Host_.Command("hold Player__Input.Up__Stationary 5");
		Host_.Frames(1);
		Assert.Equal(Id.stair.up.idle, mag.player.state);
		// Removing the stair under the player makes it fall in the jump state and then stand.
		mag.tile.change.Remove(new Vector2(101, 50), _Tile.tiles[Stair].depth);
		Host_.Frames(2);
		Assert.Equal(Id.jump.standard, mag.player.state);
		Host_.Frames(20);
		Assert.Equal(Id.idle.standard, mag.player.state);

		// The ladder goes in the player's own tile column, at rows 50 and 51.
		int X = (int)mag.player.phy.position.tile.x;
		Tile(mag, X, 50, Ladder);
		Tile(mag, X, 51, Ladder);
		Host_.Command(I + "Up__Began");
		Host_.Frames(10);
		Assert.Equal(Id.climb.idle, mag.player.state);
		mag.tile.change.Remove(new Vector2(X, 51), _Tile.tiles[Ladder].depth);
		mag.tile.change.Remove(new Vector2(X, 50), _Tile.tiles[Ladder].depth);
		Host_.Frames(20);
		Assert.Equal(Id.idle.standard, mag.player.state);
		// With both ladder tiles removed the player lands back at y 800.
		Assert.Equal(800f, mag.player.phy.position.world.y);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void Up_takes_hold_of_the_ladder_in_front_held_it_climbs_fast_and_gets_off_onto_the_floor_beside_its_top () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Character__State._Id Id = mag.character.state._id;
		// A ladder three tiles tall at column 101, with grass at (102, 52) beside its top.
		for (int Y = 50; Y <= 52; Y++) { Tile(mag, 101, Y, _Tile.id.workshop.ladder.a.grey); }
		Tile(mag, 102, 52, _Tile.id.nature.element.land.plane.grass.light);
		Host_.Command(I + "Up__Began");
		Host_.Frames(3);
		Assert.Equal(Id.climb.move.standard, mag.player.state);
		// Taking hold moves the player to x 101 * 16 + 8 = 1624 and climbs; 5 frames later it
		// holds still between y 805 and 815.
		Assert.Equal(1624f, mag.player.phy.position.world.x);
		Host_.Frames(5);
		Assert.Equal(Id.climb.idle, mag.player.state);
		float Y_ = mag.player.phy.position.world.y;
		Assert.InRange(Y_, 805f, 815f);

		// A second Up, held, climbs fast; the player gets off at the top onto the grass at (1640,
		// 848) and stays there.
		Host_.Command(I + "Up__Began");
		Host_.Command("hold Player__Input.Up__Stationary 10");
		Assert.Equal(Id.climb.move.fast, mag.player.state);
		Host_.Command("hold Player__Input.Up__Stationary 20");
		Assert.Equal(Id.idle.standard, mag.player.state);
		Assert.Equal(new Vector2(1640f, 848f), mag.player.phy.position.world);
		Host_.Frames(2);
		Assert.Equal(new Vector2(1640f, 848f), mag.player.phy.position.world);
		Assert.Empty(Engine.errors);
	}
}
