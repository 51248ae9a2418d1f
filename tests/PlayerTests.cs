/*
 * Drives a freshly started game through input and state commands and checks the player's state,
 * sprites, tiles, effects, sounds and network messages as frames pass. Each test calls Play.Start,
 * which uses a new temporary folder, then sends Host commands that name a class and one of its
 * methods, and uses Frames to let time pass before each check. The small static helpers read the
 * shared Manager. Sound counts are compared with a count read just before the action rather than
 * with a fixed number. Most tests end by expecting Engine.errors to be empty.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class PlayerTests {
	const string I = "press Player__Input.";
	const string H = "press Player__State__Standard__Action__Hand.";

	static int State (Manager mag) { return mag.player.state; }
	/// <summary>
	/// Only the first upper-body sprite is read, so asserts on it test the pose's sprite name, not
	/// every layer.
	/// </summary>
	static string Body (Manager mag) { return mag.player.image.body_Upper_Sprites[0].spriteName; }
	static void Tile (Manager mag, int X, int Y, int Id) { mag.tile.change.Add(new Vector2(X, Y), Id, string.Empty); }
	/// <summary>
	/// The Id argument is used only to pick the depth layer to look in; the result is whatever
	/// origin id sits there, so after removal it is expected to be _Tile.id.empty.
	/// </summary>
	static int Id_At (Manager mag, int X, int Y, int Id) { return mag.tile.Origin_Id(new Vector2(X, Y), _Tile.tiles[Id].depth); }
	static bool Holds (Manager mag, string Name) {
		// A sprite counts only while its GameObject is active, so a hidden hand sprite that still
		// has the old name does not count as held; null names are skipped before Contains.
		foreach (UISprite S in mag.player.image.handheld_Sprites) { if (S.gameObject.activeSelf && S.spriteName != null && S.spriteName.Contains(Name)) { return true; } }
		return false;
	}
	static bool Effect (Manager mag, int Id) {
		// Matches any active effect with that id, wherever it is, so one call cannot tell two
		// effects of the same kind apart.
		foreach (Effect__Manager.Effects E in mag.effect.effects) { if (E.active && E.id == Id) { return true; } }
		return false;
	}

	[Fact]
	public void Standing_squatting_looking_turning_stunned_and_slapped () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Character__State._Id Id = mag.character.state._id;
		// The arm angle is read once and compared ten frames later, so the check passes only if
		// the idle animation moves the arm.
		float Arm = mag.player.image.arm_Right_Upper_Root.transform.localEulerAngles.z;
		Host_.Frames(10);
		Assert.NotEqual(Arm, mag.player.image.arm_Right_Upper_Root.transform.localEulerAngles.z);

		Host_.Command(I + "Down__Began");
		Host_.Command("hold Player__Input.Down__Stationary 10");
		// The squat state is checked while the hold is still in effect; two more frames after it
		// ends must bring the player back to idle.
		Assert.Equal(Id.squat.standard, State(mag));
		Assert.Contains("Squat", Body(mag));
		Host_.Frames(2);
		Assert.Equal(Id.idle.standard, State(mag));

		Host_.Command(I + "Up__Began");
		Host_.Command("hold Player__Input.Up__Stationary 10");
		Assert.Equal(Id.look_Up.standard, State(mag));
		Host_.Frames(2);
		Assert.Equal(Id.idle.standard, State(mag));

		Host_.Command(I + "Left__Began");
		Assert.Equal(MyBehaviour.left, mag.player.phy.direction);
		// Facing left is shown by mirroring the image root, so its x scale flips to -1.
		Assert.Equal(-1f, mag.player.image.root.transform.localScale.x);

		Host_.Command("press Player__State__Standard__Ground__Static.Stun");
		Assert.Equal(Id.stun.standard._1, State(mag));
		Host_.Frames(32);
		Assert.Equal(Id.idle.standard, State(mag));

		// The trailing 2 picks the second variant of the first slap-bear stage; twenty frames
		// later the state moves on to the second stage of the same variant.
		Host_.Command("press Player__State__Standard__Ground__Static.Slap_Bear__1 2");
		Assert.Equal(Id.slap_Bear._1._2, State(mag));
		Host_.Frames(20);
		Assert.Equal(Id.slap_Bear._2._2, State(mag));
		Host_.Command(I + "Action__Began");
		Assert.Equal(Id.action.standard, State(mag));
		Host_.Frames(10);
		Assert.Equal(Id.idle.standard, State(mag));
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void The_action_button_opens_the_game_or_the_clock_in_front_picks_up_and_puts_down () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Character__State._Id Id = mag.character.state._id;
		// A room is created, and a second client joins it and logs every call it receives as the
		// method name followed by its space-joined arguments, so later asserts can look for exact
		// strings in Got.
		PhotonNetwork.ConnectToRegion("eu");
		PhotonNetwork.CreateRoom("Room", Network__Multiplayer.Room__Options(Global.multiplayer.world.create.room._type._public, ""));
		List<string> Got = new List<string>();
		PhotonClient Peer = new PhotonClient((Method, Args) => Got.Add(Method + " " + string.Join(" ", Args)));
		Peer.Connect("eu");
		Peer.JoinRoom("Room");
		// One frame is stepped so the join is in effect before any input is sent.
		Host_.Frames(1);

		Host_.Command(I + "Action__Began");
		Assert.Equal(Id.action.standard, State(mag));
		Assert.Equal("Player_Body_Upper_Full_Action_Standard_Standard_1", Body(mag));
		Host_.Command("hold Player__Input.Action__Stationary 8");
		Assert.Equal("Player_Body_Upper_Full_Action_Standard_Standard_2", Body(mag));
		Host_.Frames(2);
		Assert.Equal(Id.idle.standard, State(mag));

		// A table game placed on this tile makes the next action open its gameplay state, and the
		// UI records the tile it came from.
		Tile(mag, 101, 51, _Tile.id.shop.table_Game.penguin_Trap);
		Host_.Command(I + "Action__Began");
		Assert.True(mag.main.Term__State(_State.gameplay.penguin_Trap));
		Assert.Equal(new Vector2(101, 51), mag.ui.gameplay.penguin_Trap.table_Game.position);
		Host_.Frames(60);
		Assert.NotNull(mag.ui.gameplay.penguin_Trap.cls);
		Host_.Command("press UI__Gameplay__Penguin_Trap.Close");
		Host_.Frames(30);
		Assert.True(mag.main.Term__State(_State.gameplay.active));

		// The clock is put one row up, so Up__Began is sent first to aim the action at that row;
		// opening the clock leaves the player idle.
		int Clock = _Tile.id.home._object.clock.standard.circle.size_1.white.red;
		Tile(mag, 101, 52, Clock);
		Host_.Command(I + "Up__Began");
		Host_.Command(I + "Action__Began");
		Assert.True(mag.ui.gameplay.clock.root.activeSelf);
		Assert.Equal(Clock, mag.ui.gameplay.clock.tile_Id);
		Assert.Equal(Id.idle.standard, State(mag));
		Host_.Command("press UI__Gameplay__Clock.Close");
		Assert.False(mag.ui.gameplay.clock.root.activeSelf);

		int Cup = _Tile.id.drink.cup.eastern.standard;
		// The clock is removed at its own depth before the cup goes on the same cell, so the later
		// pick-up finds only the cup.
		mag.tile.change.Remove(new Vector2(101, 52), _Tile.tiles[Clock].depth);
		Tile(mag, 101, 52, Cup);
		Host_.Command(I + "Up__Began");
		Host_.Command(I + "Action__Began");
		// Picking up empties the tile, puts the matching cup in the handheld slot and shows it; a
		// second Up and Action ten frames later puts it back.
		Assert.Equal(Id.action.up, State(mag));
		Assert.Equal(_Tile.id.empty, Id_At(mag, 101, 52, Cup));
		Assert.Equal(_Dressing._id.handheld.cup.eastern, mag.player.dressing_Id[_Dressing._type.handheld]);
		Assert.True(Holds(mag, "Cup"));
		Host_.Frames(10);
		Host_.Command(I + "Up__Began");
		Host_.Command(I + "Action__Began");
		Host_.Frames(2);
		Assert.Equal(Cup, Id_At(mag, 101, 52, Cup));
		Assert.True(mag.player.Term__Handheld__Empty());
		Assert.False(Holds(mag, "Cup"));
		// Both the tile placement and the emptied hand are expected to reach the joined client as
		// messages.
		Assert.Contains("Receive__Tile_Add (101, 52) " + _Tile.tiles[Cup].depth + " " + Cup, Got);
		Assert.Contains("Receive__Dressing_Change " + _Dressing._type.handheld + " " + mag.player.dressing_Id[_Dressing._type.handheld], Got);

		int Swing = _Tile.id.park.swing.orange_B;
		// A swing one row down is used by squatting (Down, then Action), which sets the swing
		// tile's state.
		Tile(mag, 101, 50, Swing);
		Host_.Frames(10);
		Host_.Command(I + "Down__Began");
		Host_.Command(I + "Action__Began");
		Assert.Equal(Id.squat.action, State(mag));
		Assert.Equal(mag.tile.__state.id.swing, mag.tile.tiles[101, 50, _Tile.tiles[Swing].depth].state.id);
		Host_.Frames(10);
		Assert.Equal(Id.idle.standard, State(mag));

		Host_.Command(I + "Left__Began");
		Tile(mag, 99, 50, _Tile.id.nature._object.flower.single.yellow);
		Host_.Command(I + "Down__Began");
		Host_.Command(I + "Action__Began");
		Host_.Command("hold Player__Input.Down__Stationary 10");
		// Assert.Single expects the yellow flower's hand change to be sent exactly once, even
		// while Down is held for ten frames after the action.
		Assert.Single(Got, G => G == "Receive__Dressing_Change " + _Dressing._type.handheld + " " + _Dressing._id.handheld.flower.single.yellow);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void Every_hand_action_runs_from_its_start_to_its_end () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Character__State._Id Id = mag.character.state._id;
		Effect__Manager.__Id Eff = mag.effect._id;

		int Food = _Tile.id.food.bread;
		Tile(mag, 101, 51, Food);
		// The hand-action methods are pressed directly to skip input; each block waits out its
		// animation and checks the return to idle before the next one starts.
		Host_.Command(H + "Eat__Tile__Ready");
		Host_.Frames(10);
		Assert.Equal(Id.eat.action, State(mag));
		Assert.Equal(_Tile.id.empty, Id_At(mag, 101, 51, Food));
		Assert.True(Effect(mag, Eff.eat));
		Host_.Frames(20);
		Assert.Equal(Id.idle.standard, State(mag));

		Host_.Command(H + "Kiss__Ready");
		Host_.Frames(7);
		Assert.Equal(Id.kiss.action, State(mag));
		Assert.True(Effect(mag, Eff.kiss));
		Host_.Frames(16);
		Assert.Equal(Id.kiss.end, State(mag));
		// Kiss__Combo from the end pose leads back into the kiss action, and Air_Kiss__Ready
		// starts the air kiss from there.
		Host_.Command(H + "Kiss__Combo");
		Host_.Frames(16);
		Assert.Equal(Id.kiss.action, State(mag));
		Host_.Command(H + "Air_Kiss__Ready");
		Host_.Frames(7);
		Assert.Equal(Id.air_Kiss.action, State(mag));
		Assert.True(Effect(mag, Eff.air_Kiss));
		Host_.Frames(40);
		Assert.Equal(Id.idle.standard, State(mag));

		// Clapping plays its sound twice: the count rises by one after fourteen frames and by two
		// after thirty more.
		int Claps = _Sound.sources[_Sound._id.se.clapping].count;
		Host_.Command(H + "Clapping__Action");
		Host_.Frames(2);
		Host_.Command(I + "Action__Began");
		Host_.Frames(14);
		Assert.Equal(Id.clapping.action, State(mag));
		Assert.Equal(Claps + 1, _Sound.sources[_Sound._id.se.clapping].count);
		Host_.Frames(30);
		Assert.Equal(Claps + 2, _Sound.sources[_Sound._id.se.clapping].count);
		Assert.Equal(Id.idle.standard, State(mag));

		// A guest is placed sixteen units to the player's right and a gacha ball is added on tile
		// 101,51, and the slap is expected to play the hit sound twice with both in reach.
		Player Other = new Player { ID = 9 };
		Other.customProperties[Guest__Manager._property.position] = mag.player.phy.position.world + new Vector2(16, 0);
		mag.guest.Add(Other);
		Guest__Main Guest = mag.guest.guests[0];
		mag.objects.Add_Gacha_Ball_Player(new Vector2(101, 51), MyBehaviour.right);
		int Hits = _Sound.sources[_Sound._id.se.slap.hit].count;
		Host_.Command(H + "Slap__Ready False");
		Assert.Equal(Id.slap._1.ready, State(mag));
		Host_.Command(H + "Slap__Action False");
		Assert.Equal(Id.slap_Bear._1._1, Guest.state);
		Assert.Equal(Hits + 2, _Sound.sources[_Sound._id.se.slap.hit].count);
		Assert.True(Effect(mag, Eff.slap));
		Host_.Command(I + "Action__Began");
		Host_.Frames(5);
		Assert.Equal(Id.slap._2.action, State(mag));
		Assert.Equal(Id.slap_Bear._1._2, Guest.state);
		Host_.Frames(30);
		Assert.Equal(Id.idle.standard, State(mag));
		// The guest is removed so it does not affect the actions that follow.
		mag.guest.Remove(0);

		Host_.Command(H + "Rock_Paper_Scissors__Ready__Animation");
		// The step is saved so the check can show that the ready animation advanced during ten
		// frames.
		int Ready = mag.player.__state.step;
		Host_.Frames(10);
		Assert.NotEqual(Ready, mag.player.__state.step);
		Host_.Command(H + "Rock_Paper_Scissors__Rock");
		Assert.Equal(Id.rock_Paper_Scissors.rock, State(mag));
		Assert.True(Effect(mag, Eff.rock_Paper_Scissors));

		Host_.Frames(20);
		Host_.Command(H + "Fart__Ready");
		Host_.Frames(1);
		Assert.Equal(Id.fart.action, State(mag));
		Assert.True(Effect(mag, Eff.fart.standard));
		Host_.Frames(20);
		Assert.Equal(Id.idle.standard, State(mag));

		int Tnt = _Tile.id.factory.tnt.explosive.white;
		// With explosive TNT next to the player, a held fart stays in its ready state and offsets
		// the image pivot; the next frame fires a charged fart, which removes the TNT tile and
		// puts the pivot back at zero.
		Tile(mag, 99, 51, Tnt);
		Host_.Command(H + "Fart__Ready");
		Host_.Command("hold Player__Input.Action__Stationary 20");
		Assert.Equal(Id.fart.ready, State(mag));
		Assert.NotEqual(0f, mag.player.image_Pivot.transform.localPosition.x);
		Host_.Frames(1);
		Assert.Equal(Id.fart.action, State(mag));
		Assert.True(Effect(mag, Eff.fart.charge));
		Assert.Equal(_Tile.id.empty, Id_At(mag, 99, 51, Tnt));
		Assert.Equal(0f, mag.player.image_Pivot.transform.localPosition.x);
		Host_.Frames(20);
		Assert.Equal(Id.idle.standard, State(mag));
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void A_leap_falls_to_the_ground_and_slows_to_rest_a_wall_stops_the_body_and_the_world_wraps () {
		// A squat fart with TNT beside the player turns into a slide; the loop records the highest
		// y until the slide ends or ninety frames pass, and then the body must rest on the ground
		// at y 800 with no horizontal speed.
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Physics__Manager.Physics Phy = mag.player.phy;
		int Tnt = _Tile.id.factory.tnt.explosive.white;
		Tile(mag, 99, 50, Tnt);
		Host_.Command(I + "Down__Began");
		Host_.Command("press Player__State__Standard__Ground__Static__Squat.Fart__Ready");
		Host_.Command("hold Player__Input.Action__Stationary 25");
		Host_.Frames(1);
		Assert.Equal(mag.character.state._id.slide, State(mag));
		Assert.Equal(_Tile.id.empty, Id_At(mag, 99, 50, Tnt));
		float Top = 0f;
		for (int i = 0; i < 90 && State(mag) == mag.character.state._id.slide; i++) {
			Host_.Frames(1);
			Top = System.Math.Max(Top, mag.player.phy.position.world.y);
		}
		Phy = mag.player.phy;
		Assert.True(Top > 820f);
		Assert.Equal(800f, Phy.position.world.y);
		Assert.True(Phy.contact.bottom);
		Assert.True(Phy.position.world.x > 1640f);
		Assert.Equal(0f, Phy.speed.x);
		Assert.Equal(mag.character.state._id.idle.standard, State(mag));

		// Dividing x by 16 gives the tile column, so the ground tile goes two columns ahead: at x
		// 1650 that is column 105, and the body must stop at 105 * 16 - 6 = 1674.
		int Column = (int)(Phy.position.world.x / 16) + 2;
		Tile(mag, Column, 50, _Tile.id.nature.element.land.plane.grass.light);
		Phy.speed.x = 200f;
		bool Bounce = false;
		for (int i = 0; i < 10 && !Bounce; i++) {
			Host_.Frames(1);
			Bounce = mag.physics.Term_Border_Bounce_Horizontal(Phy);
		}
		Assert.True(Bounce);
		Assert.Equal(0f, Phy.speed.x);
		Assert.Equal(Column * 16 - 6f, Phy.position.world.x, 1);

		// Starting at x 2 and moving left, the body must wrap to the far edge of the world, for
		// example x 3198 and tile column 199 in a world 200 tiles wide.
		Phy.position.world = new Vector2(2f, 800f);
		Phy.speed.x = -60f;
		Host_.Frames(2);
		Assert.Equal(16 * mag.tile.world_Size.width - 2f, Phy.position.world.x, 1);
		Assert.Equal(mag.tile.world_Size.width - 1, mag.player.phy.position.tile.x);
		Assert.Empty(Engine.errors);
	}
}
