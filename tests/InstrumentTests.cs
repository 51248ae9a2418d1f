/*
 * Drives the game through a Host using command strings and frame steps, then checks player states,
 * sprites, sound play counts, effects and the instrument buttons. The player is seated at
 * instrument tiles placed at tile (101, 51), or handed a trumpet. The helpers share the global
 * sound sources. Start zeroes every source's count, so each Count reading means plays since that
 * test began. Sit places a tile and presses Action, while Effect and Tile_Sprite read back what a
 * stroke left behind. Each test ends by asserting that Engine.errors is empty.
 */
using UnityEngine;
using Xunit;

public class InstrumentTests {
	/// <summary>
	/// Prefix joined with an input name such as "Left__Began" to make a press command for the
	/// player's input.
	/// </summary>
	const string I = "press Player__Input.";
	/// <summary>
	/// Prefix for the gameplay instrument buttons, joined with names such as "Tone__Upper",
	/// "Music", "Sound" or "UI".
	/// </summary>
	const string G = "press UI__Gameplay.Instrument__Input__";
	const string Stand_Up = "press Player__State__Special.Stand_Up";

	/// <summary>
	/// The game started, the sounds' play counts from zero.
	/// </summary>
	static Host Start () {
		Host Host_ = Play.Start();
		// Counts are zeroed after Play.Start, so sounds played while the game loaded never reach a
		// test's count assertions.
		foreach (_Sound.Source S in _Sound.sources) { S.count = 0; }
		return Host_;
	}
	static string Body (Manager mag) { return mag.player.image.body_Upper_Sprites[0].spriteName; }
	static int Count (int Sound_Id) { return _Sound.sources[Sound_Id].count; }
	static Manager Sit (Host Host_, int Tile_Id) {
		Manager mag = Play.Mag(Host_);
		// The tile goes at tile (101, 51) with an empty extra string, then Action sits on it;
		// Tile_Sprite and the position checks read this same cell.
		mag.tile.change.Add(new Vector2(101, 51), Tile_Id, string.Empty);
		Host_.Command(I + "Action__Began");
		return mag;
	}
	static Effect__Manager.Effects Effect (Manager mag, int Id) {
		// Returns the first active effect with that id in list order, or null if none is active;
		// tests use the null to see that an effect has ended.
		foreach (Effect__Manager.Effects E in mag.effect.effects) { if (E.active && E.id == Id) { return E; } }
		return null;
	}
	/// <summary>
	/// The sprite of a layer of the instrument's tile in its display cell.
	/// </summary>
	static string Tile_Sprite (Manager mag, int Tile_Id, int Layer) {
		int X = 0, Y = 0;
		// X and Y start at 0 and are overwritten with the display cell of tile (101, 51); the
		// sprite is then picked by the tile's own depth and the given layer index.
		mag.converter.Position__Tile_World__To__Tile_Display(ref X, ref Y, 101, 51);
		return mag.tile.clss[X, Y].sprites[_Tile.tiles[Tile_Id].depth][Layer].spriteName;
	}

