using UnityEngine;

/// <summary>
/// A ball out of a gacha machine: a white shell and a coloured half (its colour by its id). Free, it rolls along the
/// ground, turning as it goes, and slows; it falls through the air; a wall sends it back.
/// </summary>
public class Objects__Gacha_Ball : MyBehaviour {
	public Objects__Main om;

	public readonly string sprite_Name = "Objects_Gacha_Ball";

	public _Physics _physics = new _Physics();
	public class _Physics {
		public readonly float size = 10f;
		public readonly float friction = 40f;
		public readonly float fall = -130f;
		public readonly float fall_Limit = -300f;
		public readonly float gravity = 500f;
	}

	/// <summary>
	/// The coloured half's back and front, a pair a colour.
	/// </summary>
	public _Color _color = new _Color();
	public class _Color {
		public readonly Color[] backs = { _Palette._red._4, _Palette._orange.b._3, _Palette._green.b._4, _Palette._blue.b._4 };
		public readonly Color[] fronts = { _Palette._red._3, _Palette._yellow._3, _Palette._green.b._3, _Palette._blue.b._3 };
	}

	public void Init (int Direction) {
		Manager mag = om.mag;
		mag.physics._New(ref om.phy, Vector2.zero, _physics.size, _physics.size, _Objects.objects[om.kind_Id].position_Pivot_Type);
		om.Direction_Init(Direction);
		Set(ref om.state, mag.objects.__state._id.standard);
		Sprite_Refresh(ref om.sprites[0], sprite_Name + str_White);
		Sprite_Refresh(ref om.sprites[1], sprite_Name + str_Color + str_Back);
		Sprite_Refresh(ref om.sprites[2], sprite_Name + str_Color + str_Front);
		int Color_ = om.object_Id % _color.backs.Length;
		Sprite_Color(ref om.sprites[0], _Palette.white);
		Sprite_Color(ref om.sprites[1], _color.backs[Color_]);
		Sprite_Color(ref om.sprites[2], _color.fronts[Color_]);
		Sprites_Depth(ref om.sprites, _Sprite.depth.objects_Back);
	}

	public void _Update () {
		if (om.Term_Update()) {
			if (om.Term_Is_Display(false)) {
				om.Speed_Add_Zero();
				om.Speed_Add_Timer();
				Physics();
				om.Objects_Liquid_Across();
				om.Position_Save(false);
			} else {
				om.Display_Outside_Check_Remove();
			}
		} else {
			om.Parent_Transform();
		}
	}

	public void State_Carry () {
		om.Direction_Set(right);
		AngleSet(om.pivot, 0f);
	}
	public void State_Pick_Down () {
		Set(ref om.state, om.mag.objects.__state._id.standard);
	}
	public void State_Throw () {
		Set(ref om.state, om.mag.objects.__state._id.standard);
	}

	/// <summary>
	/// On the ground it turns by the way it goes over its round.
	/// </summary>
	void Physics () {
		Manager mag = om.mag;
		om.Physics_Prev();
		if (om.Term_Physics()) {
			om.Physics_Prev_Liquid();
			om.Physics_Liquid_Speed_Offset();
			om.Physics_Speed_Limit();
			om.Physics_Slope();
			om.Physics_Check();

			if (om.phy.interact.conveyor.contact) {
				om.Speed_Zero();
			}
			if (mag.physics.Term_Border_Bounce_Horizontal(om.phy)) {
				Set(ref om.phy.speed.x, om.phy.speed.x.Opposite());
				if (mag.camera.Term__Display(om.phy.position.world, display_Offset_Standard)) { mag.sound.Ball(); }
			}
			om.Term__Speed_Y__Heading(_physics.fall);
			om.Speed_Y_Grounding();
			if (om.phy.contact.bottom) {
				AngleAdd(om.pivot, (om.phy.position.world.x - om.__prev.position.x) * om.phy.direction * -360f / (_physics.size * 3.14159f));
			}
		}
		if (om.phy.contact.bottom) {
			mag.physics.Friction_Run(ref om.phy, _physics.friction);
		} else {
			mag.physics.Gravity_Run(ref om.phy, _physics.gravity, _physics.fall_Limit);
		}
	}
}
