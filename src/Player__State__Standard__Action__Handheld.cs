using UnityEngine;

/// <summary>
/// The actions of a held item: the watering can waters the tile on the floor in front (a fire or a campfire shrinks,
/// a torch goes out, a flower grows a step). The others come with their issue.
/// </summary>
public class Player__State__Standard__Action__Handheld : MyBehaviour {
	public Manager mag;
	public Player__Manager ply;
	public Player__State state;
	public Player__State__Common common;

	public void Watering () {
		state.Set__Action(mag.character.state._id.watering);
	}
	/// <summary>
	/// The tile is watered when the pose's first frame ends; the player stands again once action is let go.
	/// </summary>
	public void Watering__Update () {
		if (ply.__state.step == mag.character.state.standard.action._action.step.start) {
			if (Term_Timer_Step(ref ply.__state.step, ref ply._sprite.timer, ply._sprite.time)) {
				Watering__Tile();
			}
		} else if (!mag.input.action.keep) {
			common.Action__End__State();
		}
	}
	/// <summary>
	/// The first layer's tile that watering changes takes its watered form, here and for the others; one watered
	/// away (a small fire) goes.
	/// </summary>
	void Watering__Tile () {
		Vector2 Position = mag.physics.Position_Offset_Tile(ply.phy, mag.character.state.standard.action._action.position.toggle.squat);
		for (int Depth = 0; Depth < _Tile.depth.collider; Depth++) {
			Tile__Manager._Origin Origin = mag.tile.Origin(Position, Depth);
			int Id = mag.converter.tile.Watering__Change(Origin.id);
			if (Id == -1) {
				continue;
			}
			if (Id == _Tile.id.empty) {
				mag.tile.record.Set(mag.tile.record._states.remove, Origin.position, Origin.id, string.Empty);
				mag.tile.change.Remove(Origin.position, Depth);
				mag.multi.passage.Tile_Remove(Origin.position, Depth);
			} else {
				mag.tile.record.Set_Change(Origin.position, Origin.id, string.Empty, Origin.position, Id, string.Empty);
				mag.tile.change.Remove(Origin.position, Depth);
				mag.tile.change.Add(Origin.position, Id, string.Empty);
				mag.multi.passage.Tile_Replace(Origin.position, Depth, Id);
			}
			return;
		}
	}
}
