/*
 * Sets up two sprite effects on a slot of the effect manager, a raindrop and a sharp flash, using
 * fixed settings held in nested readonly objects. Raindrop and Sharp push offset, pivot, atlas,
 * sprite name, size, depth, frame count and frame interval into the slot. Sharp__Update is then
 * run for a Sharp slot to advance its frames and end it.
 */
using UnityEngine;

public class Effect__Type__Other : MyBehaviour {
	public Manager mag;
	public Effect__Manager eff;

	public _Raindrop _raindrop  = new _Raindrop();
		public class _Raindrop {
			public readonly int offset = 1;
			public readonly Vector2 position = new Vector2( 0f, 1f );

			public Sprite sprite = new Sprite();
				public class Sprite {
					public readonly Vector2 size = new Vector2( 5f, 2f );
					public readonly int step_Max = 3;
					public readonly float interval = 0.05f;
					public readonly float alpha = 0.5f;
				}
			public readonly string sprite_Name = "Effect_Raindrop";
		}

	public _Sharp _sharp = new _Sharp();
		public class _Sharp {
			public Sprite sprite = new Sprite();
				public class Sprite {
					public readonly int size = 3;
					public readonly int step_Max = 2;
					public Interval interval = new Interval();
						public class Interval {
							public readonly float _1 = 0.1f;
							public readonly float _2 = 0.05f;
					}
				}
			public readonly string sprite_Name = "Effect_Sharp";
		}


	public void Raindrop( int Id ) {
		eff.Set__Offset( Id, _raindrop.offset );
		eff.Set__Pivot__Position( Id, _raindrop.position );

		eff.Set__Sprite__Atlas( Id, eff._atlas.point );
		eff.Set__Sprite__Name( Id, _raindrop.sprite_Name );
		eff._Sprite_Size( Id, _raindrop.sprite.size );
		eff._Sprite_Depth( Id, _Sprite.depth.effect_Front.front );
		eff.Set__Sprite__Step_Max( Id, _raindrop.sprite.step_Max );
		eff.Set__Sprite__Time( Id, _raindrop.sprite.interval );
		eff.Set__Sprite__Alpha( Id, _raindrop.sprite.alpha, false );
	}

	public void Sharp( int Id ) {
		// Unlike Raindrop, offset and pivot come from the manager's own routine rather than fixed
		// values here.
		eff.Set__Offset__Pivot_Position( Id );

		eff.Set__Sprite__Atlas( Id, eff._atlas.point );
		eff.Set__Sprite__Name( Id, _sharp.sprite_Name );
		eff._Sprite_Size( Id, _sharp.sprite.size );
		eff._Sprite_Depth( Id, _Sprite.depth.effect_Front.front );
		eff.Set__Sprite__Step_Max( Id, _sharp.sprite.step_Max );
		// The first frames run at the slower 0.1 interval, and Sharp__Update switches to the
		// faster one later.
		eff.Set__Sprite__Time( Id, _sharp.sprite.interval._1 );
	}

	public void Sharp__Update( int Id ) {
		// Step and timer are advanced in place on the slot's own sprite state, and the checks
		// below run only when this returns true.
		if( Term_Timer_Step( ref eff.effects[Id]._sprite.step, ref eff.effects[Id]._sprite.timer, eff.effects[Id]._sprite.time ) ) {
			if( eff.effects[Id]._sprite.step == 2 ) { eff.Set__Sprite__Time( Id, _sharp.sprite.interval._2 ); }
			// With step_Max at 2, the effect ends once step reaches 3. The return skips any
			// further handling of the ended slot.
			if( eff.effects[Id]._sprite.step > eff.effects[Id]._sprite.step_Max ) { eff.End( Id ); return; }
		}
	}
}
