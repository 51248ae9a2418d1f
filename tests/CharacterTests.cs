/*
 * Checks how the player is drawn. The first test reads the host's screen listing for the default
 * outfit's sprite names and waits for a blink. The other two call mag.character.sprite.Set
 * straight with an outfit, a pose id and a direction, then read back sprite names, active objects,
 * scale, depths, colours and parents. Each Set call redraws the same Player__Image, so a later
 * call must also undo what an earlier pose switched on.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class CharacterTests {
	[Fact]
	public void The_player_stands_in_the_default_outfit_and_blinks () {
		// Output collects what the host writes, so the listing printed by the "screen" command can
		// be searched as one string.
		StringWriter Output = new StringWriter();
		Host Host_ = Play.Start(Output);
		Manager mag = Play.Mag(Host_);
		Host_.Command("screen");
		string Screen = Output.ToString();
		Assert.Contains("sprite Player_Body_Upper_Full_Idle_Standard_Standard", Screen);
		Assert.Contains("sprite Player_Foot_Right_Boots_Idle_Standard_Standard", Screen);
		// A trailing space ends the sprite name. "Player_Head_Upper_Standard " therefore matches
		// only that exact name and not, for example, "Player_Head_Upper_Standard_Side".
		Assert.Contains("sprite Player_Head_Upper_Standard ", Screen);
		Assert.Contains("sprite Player_Hat_Miner__Orange ", Screen);
		Assert.Contains("sprite Player_Eyes_Eyeball__Rect__1_1 ", Screen);
		Assert.Contains("sprite Player_Mouth_Empty__Standard ", Screen);
		Assert.DoesNotContain("sprite Player_Eyes_Parts_", Screen);
		Assert.Equal(mag.character.state._id.idle.standard, mag.player.state);
		// The player starts at half the world's width, on the horizon row, with the image under
		// the player's root.
		Assert.Equal(new Vector2(mag.tile.world_Size.width / 2, mag.tile.world_Size.horizon), mag.player.phy.position.tile);
		Assert.Equal(mag.player.root.transform, mag.player.image.transform.parent);

		// The blink is awaited frame by frame for at most 250 frames, and the loop stops at the
		// first frame whose right eye shows the blink sprite. Five frames later the open eye must
		// be back.
		bool Blinked = false;
		for (int i = 0; i < 250 && !Blinked; i++) {
			Host_.Frame();
			Blinked = mag.player.image.head.eyeball_Right_Sprite.spriteName == "Player_Eyes_Blink";
		}
		Assert.True(Blinked);
		Host_.Frames(5);
		Assert.Equal("Player_Eyes_Eyeball__Rect__1_1", mag.player.image.head.eyeball_Right_Sprite.spriteName);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void The_head_turns_its_names_face_and_eyes_with_the_pose () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Character__State State = mag.character.state;
		Player__Image Image = mag.player.image;
		int[] Dressing = mag.player.dressing_Id;

		// Facing left mirrors the whole image: the root's x scale becomes -1. This picking pose
		// also uses the side head and hat, shows the mouth and hides the left eye.
		mag.character.sprite.Set(ref Image, Dressing, State._id.pick.handheld.up, MyBehaviour.left, 0, 1);
		Assert.Equal("Player_Head_Upper_Standard_Side", Image.head.head_Upper_Sprite.spriteName);
		Assert.Equal("Player_Hat_Miner__Orange_Side", Image.head.hat_Upper_Sprites[0].spriteName);
		Assert.True(Image.head.head_Mouth_Obj.activeSelf);
		Assert.False(Image.head.eyeball_Left_Obj.activeSelf);
		Assert.Equal(-1f, Image.root.transform.localScale.x);

		mag.character.sprite.Set(ref Image, Dressing, State._id.defecate.front.end, MyBehaviour.right, 0, 1);
		Assert.Equal("Player_Head_Upper_Standard_Front", Image.head.head_Upper_Sprite.spriteName);
		Assert.True(Image.head.eyeball_Left_Obj.activeSelf);
		Assert.False(Image.head.head_Mouth_Obj.activeSelf);
		// The mouth state expected for the front defecate end pose is read from that pose's entry
		// in mag.character._states.
		Assert.Equal(_Dressing._face.mouth.state.vertical, mag.character._states[State._id.defecate.front.end].face.state.mouth);

		// Climbing seen from behind shows the back of the head and hides the lower face.
		mag.character.sprite.Set(ref Image, Dressing, State._id.hide.climb, MyBehaviour.right, 0, 1);
		Assert.Equal("Player_Head_Upper_Standard_Back_Up", Image.head.head_Upper_Sprite.spriteName);
		Assert.False(Image.head.face_Lower_Root.activeSelf);

		// The shy pose switches on the first upper face extra. Setting the standard pose right
		// after must switch it off again, checked with activeInHierarchy.
		mag.character.sprite.Set(ref Image, Dressing, State._id.idle.shy, MyBehaviour.right, 0, 1);
		Assert.Equal("Player_Head_Upper_Standard", Image.head.head_Upper_Sprite.spriteName);
		Assert.True(Image.head.face_Lower_Root.activeSelf);
		Assert.True(Image.head.face_Plus_Upper_Objs[0].activeSelf);
		Assert.Equal("Player_Face_Plus_Plane", Image.head.face_Plus_Upper_Sprites[0].spriteName);
		mag.character.sprite.Set(ref Image, Dressing, State._id.idle.standard, MyBehaviour.right, 0, 1);
		Assert.False(Image.head.face_Plus_Upper_Objs[0].activeInHierarchy);

		mag.character.sprite.Set(ref Image, Dressing, State._id.kneel.sleep, MyBehaviour.right, 0, 1);
		// The sleeping pose draws the right eye closed with the blink sprite.
		Assert.Equal("Player_Eyes_Blink", Image.head.eyeball_Right_Sprite.spriteName);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void A_held_item_hangs_from_the_poses_pivot_at_the_poses_depth () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Character__State State = mag.character.state;
		Player__Image Image = mag.player.image;
		// The outfit is cloned, so changing its handheld slot here leaves the player's own
		// dressing ids as they were.
		int[] Dressing = (int[])mag.player.dressing_Id.Clone();
		// Expected depths come from the first entry of _Sprite.depth.player_Images.
		_Sprite.Depth.Player_Image Band = _Sprite.depth.player_Images[0];

		Dressing[_Dressing._type.handheld] = _Dressing._id.handheld.umberlla.close.red;
		// An umbrella held in the sneeze-ready pose hangs from the right hand's root. It shows its
		// back sprite at the second handheld front depth and takes the second red shade.
		mag.character.sprite.Set(ref Image, Dressing, State._id.squat.sneeze.ready, MyBehaviour.right, 0, 1);
		Assert.Equal(Image.hand_Right_Handheld_Root.transform, Image.handheld_Root.transform.parent);
		Assert.Equal("Player_Handheld_Umberlla_Close_Back", Image.handheld_Sprites[0].spriteName);
		Assert.Equal(Band.handheld_Fronts[1], Image.handheld_Sprites[0].depth);
		Assert.Equal(_Palette._red._2, Image.handheld_Sprites[0].color);

		mag.character.sprite.Set(ref Image, Dressing, State._id.umberlla.close.open, MyBehaviour.right, 0, 1);
		Assert.Equal("Player_Handheld_Umberlla_Change_Back", Image.handheld_Sprites[0].spriteName);

		Dressing[_Dressing._type.handheld] = _Dressing._id.handheld.cup.glass_Long.red;
		// The long glass puts its colour on its second sprite, while its first sprite sits at the
		// second middle-front depth.
		mag.character.sprite.Set(ref Image, Dressing, State._id.japanese_Reign_Title.positive.up, MyBehaviour.right, 0, 1);
		Assert.Equal(_Palette.red, Image.handheld_Sprites[1].color);
		Assert.Equal(Band.handheld_Middle_Fronts[1], Image.handheld_Sprites[0].depth);

		// Finds the first pose whose handheld pivot is the left arm by walking _states up to
		// State.number. Holding an item in that pose moves it under the left hand's root.
		int Left = -1;
		for (int i = 0; i < State.number && Left < 0; i++) {
			if (mag.character._states[i].handheld.pivot == State._handheld.pivot.arm_Left) { Left = i; }
		}
		mag.character.sprite.Set(ref Image, Dressing, Left, MyBehaviour.right, 0, 1);
		Assert.Equal(Image.hand_Left_Handheld_Root.transform, Image.handheld_Root.transform.parent);

		// A first-step flower also puts plain red on its second sprite.
		Dressing[_Dressing._type.handheld] = _Dressing._id.handheld.flower.step_1.red;
		mag.character.sprite.Set(ref Image, Dressing, State._id.idle.standard, MyBehaviour.right, 0, 1);
		Assert.Equal(_Palette.red, Image.handheld_Sprites[1].color);
		Assert.Empty(Engine.errors);
	}
}
