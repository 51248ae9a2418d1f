/*
 * Changes the weather by pressing Background__Weather.Change with an id, advances frames, and
 * checks the weather layers, particles, looping sounds, the auto-saved weather file, relaying in a
 * Photon room and the night lights. Layer finds a weather layer by its object's name among the
 * direct children of the weather root; Particles lists the active effects with one id. The first
 * test quits to the title and restarts on the same folder to check that the weather is loaded
 * again.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class WeatherTests {
	const string Change = "press Background__Weather.Change ";

	/// <summary>
	/// The weather's layer of that name under its root, or null.
	/// </summary>
	static T Layer<T> (Manager mag, string Name) where T : class {
		// Only direct children are searched and the first name that matches wins; null when no
		// child has the name, which the snow test relies on once the layer is removed.
		foreach (Transform Child in mag.bg.weather.root.transform) {
			if (Child.gameObject.name == Name) { return Child.GetComponent<T>(); }
		}
		return null;
	}

	/// <summary>
	/// Inactive entries are skipped, so effects that have ended are not counted.
	/// </summary>
	static List<Effect__Manager.Effects> Particles (Manager mag, int Id) {
		List<Effect__Manager.Effects> List = new List<Effect__Manager.Effects>();
		foreach (Effect__Manager.Effects E in mag.effect.effects) {
			if (E.active && E.id == Id) { List.Add(E); }
		}
		return List;
	}

	[Fact]
	public void The_weather_changes_thunders_is_sent_to_the_room_and_comes_back_after_a_restart () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Background__Weather W = mag.bg.weather;
		Host_.Command(Change + W._id.rain);
		Host_.Frames(30);
		Assert.Equal(W._rain.alpha_Standard, Layer<Background__Weather__Rain>(mag, "Rain").sprite.alpha);
		Assert.NotEmpty(Particles(mag, mag.effect._id.background.rain));
		Assert.True(_Sound.sources[_Sound._id.se.rain_Small].is_Playing);
		// The auto-save weather file holds just the weather id written as text.
		Assert.Equal(W._id.rain.ToString(), File.ReadAllText(mag.data.File__Path__Weather(mag.data._key.id.auto_Save)));

		// A thunderstorm keeps the rain layer, swaps its loop, and each flash thunders.
		Host_.Command(Change + W._id.thunderstorm);
		Host_.Frames(1);
		Assert.False(_Sound.sources[_Sound._id.se.rain_Small].is_Playing);
		Assert.True(_Sound.sources[_Sound._id.se.rain_Large].is_Playing);
		// The thunder count is read before waiting up to 330 frames for a flash, so exactly one
		// more thunder must follow it.
		int Thunders = _Sound.sources[_Sound._id.se.thunder].count;
		for (int i = 0; i < 330 && !W.thunder_Obj.activeSelf; i++) { Host_.Frame(); }
		Assert.True(W.thunder_Obj.activeSelf);
		Assert.Equal(Thunders + 1, _Sound.sources[_Sound._id.se.thunder].count);
		Assert.Equal(_Palette._grey._65, mag.bg.background.sky_Sprite.color);

		// In a room the server sends the change; a client may not change it.
		PhotonNetwork.ConnectToRegion("eu");
		// A public room is created and a second client joins it; each call it receives is logged
		// as "Method args" so the relayed weather change can be found.
		PhotonNetwork.CreateRoom("Sky", Network__Multiplayer.Room__Options(Global.multiplayer.world.create.room._type._public, ""));
		List<string> Got = new List<string>();
		PhotonClient Peer = new PhotonClient((Method, Args) => Got.Add(Method + " " + string.Join(" ", Args)));
		Peer.Connect("eu");
		Peer.JoinRoom("Sky");
		Host_.Frames(1);
		Host_.Command(Change + W._id.snow);
		Host_.Frames(1);
		Assert.Contains("Receive__Weather_Change " + W._id.snow, Got);
		// In client mode a change command is ignored and the weather stays snow; back in server
		// mode the thunderstorm takes effect, and the restart below loads it.
		mag.multi.mode = mag.multi._mode.client;
		Host_.Command(Change + W._id.thunderstorm);
		Assert.Equal(W._id.snow, W.id);
		mag.multi.mode = mag.multi._mode.server;
		Host_.Command(Change + W._id.thunderstorm);
		Host_.Frames(20);

		Host_.Command("press UI__Manager.Fade_Set 1 2 " + mag.ui.fade.states.quit);
		Host_.Frames(20);
		Assert.Equal("Title", Host_.scene);
		// The large rain loop stops once the scene has gone back to the title.
		Assert.False(_Sound.sources[_Sound._id.se.rain_Large].is_Playing);
		Host_ = Play.Start(null, Host_.folder);
		mag = Play.Mag(Host_);
		Host_.Frames(30);
		Assert.Equal(mag.bg.weather._id.thunderstorm, mag.bg.weather.id);
		Assert.Equal(mag.bg.weather._rain.alpha_Standard, Layer<Background__Weather__Rain>(mag, "Rain").sprite.alpha);
		Assert.Equal(_Palette._grey._65, mag.bg.background.sky_Sprite.color);
		// The restored thunderstorm keeps the grey sky without turning the period to night.
		Assert.False(mag.bg.period.Term__Night());
		Assert.True(_Sound.sources[_Sound._id.se.rain_Large].is_Playing);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void Particles_spawn_above_the_view_fall_and_fade_when_the_weather_changes () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		Background__Weather W = mag.bg.weather;
		Vector2 Player = mag.player.phy.position.world;
		Host_.Command(Change + W._id.rain);
		Host_.Frames(1);
		// Each drop starts one tile above the view, within a screen's width of the player (and has fallen a frame), and
		// falls on its slant at its full alpha while it rains.
		foreach (Effect__Manager.Effects E in Particles(mag, mag.effect._id.background.rain)) {
			// The band is 30 units deep below the spawn height, for the first frame of falling;
			// sideways a drop stays within one screen width of the player.
			Assert.InRange(E.position.y, Player.y + W.Effect__Position_Y() - 30f, Player.y + W.Effect__Position_Y());
			Assert.InRange(E.position.x - Player.x, -_Screen.width, _Screen.width);
		}
		Host_.Frames(20);
		List<Effect__Manager.Effects> Drops = Particles(mag, mag.effect._id.background.rain);
		Assert.True(Drops.Count > 10);
		foreach (Effect__Manager.Effects E in Drops) {
			Assert.True(E.position.y < Player.y + W.Effect__Position_Y());
			// While it rains, each drop's alpha has reached its alpha_Speed and the sprite shows
			// the same alpha.
			Assert.Equal(E._sprite.alpha_Speed, E._sprite.alpha);
			Assert.Equal(E._sprite.alpha, E.sprite.alpha);
		}

		// Snow's three layers: the faintest at the back, the clearest in front of the tiles.
		Host_.Command(Change + W._id.snow);
		Host_.Frames(30);
		Background__Weather__Prefabs Snow = Layer<Background__Weather__Prefabs>(mag, "Snow");
		// Layer 0 has both a lower alpha and a lower depth than layer 2.
		Assert.True(Snow.sprites[0].alpha < Snow.sprites[2].alpha);
		Assert.True(Snow.sprites[0].depth < Snow.sprites[2].depth);
		Assert.Empty(Particles(mag, mag.effect._id.background.rain));
		List<Effect__Manager.Effects> Flakes = Particles(mag, mag.effect._id.background.snow);
		Assert.NotEmpty(Flakes);
		// The first flake's height is kept so that the change to sunshine can be seen moving it
		// further down.
		float Y = Flakes[0].position.y;

		Host_.Command(Change + W._id.sunshine);
		Host_.Frames(3);
		Assert.True(Flakes[0].position.y < Y);
		// An alpha below alpha_Speed means the flake has started to fade; 20 frames later no flake
		// is left and the snow layer is gone.
		Assert.True(Flakes[0]._sprite.alpha < Flakes[0]._sprite.alpha_Speed);
		Host_.Frames(20);
		Assert.Empty(Particles(mag, mag.effect._id.background.snow));
		Assert.Null(Layer<Background__Weather__Prefabs>(mag, "Snow"));
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void At_night_the_torches_and_the_hat_lamp_glow () {
		Host Host_ = Play.Start();
		Manager mag = Play.Mag(Host_);
		int X = mag.tile.world_Size.width / 2 + 3, H = mag.tile.world_Size.horizon;
		int Torch = _Tile.id.village.torch.red.front;
		mag.tile.change.Add(new Vector2(X, H + 1), Torch, string.Empty);
		mag.player.dressing_Id[_Dressing._type.hat] = _Dressing._id.hat.miner.orange;
		mag.player.Image__Set();
		Host_.Frames(30);
		// In daytime the torch above ground has no effect and the miner's hat lamp has zero alpha.
		Assert.False(mag.tile.tiles[X, H + 1, _Tile.tiles[Torch].depth].effect);
		Assert.Equal(0f, mag.player._hat_Trilinear.alpha);

		Host_.Command(Change + mag.bg.weather._id.star);
		Host_.Frames(30);
		// Star weather makes it night, which lights the torch and the hat lamp and spawns star
		// particles.
		Assert.True(mag.bg.period.Term__Night());
		Assert.True(mag.tile.tiles[X, H + 1, _Tile.tiles[Torch].depth].effect);
		Assert.NotEmpty(mag.tile_Sprite.effect.effects);
		Assert.True(mag.player._hat_Trilinear.alpha > 0f);
		Assert.NotEmpty(Particles(mag, mag.effect._id.background.star));
		Assert.Empty(Engine.errors);
	}
}
