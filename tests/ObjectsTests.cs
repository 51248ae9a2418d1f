/*
 * Exercises world objects, a bicycle and a gacha ball. Each test spawns them through
 * mag.objects.Add or a gacha tile, sends player inputs, steps frames, and checks object state,
 * parenting, sprites and physics. The bicycle tests follow it from the ground into the player's
 * hands, through a throw and a ride, and through the bell and lamp changes sent to a peer. Other
 * tests cover the gacha machine, saving and reloading the world, falls, liquid, conveyor belts,
 * the speed limit and the lamp's glow by night and day. Every test ends by asserting that no
 * engine errors were logged.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class ObjectsTests {
	/// <summary>
	/// Command prefix for player inputs; the input and phase are appended, as in I + "Down__Began".
	/// </summary>
	const string I = "press Player__Input.";

	/// <summary>
	/// A red bicycle on the ground a tile right of the player.
	/// </summary>
	static Objects__Main Bicycle (Host Host_, Manager mag) {
		// Add takes the kind, a world position and the facing; here the position is the player's
		// own plus the offset.
		Objects__Main Bike = mag.objects.Add(_Objects.id._object.bicycle.red, mag.player.phy.position.world + new Vector2(16f, 0f), MyBehaviour.right);
		// One frame passes so the new bicycle has run an update before the caller inspects it.
		Host_.Frames(1);
		return Bike;
	}
	/// <summary>
	/// Name of the sprite in the given sprite slot of the object.
	/// </summary>
	static string Sprite (Objects__Main Main, int Id) { return Main.sprites[Id].spriteName; }
	/// <summary>
	/// World height of the horizon row, used as the resting height: a bicycle settles exactly on it
	/// and a gacha ball 5 above it.
	/// </summary>
	static float Ground (Manager mag) { return MyExtension.TPS(mag.tile.world_Size.horizon); }

	[Fact]
	public void The_player_picks_up_a_bicycle_carries_it_and_puts_it_down () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Character__State._Id Id = mag.character.state._id;
		Objects__Main Bike = Bicycle(Host_, mag);
		Assert.Contains("      Bicycle (24, 0)\n        pivot (0, 5)\n          objs_0 (0, 0) sprite Objects_Bicycle_Side_Wheel_Net_1", Host_.Screen());

		// Pressing down beside the bicycle picks it up: the player enters the pick state, and the
		// bicycle is reparented under the player's image pivot at the pick offset.
		Host_.Command(I + "Down__Began");
		Assert.Equal(Id.pick.objects.up, mag.player.state);
		Assert.Equal(mag.objects.__state._id.carry, Bike.state);
		Assert.Same(mag.player.image_Pivot.transform, Bike.root.transform.parent);
		Assert.Equal(mag.character.part.objects.position.pick, (Vector2)Bike.root.transform.localPosition);
		// Ten frames finish the pick, moving the bicycle to the carry offset with static pedals.
		Host_.Frames(10);
		Assert.Equal(Id.idle.carry, mag.player.state);
		Assert.Equal(mag.character.part.objects.position.carry, (Vector2)Bike.root.transform.localPosition);
		Assert.Equal("Objects_Bicycle_Side_Pedal_Static", Sprite(Bike, Bike.bicycle.__sprite.id.pedal));
		Assert.True(mag.objects.Term__State_Parent(Bike.kind_Id, Bike.object_Id));
		// While carried it moves with the player, so both world positions match after five frames
		// walking right.
		Host_.Command("hold Player__Input.Right__Stationary 5");
		Assert.Equal(mag.player.phy.position.world, Bike.phy.position.world);

		// Pressing down again puts it back under the objects root, ending the parent link; ten
		// frames let it reach the ground.
		Host_.Command(I + "Down__Began");
		Host_.Frames(10);
		Assert.Equal(Id.idle.standard, mag.player.state);
		Assert.Same(mag.objects.root.transform, Bike.root.transform.parent);
		Assert.False(mag.objects.Term__State_Parent(Bike.kind_Id, Bike.object_Id));
		Assert.Equal(Bike.bicycle.__state.id.standard, Bike.state);
		Assert.Equal(Ground(mag), Bike.phy.position.world.y);
		Assert.True(Bike.phy.contact.bottom);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void Looking_up_with_a_bicycle_the_action_throws_it_up_and_it_falls_back () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Character__State._Id Id = mag.character.state._id;
		Objects__Main Bike = Bicycle(Host_, mag);
		Host_.Command(I + "Down__Began");
		Host_.Frames(10);
		// Up must be begun and held a frame to reach the look-up carry state before the action
		// charges the throw.
		Host_.Command(I + "Up__Began");
		Host_.Command("hold Player__Input.Up__Stationary 1");
		Assert.Equal(Id.look_Up.carry, mag.player.state);
		Host_.Command(I + "Action__Began");
		Host_.Command("hold Player__Input.Up__Stationary 1");
		Assert.Equal(Id.look_Up.throw_Charge, mag.player.state);
		// A frame later the throw fires, the player no longer holds the object, and the bicycle
		// updates on its own.
		Host_.Frames(1);
		Assert.Equal(Id._throw.action.up, mag.player.state);
		Assert.Null(mag.player.objects.cls);
		Assert.True(Bike.Term_Update());
		Host_.Frames(15);
		// Fifteen frames after the throw it is over 40 above the ground and ahead of the player;
		// ninety more bring it back to rest on the ground.
		Assert.True(Bike.phy.position.world.y > Ground(mag) + 40f);
		Assert.True(Bike.phy.position.world.x > mag.player.phy.position.world.x);
		Assert.Equal(Id.idle.standard, mag.player.state);
		Host_.Frames(90);
		Assert.True(Bike.phy.contact.bottom);
		Assert.Equal(Ground(mag), Bike.phy.position.world.y);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void Riding_a_bicycle_its_wheels_turn_with_the_speed_and_getting_off_it_rolls_on () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Character__State._Id Id = mag.character.state._id;
		Objects__Main Bike = Bicycle(Host_, mag);
		Objects__Bicycle.__Sprite.Id S = Bike.bicycle.__sprite.id;
		// Pressing up beside a grounded bicycle mounts it. This switches to the riding sprites and
		// hides the pedal frame.
		Host_.Command(I + "Up__Began");
		Assert.Equal(Id.bicycle.standard.idle, mag.player.state);
		Assert.Equal(mag.objects.__state._id.ride, Bike.state);
		Assert.Equal("Objects_Bicycle_Standard_Pedal_1", Sprite(Bike, S.pedal));
		Assert.False(Bike.objs[S.frame_Pedal].activeSelf);
		// The handle depth comes from the player's depth table; the back light is drawn above the
		// handle and the front light above that.
		int[] Fronts = _Sprite.depth.player_Images[mag.player._sprite.depth_Id].objects_Middle_Fronts;
		Assert.Equal(Fronts[S.handle], Bike.sprites[S.handle].depth);
		Assert.True(Bike.sprites[S.handle].depth < Bike.sprites[S.light_Back].depth && Bike.sprites[S.light_Back].depth < Bike.sprites[S.light_Front].depth);

		float X = mag.player.phy.position.world.x;
		// Thirty frames holding right reach top speed, and the wheel animation speed copies the
		// player's speed.
		Host_.Command("hold Player__Input.Right__Stationary 30");
		Assert.Equal(Id.bicycle.standard.normal, mag.player.state);
		Assert.Equal(mag.character.state.special.objects._bicycle.speed.x.max, mag.player.phy.speed.x);
		Assert.Equal(mag.player.phy.speed.x, Bike.bicycle.__sprite.speed);
		Assert.True(mag.player.phy.position.world.x > X + 60f);
		Assert.Equal(mag.player.phy.position.world, Bike.phy.position.world);
		List<string> Wheels = new List<string>();
		List<string> Pedals = new List<string>();
		// Six single frames sample the wheel and pedal sprites: the tyre shows three different
		// frames and the pedal reaches its second.
		for (int i = 0; i < 6; i++) {
			Host_.Command("hold Player__Input.Right__Stationary 1");
			Wheels.Add(Sprite(Bike, S.wheel_Tyre));
			Pedals.Add(Sprite(Bike, S.pedal));
		}
		Assert.Equal(3, new HashSet<string>(Wheels).Count);
		Assert.All(Wheels, W => Assert.StartsWith("Objects_Bicycle_Standard_Wheel_Tyre_", W));
		Assert.Contains("Objects_Bicycle_Standard_Pedal_2", Pedals);
		// Five frames without input slow the ride, so the animation speed falls under the top
		// speed.
		Host_.Frames(5);
		float Slower = Bike.bicycle.__sprite.speed;
		Assert.True(Slower < mag.player.phy.speed.x + 1f && Slower < mag.character.state.special.objects._bicycle.speed.x.max);

		// Getting off hands the bicycle the speed it had, to two decimals, and shows the static
		// pedal.
		Host_.Command(I + "Down__Began");
		Assert.Equal(Id.idle.standard, mag.player.state);
		Assert.True(Bike.Term_Update());
		Assert.Equal(Slower, Bike.phy.speed.x, 2);
		Assert.Equal("Objects_Bicycle_Side_Pedal_Static", Sprite(Bike, S.pedal));
		// Rolling alone, it stops within thirty frames more than 8 ahead of the player; after that
		// its tyre frame no longer changes.
		Host_.Frames(30);
		Assert.Equal(0f, Bike.phy.speed.x);
		Assert.True(Bike.phy.position.world.x > mag.player.phy.position.world.x + 8f);
		string Wheel = Sprite(Bike, S.wheel_Tyre);
		Host_.Frames(10);
		Assert.Equal(Wheel, Sprite(Bike, S.wheel_Tyre));
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void Riding_the_bell_rings_and_the_lamp_goes_white_off_and_yellow_and_glows_at_night () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		// A room plus a second client that records every call it receives with its arguments, so
		// the lamp changes sent to others can be checked.
		PhotonNetwork.ConnectToRegion("eu");
		PhotonNetwork.CreateRoom("Room", Network__Multiplayer.Room__Options(Global.multiplayer.world.create.room._type._public, ""));
		List<string> Got = new List<string>();
		PhotonClient Peer = new PhotonClient((Method, Args) => Got.Add(Method + " " + string.Join(" ", Args)));
		Peer.Connect("eu");
		Peer.JoinRoom("Room");
		Objects__Main Bike = Bicycle(Host_, mag);
		Objects__Bicycle.__Sprite.Id S = Bike.bicycle.__sprite.id;
		Host_.Command(I + "Up__Began");

		// The action while riding rings the bell. The first sound sprite shows, the second four
		// frames later, and the bell hides ten frames after that.
		Host_.Command(I + "Action__Began");
		Assert.True(Bike.bicycle.bell_Obj.activeSelf);
		Assert.Equal("Objects_Bicycle_Bell_Sound_1", Bike.bicycle.bell_Sprite.spriteName);
		Host_.Frames(4);
		Assert.Equal("Objects_Bicycle_Bell_Sound_2", Bike.bicycle.bell_Sprite.spriteName);
		Host_.Frames(10);
		Assert.False(Bike.bicycle.bell_Obj.activeSelf);

		// Each up press while riding steps the front lamp from yellow to white to grey and back to
		// yellow; the first step adds one play of the switch sound.
		Assert.Equal(_Palette._yellow._3, Bike.sprites[S.light_Front].color);
		int Switches = _Sound.sources[_Sound._id.se.button_Switch].count;
		Host_.Command(I + "Up__Began");
		Assert.Equal(_Palette.white, Bike.sprites[S.light_Front].color);
		Assert.Equal(Switches + 1, _Sound.sources[_Sound._id.se.button_Switch].count);
		Host_.Command(I + "Up__Began");
		Assert.Equal(_Palette._grey._30, Bike.sprites[S.light_Front].color);
		Host_.Command(I + "Up__Began");
		Assert.Equal(_Palette._yellow._3, Bike.sprites[S.light_Front].color);
		// After a frame the peer has received the white and off steps, each with the kind, the
		// rider's object name, the parent id and the step.
		Host_.Frames(1);
		Assert.Contains("Receive__Objects_Bicycle_Light_Step " + Bike.kind_Id + " " + mag.player.gameObject.name + " " + Bike._parent.id + " " + Bike.bicycle._light._step.white, Got);
		Assert.Contains("Receive__Objects_Bicycle_Light_Step " + Bike.kind_Id + " " + mag.player.gameObject.name + " " + Bike._parent.id + " " + Bike.bicycle._light._step.off, Got);

		// The glow starts invisible. After weather change 7 and thirty frames it reaches the cap
		// alpha_Max and uses a _Light sprite.
		Assert.Equal(0f, Bike.sprites[S.light_Trilinear].alpha);
		Host_.Command("press Background__Weather.Change 7");
		Host_.Frames(30);
		Assert.Equal(Bike.bicycle._light.alpha_Max, Bike.sprites[S.light_Trilinear].alpha, 3);
		Assert.EndsWith("_Light", Bike.sprites[S.light_Trilinear].spriteName);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void Playing_the_gacha_machine_drops_a_ball_that_rolls_off_and_stops () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Vector2 Machine = new Vector2(101, 51);
		// A red gacha machine tile is placed before the action press plays it.
		mag.tile.change.Add(Machine, _Tile.id.shop.toy.gacha.machine.red, string.Empty);
		Host_.Command(I + "Action__Began");
		// The dropped ball is the first object. It starts at the machine's world position plus the
		// ball offset, with the preset sideways speed.
		Objects__Main Ball = mag.objects.objects[0];
		Assert.Equal(_Objects.id._object.gacha_Ball, Ball.kind_Id);
		Assert.Equal(MyExtension.TPS(Machine) + mag.objects._gacha_Ball.position, Ball.phy.position.world);
		Assert.Equal(mag.objects._gacha_Ball.speed, Ball.phy.speed.x);
		// Ten frames later it rests 5 above the ground, more than 20 right of the machine, turned
		// by its roll.
		Host_.Frames(10);
		Assert.Equal(Ground(mag) + 5f, Ball.phy.position.world.y);
		Assert.True(Ball.phy.position.world.x > MyExtension.TPS(Machine.x) + 20f);
		Assert.NotEqual(0f, Ball.pivot.transform.localEulerAngles.z);
		Assert.Contains("Gacha_Ball (", Host_.Screen());
		Assert.Equal("Objects_Gacha_Ball_Color_Front", Ball.sprites[2].spriteName);
		// Ninety frames stop it, and once stopped its angle stays fixed.
		Host_.Frames(90);
		Assert.Equal(0f, Ball.phy.speed.x);
		float Angle = Ball.pivot.transform.localEulerAngles.z;
		Host_.Frames(5);
		Assert.Equal(Angle, Ball.pivot.transform.localEulerAngles.z);
		// A second play adds a second ball whose colour sprite differs from the first.
		Host_.Command(I + "Action__Began");
		Assert.Equal(2, mag.objects.objects.Count);
		Assert.NotEqual(Ball.sprites[2].color, mag.objects.objects[1].sprites[2].color);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void The_objects_are_saved_with_the_world_and_come_back_with_it () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		// Dropped from high up and facing left, it gets sixty frames to land before the world is
		// saved.
		Objects__Main Bike = mag.objects.Add(_Objects.id._object.bicycle.golden, new Vector2(300.5f, 900f), MyBehaviour.left);
		Host_.Frames(60);
		Vector2 Position = Bike.phy.position.world;
		// The quit fade saves the world here; twenty frames let it finish.
		Host_.Command("press UI__Manager.Fade_Set 1 2 " + mag.ui.fade.states.quit);
		Host_.Frames(20);
		// A new host on the same folder loads that save.
		Host_ = Play.Start(null, Host_.folder);
		mag = Play.Mag(Host_);
		Objects__Main Back = mag.objects.Find(_Objects.id._object.bicycle.golden, Bike.object_Id);
		// The position, the facing, the mirrored scale of -1 for left and the golden frame colour
		// come back unchanged.
		Assert.Equal(Position, Back.phy.position.world);
		Assert.Equal(MyBehaviour.left, Back.phy.direction);
		Assert.Equal(-1f, Back.root.transform.localScale.x);
		Assert.Equal(_Palette._yellow._3, Back.sprites[Back.bicycle.__sprite.id.frame_Back].color);
		// Ids continue after the loaded ones: the next object gets the bicycle's id plus one.
		Assert.Equal(Bike.object_Id + 1, mag.objects.Add(_Objects.id._object.gacha_Ball, Vector2.zero, MyBehaviour.right).object_Id);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void An_object_falls_to_the_ground_slows_in_liquid_rides_a_running_belt_and_keeps_under_its_speed_limit () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		int Kind = _Objects.id._object.gacha_Ball;
		// A ball starts 100 above the ground. Its first frame's vertical speed stays within the
		// fall value, and in thirty frames it lands 5 above the ground with no vertical speed.
		Objects__Main Falling = mag.objects.Add(Kind, new Vector2(MyExtension.TPS(80) + 8f, Ground(mag) + 100f), MyBehaviour.right);
		Host_.Frames(1);
		Assert.True(Falling.phy.speed.y <= Falling.gacha_Ball._physics.fall);
		Host_.Frames(30);
		Assert.True(Falling.phy.contact.bottom);
		Assert.Equal(Ground(mag) + 5f, Falling.phy.position.world.y);
		Assert.Equal(0f, Falling.phy.speed.y);

		// Water fills columns 84 to 89 of the horizon row. A ball pushed at 200 from column 83 is
		// in liquid within three frames; its speed is cut to the liquid limit and a raindrop
		// effect runs.
		for (int x = 84; x < 90; x++) { mag.tile.change.Add(new Vector2(x, mag.tile.world_Size.horizon), _Tile.id.nature.element.water.blue_A, string.Empty); }
		Objects__Main Swimming = mag.objects.Add(Kind, new Vector2(MyExtension.TPS(83) + 8f, Ground(mag) + 5f), MyBehaviour.right);
		Swimming.phy.speed.x = 200f;
		Host_.Frames(3);
		Assert.True(Swimming.is_Liquid);
		Assert.True(Swimming.phy.speed.x <= Swimming._physics.liquid.speed);
		Assert.Contains(mag.effect.effects, E => E.active && E.id == mag.effect._id.other.raindrop);

		// The front tile one row above the horizon at column 95 becomes a conveyor belt. Until it
		// is switched on, a ball on it keeps its position.
		Vector2 Belt = new Vector2(95, mag.tile.world_Size.horizon - 1);
		mag.tile.change.Remove(Belt, _Tile.depth.front);
		mag.tile.change.Add(Belt, _Tile.id.factory.conveyor.a.right, string.Empty);
		Objects__Main Carried = mag.objects.Add(Kind, new Vector2(MyExtension.TPS(95) + 2f, Ground(mag) + 5f), MyBehaviour.left);
		Host_.Frames(2);
		Assert.Equal(MyExtension.TPS(95) + 2f, Carried.phy.position.world.x);
		// Toggle state 1 plus a refresh turns the belt on. The ball then moves more than 4 while
		// its own speed stays 0, so the belt carries it without giving it speed.
		mag.tile.tiles[95, (int)Belt.y, _Tile.depth.front].toggle.state = 1;
		mag.graphic.Refresh_Now();
		Host_.Frames(4);
		Assert.True(Carried.phy.position.world.x > MyExtension.TPS(95) + 6f);
		Assert.Equal(0f, Carried.phy.speed.x);

		Objects__Main Fast = mag.objects.Add(Kind, new Vector2(MyExtension.TPS(110) + 8f, Ground(mag) + 5f), MyBehaviour.right);
		// A speed of 1000 is cut within one frame to no more than 2 under the speed limit.
		Fast.phy.speed.x = 1000f;
		Host_.Frames(1);
		Assert.InRange(Fast.phy.speed.x, Fast._physics.speed_Limit - 2f, Fast._physics.speed_Limit);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void The_lamp_fades_in_at_night_up_to_its_cap_from_dark_when_switched_on_and_out_by_day () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Objects__Main Bike = Bicycle(Host_, mag);
		Objects__Bicycle Lamp = Bike.bicycle;
		UISprite Glow = Bike.sprites[Lamp.__sprite.id.light_Trilinear];
		// Step is the per-frame glow change, built from the hat glow speed, the cap and the frame
		// time. After n frames of fading in, the expected alpha is alpha_Max * Step * n, so five
		// frames give five steps.
		float Step = mag.character.sprite.part._hat_Trilinear.alpha.speed * Lamp._light.alpha_Max * Time.deltaTime;
		Host_.Command("press Background__Weather.Change 7");
		Host_.Frames(5);
		Assert.Equal(Lamp._light.alpha_Max * Step * 5, Glow.alpha, 3);
		Host_.Frames(30);
		// Thirty more frames reach the cap and hold there.
		Assert.Equal(Lamp._light.alpha_Max, Glow.alpha);
		// Switching the lamp off clears the glow at once. Switching it to white restarts the fade
		// from zero, so one frame gives one step.
		Lamp.Light_Set(Lamp._light._step.off);
		Assert.Equal(0f, Glow.alpha);
		Lamp.Light_Set(Lamp._light._step.white);
		Host_.Frames(1);
		Assert.Equal(Lamp._light.alpha_Max * Step, Glow.alpha, 3);
		Host_.Frames(30);
		// Weather 0 fades it out the same way: five frames give alpha_Max * (1 - Step * 5), and
		// thirty reach zero.
		Host_.Command("press Background__Weather.Change 0");
		Host_.Frames(5);
		Assert.Equal(Lamp._light.alpha_Max * (1f - Step * 5), Glow.alpha, 3);
		Host_.Frames(30);
		Assert.Equal(0f, Glow.alpha);
		Assert.Empty(Engine.errors);
	}
}
