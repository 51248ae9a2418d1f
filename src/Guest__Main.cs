using UnityEngine;

/// <summary>
/// A guest: another player in the room, its object named after the player's id. It stands where its phone said,
/// drawn like the player from its outfit (dressing_Id) in the pose it is in (state), its eyes blinking and its hat
/// lamp pulsing (eff); a slap makes it reel, and the reel ends in its second pose. Its cursor marks it above its
/// head, at the view's edge while it is out of sight, with how many tiles away it is.
/// </summary>
public class Guest__Main : MyBehaviour {
	public Manager mag;
	public Guest__Cursor cursor;
	public Guest__Effect effect;

	[System.NonSerialized] public Player__Image image;
	public Physics__Manager.Physics phy = new Physics__Manager.Physics();
	[System.NonSerialized] public int state;
	[System.NonSerialized] public float timer;
	[System.NonSerialized] public int[] dressing_Id;
	[System.NonSerialized] public Character__Effect.Eff eff;

	public _Cursor _cursor = new _Cursor();
	public class _Cursor {
		public readonly Vector2 offset = new Vector2(0f, 40f);
		public readonly float margin = 16f;
	}

	/// <summary>
	/// The guest comes in the outfit Dressing_Id at Position (world pixels), standing idle, on its own copy of Figure.
	/// </summary>
	public void Init (Player__Image Figure, int[] Dressing_Id, Vector2 Position) {
		GameObject Obj = null;
		ObjInstantiate(ref Obj, Figure.gameObject, gameObject, "Image");
		True(Obj);
		image = Obj.GetComponent<Player__Image>();
		dressing_Id = Dressing_Id;
		Set(ref phy.position.world, Position);
		effect.Init();
		State__Set(mag.character.state._id.idle.standard);
	}

	public void State__Set (int State) {
		Set(ref state, State);
		Zero(ref timer);
		Image__Set();
	}

	public void Image__Set () {
		mag.character.sprite.Set(ref image, dressing_Id, state, phy.direction, 0, eff._blink.step);
		mag.character.sprite.part.Hat_Trilinear_Set(ref image.head, dressing_Id, 0, state, eff._hat_Trilinear.step, eff._hat_Trilinear.timer, ref eff._hat_Trilinear.scale_Type, ref eff._hat_Trilinear.alpha, phy.position.world);
	}

	/// <summary>
	/// The object it picks up hangs on its figure, above its head as the player carries one; put down, it goes back
	/// into the world.
	/// </summary>
	public void Objects_Bind (Objects__Main Main) {
		Main.root.transform.SetParent(image.root.transform, false);
		PosSet(Main.root, mag.character.part.objects.position.carry);
		Main._Sprites_Depth(_Sprite.depth.player_Images[0].objects_Backs);
		State__Set(mag.character.state._id.idle.carry);
	}
	public void Objects_Unbind (Objects__Main Main) {
		Main.root.transform.SetParent(mag.objects.root.transform);
		State__Set(mag.character.state._id.idle.standard);
	}

	public void _Update () {
		Character__State._Id Id = mag.character.state._id;
		if ((state == Id.slap_Bear._1._1 || state == Id.slap_Bear._1._2) && Term_Timer(ref timer, mag.character.state.standard.ground._slap_Bear.time)) {
			State__Set(state == Id.slap_Bear._1._1 ? Id.slap_Bear._2._1 : Id.slap_Bear._2._2);
		}

		Vector2 Position = phy.position.world - MyExtension.TPS(mag.player.phy.position.tile);
		float Width = MyExtension.TPS(mag.tile.world_Size.width);
		if (Position.x > Width / 2f) { Position.x -= Width; }
		else if (Position.x < -Width / 2f) { Position.x += Width; }
		PosSet(gameObject, Position.x, Position.y);
		Cursor__Update(Position);

		if (eff.active) {
			Character__Manager.States Pose = mag.character._states[state];
			if (mag.character.state.common.Term_Blink_Update(state)) {
				mag.character.state.common.Blink_Run(ref image.head, ref eff._blink.step, ref eff._blink.timer, Pose.face.state.eyes, Pose.face.direction, dressing_Id);
			}
			mag.character.sprite.part.Hat_Trilinear_Update(ref image.head, dressing_Id, ref eff._hat_Trilinear.step, ref eff._hat_Trilinear.timer, ref eff._hat_Trilinear.time, eff._hat_Trilinear.scale_Type, ref eff._hat_Trilinear.alpha, phy.position.world);
		}
	}

	/// <summary>
	/// Position: the guest's place in the view, whose middle is the player's tile's corner.
	/// </summary>
	void Cursor__Update (Vector2 Position) {
		float Size = mag.camera.cameras[mag.camera._id._default].orthographicSize;
		Vector2 Edge = new Vector2(MyExtension.Half(_Screen.width) * Size - _cursor.margin, MyExtension.Half(_Screen.height) * Size - _cursor.margin);
		Vector2 At = Position + _cursor.offset;
		Vector2 Inside = new Vector2(Mathf.Clamp(At.x, -Edge.x, Edge.x), Mathf.Clamp(At.y, -Edge.y, Edge.y));
		PosSet(cursor.cursor_Obj, Inside.x - Position.x, Inside.y - Position.y);
		PosSet(cursor.distance_Obj, Inside.x - Position.x, Inside.y - Position.y);
		Active(cursor.distance_Obj, Inside != At);
		Label_Text(ref cursor.distance_Label, ((int)(Mathf.Sqrt(Position.x * Position.x + Position.y * Position.y) / _Tile.pixel_Size)).ToString());
	}
}
