using UnityEngine;

/// <summary>
/// Builds the pose table: one record a state id, each allocated here with its nested parts, then filled by the
/// pose files (standard, tile, objects) through the setters below. A head setter turns the head and sets the face
/// and the hat lamp to match; the pose files then change what differs.
/// </summary>
public class Character__Init__State : MyBehaviour {
	public Manager mag;
	public Character__Manager chr;
	public Character__State state;

	public Character__Init__State__Standard standard;
	public Character__Init__State__Special__Tile tile;
	public Character__Init__State__Special__Objects objects;

	public void Init () {
		chr._states = new Character__Manager.States[state.number];
		for (int i = 0; i < chr._states.Length; i++) {
			chr._states[i] = new Character__Manager.States();
			Set(ref chr._states[i].handheld.depth, state._handheld.depth.middle_Front);
			Set(ref chr._states[i].handheld.pivot, state._handheld.pivot.arm_Right);
			Set(ref chr._states[i].face.state.face_Plus_Lower, state._face_Plus.lower.standard);
			Set(ref chr._states[i].face.state.face_Plus_Upper, state._face_Plus.upper.standard);
		}
		chr._images = new Character__Manager.Images[_Image.number];
		for (int i = 0; i < chr._images.Length; i++) {
			chr._images[i] = new Character__Manager.Images();
		}

		standard.Init();
		tile.Init();
		objects.Init();
		Trumpet();
	}

	/// <summary>
	/// The trumpet played: held to the mouth as a whistle is blown, in front, placed by the trumpet's own table.
	/// </summary>
	void Trumpet () {
		int State = state._id.trumpet.idle;
		Image(State, _Image.state.whistle.standard.action);
		Head__Standard(State);
		Set(ref chr._states[State].handheld.depth, state._handheld.depth.front);
		Handheld__State(State, _Dressing._handheld.__state.type.plus, _Dressing._handheld.__state.plus._id.trumpet);
	}

	//Image
	//--------------------------------------------------
	public void Image (int State, int Image_Id) {
		Set(ref chr._states[State].image, Image_Id);
	}

	public void Body__Idle (int State) {
		True(ref chr._states[State].body.idle);
	}

	//Handheld
	//--------------------------------------------------
	/// <summary>
	/// Which placement table the held item takes in this pose (common or plus) and its entry; the depth and the
	/// pivot are left as they are.
	/// </summary>
	public void Handheld__State (int State, int Type, int Id) {
		Set(ref chr._states[State].handheld.state.type, Type);
		Set(ref chr._states[State].handheld.state.id, Id);
	}

	//Head
	//--------------------------------------------------
	/// <summary>
	/// Turns the head: the head state, the face's direction, and the face at rest (open eyes, the direction's nose
	/// and mouth, the standard beard, standard hair and hat).
	/// </summary>
	void Head (int State, int Head_State, int Direction) {
		Set(ref chr._states[State].head.state, Head_State);
		Set(ref chr._states[State].head.hair, state._hair.standard);
		Set(ref chr._states[State].head.hat, state._hat.standard);
		Set(ref chr._states[State].head.mouth, state._mouth.standard);
		Set(ref chr._states[State].face.direction, Direction);
		Set(ref chr._states[State].face.state.eyes, _Dressing._face.eyes.state.standard);
		Set(ref chr._states[State].face.state.beard, _Dressing._face.beard.state.standard);
		Set(ref chr._states[State].face.state.nose, Direction == _Dressing._face.direction.side ? _Dressing._face.nose.side : _Dressing._face.nose.standard);
		Set(ref chr._states[State].face.state.mouth, Direction == _Dressing._face.direction.side ? _Dressing._face.mouth.state.side : _Dressing._face.mouth.state.standard);
	}

