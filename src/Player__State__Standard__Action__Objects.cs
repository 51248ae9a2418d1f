using UnityEngine;

/// <summary>
/// The actions with objects: finding the free object at the player's feet in front, the one to pick up or get on
/// (kept in ply.objects.temp), and throwing the carried one up from a look-up (pixels a second: a little forward,
/// mostly up).
/// </summary>
public class Player__State__Standard__Action__Objects : MyBehaviour {
	public Manager mag;
	public Player__Manager ply;
	public Player__State state;
	public Player__State__Standard standard;

	public _Pick _pick = new _Pick();
	public class _Pick {
		public readonly float range = 12f;
	}

	public _Throw _throw = new _Throw();
	public class _Throw {
		public readonly Vector2 speed_Up = new Vector2(20f, 250f);
		public readonly float time = 0.3f;
	}

	/// <summary>
	/// Whether a free object lies within reach where the player picks up: it is the one to take.
	/// </summary>
	public bool Term__Pick () {
		Objects__Main Main = mag.objects.Find(mag.physics.Position_Offset(ply.phy, mag.character.part.objects.position.pick), _pick.range);
		if (Main == null) { return false; }
		Set(ref ply.objects.temp.kind_Id, Main.kind_Id);
		Set(ref ply.objects.temp.object_Id, Main.object_Id);
		return true;
	}
	/// <summary>
	/// Whether the object within reach is one to ride.
	/// </summary>
	public bool Term__Ride () {
		return Term__Pick() && _Objects.objects[ply.objects.temp.kind_Id].type == _Objects.id._type.bicycle;
	}

	/// <summary>
	/// The carried object leaves the hands from where it is carried, upward.
	/// </summary>
	public void Throw__Up () {
		state.Set__Speed_Zero(mag.character.state._id._throw.action.up, 0, _throw.time);
		Vector2 Position = mag.physics.Position_Offset(ply.phy, mag.character.part.objects.position.carry);
		ply.Objects_Unbind();
		mag.objects.Throw(ply.objects.kind_Id, ply.objects.parent_Name, ply.objects.parent_Id, Position, ply.phy.direction, _throw.speed_Up);
		ply.Objects_Clear();
	}
	public void Throw__Update () {
		if (Term_Timer(ref ply._sprite.timer, ply._sprite.time)) {
			standard.ground._static.Idle();
		}
	}
}
