using UnityEngine;

/// <summary>
/// The background's layers behind the tiles: they repeat every screen width, and their horizon stays on the
/// world's horizon.
/// </summary>
public class Background__Bg : MyBehaviour {
	public Manager mag;

	public GameObject root;
	public UISprite sky_Sprite;

	public void Position__Refresh__X () {
		PosSetX(root, MyExtension.Opposite(mag.player.phy.position.world.x % _Screen.width));
	}

	public void Position__Refresh__Y () {
		PosSetY(root, MyExtension.TPS(mag.tile.world_Size.horizon) - mag.player.phy.position.world.y);
	}

	/// <summary>
	/// The sky takes the new weather's colour: light blue, grey under rain, snow and thunder, dark blue at night.
	/// </summary>
	public void Weather__Change (int Id_Prev, int Id) {
		Background__Weather Weather = mag.bg.weather;
		Color Sky = _Palette._blue.light;
		if (Id == Weather._id.rain) { Sky = _Palette._grey._40; }
		else if (Id == Weather._id.thunderstorm) { Sky = _Palette._grey._65; }
		else if (Id == Weather._id.snow) { Sky = _Palette._grey._15; }
		else if (Id == Weather._id.glow || Id == Weather._id.star) { Sky = _Palette._blue.b._5; }
		Sprite_Color(ref sky_Sprite, Sky);
	}
}
