/*
 * Pools the effect objects. _Set reuses an inactive one, or instantiates one from input_Prefab
 * under root when none is free. _Update grows each active effect from scale 0 to 1 while fading
 * it, then deactivates it once Term_Timer reports time reached, which frees it for reuse.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Short effects over the UI, such as the ring where a button is pressed: each grows and fades out.
/// </summary>
public class UI__Effect : MyBehaviour {
	public Manager mag;

	public GameObject root;
	public GameObject input_Prefab;

	public __Id _id = new __Id();
	public class __Id {
		public int input;
	}

	public readonly float time = 0.25f;
	public readonly string sprite_Name = "UI_Effect_Input";

	public class Effect {
		public GameObject obj;
		public UISprite sprite;
		public float timer;
	}
	[System.NonSerialized] public List<Effect> effects = new List<Effect>();

	public void Init () {
		int Id = -1;
		Order(ref Id, ref _id.input);
	}

	public void _Set (int Id, Vector2 Position) {
		Effect Effect_ = null;
		foreach (Effect E in effects) {
			// There is no break here, so the last inactive entry in the list is the one reused.
			if (!E.obj.activeSelf) { Effect_ = E; }
		}
		if (Effect_ == null) {
			Effect_ = new Effect();
			ObjInstantiate(ref Effect_.obj, input_Prefab, root, sprite_Name);
			Effect_.sprite = Effect_.obj.GetComponent<UISprite>();
			effects.Add(Effect_);
		}
		True(Effect_.obj);
		PosSet(Effect_.obj, Position);
		// Scale 0 and alpha 1 make a reused effect start over, with nothing left from its last
		// run.
		ScaleSet(Effect_.obj, 0f);
		Sprite_Refresh(ref Effect_.sprite, sprite_Name);
		Sprite_Alpha(ref Effect_.sprite, 1f);
		Zero(ref Effect_.timer);
	}

	public void _Update () {
		foreach (Effect E in effects) {
			if (E.obj.activeSelf) {
				if (Term_Timer(ref E.timer, time, false)) {
					False(E.obj);
				} else {
					// With time 0.25, a timer of 0.1 gives scale 0.4 and alpha 0.6.
					ScaleSet(E.obj, E.timer / time);
					Sprite_Alpha(ref E.sprite, 1f - E.timer / time);
				}
			}
		}
	}
}
