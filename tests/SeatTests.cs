/*
 * Checks seated furniture: a chair and a toilet seat the player and run their poses until
 * Stand_Up, and an office chair swaps its tile to face the sitter and back. Each test starts its
 * own game, puts furniture on tile 101,51 in front of the start position and uses the action
 * input.
 */
using UnityEngine;
using Xunit;

public class SeatTests {
	const string Action = "press Player__Input.Action__Began";
	const string Stand_Up = "press Player__State__Special.Stand_Up";

	static string Body (Manager mag) { return mag.player.image.body_Upper_Sprites[0].spriteName; }

	[Fact]
	public void A_chair_seats_the_player_and_a_toilet_runs_its_course_to_the_flush () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Character__State._Id Id = mag.character.state._id;
		mag.tile.change.Add(new Vector2(101, 51), _Tile.id.home.furniture.a.chair_Red, string.Empty);
		Host_.Frames(60);
		Host_.Command(Action);
		// Sitting starts with a jump onto the chair and centres the player on its tile: 101 * 16 +
		// 8 = 1624.
		Assert.Equal(Id.sit.front.jump, mag.player.state);
		Assert.Equal(101 * 16 + 8f, mag.player.phy.position.world.x);
		Host_.Frames(10);
		// After ten frames the view is centred on the chair's column, for example 91 with a
		// display 20 tiles wide.
		Assert.Equal(101 - mag.tile.display_Size.width / 2, mag.graphic.tile.world.bottom_Left.x);
		Assert.Equal(Id.sit.front.standard, mag.player.state);
		Assert.Equal("Player_Body_Upper_Full_Sit_Front_Standard_Idle", Body(mag));
		Host_.Command(Action);
		Assert.Equal(Id.sit.front.action, mag.player.state);
		Host_.Frames(6);
		Assert.Equal(Id.sit.front.standard, mag.player.state);
		Host_.Command(Stand_Up);
		Assert.Equal(Id.idle.standard, mag.player.state);

		mag.tile.change.Add(new Vector2(102, 51), _Tile.id.home.toilet.closestool.white.front, string.Empty);
		Host_.Command(Action);
		Assert.Equal(Id.defecate.front.sit, mag.player.state);
		Host_.Frames(16);
		Assert.Equal(Id.defecate.front.action, mag.player.state);
		// The hand item is saved before the toilet swaps in a tissue, because it must come back
		// after the flush while the player stays seated until Stand_Up.
		int Hand = mag.player.dressing_Id[_Dressing._type.handheld];
		Host_.Frames(60);
		Assert.Equal(_Dressing._id.handheld.tissue.white, mag.player.dressing_Id[_Dressing._type.handheld]);
		Host_.Frames(80);
		Assert.Equal(Hand, mag.player.dressing_Id[_Dressing._type.handheld]);
		Assert.Equal(Id.defecate.front.sit, mag.player.state);
		Assert.Equal(mag.tile.__state.id.closestool, mag.tile.tiles[102, 51, _Tile.depth.front].state.id);
		Host_.Frames(30);
		Assert.Equal(Id.defecate.front.sit, mag.player.state);
		Host_.Command(Stand_Up);
		Assert.Equal(Id.idle.standard, mag.player.state);
	}

	[Fact]
	public void An_office_chair_turns_to_face_the_sitter_and_back_to_the_front_when_it_gets_up () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		mag.tile.change.Add(new Vector2(101, 51), _Tile.id.office.chair.grey.front, string.Empty);
		Assert.Equal(MyBehaviour.right, mag.player.phy.direction);
		Host_.Command(Action);
		Host_.Frames(10);
		// The front-facing chair is replaced by its left-facing variant and the player turns left,
		// although it faced right before; Stand_Up restores the front chair.
		Assert.Equal(_Tile.id.office.hide.chair.grey.left, mag.tile.tiles[101, 51, _Tile.depth.front].id);
		Assert.Equal(mag.character.state._id.sit.side.standard, mag.player.state);
		Assert.Equal(MyBehaviour.left, mag.player.phy.direction);
		Host_.Command(Stand_Up);
		Assert.Equal(_Tile.id.office.chair.grey.front, mag.tile.tiles[101, 51, _Tile.depth.front].id);
	}
}
