using UnityEngine;

/// <summary>
/// Playback: the gameplay controls give way to the playback screen, entered and left through a fade.
/// </summary>
public class UI__Gameplay__Playback : MyBehaviour {
	public Manager mag;

	public GameObject root;

	public readonly float fade_Speed = 2f;

	[System.NonSerialized] public int state;

	public __State __state = new __State();
	public class __State {
		public int idle;
		public int build;
	}

	public void Init () {
		int Id = -1;
		Order(ref Id, ref __state.idle);
		Order(ref Id, ref __state.build);
		Set(ref state, __state.idle);
		False(root);
	}

	public void Enable () {
		Set(ref state, __state.idle);
		False(mag.ui.gameplay.main_Root);
		True(root);
	}

	public void Disable () {
		Set(ref state, __state.idle);
		False(root);
		True(mag.ui.gameplay.main_Root);
	}
}