	[Fact]
	public void Piano_sit_strike_tone_music_sound_and_stand_up () {
		Host Host_ = Start();
		Manager mag = Play.Mag(Host_);
		Character__State._Id Id = mag.character.state._id;
		UI__Gameplay gp = mag.ui.gameplay;
		UI__Gameplay.Instrument__Buttons B = gp.instrument__Buttons;
		int Fire = _Sound._id.se.fire_Burn, Music = _Sound._id.bgm.gameplay;
		int[] Notes = _Sound._id.se.instrument.piano;
		// A campfire four tiles to the left gives a fire sound that is playing two frames later,
		// so the Sound button's silencing and stand-up's restoring can be seen.
		mag.tile.change.Add(new Vector2(97, 51), _Tile.id.village.campfire.yellow.middle, string.Empty);
		Host_.Frames(2);
		Assert.True(_Sound.sources[Fire].is_Playing);
		Assert.True(_Sound.sources[Music].is_Playing);

		Sit(Host_, _Tile.id.stage.piano.standard_Black_Front);
		Assert.Equal(Id.piano.front.idle, mag.player.state);
		Assert.Equal("Player_Body_Upper_Full_Piano_Front_1", Body(mag));
		// Sitting at the piano moves the player to 101 * 16 + 8 = 1624, whereas the temple block
		// test expects no move at all.
		Assert.Equal(101 * 16 + 8f, mag.player.phy.position.world.x);
		Assert.False(mag.ui.item_Slot.root.activeSelf);
		Assert.False(gp.storage.root.activeSelf);
		Assert.False(mag.player.is_Tile_Change);
		Assert.True(B.root.activeSelf);
		// Tone_2 is the starting tone; with it Left plays Notes[5] and Right plays Notes[8].
		Assert.Equal("UI_Gameplay_Tone_2", B.tone_Sprite.spriteName);
		// The shadow behind the buttons is only checked after 10 frames, by which time it shows at
		// half alpha and 48 high.
		Host_.Frames(10);
		Assert.True(gp.instrument__Shadow__Obj.activeSelf);
		Assert.Equal(0.5f, gp.instrument__Shadow__Sprite.alpha);
		Assert.Equal(48, gp.instrument__Shadow__Sprite.height);

		Host_.Command(I + "Left__Began");
		Assert.Equal(Id.piano.front._1, mag.player.state);
		Assert.Equal(1, Count(Notes[5]));
		Effect__Manager.Effects Note = Effect(mag, mag.effect._id.instrument.musical_Note);
		float Y = Note.position.y;
		Host_.Frames(5);
		// The note effect moves upward: its y after 5 frames is above the y it had when struck.
		Assert.True(Note.position.y > Y);
		Host_.Command(I + "Right__Began");
		Assert.Equal("Player_Body_Upper_Full_Piano_Front_2", Body(mag));
		Assert.Equal(1, Count(Notes[8]));
		// 31 frames after the Right stroke the state is back at front idle, and 20 frames after
		// that no musical note effect is active.
		Host_.Frames(31);
		Assert.Equal(Id.piano.front.idle, mag.player.state);
		Host_.Frames(20);
		Assert.Null(Effect(mag, mag.effect._id.instrument.musical_Note));

		// Two upward tone steps give Tone_1 with the tone sprite flipped on y, and Up then plays
		// Notes[12]; three downward steps from there bring the y scale back to 1, and Action plays
		// Notes[4].
		Host_.Command(G + "Tone__Upper");
		Host_.Command(G + "Tone__Upper");
		Assert.Equal("UI_Gameplay_Tone_1", B.tone_Sprite.spriteName);
		Assert.Equal(-1f, B.tone_Obj.transform.localScale.y);
		Host_.Command(I + "Up__Began");
		Assert.Equal(1, Count(Notes[12]));
		Host_.Command(G + "Tone__Lower");
		Host_.Command(G + "Tone__Lower");
		Host_.Command(G + "Tone__Lower");
		Assert.Equal(1f, B.tone_Obj.transform.localScale.y);
		Host_.Command(I + "Action__Began");
		Assert.Equal(1, Count(Notes[4]));

		// Both buttons drop to half alpha; the fire sound stops at once, while the music is only
		// checked as stopped 20 frames later.
		Host_.Command(G + "Music");
		Host_.Command(G + "Sound");
		Assert.Equal(0.5f, B.music_Sprite.alpha);
		Assert.Equal(0.5f, B.sound_Sprite.alpha);
		Assert.False(_Sound.sources[Fire].is_Playing);
		Host_.Frames(20);
		Assert.False(_Sound.sources[Music].is_Playing);
		Assert.False(_Sound.sources[Fire].is_Playing);

		// Standing up undoes sitting: item slot, storage, free candy and tile changing come back,
		// the instrument buttons hide, and fire and music both play again; the shadow is gone 10
		// frames later.
		Host_.Command(Stand_Up);
		Assert.Equal(Id.idle.standard, mag.player.state);
		Assert.True(mag.ui.item_Slot.root.activeSelf);
		Assert.True(gp.storage.root.activeSelf);
		Assert.True(gp.free_Candy.root.activeSelf);
		Assert.True(mag.player.is_Tile_Change);
		Assert.False(B.root.activeSelf);
		Assert.True(_Sound.sources[Fire].is_Playing);
		Assert.True(_Sound.sources[Music].is_Playing);
		Host_.Frames(10);
		Assert.False(gp.instrument__Shadow__Obj.activeSelf);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void Drum_kit_pieces_and_the_hit_cymbals_tile_frames () {
		Host Host_ = Start();
		int Drum = _Tile.id.stage.drum_Kit.red;
		Manager mag = Sit(Host_, Drum);
		Character__State._Id Id = mag.character.state._id;
		Assert.Equal(Id.drum_Kit.idle, mag.player.state);
		// The drum kit has no tone, so the tone controls stay hidden though the instrument buttons
		// show.
		Assert.False(mag.ui.gameplay.instrument__Buttons.tone_Root.activeSelf);

		Host_.Command(I + "Left__Began");
		Assert.Equal(Id.drum_Kit.hi_Hats, mag.player.state);
		Assert.Equal(1, Count(_Sound._id.se.instrument.drum_Kit.hi_Hats));
		// The hi-hats stroke also makes the drum kit effect, drawn with "Effect_Drum_Kit_2".
		Assert.Equal("Effect_Drum_Kit_2", Effect(mag, mag.effect._id.instrument.drum_Kit).sprite_Name);
		Host_.Frames(1);
		// Layer 2 of the drum tile's cell follows the stroke: Front_3_1 after 1 frame, Front_3_2
		// after 4, Front_Static after 17, when the tile's state at (101, 51) is back to _null.
		Assert.Equal("Tile_Drum_Kit_Front_3_1", Tile_Sprite(mag, Drum, 2));
		Host_.Frames(3);
		Assert.Equal("Tile_Drum_Kit_Front_3_2", Tile_Sprite(mag, Drum, 2));
		Assert.Equal("Player_Body_Upper_Full_Drum_Kit_Hi_Hats_2", Body(mag));
		Host_.Frames(13);
		Assert.Equal("Tile_Drum_Kit_Front_Static", Tile_Sprite(mag, Drum, 2));
		Assert.Equal(mag.tile.__state.id._null, mag.tile.tiles[101, 51, _Tile.tiles[Drum].depth].state.id);
		Host_.Frames(20);
		// 37 frames after the stroke the player is back at drum kit idle.
		Assert.Equal(Id.drum_Kit.idle, mag.player.state);

		// Down hits the snare, whose tile frame Front_4 lasts less: the tile is static again 5
		// frames after the hit.
		Host_.Command(I + "Down__Began");
		Assert.Equal(Id.drum_Kit.snare, mag.player.state);
		Host_.Frames(1);
		Assert.Equal("Tile_Drum_Kit_Front_4", Tile_Sprite(mag, Drum, 2));
		Host_.Frames(4);
		Assert.Equal("Tile_Drum_Kit_Front_Static", Tile_Sprite(mag, Drum, 2));
		// Action hits the floor drum, which has its own sound.
		Host_.Command(I + "Action__Began");
		Assert.Equal(Id.drum_Kit.floor, mag.player.state);
		Assert.Equal(1, Count(_Sound._id.se.instrument.drum_Kit.floor));
		Host_.Command(Stand_Up);
		Assert.Equal(Id.idle.standard, mag.player.state);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void Vibraphone_mallets_take_turns () {
		Host Host_ = Start();
		Manager mag = Sit(Host_, _Tile.id.stage.vibraphone.white);
		Character__State._Id Id = mag.character.state._id;
		Assert.Equal(Id.vibraphone.idle, mag.player.state);
		// Unlike the drum kit, the vibraphone has tones, so the tone controls show.
		Assert.True(mag.ui.gameplay.instrument__Buttons.tone_Root.activeSelf);
		Host_.Command(I + "Down__Began");
		// The first Down takes the right mallet and plays vibraphone[6], making a musical note and
		// the drum kit hit effect, the hit 11 to the right of the player's world x.
		Assert.Equal(Id.vibraphone.right, mag.player.state);
		Assert.Equal(1, Count(_Sound._id.se.instrument.vibraphone[6]));
		Assert.NotNull(Effect(mag, mag.effect._id.instrument.musical_Note));
		Effect__Manager.Effects Hit = Effect(mag, mag.effect._id.instrument.drum_Kit);
		Assert.Equal(mag.player.phy.position.world.x + 11f, Hit.position.x);
		Host_.Frames(4);
		Assert.Equal("Player_Body_Upper_Full_Vibraphone_Right_2", Body(mag));
		// The next Down, 4 frames later, takes the left mallet, so strokes alternate; 40 frames
		// later the player is idle.
		Host_.Command(I + "Down__Began");
		Assert.Equal(Id.vibraphone.left, mag.player.state);
		Host_.Frames(40);
		Assert.Equal(Id.vibraphone.idle, mag.player.state);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void Temple_block_hits_then_rests () {
		Host Host_ = Start();
		Manager mag = Play.Mag(Host_);
		// X is taken before sitting; the temple block leaves the player where it stood.
		float X = mag.player.phy.position.world.x;
		Sit(Host_, _Tile.id.japanese._object.temple_Block.brown_B.right);
		Character__State._Id Id = mag.character.state._id;
		Assert.Equal(Id.temple_Block.idle, mag.player.state);
		Assert.Equal(X, mag.player.phy.position.world.x);
		Host_.Command(I + "Right__Began");
		Assert.Equal(Id.temple_Block.hit._1, mag.player.state);
		Assert.Equal(1, Count(_Sound._id.se.instrument.temple_Block));
		// The hit effect appears at X + 14 and y 806.
		Assert.Equal(new Vector2(X + 14f, 806f), Effect(mag, mag.effect._id.instrument.temple_Block).position);
		// hit._1 lasts 7 frames before hit._2, and 31 more frames end the stroke.
		Host_.Frames(7);
		Assert.Equal(Id.temple_Block.hit._2, mag.player.state);
		Host_.Frames(31);
		Assert.Equal(Id.temple_Block.idle, mag.player.state);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void Taiko_middle_and_rim_with_a_sound_wave () {
		Host Host_ = Start();
		Manager mag = Sit(Host_, _Tile.id.japanese._object.taiko.standard.red_White_Red);
		Character__State._Id Id = mag.character.state._id;
		Assert.Equal(Id.taiko.idle, mag.player.state);
		// The right upper arm's angle is read before and after 10 idle frames; the test expects it
		// to change while only sitting.
		float Arm = mag.player.image.arm_Right_Upper_Root.transform.localEulerAngles.z;
		Host_.Frames(10);
		Assert.NotEqual(Arm, mag.player.image.arm_Right_Upper_Root.transform.localEulerAngles.z);

		// Up plays dong, with a dong hit effect and a ring-shaped sound wave whose x scale is
		// above 0 three frames later.
		Host_.Command(I + "Up__Began");
		Assert.Equal(Id.taiko.dong._1, mag.player.state);
		Assert.Equal(1, Count(_Sound._id.se.instrument.taiko.dong));
		Assert.Equal("Effect_Taiko_Dong", Effect(mag, mag.effect._id.instrument.taiko.hit).sprite_Name);
		Effect__Manager.Effects Wave = Effect(mag, mag.effect._id.instrument.taiko.sound_Wave);
		Assert.Equal("Effect_Ring", Wave.sprite_Name);
		Host_.Frames(3);
		Assert.True(Wave.obj.transform.localScale.x > 0f);
		// Left right after dong._1 plays ka in the ka._2 state; 48 frames later the player is
		// idle.
		Host_.Command(I + "Left__Began");
		Assert.Equal(Id.taiko.ka._2, mag.player.state);
		Assert.Equal(1, Count(_Sound._id.se.instrument.taiko.ka));
		Host_.Frames(48);
		Assert.Equal(Id.taiko.idle, mag.player.state);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void A_held_trumpet_blows_notes_from_its_bell () {
		Host Host_ = Start();
		Manager mag = Play.Mag(Host_);
		Character__State._Id Id = mag.character.state._id;
		Player__Image Image = mag.player.image;
		// Handheld__Change takes the trumpet's id as text; Action with the trumpet in hand starts
		// playing with no tile placed.
		Host_.Command("press Player__Manager.Handheld__Change " + _Dressing._id.handheld.trumpet.golden);
		Host_.Command(I + "Action__Began");
		Assert.Equal(Id.trumpet.idle, mag.player.state);
		Assert.True(mag.ui.gameplay.instrument__Buttons.root.activeSelf);
		Assert.Equal("Player_Handheld_Trumpet_Output_Back_1", Image.handheld_Sprites[1].spriteName);

		Host_.Command(I + "Left__Began");
		Assert.Equal("Player_Handheld_Trumpet_Output_Back_2", Image.handheld_Sprites[1].spriteName);
		Assert.Equal(1, Count(_Sound._id.se.instrument.trumpet[5]));
		// The bell point lies (7.5, 0) from the handheld pivot, turned through the UI positor
		// under the default camera into input space, then into world space; the note's x must
		// match it to 3 decimal places.
		Vector2 Bell = mag.converter.Position__Input__To__World(mag.ui.Positor(Image.handheld_Pivot, new Vector2(7.5f, 0f), mag.camera.root_Objs[mag.camera._id._default]));
		Assert.Equal(Bell.x, Effect(mag, mag.effect._id.instrument.musical_Note).position.x, 3);
		// Holding Left for 16 plays trumpet[5] once more, for a count of 2; 4 frames after the
		// hold the output sprite is back at 1 and the count still 2, so no note plays once the
		// hold ends.
		Host_.Command("hold Player__Input.Left__Stationary 16");
		Assert.Equal(2, Count(_Sound._id.se.instrument.trumpet[5]));
		Host_.Frames(4);
		Assert.Equal("Player_Handheld_Trumpet_Output_Back_1", Image.handheld_Sprites[1].spriteName);
		Assert.Equal(2, Count(_Sound._id.se.instrument.trumpet[5]));

		Host_.Command(Stand_Up);
		Assert.Equal(Id.idle.standard, mag.player.state);
		Assert.False(mag.ui.gameplay.instrument__Buttons.root.activeSelf);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void The_mode_hides_the_interface_and_lays_out_for_the_strong_hand () {
		Host Host_ = Start();
		UI__Menu.Setting._Player.Button_.Strong_Hand Hand = Play.Mag(Host_).ui.menu.setting._player.button.strong_Hand;
		// The screen ratio is a global, so it is saved here and set back before the last
		// assertion.
		float Ratio = _Screen.ratio;
		// With the left strong hand and ratio 2, the tone root sits at x 320, its pivot at x -15
		// and the upper tone button is mirrored; the right hand later gives -320 and 15.
		Global.setting.player.strong_Hand = Hand.left;
		_Screen.ratio = 2f;
		Manager mag = Sit(Host_, _Tile.id.stage.piano.standard.black.right);
		UI__Gameplay gp = mag.ui.gameplay;
		UI__Gameplay.Instrument__Buttons B = gp.instrument__Buttons;
		Assert.Equal(mag.character.state._id.piano.side.idle, mag.player.state);
		Assert.Equal(new Vector3(320f, 0f, 0f), B.tone_Root.transform.localPosition);
		Assert.Equal(new Vector3(-15f, 20f, 0f), B.tone_Pivot.transform.localPosition);
		Assert.Equal(-1f, B.tone_Upper_Obj.transform.localScale.x);
		Assert.Equal("UI_Gameplay_Arrow_Key", gp.arrow_Key_Sprite.spriteName);
		// The UI button hides the main interface, the Music button and the tone controls, and
		// shows itself at half alpha.
		Host_.Command(G + "UI");
		Assert.False(gp.main_Root.activeSelf);
		Assert.False(B.music_Obj.activeSelf);
		Assert.False(B.tone_Root.activeSelf);
		Assert.Equal(0.5f, B.ui_Sprite.alpha);
		// The music count taken before standing up is unchanged after it, so leaving this mode
		// does not play the gameplay music again.
		int Fades = _Sound.sources[_Sound._id.bgm.gameplay].count;
		Host_.Command(Stand_Up);
		Assert.True(gp.main_Root.activeSelf);
		Assert.Equal(Fades, _Sound.sources[_Sound._id.bgm.gameplay].count);

		Global.setting.player.strong_Hand = Hand.right;
		// Action sits again at the same piano, still placed, now with the right hand; the hidden
		// interface does not carry over, and the arrow key uses its piano sprite until standing
		// up.
		Host_.Command(I + "Action__Began");
		Assert.True(gp.main_Root.activeSelf);
		Assert.True(B.tone_Root.activeSelf);
		Assert.Equal(new Vector3(-320f, 0f, 0f), B.tone_Root.transform.localPosition);
		Assert.Equal(new Vector3(15f, 20f, 0f), B.tone_Pivot.transform.localPosition);
		Assert.Equal("UI_Gameplay_Arrow_Key_Piano", gp.arrow_Key_Sprite.spriteName);
		Host_.Command(Stand_Up);
		Assert.Equal("UI_Gameplay_Arrow_Key", gp.arrow_Key_Sprite.spriteName);
		_Screen.ratio = Ratio;
		Assert.Empty(Engine.errors);
	}
}
