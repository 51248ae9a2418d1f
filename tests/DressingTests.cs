/*
 * Checks the dressing catalogue that a run loads before gameplay: the counts and data names of its
 * items and defaults, and an outfit turned into save text and back. From a fresh folder with the
 * key table reset, it also checks the order in which the init steps read the tables while the
 * loading bar moves with them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class DressingTests {
	/// <summary>
	/// Name looks up the data name of item Id in category Type of _Dressing._commons.
	/// </summary>
	static string Name (int Type, int Id) { return _Dressing._commons[Type][Id].data_Name; }

	[Fact]
	public void The_catalogue_is_loaded_before_gameplay_with_the_default_outfit () {
		Host Host_ = Play.Start();
		Assert.True(Play.Mag(Host_).main.Term__State(_State.gameplay.active));
		// Item counts in the order faces, heads, hats, bodies, foots, handhelds.
		Assert.Equal(new[] { 95, 87, 214, 355, 183, 181 }, new[] { _Dressing.faces.Length, _Dressing.heads.Length, _Dressing.hats.Length, _Dressing.bodys.Length, _Dressing.foots.Length, _Dressing.handhelds.Length });
		Assert.Equal("Eyes__Eyes_3", Name(_Dressing._type.face, _Dressing._id.face.eyes.eyes_3));
		Assert.Equal("Hair__Male__Messy_Back", Name(_Dressing._type.head, _Dressing._id.head.hair.male.messy_Back));
		Assert.Equal("Miner__Orange", Name(_Dressing._type.hat, _Dressing._id.hat.miner.orange));
		Assert.Equal("Common__Worker__Cape_Overalls__Orange", Name(_Dressing._type.body, _Dressing._id.body.common.worker.cape_Overalls.orange));
		Assert.Equal("Boots__Orange_A__3", Name(_Dressing._type.foot, _Dressing._id.foot.boots.orange_A._3));
		Assert.Equal("Flower__Single__Yellow", Name(_Dressing._type.handheld, _Dressing._id.handheld.flower.single.yellow));
		Assert.Equal("Grey__85", Name(_Dressing._type._color.hair, _Dressing._id._color.hair.grey._85));
		Assert.Equal("Sans__7_2", _Dressing.face_Mouths[_Dressing._id._face.mouth.sans._7_2].states[_Dressing._face.mouth.state.standard].sprite_Name);
		Assert.Equal("Rect__2_2_Side", _Dressing.face_Noses[_Dressing._id._face.nose.rect._2_2].states[_Dressing._face.nose.side].sprite_Name);
		// FindIndex gives the first face whose nose is on and uses the rect 2_2 nose, so no face
		// before that id may use it.
		Assert.Equal(_Dressing._id.face.nose.eyes_Helpless_B__Nose_2_2, Array.FindIndex(_Dressing.faces, F => F.nose.enable && F.nose.id == _Dressing._id._face.nose.rect._2_2));
		Assert.Equal(_Dressing._id.hat.miner.orange, _Dressing._id._defaults[_Dressing._type.hat]);
		Assert.Equal(_Dressing._id._color.mouth.pink_B._1, _Dressing._id._defaults[_Dressing._type._color.mouth]);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void An_outfit_turns_into_its_save_text_and_back_and_an_unknown_name_gives_the_default () {
		Play.Start();
		int[] Outfit = new int[_Dressing._type.number];
		// Each category gets MyBehaviour.Last of its length, and the outfit must read back the
		// same after Id_To_String and String_To_Id.
		for (int Type = 0; Type < Outfit.Length; ++Type) { Outfit[Type] = MyBehaviour.Last(_Dressing._commons[Type].Length); }
		int[] Read = new int[_Dressing._type.number];
		_Dressing.String_To_Id(ref Read, _Dressing.Id_To_String(Outfit));
		Assert.Equal(Outfit, Read);
		// Read still holds the last items when "Hat:Nothing" is read into it, yet the whole array
		// ends equal to the defaults. The unknown hat name falls back to its default, and every
		// category not named is set to its default too.
		_Dressing.String_To_Id(ref Read, "Hat:Nothing");
		Assert.Equal(_Dressing._id._defaults, Read);
	}

	[Fact]
	public void Each_table_is_read_to_its_last_row_before_the_next_one_starts_and_the_loading_shows_it () {
		// The catalogue is read once a run; giving back the key table its first read drops makes this run read it again.
		_Dressing._data_Key = new _Dressing._Data_Key();
		// A new folder under the temp path, named by a fresh Guid, gives a run with no saved data.
		Host Host_ = new Host(new StringWriter(), 1, Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString()));
		// Ninety frames and a touch move past the opening scene, then frames run until the host
		// reports the Main scene.
		Host_.Frames(90);
		Host_.Command("touch");
		while (Host_.scene != "Main") { Host_.Frame(); }
		Manager mag = Play.Mag(Host_);
		List<int> Steps = new List<int>();
		// Each init step is worth Lines units of loading progress. For a 20 by 12 display that is
		// 32, so at step 3 progress is 96 and the maximum is 32 times _step.end.
		int Lines = mag.tile.display_Size.width + mag.tile.display_Size.height, Shown = 0;
		do {
			// A step is recorded only on the frame it changes, and progress must not fall. For the
			// table steps from eyes to color, the database must by then have read its whole length
			// and stopped reading.
			int Step = mag.init.step;
			Host_.Frame();
			Assert.True(mag.ui.loading.progress >= Shown);
			Shown = mag.ui.loading.progress;
			if (mag.init.step == Step) { continue; }
			Steps.Add(Step);
			if (Step >= mag.init._step.db.eyes && Step <= mag.init._step.db.color) {
				Assert.Equal(mag.db.length, mag.db.progress);
				Assert.False(mag.db.reading);
			}
			Assert.Equal(mag.init._step.end * Lines, mag.ui.loading.progress_Max);
			Assert.Equal(mag.init.step * Lines, mag.ui.loading.progress);
		} while (mag.init.active);
		// There are as many changes as _step.end, and the last step left is end − 1.
		Assert.Equal(mag.init._step.end, Steps.Count);
		Assert.Equal(Steps.Count - 1, Steps[Steps.Count - 1]);
		// The last entry of every category and of the eyes and handheld state tables is filled, so
		// each table was read to its end.
		for (int Type = 0; Type < _Dressing._type.number; ++Type) {
			Assert.NotNull(Name(Type, MyBehaviour.Last(_Dressing._commons[Type].Length)));
		}
		Assert.NotNull(_Dressing.face_Eyess[MyBehaviour.Last(_Dressing.face_Eyess.Length)].states);
		Assert.NotNull(_Dressing.handheld_State_Pluss[MyBehaviour.Last(_Dressing.handheld_State_Pluss.Length)].states);
		Assert.Empty(Engine.errors);
	}
}
