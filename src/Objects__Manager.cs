using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The objects in the world that figures carry, throw and ride, each by its kind and id, made from its type's
/// prefab under root; every frame each one runs. The states an object can be in are shared (carried, ridden) and
/// each kind numbers its own from standard on. A gacha machine drops a ball that rolls.
/// </summary>
public class Objects__Manager : MyBehaviour {
	public Manager mag;

	public GameObject root;
	public GameObject bicycle_Prefab;
	public GameObject gacha_Ball_Prefab;

	[System.NonSerialized] public List<Objects__Main> objects = new List<Objects__Main>();
	/// <summary>
	/// The id of the next object made.
	/// </summary>
	[System.NonSerialized] public int object_Id;

	public __State __state = new __State();
	public class __State {
		public _Id _id = new _Id();
		public class _Id {
			public int carry;
			public int ride;
			public int standard;
		}
	}

	/// <summary>
	/// Where a gacha machine's ball comes out (from its tile's corner) and how fast it rolls off.
	/// </summary>
	public _Gacha_Ball _gacha_Ball = new _Gacha_Ball();
	public class _Gacha_Ball {
		public readonly Vector2 position = new Vector2(8f, 5f);
		public readonly float speed = 80f;
	}

	public void Init () {
		_Objects.Init(mag.physics._pivot_Type.bottom, mag.physics._pivot_Type.middle);
		Orders__Fields(__state._id);
	}

	public void _Update () {
		foreach (Objects__Main Main in objects) {
			Main._Update();
		}
	}

	/// <summary>
	/// Object Object of kind Kind comes into the world at Position, facing Direction.
	/// </summary>
	public Objects__Main Add (int Kind, Vector2 Position, int Direction, int Object) {
		GameObject Obj = null;
		bool Is_Ball = _Objects.objects[Kind].type == _Objects.id._type.gacha_Ball;
		ObjInstantiate(ref Obj, Is_Ball ? gacha_Ball_Prefab : bicycle_Prefab, root, Is_Ball ? "Gacha_Ball" : "Bicycle");
		Objects__Main Main = Obj.GetComponent<Objects__Main>();
		objects.Add(Main);
		if (Object >= object_Id) { Set(ref object_Id, Object + 1); }
		Main.Init(Kind, Object, Position, Direction);
		return Main;
	}
	public Objects__Main Add (int Kind, Vector2 Position, int Direction) {
		return Add(Kind, Position, Direction, object_Id);
	}

	/// <summary>
	/// The player plays a gacha machine at Position_Tile: a ball drops out and rolls off the way the player faces.
	/// </summary>
	public void Add_Gacha_Ball_Player (Vector2 Position_Tile, int Direction) {
		Objects__Main Ball = Add(_Objects.id._object.gacha_Ball, MyExtension.TPS(Position_Tile) + _gacha_Ball.position, Direction);
		Set(ref Ball.phy.speed.x, _gacha_Ball.speed * Direction);
	}

	public Objects__Main Find (int Kind, int Object) {
		foreach (Objects__Main Main in objects) {
			if (Main.kind_Id == Kind && Main.object_Id == Object) { return Main; }
		}
		return null;
	}
	/// <summary>
	/// A free object whose middle is within Range of Position.
	/// </summary>
	public Objects__Main Find (Vector2 Position, float Range) {
		foreach (Objects__Main Main in objects) {
			if (Main.Term_Update() && Position_Inside_Range(Position, Main.phy.position.world + Main.phy.collider.middle, Range)) { return Main; }
		}
		return null;
	}
	public Objects__Main Find (int Kind, string Parent_Name, int Parent_Id) {
		foreach (Objects__Main Main in objects) {
			if (Main.kind_Id == Kind && Main._parent.name == Parent_Name && Main._parent.id == Parent_Id) { return Main; }
		}
		return null;
	}

	/// <summary>
	/// Whether a slap at Position reaches an object within Radius.
	/// </summary>
	public bool Hit_Slap (Vector2 Position, float Radius) {
		bool Is_Hit = false;
		foreach (Objects__Main Main in objects) {
			if (Position_Inside_Range(Position, Main.phy.position.world + Main.phy.collider.middle, Radius)) { True(ref Is_Hit); }
		}
		return Is_Hit;
	}

	/// <summary>
	/// Whether object Kind/Object is carried or ridden.
	/// </summary>
	public bool Term__State_Parent (int Kind, int Object) {
		Objects__Main Main = Find(Kind, Object);
		return Main != null && (Main.state == __state._id.carry || Main.state == __state._id.ride);
	}

	/// <summary>
	/// Object Kind/Object is carried by the figure named Parent_Name, in its pick Parent_Id.
	/// </summary>
	public void Pick_Up (int Kind, int Object, string Parent_Name, int Parent_Id) {
		Objects__Main Main = Parent__Set(Kind, Object, Parent_Name, Parent_Id, __state._id.carry);
		Main.State_Carry();
	}
	/// <summary>
	/// Object Kind/Object is ridden by the figure named Parent_Name, in its pick Parent_Id.
	/// </summary>
	public void Ride (int Kind, int Object, string Parent_Name, int Parent_Id) {
		Parent__Set(Kind, Object, Parent_Name, Parent_Id, __state._id.ride);
	}
	Objects__Main Parent__Set (int Kind, int Object, string Parent_Name, int Parent_Id, int State) {
		Objects__Main Main = Find(Kind, Object);
		Set(ref Main._parent.name, Parent_Name);
		Set(ref Main._parent.id, Parent_Id);
		Set(ref Main.state, State);
		Main.Speed_Zero();
		AngleZero(Main.root);
		return Main;
	}

	/// <summary>
	/// The object of Kind that the figure carries in its pick Parent_Id is put down at Position, facing Direction.
	/// </summary>
	public void Pick_Down (int Kind, string Parent_Name, int Parent_Id, Vector2 Position, int Direction) {
		Objects__Main Main = Find(Kind, Parent_Name, Parent_Id);
		Main.State_Pick_Down();
		Put(Main, Position, Direction);
	}
	/// <summary>
	/// The object of Kind that the figure carries in its pick Parent_Id leaves its hands at Position at Speed.
	/// </summary>
	public void Throw (int Kind, string Parent_Name, int Parent_Id, Vector2 Position, int Direction, Vector2 Speed) {
		Objects__Main Main = Find(Kind, Parent_Name, Parent_Id);
		Main.State_Throw();
		Put(Main, Position, Direction);
		Set(ref Main.phy.speed.x, Speed.x * Direction);
		Set(ref Main.phy.speed.y, Speed.y);
	}
	void Put (Objects__Main Main, Vector2 Position, int Direction) {
		Main.Parent_Clear();
		Set(ref Main.phy.position.world, Position);
		Main.Direction_Set(Direction);
		Main.Physics_Refresh_Now();
		Main.Position_Save(false);
	}
}
