/*
 * Plays the penguin trap board: 37 ice cubes, each with six sides that can touch a neighbour, and
 * a dinosaur on cube 18. Helpers open the board with a start press, strike a cube by pressing and
 * holding it, read each cube's private hp by reflection, and build a board state string to load.
 * The tests check damage and falls, the end of a round, the wheel, the reset confirmation, that
 * neighbour links match both ways, the power of a hold, and how the board is sent to a player who
 * arrives late.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using Xunit;

public class PenguinTrapTests {
	const string P = "UI__Gameplay__Penguin_Trap.";

	/// <summary>
	/// Starts the board at the given position and gives it sixty frames to open.
	/// </summary>
	static UI__Gameplay__Penguin_Trap Open (Host Host_, string Position = "0 0") {
		Host_.Command("press " + P + "_Start " + Position);
		Host_.Frames(60);
		return Play.Mag(Host_).ui.gameplay.penguin_Trap;
	}

	/// <summary>
	/// A cube pressed, kept pressed Frames frames, then let go.
	/// </summary>
	static void Hit (Host Host_, int Id, int Frames) {
		// The hold keeps the cube pressed for Frames frames; the ten frames after let the strike
		// and any fall play out.
		Host_.Command("press " + P + "Input__Ice_Cube__Began " + Id);
		Host_.Command("hold " + P + "Input__Ice_Cube__Stationary " + Frames + " " + Id);
		Host_.Frames(10);
	}

	static bool Standing (UI__Gameplay__Penguin_Trap Board, int Id) {
		return Board.cls.ice_Cubes[Id].root.activeSelf;
	}

	static float Hp (UI__Gameplay__Penguin_Trap Board, int Id) {
		// hp is read from the board's own private ice_Cubes array, not from cls.ice_Cubes, by
		// reflecting on that field and then on each element's public hp field.
		object Cube = ((Array)typeof(UI__Gameplay__Penguin_Trap).GetField("ice_Cubes", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Board)).GetValue(Id);
		return (float)Cube.GetType().GetField("hp").GetValue(Cube);
	}

	/// <summary>
	/// A board as the players pass it, every cube whole but the weak ones, which the lightest tap breaks.
	/// </summary>
	static string Text (params int[] Weak) {
		string[] Cubes = new string[37];
		// Every cube gets "0,1,1,0" unless its id is listed. Text(9) gives 37 entries with entry 9
		// set to "1,1,0.01,0", joined by semicolons.
		for (int i = 0; i < Cubes.Length; i++) { Cubes[i] = Array.IndexOf(Weak, i) < 0 ? "0,1,1,0" : "1,1,0.01,0"; }
		return string.Join(";", Cubes);
	}

	/// <summary>
	/// How a cube shows: its sink and tilt while it stands.
	/// </summary>
	static Vector3 Cube (UI__Gameplay__Penguin_Trap Board, int Id) {
		GameObject Pivot = Board.cls.ice_Cubes[Id].pivot;
		// The third component is 1 only while the cube stands, so a fallen cube never equals a
		// standing one with zero sink and tilt.
		return Standing(Board, Id) ? new Vector3(Pivot.PosY(), Pivot.transform.localEulerAngles.z, 1) : Vector3.zero;
	}

	static bool Ended (UI__Gameplay__Penguin_Trap Board) {
		// A round has ended when the reset button waits in its confirm state and the dinosaur's
		// end animation is running.
		return Board._button_Reset.state == Board.table_Game.__button_Reset._state.confirm.idle && Board._dinosaur._end.main.active;
	}

	[Fact]
	public void A_round_from_the_start () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		UI__Gameplay__Penguin_Trap Board = Open(Host_);
		Assert.True(mag.main.Term__State(_State.gameplay.penguin_Trap));
		Assert.Equal(37, Board.cls.ice_Cubes.Length);
		for (int i = 0; i < 37; i++) { Assert.True(Standing(Board, i)); }
		Assert.True(Board.cls.dinosaur__Main__Root.activeSelf);
		Assert.StartsWith("UI_Gameplay_Penguin_Trap_Dinosaur_Main_Idle", Board.cls.dinosaur__Main__Sprite.spriteName);
		// The dinosaur starts on the middle cube, 18.
		Assert.Equal(Board.cls.ice_Cubes[18].root.PosXY(), Board.cls.dinosaur__Pivot.PosXY());

		// A six-frame hold on 12 sinks or drops it and damages at least one of the listed cubes.
		Hit(Host_, 12, 6);
		Assert.True(Board.cls.ice_Cubes[12].pivot.PosY() < 0 || !Standing(Board, 12));
		Assert.Contains(new[] { 5, 9, 16, 17, 21 }, Id => Hp(Board, Id) < 1);

		// 10, 14 and 23 are sides 0 to 2 of cube 18. With them gone, the three left are neither
		// opposite nor alternate, so 18 falls and the round ends within five passes.
		for (int i = 0; i < 5 && !Ended(Board); i++) {
			foreach (int Id in new[] { 10, 14, 23 }) { Hit(Host_, Id, 10); }
		}
		Assert.True(Ended(Board));
		Assert.False(Standing(Board, 18));
		Assert.Equal(Board.__button_Reset._color.confirm, Board.cls.button__Reset__Main__Sprite.color);
		Host_.Frames(90);
		Assert.False(Board.cls.dinosaur__Main__Root.activeSelf);

		// The wheel spins for a while and stops at its chosen angle, which its hand then shows.
		Host_.Command("press " + P + "Input__Wheel");
		Host_.Frames(5);
		float Angle = Board.cls.wheel__Hand__Pivots[0].transform.localEulerAngles.z;
		Assert.True(Board._wheel.active);
		Assert.NotEqual(0, Angle);
		Host_.Frames(60);
		Assert.False(Board._wheel.active);
		Assert.Equal(Board._wheel.angle, Board.cls.wheel__Hand__Pivots[0].transform.localEulerAngles.z, 3);

		// With the round over, the button is already in confirm, so one press restores all 37
		// cubes and the dinosaur and leaves the wheel hand where it stopped.
		Host_.Command("press " + P + "Input__Button_Reset");
		Host_.Frames(60);
		for (int i = 0; i < 37; i++) { Assert.True(Standing(Board, i)); Assert.Equal(1f, Hp(Board, i)); }
		Assert.True(Board.cls.dinosaur__Main__Root.activeSelf);
		Assert.Equal(Board._wheel.angle, Board.cls.wheel__Hand__Pivots[0].transform.localEulerAngles.z, 3);

		// During a round one press only asks for confirmation. With nothing after it for 75 frames
		// the button returns to standby without resetting; two presses in a row do reset.
		Hit(Host_, 0, 1);
		Host_.Command("press " + P + "Input__Button_Reset");
		Host_.Frames(10);
		Assert.Equal(Board.table_Game.__button_Reset._state.confirm.idle, Board._button_Reset.state);
		Assert.Equal(Board.__button_Reset._color.confirm, Board.cls.button__Reset__Main__Sprite.color);
		Host_.Frames(75);
		Assert.Equal(Board.table_Game.__button_Reset._state.standby.idle, Board._button_Reset.state);
		Assert.True(Hp(Board, 0) < 1);
		Host_.Command("press " + P + "Input__Button_Reset");
		Host_.Command("press " + P + "Input__Button_Reset");
		Host_.Frames(60);
		Assert.Equal(1f, Hp(Board, 0));

		// Closing returns to gameplay and drops the board objects.
		Host_.Command("press " + P + "Close");
		Host_.Frames(1);
		Assert.True(mag.main.Term__State(_State.gameplay.active));
		Assert.True(Board.cls == null);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void Each_side_of_a_cube_is_the_opposite_side_of_its_neighbour () {
		UI__Gameplay__Penguin_Trap Board = Play.Mag(Play.Start()).ui.gameplay.penguin_Trap;
		Array Cubes = (Array)typeof(UI__Gameplay__Penguin_Trap).GetField("ice_Cubes", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Board);
		// Side i of a cube must face side (i + 3) % 6 of its neighbour, and -1 marks a side with
		// none. Side 0 of 18 is 10, so side 3 of 10 must be 18.
		int[] Sides (int Id) { object Cube = Cubes.GetValue(Id); return (int[])Cube.GetType().GetField("side_Ids").GetValue(Cube); }
		for (int Id = 0; Id < 37; Id++) {
			for (int i = 0; i < 6; i++) {
				int Side = Sides(Id)[i];
				if (Side != -1) { Assert.Equal(Id, Sides(Side)[(i + 3) % 6]); }
			}
		}
		Assert.Equal(new[] { 10, 14, 23, 26, 22, 13 }, Sides(18));
	}

	[Fact]
	public void A_cube_stands_on_two_opposite_or_three_alternate_sides_and_the_round_ends_when_the_middle_falls () {
		Host Host_ = Play.Start();
		UI__Gameplay__Penguin_Trap Board = Open(Host_);

		// Cubes 9, 0 and 6 are loaded weak, so one tap breaks each. Cube 2 still stands after two
		// of them break and falls after the third, while 3 and 5 keep standing.
		Board.Receive__State__Start(Vector2.zero, Text(9, 0, 6));
		Host_.Frames(60);
		Hit(Host_, 9, 1);
		Hit(Host_, 0, 1);
		Assert.True(Standing(Board, 2));
		Hit(Host_, 6, 1);
		Assert.False(Standing(Board, 2));
		Assert.True(Standing(Board, 3) && Standing(Board, 5));

		// 14, 26 and 13 are sides 1, 3 and 5 of cube 18. Once they break, 18 stands on the
		// alternate sides 10, 23 and 22. Breaking 10 leaves 23 and 22, which are not opposite, so
		// the middle falls and the round ends.
		Board.Receive__State__Start(Vector2.zero, Text(14, 26, 13, 10));
		Host_.Frames(60);
		foreach (int Id in new[] { 14, 26, 13 }) { Hit(Host_, Id, 1); }
		Assert.True(Standing(Board, 18));
		Assert.False(Ended(Board));
		Hit(Host_, 10, 1);
		Assert.False(Standing(Board, 18));
		Assert.True(Ended(Board));

		Board.Receive__State__Start(Vector2.zero, Text(14, 26, 13, 10));
		Host_.Frames(60);
		foreach (int Id in new[] { 14, 26, 13 }) { Hit(Host_, Id, 1); }
		// Here 10 breaks while 18 is being struck, and 18 falls with hp still 1, so the fall comes
		// from lost support, not from damage.
		Host_.Command("press " + P + "Input__Ice_Cube__Began 10");
		Host_.Command("hold " + P + "Input__Ice_Cube__Stationary 2 10");
		Hit(Host_, 18, 12);
		Assert.False(Standing(Board, 18));
		Assert.Equal(1f, Hp(Board, 18));
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void The_power_grows_with_the_hold_and_a_full_hold_strikes_while_still_held () {
		Host Host_ = Play.Start();
		UI__Gameplay__Penguin_Trap Board = Open(Host_);
		// A two-frame hold takes between 0.1 and 0.34 off a full cube.
		Hit(Host_, 24, 2);
		Assert.InRange(1 - Hp(Board, 24), 0.1f, 0.34f);

		// Still pressed after eight frames, cube 12 is untouched. Twenty more frames reach full
		// power and strike without a release, leaving at most half its hp.
		Host_.Command("press " + P + "Input__Ice_Cube__Began 12");
		Host_.Command("hold " + P + "Input__Ice_Cube__Stationary 8 12");
		Assert.Equal(1f, Hp(Board, 12));
		Host_.Command("hold " + P + "Input__Ice_Cube__Stationary 20 12");
		Assert.True(Hp(Board, 12) <= 0.5f);
	}

	[Fact]
	public void In_a_room_the_moves_reach_the_table_and_a_late_player_gets_the_board_under_a_decimal_comma () {
		// The culture is switched to German so decimals format with a comma, and restored in
		// finally so later code sees the old culture.
		CultureInfo Culture = CultureInfo.CurrentCulture;
		CultureInfo.CurrentCulture = new CultureInfo("de-DE");
		try {
			Host Host_ = Play.Start();
			PhotonNetwork.ConnectToRegion("eu");
			PhotonNetwork.CreateRoom("Table", Network__Multiplayer.Room__Options(Global.multiplayer.world.create.room._type._public, ""));
			List<string> Got = new List<string>();
			object[] Answer = null;
			// The late client records every call it receives and keeps the arguments of the board
			// it is sent.
			PhotonClient Late = new PhotonClient((Method, Args) => {
				Got.Add(Method + " " + string.Join(" ", Args));
				if (Method == "Receive__Ready__Send") { Answer = Args; }
			});
			Late.Connect("eu");
			Late.JoinRoom("Table");
			Host_.Frames(1);

			UI__Gameplay__Penguin_Trap Board = Open(Host_, "3 4");
			// Opening at (3, 4) sends this player's ID and the board position to the room.
			Assert.Contains("Receive__Ready__Request " + PhotonNetwork.player.ID + " (3, 4)", Got);
			Hit(Host_, 12, 10);
			Assert.Contains("Receive__Ice_Cube__Input_Effect (3, 4) 12", Got);
			Assert.Contains(Got, M => M.StartsWith("Receive__Ice_Cube__Hit (3, 4) 12 ") || M.StartsWith("Receive__Ice_Cube__Drop (3, 4) 12 "));

			// The late client asks for the board; two frames later the answer has been captured.
			Late.RPC("Receive__Ready__Request", PhotonNetwork.player, Late.player.ID.ToString(), new Vector2(3, 4));
			Host_.Frames(2);
			Assert.NotNull(Answer);
			// Snapshot of each cube's sink, tilt and standing flag before the board is reopened.
			Vector3[] Cubes = new Vector3[37];
			for (int i = 0; i < 37; i++) { Cubes[i] = Cube(Board, i); }

			// The board is reopened and fed the saved answer, which must restore every cube
			// exactly even under the comma culture.
			Host_.Command("press " + P + "Close");
			Host_.Command("press " + P + "_Start 3 4");
			Host_.Frames(1);
			Late.RPC("Receive__Ready__Send", PhotonNetwork.player, Answer);
			Host_.Frames(2);
			for (int i = 0; i < 37; i++) {
				Assert.Equal(Cubes[i], Cube(Board, i));
			}
			Assert.Empty(Engine.errors);
		} finally {
			CultureInfo.CurrentCulture = Culture;
		}
	}
}
