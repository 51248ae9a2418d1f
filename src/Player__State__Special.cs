using UnityEngine;

/// <summary>
/// The player's special states. Riding a bicycle: the player gets on the one within reach and it goes with the
/// player; left or right held pedals that way up to the bicycle's top speed, let go it rolls to a stop; getting off
/// leaves the bicycle where the player is, rolling on at the player's speed.
/// </summary>
public class Player__State__Special : MyBehaviour {
	public Manager mag;
	public Player__Manager ply;
	public Player__State state;
	public Player__Sprite sprite;
	public Player__Input input;
	public Player__State__Standard standard;

	//Objects
	//--------------------------------------------------
	/// <summary>
	/// Gets on the bicycle kept as the one to take (ply.objects.temp).
	/// </summary>
	public void Bicycle__Ride () {
		if (!ply.Objects_Bind(ply.objects.temp.kind_Id, ply.objects.temp.object_Id, ply.__state._pick.id)) { return; }
		mag.objects.Ride(ply.objects.kind_Id, ply.objects.object_Id, ply.objects.parent_Name, ply.objects.parent_Id);
		ply.Objects_Bind_Position(Vector2.zero);
		ply.__state._pick.id += 1;
		state.Set__Speed_Zero(mag.character.state._id.bicycle.standard.idle);

		Objects__Bicycle Bicycle = ply.objects.cls.bicycle;
		ply.objects.cls.Direction_Set(right);
		Bicycle.Sprite__Direction(Bicycle.__sprite._direction.standard);
		Bicycle.State_Ride();
		Bicycle.Sprite_Depth_Ride(ply._sprite.depth_Id);
	}
	/// <summary>
	/// Pedalling the way held (turning that way), or rolling to a stop; falling where there is no ground. The wheels
	/// turn with the speed, the legs and pedals go round while it moves.
	/// </summary>
	public void Bicycle__Update () {
		Character__State__Special__Objects._Bicycle Bike = mag.character.state.special.objects._bicycle;
		Objects__Bicycle Bicycle = ply.objects.cls.bicycle;
		if (input._left.keep != input._right.keep) {
			int Direction = input._left.keep ? left : right;
			Set(ref ply.phy.speed.x, Mathf.Clamp(ply.phy.speed.x + (Bike.speed.x.add * Direction).TiMe(), -Bike.speed.x.max, Bike.speed.x.max));
			if (Direction != ply.phy.direction) {
				Set(ref ply.phy.direction, Direction);
				ply.Image__Set();
			}
		} else {
			mag.physics.Friction_Run(ref ply.phy, Bike.friction);
		}
		if (!ply.phy.contact.bottom) {
			mag.physics.Gravity_Run(ref ply.phy, ply._physics.gravity, ply._physics.fall_Limit);
		}
		Set(ref Bicycle.__sprite.speed, Mathf.Abs(ply.phy.speed.x));

		int State = ply.phy.speed.x == 0f ? mag.character.state._id.bicycle.standard.idle : mag.character.state._id.bicycle.standard.normal;
		if (State != ply.state) {
			state._Set(State);
		}
		if (ply.phy.speed.x != 0f && Term_Timer_Step_Loop(ref ply._sprite.step, 1, _Image.state.bicycle.standard.normal.Length, ref ply._sprite.timer, Bike.pedal.time)) {
			sprite.Image_Set(_Image.state.bicycle.standard.normal[ply._sprite.step - 1]);
			Bicycle.Sprite_Pedal(ply._sprite.step);
		}
	}
	/// <summary>
	/// Gets off where the player is: standing still the bicycle stays at rest, moving it rolls on.
	/// </summary>
	public void Bicycle__Ride_Out () {
		Objects__Bicycle Bicycle = ply.objects.cls.bicycle;
		ply.Objects_Unbind();
		if (ply.phy.speed.x == 0f && ply.phy.contact.bottom) {
			Bicycle.State_Ride_Out_Idle(ply.phy.position.world, ply.phy.direction);
		} else {
			Bicycle.State_Ride_Out_Move(ply.phy.position.world, ply.phy.direction, ply.phy.speed.x, ply.phy.speed.y);
		}
		ply.Objects_Clear();
		standard.ground._static.Idle();
	}
}
