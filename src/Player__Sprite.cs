using UnityEngine;

/// <summary>
/// Redraws parts of the player's figure within its pose: its body's frame, its held item, what it carries.
/// </summary>
public class Player__Sprite : MyBehaviour {
	public Manager mag;
	public Player__Manager ply;

	/// <summary>
	/// The body at frame Image of the pose.
	/// </summary>
	public void Image_Set (int Image) {
		mag.character.sprite.Set__Body(ref ply.image, Image, ply.dressing_Id, false, ply._sprite.depth_Id);
	}

	/// <summary>
	/// The held item as the pose holds it.
	/// </summary>
	public void Handheld_Refresh () {
		Character__Manager.States Pose = mag.character._states[ply.state];
		mag.character.sprite.handheld.Set(ref ply.image, ply.dressing_Id, Pose.handheld.enable, Pose.handheld.pivot, Pose.handheld.state.type, Pose.handheld.state.id);
		mag.character.sprite.handheld.Sprite__Set(ref ply.image, ply.dressing_Id, ply.state, ply.phy.direction);
		mag.character.sprite.handheld.Depth(ref ply.image, ply.dressing_Id[_Dressing._type.handheld], ply.state, false, ply._sprite.depth_Id);
	}

	/// <summary>
	/// The carried object at Position on the figure, drawn at Depth.
	/// </summary>
	public void Objects_Position_Depth (Vector2 Position, int Depth) {
		Objects_Position(Position);
		if (ply.objects.cls) {
			ply.objects.cls._Sprites_Depth(Depth);
		}
	}
	public void Objects_Position (Vector2 Position) {
		if (ply.objects.cls) {
			PosSet(ply.objects.cls.root, Position);
		}
	}
}