	public void Head__Standard (int State) {
		Head(State, state._head.standard, _Dressing._face.direction.standard);
		Hat__Trilinear(State, Vector2.zero, _hat_Trilinear.circle, 0f, _hat_Trilinear.depth_Type.front);
	}
	public void Head__Standard__Up (int State) {
		Head(State, state._head.standard_Up, _Dressing._face.direction.standard);
		Hat__Trilinear(State, Vector2.zero, _hat_Trilinear.circle, _hat_Trilinear.angle.up, _hat_Trilinear.depth_Type.front);
	}
	public void Head__Standard__Down (int State) {
		Head(State, state._head.standard_Down, _Dressing._face.direction.standard);
		Set(ref chr._states[State].face.upper_Position_Y_Offset, _head.down.face_Y_Offset);
		Set(ref chr._states[State].face.lower_Position_Y_Offset, _head.down.face_Y_Offset);
		Hat__Trilinear__Standard__Down(State);
	}
	/// <summary>
	/// The standard head with the hair and the hat of a long, stretched pose (blown back while sliding).
	/// </summary>
	public void Head__Standard__Long (int State, int Hair, int Hat) {
		Head__Standard(State);
		Set(ref chr._states[State].head.hair, Hair);
		Set(ref chr._states[State].head.hat, Hat);
	}
	/// <summary>
	/// The head turned to the side, its mouth closed or open as Mouth says.
	/// </summary>
	public void Head__Side (int State, int Mouth = 0) {
		Head(State, state._head.side, _Dressing._face.direction.side);
		Set(ref chr._states[State].head.mouth, Mouth);
		Hat__Trilinear(State, _hat_Trilinear.position.side, _hat_Trilinear.spot, 0f, _hat_Trilinear.depth_Type.front);
		Set(ref chr._states[State].hat_Trilinear.animation.scale_Type, chr.sprite.part._hat_Trilinear.animation.scale_Type.x);
	}
	public void Head__Front (int State) {
		Head(State, state._head.front, _Dressing._face.direction.front);
		Hat__Trilinear(State, Vector2.zero, _hat_Trilinear.circle, 0f, _hat_Trilinear.depth_Type.front);
	}
	public void Head__Front__Down (int State) {
		Head(State, state._head.front_Down, _Dressing._face.direction.front);
		Hat__Trilinear(State, Vector2.zero, _hat_Trilinear.circle, _hat_Trilinear.angle.down, _hat_Trilinear.depth_Type.front);
	}
	/// <summary>
	/// The front head stretched: its beard and mouth drawn long.
	/// </summary>
	public void Head__Front__Long (int State) {
		Head__Front(State);
		Set(ref chr._states[State].head.state, state._head.front_Long);
		Set(ref chr._states[State].face.state.beard, _Dressing._face.beard.state.vertical);
		Set(ref chr._states[State].face.state.mouth, _Dressing._face.mouth.state.vertical);
	}
	/// <summary>
	/// The back of the head: no face, the lamp behind it.
	/// </summary>
	public void Head__Back (int State) {
		Head(State, state._head.back, _Dressing._face.direction.front);
		Hat__Trilinear(State, Vector2.zero, _hat_Trilinear.circle, 0f, _hat_Trilinear.depth_Type.back);
	}
	public void Head__Back__Up (int State) {
		Head(State, state._head.back_Up, _Dressing._face.direction.front);
		Hat__Trilinear(State, Vector2.zero, _hat_Trilinear.circle, _hat_Trilinear.angle.up, _hat_Trilinear.depth_Type.back);
	}
	/// <summary>
	/// The head of a kiss: standard, eyes closed, the mouth pursed.
	/// </summary>
	public void Head__Kiss (int State) {
		Head__Standard(State);
		Set(ref chr._states[State].head.state, state._head.kiss);
		Set(ref chr._states[State].face.state.eyes, _Dressing._face.eyes.state.kiss);
		Set(ref chr._states[State].face.state.mouth, _Dressing._face.mouth.state.horizontal);
	}

	public _Head _head = new _Head();
	public class _Head {
		public Down down = new Down();
		public class Down {
			public readonly float face_Y_Offset = -1f;
		}
	}

	//Face
	//--------------------------------------------------
	public void Face__Shy (int State) {
		Set(ref chr._states[State].face.state.face_Plus_Upper, state._face_Plus.upper.shy);
		Set(ref chr._states[State].face.state.eyes, _Dressing._face.eyes.state.shy);
	}
	public void Face__Handprint (int State) {
		Set(ref chr._states[State].face.state.face_Plus_Lower, state._face_Plus.lower.handprint);
	}

	//Hat Trilinear
	//--------------------------------------------------
	/// <summary>
	/// The hat lamp's placement for each way the head turns or the hat tilts: the lamp shines forward from the
	/// hat, a spot when seen from the side, a circle otherwise.
	/// </summary>
	public _Hat_Trilinear _hat_Trilinear = new _Hat_Trilinear();
	public class _Hat_Trilinear {
		public readonly Vector2 position_Obj = new Vector2(0f, 4f);

