/*
 * Runs the main scene from Start on. While mag.init.active is true, each frame goes only to the
 * init steps. After that, sound, UI and ads update every frame, the gameplay parts update in the
 * order written only in the gameplay.active state, and then at most one keyboard or penguin trap
 * state runs. state is a plain int compared by Term__State, and state_Prev keeps one saved state
 * for State__Set__Prev. Once init is over, the world is written to the auto-save slot on destroy
 * and on pause.
 */
using UnityEngine;

/// <summary>
/// The main scene's start: it runs the init steps, then every frame the parts in their order, and holds the
/// scene's state.
/// </summary>
public class Main__Manager : MyBehaviour {
	public Manager mag;

	[System.NonSerialized] public int state;
	[System.NonSerialized] public int state_Prev;

	void Awake () {
		Global.Inited__Check();
	}

	void Start () {
		mag.init._Start();
	}

	void Update () {
		if (mag.init.active) {
			mag.init._Update();
			return;
		}
		_Sound._Update();
		mag.ui._Update();
		mag.ads._Update();
		if (Term__State(_State.gameplay.active)) {
			mag.player._state._Update();
			mag.physics._Update();
			mag.player._Update();
			mag.guest._Update();
			mag.camera._Update();
			mag.tile_Sprite.animation._Update(mag.tile.tiles);
			mag.tile_Sprite.state._Update(mag.tile.tiles);
			mag.tile_Sprite.effect._Update();
			mag.bg.weather._Update();
			mag.objects._Update();
			mag.sound.Weather__Update();
			mag.effect._Update();
			mag.graphic.Refresh();
			mag.graphic.Tile_Disable_Update();
		}
		// Only the first matching state of this chain runs in a frame.
		if (Term__State(_State.network.single._multiplayer.world.create.room_Name.keyboard)) {
			mag.network.single.multiplayer.world.create.configure.Room_Name__Keyboard__Update();
		} else
		if (Term__State(_State.network.single._multiplayer.world.create.type.keyboard)) {
			mag.network.single.multiplayer.world.create.configure.Type__Keyboard__Update();
		} else
		if (Term__State(_State.network.single._multiplayer.world.join.select_Room.password)) {
			mag.network.single.multiplayer.world.join.select_Room.Password__Keyboard__Update();
		} else
		if (Term__State(_State.gameplay.penguin_Trap)) {
			mag.ui.gameplay.penguin_Trap._Update();
		}
		// Both input updates run in every state, after everything else this frame.
		mag.ui.gameplay.penguin_Trap.Ice_Cube__Input__Update__Start();
		mag.input.Input__Update__Start();
	}

	void OnDestroy () {
		// No save while init runs or while mag.data.delete is active.
		if (!mag.init.active && !mag.data.delete.active) {
			mag.data.World__Save(mag.data._key.id.auto_Save);
		}
	}

	void OnApplicationPause (bool Pause_Status) {
		if (Pause_Status) {
			if (!mag.init.active) {
				mag.data.World__Save(mag.data._key.id.auto_Save);
			}
			// The frame rate drops to 1 while paused and goes back to 60 on resume or on focus.
			FPS_Stop();
		} else {
			FPS_Fast();
		}
	}

	void OnApplicationFocus (bool Has_Focus) {
		if (Has_Focus) {
			FPS_Fast();
		}
	}

	public void State__Set (int State) {
		Set(ref state, State);
	}
	public bool Term__State (int State) {
		return state == State;
	}
	public void State__Prev__Set__Main () {
		Set(ref state_Prev, state);
	}
	public void State__Set__Prev () {
		Set(ref state, state_Prev);
	}
}
