using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The objects in the world that figures carry and throw. The objects themselves come with their issue; until
/// then a gacha ball that a machine drops waits here, with the tile it drops on and the way it rolls.
/// </summary>
public class Objects__Manager : MyBehaviour {
	public Manager mag;

	public List<Gacha_Ball> gacha_Balls = new List<Gacha_Ball>();
	public class Gacha_Ball {
		public Vector2 position;
		public int direction;
	}

	public void Add_Gacha_Ball_Player (Vector2 Position_Tile, int Direction) {
		Gacha_Ball Ball = new Gacha_Ball();
		Set(ref Ball.position, Position_Tile);
		Set(ref Ball.direction, Direction);
		gacha_Balls.Add(Ball);
	}
}
