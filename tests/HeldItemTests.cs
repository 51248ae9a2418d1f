/*
 * Tests picking up, putting down and using held items. Some tests drive the player with input
 * commands and frames, reading tiles back from mag.tile and the held item from the player's
 * dressing ids. Others call the dressing and tile converters directly with tile and handheld ids.
 * Unlocks are checked both in the _Tile and _Dressing tables and as marker files under the host's
 * Unlock folder, and one test saves and starts again in the same folder to see them kept.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class HeldItemTests {
	const string I = "press Player__Input.";

	/// <summary>
	/// Queues a change that puts Id at (X, Y), with an empty string as the third argument.
	/// </summary>
	static void Tile (Manager mag, int X, int Y, int Id) { mag.tile.change.Add(new Vector2(X, Y), Id, string.Empty); }
	/// <summary>
	/// Reads the origin id at (X, Y) on the depth layer of tile Id. A tile that was taken away
	/// therefore reads as empty on the layer it used.
	/// </summary>
	static int Id_At (Manager mag, int X, int Y, int Id) { return mag.tile.Origin_Id(new Vector2(X, Y), _Tile.tiles[Id].depth); }
	static int Held (Manager mag) { return mag.player.dressing_Id[_Dressing._type.handheld]; }
	static bool Holds (Manager mag, string Name) {
		// True when any active handheld sprite's name contains Name; sprites without a name are
		// skipped.
		foreach (UISprite S in mag.player.image.handheld_Sprites) { if (S.gameObject.activeSelf && S.spriteName != null && S.spriteName.Contains(Name)) { return true; } }
		return false;
	}
	/// <summary>
	/// A squat action is a press of down, a press of action, then down held still for ten frames.
	/// </summary>
	static void Squat_Action (Host Host_) {
		Host_.Command(I + "Down__Began");
		Host_.Command(I + "Action__Began");
		Host_.Command("hold Player__Input.Down__Stationary 10");
	}
	/// <summary>
	/// Unlock markers are files at Unlock/Folder/Name.txt inside the host's folder.
	/// </summary>
	static bool Marker (Host Host_, string Folder, string Name) { return File.Exists(Path.Combine(Host_.folder, "Unlock", Folder, Name + ".txt")); }

	[Fact]
	public void Squatting_picks_the_flower_up_puts_it_into_the_pot_takes_it_out_and_puts_it_down () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		int Flower = _Tile.id.nature._object.flower.single.yellow;
		int Pot = _Tile.id.home.garden.potting.orange_A;
		// The flower goes at x 101 and the pot at x 99 on the same row. Turning left reaches the
		// pot, and turning right reaches the flower again.
		Tile(mag, 101, 50, Flower);
		Tile(mag, 99, 50, Pot);

		Squat_Action(Host_);
		Assert.Equal(_Tile.id.empty, Id_At(mag, 101, 50, Flower));
		Assert.Equal(_Dressing._id.handheld.flower.single.yellow, Held(mag));
		Assert.True(Holds(mag, "Flower_Single"));
		// Picking the flower up writes its tile unlock marker at once.
		Assert.True(Marker(Host_, "Tile", "Nature_Object_Flower_Single_Yellow"));

		Host_.Command(I + "Left__Began");
		Squat_Action(Host_);
		// Putting the flower into the pot turns the pot tile into the potted-flower tile, and the
		// hand becomes empty.
		Assert.Equal(_Tile.id.home.garden.potting._orange_A.flower.single.yellow, Id_At(mag, 99, 50, Pot));
		Assert.True(mag.player.Term__Handheld__Empty());

		// A further squat takes the flower back out, leaving the plain pot and the flower in hand.
		Squat_Action(Host_);
		Assert.Equal(Pot, Id_At(mag, 99, 50, Pot));
		Assert.Equal(_Dressing._id.handheld.flower.single.yellow, Held(mag));

		Host_.Command(I + "Right__Began");
		Squat_Action(Host_);
		Assert.Equal(Flower, Id_At(mag, 101, 50, Flower));
		Assert.True(mag.player.Term__Handheld__Empty());
		Assert.Empty(Engine.errors);

		// The game is saved and a new game is started in the same folder. The picked flower is
		// still unlocked there, while the white one, never picked, stays locked.
		mag.data.World__Save(mag.data._key.id.auto_Save);
		mag = Play.Mag(Play.Start(null, Host_.folder));
		Assert.True(_Tile.tiles[Flower].unlock);
		Assert.False(_Tile.tiles[_Tile.id.nature._object.flower.single.white].unlock);
	}

	[Fact]
	public void A_watering_can_is_put_down_facing_right_and_waters_the_fire_behind () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Character__State._Id Id = mag.character.state._id;
		int Fire = _Tile.id.nature.element.fire.orange.middle;
		// The can is placed as its left-facing hide tile. Once picked up, putting it down gives
		// its right-facing tile, read on the fire's depth layer.
		Tile(mag, 101, 50, _Tile.id.home.garden.hide.watering_Can.red.left);
		Tile(mag, 99, 50, Fire);

		Squat_Action(Host_);
		Assert.Equal(_Dressing._id.handheld.watering_Can.red, Held(mag));
		Squat_Action(Host_);
		Assert.Equal(_Tile.id.home.garden.watering_Can.red.right, Id_At(mag, 101, 50, Fire));
		Squat_Action(Host_);
		Host_.Frames(2);

		// Turning left to the fire and holding the action for eight frames keeps the player
		// watering and shrinks the fire from middle to small. A second action with eight frames
		// then empties it.
		Host_.Command(I + "Left__Began");
		Host_.Command(I + "Action__Began");
		Host_.Command("hold Player__Input.Action__Stationary 8");
		Assert.Equal(Id.watering, mag.player.state);
		Assert.Equal(_Tile.id.nature.element.fire.orange.small, Id_At(mag, 99, 50, Fire));
		Host_.Frames(2);
		Assert.Equal(Id.idle.standard, mag.player.state);
		Host_.Command(I + "Action__Began");
		Host_.Frames(8);
		Assert.Equal(_Tile.id.empty, Id_At(mag, 99, 50, Fire));
		Assert.Empty(Engine.errors);
	}

	/// <summary>
	/// A held item put into Container gives a combined tile, which gives back Container and the item when picked.
	/// </summary>
	static void Pair (Manager mag, int Container, int Handheld) {
		// Combined starts as Container, so an unchanged id means the item was not taken. Picking
		// the combined tile must give back both Container and the item.
		int Combined = Container;
		mag.converter.dressing.Pick_Down__Change__Handheld_To_Tile(ref Combined, Container, Handheld);
		Assert.NotEqual(Container, Combined);
		Assert.Equal(Container, mag.converter.dressing.Pick_Up__Tile__Change(Combined));
		Assert.Equal(Handheld, mag.converter.dressing.Pick_Up__Tile_To_Handheld(Combined));
	}

	[Fact]
	public void Containers_take_and_give_back_their_items_and_items_face_the_player () {
		Manager mag = Play.Mag(Play.Start());
		Converter__Dressing D = mag.converter.dressing;
		Converter__Tile T = mag.converter.tile;
		_Dressing._Id.Handheld H = _Dressing._id.handheld;
		Pair(mag, _Tile.id.nature._object.feces.brown_B, H.flower.single.yellow);
		Pair(mag, _Tile.id.home.garden.potting.red, H.rose.pink);
		Pair(mag, _Tile.id.drink.hide.cup.mug.white.left, H.flower.step_1.blue);
		Pair(mag, _Tile.id.drink.cup.eastern.standard, H.flower.step_2.red);
		Pair(mag, _Tile.id.drink.cup.glass_Wine.red, H.rose.white);
		Pair(mag, _Tile.id.drink.bottle.wine.yellow__Black, H.flower.single.green);
		Pair(mag, _Tile.id.home.entrance.umberlla.rack.frame.black, H.umberlla.close.blue_A);
		Pair(mag, _Tile.id.stage.trumpet.stand.rocket, H.trumpet.silver);
		int Tile_ = _Tile.id.home.garden.potting.red;
		// A torch is not taken by a pot: the tile stays the plain pot.
		D.Pick_Down__Change__Handheld_To_Tile(ref Tile_, Tile_, H.torch.red);
		Assert.Equal(_Tile.id.home.garden.potting.red, Tile_);
		// Tiles that hold nothing give 0 from both pick-up lookups.
		Assert.Equal(0, D.Pick_Up__Tile__Change(_Tile.id.nature._object.flower.single.yellow));
		Assert.Equal(0, D.Pick_Up__Tile_To_Handheld(_Tile.id.nature.element.land.plane.grass.light));

		int[] Put = new int[3];
		// A mug put down facing right gives its right tile and facing left its hide left tile,
		// while a milk carton facing right gives its hide right tile. The hide ids are thus not
		// tied to one side.
		D.Pick_Down__Handheld_To_Tile(ref Put[0], H.cup.mug.white, MyBehaviour.right);
		D.Pick_Down__Handheld_To_Tile(ref Put[1], H.cup.mug.white, MyBehaviour.left);
		D.Pick_Down__Handheld_To_Tile(ref Put[2], H.carton.rectangle.milk, MyBehaviour.right);
		Assert.Equal(new[] { _Tile.id.drink.cup.mug.white.right, _Tile.id.drink.hide.cup.mug.white.left, _Tile.id.drink.hide.carton.rectangle.milk.right }, Put);
		int Up = _Tile.id.empty;
		// With a direction of 0 the beer cup gives no tile, and Up stays empty.
		D.Pick_Down__Handheld_To_Tile(ref Up, H.cup.beer, 0);
		Assert.Equal(_Tile.id.empty, Up);

		// Change__Direction turns a tile toward the player's facing: facing right, a left piano
		// becomes right, and a right can stays right. Facing left, the can becomes its hide left
		// tile, while the right piano is kept. Change__Dropper flips a tile's side whichever way
		// the player faces.
		mag.player.phy.direction = MyBehaviour.right;
		Assert.Equal(_Tile.id.stage.piano.standard.black.right, T.Change__Direction(_Tile.id.stage.hide.piano.standard.black.left));
		Assert.Equal(_Tile.id.drink.hide.carton.rectangle.milk.right, T.Change__Direction(_Tile.id.drink.carton.rectangle.milk.left));
		Assert.Equal(_Tile.id.home.garden.watering_Can.red.right, T.Change__Direction(_Tile.id.home.garden.watering_Can.red.right));
		mag.player.handheld_Tile_Id = _Tile.id.home.garden.hide.watering_Can.red.left;
		// With the hide left can in hand and the player facing right, putting it down gives the
		// right can.
		Assert.Equal(_Tile.id.home.garden.watering_Can.red.right, mag.player._state.standard.ground._static.Pick__Handheld__Down__Tile_Id());
		mag.player.phy.direction = MyBehaviour.left;
		Assert.Equal(_Tile.id.home.garden.hide.watering_Can.red.left, T.Change__Direction(_Tile.id.home.garden.watering_Can.red.right));
		Assert.Equal(_Tile.id.stage.piano.standard.black.right, T.Change__Direction(_Tile.id.stage.piano.standard.black.right));
		Assert.Equal(_Tile.id.drink.carton.rectangle.milk.left, T.Change__Dropper(_Tile.id.drink.hide.carton.rectangle.milk.right));
		Assert.Equal(_Tile.id.stage.piano.triangle.black.right, T.Change__Dropper(_Tile.id.stage.hide.piano.triangle.black.left));

		bool Is_Change = false;
		int Chair = 0;
		// Grass is no chair, so Is_Change stays false. A front red chair turned left gives its
		// hide left tile, then front and right follow, and Is_Change ends true.
		T.Sit__Change_Direction__Left(ref Is_Change, ref Chair, _Tile.id.nature.element.land.plane.grass.light);
		Assert.False(Is_Change);
		T.Sit__Change_Direction__Left(ref Is_Change, ref Chair, _Tile.id.office.chair.red.front);
		Assert.Equal(_Tile.id.office.hide.chair.red.left, Chair);
		T.Sit__Change_Direction__Front(ref Is_Change, ref Chair, Chair);
		Assert.Equal(_Tile.id.office.chair.red.front, Chair);
		T.Sit__Change_Direction__Right(ref Is_Change, ref Chair, Chair);
		Assert.Equal(_Tile.id.office.chair.red.right, Chair);
		Assert.True(Is_Change);
	}

	static void Steps (Converter__Tile T, params int[] Ids) {
		// Each id must water into the next one. A final -1 means the id before it has no watering
		// change.
		for (int i = 0; i + 1 < Ids.Length; i++) { Assert.Equal(Ids[i + 1], T.Watering__Change(Ids[i])); }
	}

	[Fact]
	public void Watering_shrinks_fires_puts_torches_out_and_grows_flowers () {
		Manager mag = Play.Mag(Play.Start());
		Converter__Tile T = mag.converter.tile;
		_Tile.Id.Nature.Element.Fire_ Fire = _Tile.id.nature.element.fire.purple;
		// A fire shrinks large → middle → small → empty.
		Steps(T, Fire.large, Fire.middle, Fire.small, _Tile.id.empty);
		Steps(T, _Tile.id.village.campfire.red.small, _Tile.id.village.campfire.wood);
		Steps(T, _Tile.id.village.hide.torch.green.left, _Tile.id.village.hide.torch.wood.left);
		_Tile.Id.Nature.Object.Flower Flower = _Tile.id.nature._object.flower;
		// A flower grows step 1 → step 2 → single, and a single flower does not change further.
		Steps(T, Flower.step_1.white, Flower.step_2.white, Flower.single.white, -1);
		Steps(T, _Tile.id.home.garden.hide.potting.orange_A.flower.step_1.red, _Tile.id.home.garden.hide.potting.orange_A.flower.step_2.red);
		Steps(T, _Tile.id.home.garden.hide.potting.blue_A.step_2.green, _Tile.id.home.garden.hide.potting.blue_A.single.green);
		Steps(T, _Tile.id.drink.hide.cup.mug.white._right.flowers.step_1.blue, _Tile.id.drink.hide.cup.mug.white._right.flowers.step_2.blue);
		Steps(T, _Tile.id.village.campfire.wood, -1);
	}

	[Fact]
	public void Unlocking_a_tile_or_held_item_unlocks_its_linked_forms_one_level_deep () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		_Tile.Id.Nature.Object.Flower Flower = _Tile.id.nature._object.flower;
		// The six tiles are locked first, and the red long-glass handheld is locked too.
		int[] Locked = { Flower.single.red, Flower._double.red, Flower.single.blue, Flower._double.blue, _Tile.id.drink.cup.glass_Long.red, _Tile.id.drink.cup.glass_Long.white };
		foreach (int Id in Locked) { _Tile.tiles[Id].unlock = false; }
		_Dressing._Common Glass = _Dressing._commons[_Dressing._type.handheld][_Dressing._id.handheld.cup.glass_Long.red];
		Glass.unlock = false;

		// Unlocking the single red flower also unlocks the double red one and writes its marker.
		// With false as the second argument, the single blue flower alone is unlocked and the
		// double blue one gets no marker. Unlocking the red glass handheld unlocks its red glass
		// tile but not the white one, giving true, true, true, false, true, false.
		mag.data.unlock.Tile(Flower.single.red);
		mag.data.unlock.Tile(Flower.single.blue, false);
		mag.data.unlock.Dressing(_Dressing._type.handheld, _Dressing._id.handheld.cup.glass_Long.red);
		bool[] Unlocked = new bool[Locked.Length];
		for (int i = 0; i < Locked.Length; i++) { Unlocked[i] = _Tile.tiles[Locked[i]].unlock; }
		Assert.Equal(new[] { true, true, true, false, true, false }, Unlocked);
		Assert.True(Glass.unlock);
		Assert.True(Marker(Host_, "Tile", "Nature_Object_Flower_Double_Red"));
		Assert.True(Marker(Host_, Path.Combine("Dressing", "Handheld"), Glass.data_Name));
		Assert.False(Marker(Host_, "Tile", "Nature_Object_Flower_Double_Blue"));
	}

	/// <summary>
	/// Puts Item in the player's hand with the Handheld__Change press, then presses the action.
	/// </summary>
	static void Act (Host Host_, int Item) {
		Host_.Command("press Player__Manager.Handheld__Change " + Item);
		Host_.Command(I + "Action__Began");
	}
	/// <summary>
	/// Runs frames, action held for the first Hold, until the player is in State (false when it never is).
	/// </summary>
	static bool Reaches (Host Host_, Manager mag, int State, int Hold = 0) {
		// Stops early once the state matches. For the first Hold steps it holds the action for one
		// frame, and after that it runs plain frames, for 60 steps at most.
		for (int i = 0; i < 60 && mag.player.state != State; i++) {
			if (i < Hold) { Host_.Command("hold Player__Input.Action__Stationary 1"); } else { Host_.Frame(); }
		}
		return mag.player.state == State;
	}

	[Fact]
	public void Standing_the_action_smells_a_rose_sweeps_a_broom_swings_a_saber_and_a_torch_keeps_the_plain_pose () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Character__State._Id Id = mag.character.state._id;
		_Dressing._Id.Handheld H = _Dressing._id.handheld;
		GameObject Head = mag.player.image.head.head_Angle;

		// Holding the action with a rose for 20 frames gives the smelling pose with the head
		// tilted. One frame later the player is idle again and the head is level.
		Act(Host_, H.rose.red);
		Host_.Command("hold Player__Input.Action__Stationary 20");
		Assert.Equal(Id.smell_Flower, mag.player.state);
		Assert.NotEqual(0f, MyBehaviour.AngleZ(Head));
		Host_.Frames(1);
		Assert.Equal(Id.idle.standard, mag.player.state);
		Assert.Equal(0f, MyBehaviour.AngleZ(Head));

		// The broom shows its second sweep sprite after five frames, then reaches the combo pose
		// with the fourth sweep sprite before going idle.
		Act(Host_, H.broom.hard.brown_B);
		Host_.Frames(5);
		Assert.True(Holds(mag, "Broom_Hard_Sweep_2"));
		Assert.True(Reaches(Host_, mag, Id.broom_Sweep.combo));
		Assert.True(Holds(mag, "Broom_Hard_Sweep_4"));
		Assert.True(Reaches(Host_, mag, Id.idle.standard));

		// Holding the action with the saber reaches the downward slash, with the right upper arm
		// turned past 90 degrees, then the upward slash, then idle.
		Act(Host_, H.light_Saber.red);
		Assert.True(Reaches(Host_, mag, Id.slash.down.action.standard, 60));
		Assert.True(mag.player.image.arm_Right_Upper_Root.AngleZ() > 90f);
		Assert.True(Reaches(Host_, mag, Id.slash.up.action.standard, 60));
		Assert.True(Reaches(Host_, mag, Id.idle.standard));

		// Give__Ready while the saber is held leaves the player idle. A torch takes only the plain
		// action pose, while a rose then leads Give__Ready into the give pose and back to idle.
		Host_.Command("press Player__State__Standard__Action__Handheld.Give__Ready");
		Assert.Equal(Id.idle.standard, mag.player.state);
		Act(Host_, H.torch.yellow);
		Assert.Equal(Id.action.standard, mag.player.state);
		Host_.Frames(10);
		Act(Host_, H.rose.white);
		Host_.Frames(2);
		Host_.Command("press Player__State__Standard__Action__Handheld.Give__Ready");
		Assert.True(Reaches(Host_, mag, Id.give.action));
		Assert.True(Reaches(Host_, mag, Id.idle.standard));
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void The_action_opens_a_closed_umbrella_and_closes_an_open_one () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Character__State._Id Id = mag.character.state._id;
		_Dressing._Id.Handheld.Umberlla_ Close = _Dressing._id.handheld.umberlla.close;
		_Dressing._Id.Handheld.Umberlla_ Open = _Dressing._id.handheld.umberlla.open;

		// A closed umbrella opens through the change sprite. Once the player reaches the open-up
		// pose the held id is the open umbrella, and the standing pose shows it open.
		Act(Host_, Close.blue_A);
		Assert.True(Holds(mag, "Umberlla_Close"));
		Assert.True(Reaches(Host_, mag, Id.umberlla.close.open));
		Assert.True(Holds(mag, "Umberlla_Change"));
		Assert.True(Reaches(Host_, mag, Id.umberlla.open.up));
		Assert.Equal(Open.blue_A, Held(mag));
		Assert.True(Holds(mag, "Umberlla_Open_Back_Up"));
		Assert.True(Reaches(Host_, mag, Id.idle.standard));
		Assert.True(Holds(mag, "Umberlla_Open_Standard"));

		// A second action closes it again and the held id goes back to the closed umbrella.
		Host_.Command(I + "Action__Began");
		Assert.True(Reaches(Host_, mag, Id.umberlla.open.close));
		Assert.True(Reaches(Host_, mag, Id.idle.standard));
		Assert.Equal(Close.blue_A, Held(mag));
		Assert.True(Holds(mag, "Umberlla_Close"));
	}
}