		public Position position = new Position();
		public class Position {
			public readonly Vector2 side = new Vector2(4f, 0f);
			public readonly Vector2 down = new Vector2(0f, -2f);
		}

		public Angle angle = new Angle();
		public class Angle {
			public readonly float up = 20f;
			public readonly float down = -20f;
			public readonly float side_Third = -30f;
			public readonly float side_Half = -45f;
			public readonly float side_Full = -90f;
		}

		public readonly float half = 0.5f;

		public Size circle = new Size(16, 16);
		public Size spot = new Size(24, 12);
		public class Size {
			public int width;
			public int height;
			public Size (int Width, int Height) {
				width = Width;
				height = Height;
			}
		}

		public Depth_Type depth_Type = new Depth_Type();
		public class Depth_Type {
			public int back;
			public int front = 1;
		}
	}

	void Hat__Trilinear (int State, Vector2 Position, _Hat_Trilinear.Size Size, float Angle, int Depth_Type) {
		Character__Manager.States.Hat_Trilinear Lamp = chr._states[State].hat_Trilinear;
		Character__Sprite__Part._Hat_Trilinear Part = chr.sprite.part._hat_Trilinear;
		Set(ref Lamp.position_Root, Position);
		Set(ref Lamp.position_Obj, _hat_Trilinear.position_Obj);
		Set(ref Lamp.angle, Angle);
		Set(ref Lamp.scale.x, 1f);
		Set(ref Lamp.scale.y, 1f);
		Set(ref Lamp.animation.scale_Type, Part.animation.scale_Type.full);
		Set(ref Lamp.sprite_Name, Size == _hat_Trilinear.spot ? Part.sprite_Name.light_Spot : Part.sprite_Name.light_Circle);
		Set(ref Lamp.sprite.depth_Type, Depth_Type == _hat_Trilinear.depth_Type.back ? Part.depth_Type.back : Part.depth_Type.front);
		Set(ref Lamp.sprite.size.width, Size.width);
		Set(ref Lamp.sprite.size.height, Size.height);
	}

	public void Hat__Trilinear__Standard (int State) {
		Hat__Trilinear(State, Vector2.zero, _hat_Trilinear.circle, 0f, _hat_Trilinear.depth_Type.front);
	}
	/// <summary>
	/// The lamp half hidden: squashed to half its height.
	/// </summary>
	public void Hat__Trilinear__Standard__Half (int State) {
		Hat__Trilinear__Standard(State);
		Set(ref chr._states[State].hat_Trilinear.scale.y, _hat_Trilinear.half);
	}
	public void Hat__Trilinear__Standard__Down (int State) {
		Hat__Trilinear(State, _hat_Trilinear.position.down, _hat_Trilinear.circle, _hat_Trilinear.angle.down, _hat_Trilinear.depth_Type.front);
	}
	/// <summary>
	/// The side lamp with the hat tipped down: fully, a third of the way, half of the way.
	/// </summary>
	public void Hat__Trilinear__Side__Down__Full (int State) {
		Hat__Trilinear__Side(State, _hat_Trilinear.angle.side_Full);
	}
	public void Hat__Trilinear__Side__Third (int State) {
		Hat__Trilinear__Side(State, _hat_Trilinear.angle.side_Third);
	}
	public void Hat__Trilinear__Side__Half (int State) {
		Hat__Trilinear__Side(State, _hat_Trilinear.angle.side_Half);
	}
	public void Hat__Trilinear__Side__Slope__Down__Half (int State) {
		Hat__Trilinear__Side(State, _hat_Trilinear.angle.side_Half);
		Set(ref chr._states[State].hat_Trilinear.scale.y, _hat_Trilinear.half);
	}

	void Hat__Trilinear__Side (int State, float Angle) {
		Hat__Trilinear(State, _hat_Trilinear.position.side, _hat_Trilinear.spot, Angle, _hat_Trilinear.depth_Type.front);
		Set(ref chr._states[State].hat_Trilinear.animation.scale_Type, chr.sprite.part._hat_Trilinear.animation.scale_Type.x);
	}
}
