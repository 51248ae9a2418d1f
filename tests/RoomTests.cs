/*
 * Runs the game in a multiplayer room with a scripted peer and checks what passes between them:
 * voice, guests, tiles, toggles, slaps, effects and held objects. Room starts the game, steps
 * through the world-create menus, confirms, sends a join command and waits two frames on each side
 * of it. The tests send input as Host commands and inject peer messages with "peer send". They
 * check the local Manager, and they check the Output writer, where lines such as "peer:
 * Receive__Voice ..." record what the peer got. The Join argument lets a test place the peer and
 * set its outfit.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class RoomTests {
	/// <summary>
	/// Join defaults to a plain peer join; tests that need the guest at a given position or outfit
	/// pass a longer join command.
	/// </summary>
	internal static Host Room (StringWriter Output, string Join = "peer join") {
		Host Host_ = Play.Start(Output);
		foreach (string Line in new[] {
			"press Network__Single__Multiplayer__World__Create.Process", "press Network__Single__Multiplayer__World__Create.Process__Input__Button_Bottom",
			"press Network__Single__Multiplayer__World__Create__Configure.Room_Name__Input__Button_Bottom",
			"press Network__Single__Multiplayer__World__Create__Configure.Type__Input__Button_Bottom",
			"press Network__Single__Multiplayer__World__Region.Input__Button 1",
			"press Network__Single__Multiplayer__World__Create__Configure.Setting__Confirm", "press UI__Message.Input__Yes",
			"frames 2", Join, "frames 2" }) {
			Host_.Command(Line);
		}
		return Host_;
	}

	[Fact]
	public void A_held_voice_button_records_up_to_its_limit_and_the_peer_receives_that_length () {
		StringWriter Output = new StringWriter();
		Host Host_ = Room(Output);
		Manager mag = Play.Mag(Host_);
		Host_.Command("press UI__Voice.Input_Began");
		// Holding the voice button for thirty frames keeps recording active; after two more frames
		// the recorded length must be between 0.99 and 1.1 times the frequency, for example 15840
		// to 17600 at a frequency of 16000.
		Host_.Command("hold UI__Voice.Input_Stationary 30");
		Assert.True(mag.multi.chat._voice.record.active);
		Host_.Frames(2);
		Assert.InRange(mag.multi.chat._voice.record.position, mag.multi.chat._voice.frequency * 0.99f, mag.multi.chat._voice.frequency * 1.1f);
		// The peer must get a float array whose length is exactly the recorded position, and the
		// voice label shows SENDING.
		Assert.Contains("peer: Receive__Voice Single[" + mag.multi.chat._voice.record.position + "]", Output.ToString());
		Assert.Equal("SENDING", mag.ui.gameplay.voice_Text_Labels[_Language.font_Type.current].text);

		Host_.Command("press UI__Voice.Input_Began");
		// A hold of 400 frames runs past the time limit, so recording stops on its own, with a
		// length of at most time_Limit times frequency and no more than one percent below it.
		Host_.Command("hold UI__Voice.Input_Stationary 400");
		Assert.False(mag.multi.chat._voice.record.active);
		float Limit = mag.multi.chat._voice.record.time_Limit * mag.multi.chat._voice.frequency;
		Assert.InRange(mag.multi.chat._voice.record.position, Limit * 0.99f, Limit);
		Assert.Contains("peer: Receive__Voice Single[" + mag.multi.chat._voice.record.position + "]", Output.ToString());

		int Voices = _Sound.sources[_Sound._id.se.voice].count;
		// Three comma-separated samples are sent back at the same frequency; the receiver must
		// count three samples and play the voice sound once.
		Host_.Command("peer send Receive__Voice 0,0.5,-0.5 " + mag.multi.chat._voice.frequency);
		Host_.Frames(1);
		Assert.Equal(3, mag.multi.chat._voice.receive.samples);
		Assert.Equal(Voices + 1, _Sound.sources[_Sound._id.se.voice].count);
	}

	[Fact]
	public void A_recording_with_nothing_in_it_is_not_sent () {
		StringWriter Output = new StringWriter();
		Host Host_ = Room(Output);
		Manager mag = Play.Mag(Host_);
		// Starting and stopping at once leaves nothing recorded, and two frames later the peer is
		// expected to have received no voice message at all.
		mag.multi.chat.Voice__Record__Start();
		mag.multi.chat.Voice__Record__Stop_And_Send();
		Host_.Frames(2);
		Assert.DoesNotContain("Receive__Voice", Output.ToString());
	}

	static Character__State._Id Id (Manager mag) { return mag.character.state._id; }

	[Fact]
	public void A_peer_who_joins_comes_as_a_guest_where_it_stands_in_its_outfit_with_its_cursor_and_goes_when_it_leaves () {
		StringWriter Output = new StringWriter();
		int Hat = _Dressing._id.hat.miner.orange + 1;
		// The peer joins at 2600,900 in the two default dressing ids plus a hat one past the
		// orange miner hat, so its hat can be told apart from the player's.
		Host Host_ = Room(Output, "peer join 2600 900 " + _Dressing._id._defaults[0] + " " + _Dressing._id._defaults[1] + " " + Hat);
		Manager mag = Play.Mag(Host_);
		Guest__Main Guest = Assert.Single(mag.guest.guests);
		// The guest takes the peer's number as its name.
		Assert.Equal("2", Guest.name);
		Assert.Equal(new Vector2(2600, 900), Guest.phy.position.world);
		Assert.Equal(Hat, Guest.dressing_Id[_Dressing._type.hat]);
		Assert.Equal(Id(mag).idle.standard, Guest.state);
		Assert.Equal(new Vector2(1000, 100), (Vector2)Guest.transform.localPosition);
		Assert.StartsWith("Player_Hat_" + _Dressing.hats[Hat].hat[0].sprite_Name, Guest.image.head.hat_Upper_Sprites[0].spriteName);
		Assert.NotEqual(mag.player.image.head.hat_Upper_Sprites[0].spriteName, Guest.image.head.hat_Upper_Sprites[0].spriteName);
		// The guest's cursor shows its distance label, which must read 62 here.
		Assert.True(Guest.cursor.distance_Obj.activeSelf);
		Assert.Equal("62", Guest.cursor.distance_Label.text);
		// On joining, the peer is sent the whole world as a string array with one entry per
		// World__Lines line.
		Assert.Contains("peer: Receive__World String[" + mag.data.World__Lines().Count + "] 0", Output.ToString());

		Host_.Command("peer leave");
		Host_.Frames(2);
		Assert.Empty(mag.guest.guests);
		// Unity objects compare equal to null once destroyed, so this checks that leaving
		// destroyed the guest, not just removed it from the list.
		Assert.True(Guest == null);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void Joining_a_room_the_player_finds_its_guests_takes_the_servers_world_and_weather_and_leaving_sends_them_away () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		// Here the scripted peer creates the room and the player quick-joins it, so the player
		// runs as a client.
		Host_.Command("peer create Park");
		Host_.Command("press Network__Single__Multiplayer__World__Join.Process");
		Host_.Command("press Network__Single__Multiplayer__World__Join.Process__Input__Quick_Join");
		Host_.Frames(2);
		Assert.Equal(mag.multi._mode.client, mag.multi.mode);
		Guest__Main Guest = Assert.Single(mag.guest.guests);
		Assert.Equal(mag.player.Position__Start(), Guest.phy.position.world);
		// The player's dressing ids are published in its network properties for others to read.
		Assert.Equal(mag.player.dressing_Id, (int[])PhotonNetwork.player.customProperties[Guest__Manager._property.dressing]);

		int Cup = _Tile.id.drink.cup.eastern.standard;
		PhotonClient Server = PhotonServer.clients[1];
		// The server's world has two lines and snow; afterwards the cup stands at 5,61 and
		// World__Lines counts exactly those two lines, so the received world takes the place of
		// the local one.
		Server.RPC("Receive__World", PhotonNetwork.player, new[] { "3,49," + _Tile.id.nature.element.land.plane.grass.light + ",0,", "5,61," + Cup + ",0," }, mag.bg.weather._id.snow);
		Host_.Frames(2);
		Assert.Equal(Cup, mag.tile.tiles[5, 61, _Tile.tiles[Cup].depth].id);
		Assert.Equal(_Tile.id.empty, mag.tile.tiles[0, 0, 0].id);
		Assert.Equal(2, mag.data.World__Lines().Count);
		Assert.Equal(mag.bg.weather._id.snow, mag.bg.weather.id);
		// A weather change from the peer later overrides the weather that came with the world.
		Host_.Command("peer send Receive__Weather_Change " + mag.bg.weather._id.rain);
		Host_.Frames(2);
		Assert.Equal(mag.bg.weather._id.rain, mag.bg.weather.id);

		// Disconnecting is expected to clear every guest.
		Host_.Command("press Network__Multiplayer.Disconnect__Set");
		Host_.Frames(2);
		Assert.Empty(mag.guest.guests);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void Tiles_a_peer_adds_replaces_and_removes_change_the_world () {
		Host Host_ = Room(new StringWriter());
		Manager mag = Play.Mag(Host_);
		int Cup = _Tile.id.drink.cup.eastern.standard, Depth = _Tile.tiles[Cup].depth;
		int Clock = _Tile.id.home._object.clock.standard.circle.size_1.white.red;
		// The replace message is sent with the cup's depth but checked at the clock's depth, and
		// removal must leave that cell without a tile.
		Host_.Command("peer send Receive__Tile_Add 101 52 " + Depth + " " + Cup);
		Host_.Frames(2);
		Assert.Equal(Cup, mag.tile.tiles[101, 52, Depth].id);
		Host_.Command("peer send Receive__Tile_Replace 101 52 " + Depth + " " + Clock);
		Host_.Frames(2);
		Assert.Equal(Clock, mag.tile.tiles[101, 52, _Tile.tiles[Clock].depth].id);
		Host_.Command("peer send Receive__Tile_Remove 101 52 " + _Tile.tiles[Clock].depth);
		Host_.Frames(2);
		Assert.False(mag.tile.tiles[101, 52, _Tile.tiles[Clock].depth].exist);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void Action_switches_the_door_and_the_lamp_in_front_for_the_peer_too_and_they_stay_so_after_a_restart () {
		StringWriter Output = new StringWriter();
		Host Host_ = Room(Output);
		Manager mag = Play.Mag(Host_);
		int Door = _Tile.id.home.door.standard.a.brown_B_Light, Lamp = _Tile.id.park.lamp.black.white, Depth = _Tile.tiles[Door].depth;
		// A door on tile 101,51 and a lamp on tile 99,51 are placed; the door is switched first,
		// then Left turns the player so the second action reaches the lamp.
		mag.tile.change.Add(new Vector2(101, 51), Door, string.Empty);
		mag.tile.change.Add(new Vector2(99, 51), Lamp, string.Empty);
		Host_.Frames(2);
		Assert.Contains("sprite Tile_Door_Close_Door_Standard ", Host_.Screen());
		// A rose is put in hand first, so the action does not try to pick something up.
		foreach (string Line in new[] { "press Player__Manager.Handheld__Change " + _Dressing._id.handheld.rose.red, "press Player__Input.Action__Began", "frames 20", "press Player__Input.Left__Began", "frames 2", "press Player__Input.Action__Began", "frames 20" }) {
			Host_.Command(Line);
		}
		Assert.Equal(1, mag.tile.tiles[101, 51, Depth].toggle.state);
		Assert.Equal(1, mag.tile.tiles[99, 51, _Tile.tiles[Lamp].depth].toggle.state);
		Assert.Equal(MyBehaviour.left, mag.tile.tiles[99, 51, _Tile.tiles[Lamp].depth].toggle.direction);
		Assert.Contains("sprite Tile_Door_Standard_A ", Host_.Screen());
		// Only the door's toggle is checked in the peer's output; the lamp is then switched back
		// by a peer message that uses the door's depth.
		Assert.Contains("peer: Receive__Tile_Toggle (101, 51) " + Depth + " 1", Output.ToString());
		Host_.Command("peer send Receive__Tile_Toggle 99 51 " + Depth + " 0");
		Host_.Frames(2);
		Assert.Equal(0, mag.tile.tiles[99, 51, _Tile.tiles[Lamp].depth].toggle.state);

		// The fade to the quit state runs for twenty frames, and then a new game started in the
		// same folder must show the door still on and the lamp still off.
		Host_.Command("press UI__Manager.Fade_Set 1 2 " + mag.ui.fade.states.quit);
		Host_.Frames(20);
		mag = Play.Mag(Play.Start(null, Host_.folder));
		Assert.Equal(1, mag.tile.tiles[101, 51, Depth].toggle.state);
		Assert.Equal(0, mag.tile.tiles[99, 51, _Tile.tiles[Lamp].depth].toggle.state);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void The_players_slap_makes_the_guest_reel_and_the_peers_slap_and_effect_reach_the_player () {
		StringWriter Output = new StringWriter();
		// The peer joins at 1622,800, within reach of the player's slap.
		Host Host_ = Room(Output, "peer join 1622 800");
		Manager mag = Play.Mag(Host_);
		Guest__Main Guest = mag.guest.guests[0];
		Host_.Command("press Player__State__Standard__Action__Hand.Slap__Ready False");
		Host_.Command("press Player__State__Standard__Action__Hand.Slap__Action False");
		Host_.Frames(2);
		// The slap sends the peer a slap-bear message and a slap effect, and the guest runs the
		// first slap-bear stage with the matching sprite, moving to the second stage forty frames
		// later.
		Assert.Contains("peer: Receive__Slap_Bear 2 1", Output.ToString());
		Assert.Contains("peer: Receive__Effect " + mag.effect._id.slap, Output.ToString());
		Assert.Equal(Id(mag).slap_Bear._1._1, Guest.state);
		Assert.StartsWith("Player_Body_Upper_Full_Slap_Bear_Standard_1_1", Guest.image.body_Upper_Sprites[0].spriteName);
		Host_.Frames(40);
		Assert.Equal(Id(mag).slap_Bear._2._1, Guest.state);

		// Messages from the peer work the other way: its slap puts the player into a slap-bear
		// state, and its kiss effect shows at the position given.
		Host_.Command("peer send Receive__Slap_Bear 1 2");
		Host_.Command("peer send Receive__Effect " + mag.effect._id.kiss + " 1600 820 1");
		Host_.Frames(1);
		Assert.Equal(Id(mag).slap_Bear._1._2, mag.player.state);
		Assert.Contains(mag.effect.effects, E => E.active && E.id == mag.effect._id.kiss && E.position == new Vector2(1600, 820));

		Host_.Frames(40);
		Host_.Command("press Player__Input.Down__Began");
		// An air kiss arriving while the player squats makes the squat shy; a squat fart then
		// plays locally and is sent to the peer.
		Host_.Command("peer send Receive__Effect " + mag.effect._id.air_Kiss + " 1630 840 1");
		Host_.Command("hold Player__Input.Down__Stationary 1");
		Assert.Equal(Id(mag).squat.shy, mag.player.state);
		Host_.Command("press Player__State__Standard__Ground__Static__Squat.Fart__Ready");
		Host_.Command("hold Player__Input.Down__Stationary 2");
		Assert.Equal(Id(mag).squat.fart.action, mag.player.state);
		Assert.Contains(mag.effect.effects, E => E.active && E.id == mag.effect._id.fart.standard);
		Assert.Contains("peer: Receive__Effect " + mag.effect._id.fart.standard, Output.ToString());
		Host_.Frames(30);
		// Thirty frames on, a kiss effect leaves the player idle, but a fart effect close by turns
		// the idle shy.
		Host_.Command("peer send Receive__Effect " + mag.effect._id.kiss + " 1630 840 1");
		Host_.Frames(1);
		Assert.Equal(Id(mag).idle.standard, mag.player.state);
		Host_.Command("peer send Receive__Effect " + mag.effect._id.fart.standard + " 1616 820 1");
		Host_.Frames(1);
		Assert.Equal(Id(mag).idle.shy, mag.player.state);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void The_peers_held_item_and_the_objects_it_picks_up_and_puts_down_change_on_its_guest () {
		Host Host_ = Room(new StringWriter());
		Manager mag = Play.Mag(Host_);
		Guest__Main Guest = mag.guest.guests[0];
		int Cup = _Dressing._id.handheld.cup.eastern;
		// A hand change from the peer sets the guest's handheld slot and sprite.
		Host_.Command("peer send Receive__Dressing_Change " + _Dressing._type.handheld + " " + Cup);
		Host_.Frames(2);
		Assert.Equal(Cup, Guest.dressing_Id[_Dressing._type.handheld]);
		Assert.Equal("Player_Handheld_Cup__Eastern", Guest.image.handheld_Sprites[0].spriteName);

		Objects__Main Ball = mag.objects.Add(_Objects.id._object.gacha_Ball, new Vector2(1500, 816), MyBehaviour.right);
		// When the peer picks up the ball, the ball gets the guest's name and the id from the
		// message, moves to the guest's position and is reparented under the guest's image root.
		Host_.Command("peer send Receive__Objects_Pick_Up " + Ball.kind_Id + " " + Ball.object_Id + " 3");
		Host_.Frames(2);
		Assert.Equal("2", Ball._parent.name);
		Assert.Equal(3, Ball._parent.id);
		Assert.Equal(Guest.phy.position.world, Ball.phy.position.world);
		Assert.Same(Guest.image.root.transform, Ball.root.transform.parent);
		// Putting it down clears the parent name, sets the position and direction from the message
		// and moves the ball back under the objects root.
		Host_.Command("peer send Receive__Objects_Pick_Down " + Ball.kind_Id + " 3 1700 816 " + MyBehaviour.left);
		Host_.Frames(1);
		Assert.Equal(string.Empty, Ball._parent.name);
		Assert.Equal(1700, Ball.phy.position.world.x);
		Assert.Equal(MyBehaviour.left, Ball.phy.direction);
		Assert.Same(mag.objects.root.transform, Ball.root.transform.parent);

		Objects__Main Bike = mag.objects.Add(_Objects.id._object.bicycle.red, Guest.phy.position.world, MyBehaviour.right);
		// The bike is ridden as guest 2 with id 4, so a light-step message naming that id changes
		// its light.
		mag.objects.Ride(Bike.kind_Id, Bike.object_Id, "2", 4);
		Host_.Command("peer send Receive__Objects_Bicycle_Light_Step " + Bike.kind_Id + " Player__Manager 4 " + Bike.bicycle._light._step.white);
		Host_.Frames(1);
		Assert.Equal(Bike.bicycle._light._step.white, Bike.bicycle._light.step);
		// The peer picks the ball up again and then leaves, and the ball must drop back under the
		// objects root with no parent name.
		Host_.Command("peer send Receive__Objects_Pick_Up " + Ball.kind_Id + " " + Ball.object_Id + " 5");
		Host_.Command("peer leave");
		Host_.Frames(2);
		Assert.Same(mag.objects.root.transform, Ball.root.transform.parent);
		Assert.Equal(string.Empty, Ball._parent.name);
		Assert.Empty(Engine.errors);
	}
}
