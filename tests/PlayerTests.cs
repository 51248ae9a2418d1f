using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class PlayerTests {
	const string I = "press Player__Input.";
	const string H = "press Player__State__Standard__Action__Hand.";

	static int State (Manager mag) { return mag.player.state; }
	static string Body (Manager mag) { return mag.player.image.body_Upper_Sprites[0].spriteName; }
	static void Tile (Manager mag, int X, int Y, int Id) { mag.tile.change.Add(new Vector2(X, Y), Id, string.Empty); }
	static int Id_At (Manager mag, int X, int Y, int Id) { return mag.tile.Origin_Id(new Vector2(X, Y), _Tile.tiles[Id].depth); }
	static bool Holds (Manager mag, string Name) {
		foreach (UISprite S in mag.player.image.handheld_Sprites) { if (S.gameObject.activeSelf && S.spriteName != null && S.spriteName.Contains(Name)) { return true; } }
		return false;
	}
	static bool Effect (Manager mag, int Id) {
		foreach (Effect__Manager.Effects E in mag.effect.effects) { if (E.active && E.id == Id) { return true; } }
		return false;
	}

	[Fact]
	public void Standing_squatting_looking_turning_stunned_and_slapped () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Character__State._Id Id = mag.character.state._id;
		float Arm = mag.player.image.arm_Right_Upper_Root.transform.localEulerAngles.z;
		Host_.Frames(10);
		Assert.NotEqual(Arm, mag.player.image.arm_Right_Upper_Root.transform.localEulerAngles.z);

		Host_.Command(I + "Down__Began");
		Host_.Command("hold Player__Input.Down__Stationary 10");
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
		Assert.Equal(-1f, mag.player.image.root.transform.localScale.x);

		Host_.Command("press Player__State__Standard__Ground__Static.Stun");
		Assert.Equal(Id.stun.standard._1, State(mag));
		Host_.Frames(32);
		Assert.Equal(Id.idle.standard, State(mag));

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
		PhotonNetwork.ConnectToRegion("eu");
		PhotonNetwork.CreateRoom("Room", Network__Multiplayer.Room__Options(Global.multiplayer.world.create.room._type._public, ""));
		List<string> Got = new List<string>();
		PhotonClient Peer = new PhotonClient((Method, Args) => Got.Add(Method + " " + string.Join(" ", Args)));
		Peer.Connect("eu");
		Peer.JoinRoom("Room");
		Host_.Frames(1);

		Host_.Command(I + "Action__Began");
		Assert.Equal(Id.action.standard, State(mag));
		Assert.Equal("Player_Body_Upper_Full_Action_Standard_Standard_1", Body(mag));
		Host_.Command("hold Player__Input.Action__Stationary 8");
		Assert.Equal("Player_Body_Upper_Full_Action_Standard_Standard_2", Body(mag));
		Host_.Frames(2);
		Assert.Equal(Id.idle.standard, State(mag));

		Tile(mag, 101, 51, _Tile.id.shop.table_Game.penguin_Trap);
		Host_.Command(I + "Action__Began");
		Assert.True(mag.main.Term__State(_State.gameplay.penguin_Trap));
		Assert.Equal(new Vector2(101, 51), mag.ui.gameplay.penguin_Trap.table_Game.position);
		Host_.Frames(60);
		Assert.NotNull(mag.ui.gameplay.penguin_Trap.cls);
		Host_.Command("press UI__Gameplay__Penguin_Trap.Close");
		Host_.Frames(30);
		Assert.True(mag.main.Term__State(_State.gameplay.active));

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
		mag.tile.change.Remove(new Vector2(101, 52), _Tile.tiles[Clock].depth);
		Tile(mag, 101, 52, Cup);
		Host_.Command(I + "Up__Began");
		Host_.Command(I + "Action__Began");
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
		Assert.Contains("Receive__Tile_Add (101, 52) " + _Tile.tiles[Cup].depth + " " + Cup, Got);
		Assert.Contains("Receive__Dressing_Change " + _Dressing._type.handheld + " " + mag.player.dressing_Id[_Dressing._type.handheld], Got);

		int Swing = _Tile.id.park.swing.orange_B;
		Tile(mag, 101, 50, Swing);
		Host_.Frames(10);
		Host_.Command(I + "Down__Began");
		Host_.Command(I + "Action__Began");
		Assert.Equal(Id.squat.action, State(mag));
		Assert.Equal(mag.tile.__state.id.swing, mag.tile.tiles[101, 50, _Tile.tiles[Swing].depth].state.id);
		Host_.Frames(10);
		Assert.Equal(Id.idle.standard, State(mag));
		Assert.Empty(Engine.errors);
	}
}
