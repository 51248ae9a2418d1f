using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The objects in the world that figures carry and throw, each by its kind and id, under root while free. The
/// objects themselves come with their issue; until then a gacha ball that a machine drops waits here, with the tile
/// it drops on and the way it rolls.
/// </summary>
public class Objects__Manager : MyBehaviour {
	public Manager mag;

	public GameObject root;
	[System.NonSerialized] public List<Objects__Main> objects = new List<Objects__Main>();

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

	public Objects__Main Find (int Kind, int Object) {
		foreach (Objects__Main Main in objects) {
			if (Main.kind_Id == Kind && Main.object_Id == Object) { return Main; }
		}
		return null;
	}

	/// <summary>
	/// Whether a slap at Position reaches an object (or a gacha ball) within Radius.
	/// </summary>
	public bool Hit_Slap (Vector2 Position, float Radius) {
		bool Is_Hit = false;
		foreach (Objects__Main Main in objects) {
			if (Position_Inside_Range(Position, Main.phy.position.world + Main.phy.collider.middle, Radius)) { True(ref Is_Hit); }
		}
		foreach (Gacha_Ball Ball in gacha_Balls) {
			if (Position_Inside_Range(Position, MyExtension.TPS(Ball.position) + Vector2.one * MyExtension.Half(_Tile.pixel_Size), Radius)) { True(ref Is_Hit); }
		}
		return Is_Hit;
	}

	/// <summary>
	/// Object Kind/Object is carried by the figure named Parent_Name, in its pick Parent_Id.
	/// </summary>
	public void Pick_Up (int Kind, int Object, string Parent_Name, int Parent_Id) {
		Objects__Main Main = Find(Kind, Object);
		Set(ref Main._parent.name, Parent_Name);
		Set(ref Main._parent.id, Parent_Id);
	}
	/// <summary>
	/// The object of Kind that the figure carries in its pick Parent_Id is put down at Position, facing Direction.
	/// </summary>
	public void Pick_Down (int Kind, string Parent_Name, int Parent_Id, Vector2 Position, int Direction) {
		foreach (Objects__Main Main in objects) {
			if (Main.kind_Id == Kind && Main._parent.name == Parent_Name && Main._parent.id == Parent_Id) {
				Set(ref Main.phy.position.world, Position);
				Set(ref Main.phy.direction, Direction);
				Set(ref Main._parent.name, string.Empty);
			}
		}
	}
}
