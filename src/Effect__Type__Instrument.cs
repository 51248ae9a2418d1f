/*
 * Sets up and animates instrument-themed effect slots owned by an Effect__Manager. Each setup
 * method takes a slot Id and uses eff calls to place the slot, then pick its atlas, sprite, size,
 * duration and front depth. The matching __Update methods run each frame and move the slot through
 * numbered steps until they call eff.End. Init must run before Drum_Kit or Taiko__Hit, because it
 * fills the type numbers those methods compare with effects[Id].type. All tuning values are
 * readonly fields in the nested classes at the end.
 */
using UnityEngine;

public class Effect__Type__Instrument : MyBehaviour
{
	public Manager mag;
	public Effect__Manager eff;
	
	public _Musical_Note	_musical_Note	= new _Musical_Note();
	public _Drum_Kit		_drum_Kit		= new _Drum_Kit();
	public _Temple_Block	_temple_Block	= new _Temple_Block();
	public _Taiko__Hit		_taiko__Hit		= new _Taiko__Hit();
	public _Taiko__Sound_Wave _taiko__Sound_Wave = new _Taiko__Sound_Wave();
	
	
	/// <summary>
	/// Until this runs, every type field keeps its int default of 0, so the two types of a kind
	/// compare equal and only the first branch can match.
	/// </summary>
	public void Init ()
	{
		Drum_Kit__Init();
		Taiko__Hit__Init();
	}
	
	// Musical_Note ========
	// Musical_Note ========
	// Musical_Note ========
	// Musical_Note ========
	
	public Color Musical_Note__Color ()
	{
		Color color = _Palette.white;
		// Random.Range with int arguments excludes the maximum, so index is 0 to 6 and exactly one
		// of the seven branches runs.
		int index = Random.Range(0,7);
		if		(index == 0) { Set(ref color, _Palette._red._2_5); }
		else if (index == 1) { Set(ref color, _Palette._orange.a._3); }
		else if (index == 2) { Set(ref color, _Palette._orange.b._3); }
		else if (index == 3) { Set(ref color, _Palette._yellow._3); }
		else if (index == 4) { Set(ref color, _Palette._green.light); }
		else if (index == 5) { Set(ref color, _Palette._blue.light); }
		else if (index == 6) { Set(ref color, _Palette._pink.a._1_5); }
		return color;
	}
	
	public void Musical_Note ( int Id )
	{
		eff.Set__Offset__Pivot_Position ( Id );
		
		int index = 1;
		
		// value is 0 to 3: 0 picks variant 2, 1 picks variant 3, and 2 or 3 pick variant 1, so
		// variant 1 is twice as likely as each of the others.
		int value = Random.Range( 0, 4 );
		if		(value == 0) { Set(ref index, 2); }
		else if (value == 1) { Set(ref index, 3); }
		else				 { Set(ref index, 1); }
		
		eff.Set__Sprite__Atlas( Id, eff._atlas.point );
		eff._Sprite_Refresh( Id, _musical_Note.sprite.name, index );
		
		// Variant 1 uses the 8 by 11 size; variants 2 and 3 share 10 by 10.
		if (index == 1) { eff._Sprite_Size( Id, _musical_Note.sprite.size._1 ); }
		else			{ eff._Sprite_Size( Id, _musical_Note.sprite.size._2 ); }
		eff.Set__Pivot__Scale( Id, _musical_Note.sprite.scale );
		
		// The tilt is drawn between MyExtension.Opposite(angle_Offset) and angle_Offset, which is
		// 20.
		float angle = Random.Range(
			MyExtension.Opposite(_musical_Note.sprite.angle_Offset),
			_musical_Note.sprite.angle_Offset
		);
		eff.Set__Pivot__Angle( Id, angle );
		
		// The color is rebuilt from the current rgb with the slot's separate alpha field, so the
		// sprite shows whatever alpha is stored there.
		eff._Sprite_Color( Id, new Color(
			eff.effects[Id]._sprite.color.r,
			eff.effects[Id]._sprite.color.g,
			eff.effects[Id]._sprite.color.b,
			eff.effects[Id]._sprite.alpha
		));
		eff._Sprite_Depth( Id, _Sprite.depth.effect_Front.front );
		
		// The appear time (0.1) must be set before the curve below, because the curve reads
		// effects[Id].time as its length.
		eff.Set__Time( Id, _musical_Note._time.appear );
		
		// The target scale is 1 plus a value drawn between Opposite(scale_Offset) and 0, where
		// scale_Offset is 0.2.
		float scale = 1f + Random.Range(
			MyExtension.Opposite(_musical_Note.scale_Offset), 0f
		);
		
		eff.effects[Id].anim =
		AnimationCurve.Linear(0, 0, eff.effects[Id].time, scale);
		
		// The root starts at scale 0, and step 0 grows it along the curve.
		ScaleSet( eff.effects[Id].root, 0 );
	}
	
	public void Musical_Note__Update ( int Id )
	{
		// Every frame, in every step, the note drifts along move.angle at move.speed, with speed
		// passed through TiMe.
		Vector2 vector = AngleMove(
			MyExtension.TiMe( eff.effects[Id].move.speed ),
			AngleMoveAngle( eff.effects[Id].move.angle )
		);
		eff.Set__Position__Add( Id, vector, true );
		
		// Step 0 grows the note over the appear time. When Term_Timer_Step returns true, the scale
		// snaps to the curve's end value and the slot gets the 1-second stay time. Step 1 only
		// waits. Step 2 fades the note out.
		if ( eff.effects[Id].step == 0 ) {
			
			if ( Term_Timer_Step ( ref eff.effects[Id].step, ref eff.effects[Id].timer, eff.effects[Id].time ) ) {
				ScaleSet(
					eff.effects[Id].root,
					eff.effects[Id].anim.Evaluate( eff.effects[Id].time )
				);
				
				eff.Set__Time( Id, _musical_Note._time.stay );
			}
			else {
				ScaleSet(
					eff.effects[Id].root,
					eff.effects[Id].anim.Evaluate( eff.effects[Id].timer )
				);
			}
		}
		
		else if ( eff.effects[Id].step == 1 ) {
			
			Term_Timer_Step ( ref eff.effects[Id].step, ref eff.effects[Id].timer, eff.effects[Id].time );
		}
		
		else if ( eff.effects[Id].step == 2 ) {
			
			// Only the alpha field changes here; Musical_Note__Refresh pushes it to the sprite.
			// The slot ends once alpha reaches 0 or below.
			eff.effects[Id]._sprite.alpha -= MyExtension.TiMe( _musical_Note.sprite.alpha_Speed );
			if ( eff.effects[Id]._sprite.alpha <= 0 ) {
				eff.End( Id );
			}
		}
	}
	
	public void Musical_Note__Refresh ( int Id )
	{
		eff._Sprite_Alpha( Id );
	}
	
	// Drum_Kit ========
	// Drum_Kit ========
	// Drum_Kit ========
	// Drum_Kit ========
	
	void Drum_Kit__Init ()
	{
		// The counter starts at -1 and each Order call takes one type field in turn, so the two
		// types get their numbers in this order.
		int count = -1;
		
		Order( ref count, ref _drum_Kit.type.upright );
		Order( ref count, ref _drum_Kit.type.side );
	}
	
	public void Drum_Kit ( int Id )
	{
		eff.Set__Offset__Pivot_Position ( Id );
		
		eff.Set__Time( Id, _drum_Kit.time );
		
		eff.Set__Sprite__Atlas( Id, eff._atlas.point );
		// If the type matches neither number, no sprite name or size is set for the slot.
		if ( eff.effects[Id].type == _drum_Kit.type.upright ) {
			
			eff.Set__Sprite__Name( Id, _drum_Kit.upright.sprite.name );
			eff._Sprite_Size( Id, _drum_Kit.upright.sprite.size );
		}
		else if ( eff.effects[Id].type == _drum_Kit.type.side ) {
			
			eff.Set__Sprite__Name( Id, _drum_Kit.side.sprite.name );
			eff._Sprite_Size( Id, _drum_Kit.side.sprite.size );
			
			// Only the side variant takes the pivot direction.
			eff.Set__Pivot__Direction( Id );
		}
		
		eff.Set__Sprite__Step__Zero( Id );
		
		eff._Sprite_Depth( Id, _Sprite.depth.effect_Front.front );
	}
	
	// Temple_Block ========
	// Temple_Block ========
	// Temple_Block ========
	// Temple_Block ========
	
	public void Temple_Block ( int Id )
	{
		eff.Set__Offset__Pivot_Position ( Id );
		
		// Unlike the drum kit, the temple block always applies the pivot direction.
		eff.Set__Pivot__Direction( Id );
		
		eff.Set__Time( Id, _temple_Block.time );
		
		eff.Set__Sprite__Atlas( Id, eff._atlas.point );
		
		eff.Set__Sprite__Name( Id, _temple_Block.sprite.name );
		eff._Sprite_Size( Id, _temple_Block.sprite.size );
		
		eff.Set__Sprite__Step__Zero( Id );
		
		eff._Sprite_Depth( Id, _Sprite.depth.effect_Front.front );
	}
	
	// Taiko__Hit ========
	// Taiko__Hit ========
	// Taiko__Hit ========
	// Taiko__Hit ========
	
	void Taiko__Hit__Init ()
	{
		int count = -1;
		
		Order( ref count, ref _taiko__Hit.type.dong );
		Order( ref count, ref _taiko__Hit.type.ka );
	}
	
	public void Taiko__Hit ( int Id )
	{
		eff.Set__Offset__Pivot_Position ( Id );
		
		eff.Set__Time( Id, _taiko__Hit.time );
		
		eff.Set__Sprite__Atlas( Id, eff._atlas.point );
		// Dong and ka follow the same pattern as the drum kit; only ka applies the pivot
		// direction.
		if ( eff.effects[Id].type == _taiko__Hit.type.dong ) {
			
			eff.Set__Sprite__Name( Id, _taiko__Hit.dong.sprite.name );
			eff._Sprite_Size( Id, _taiko__Hit.dong.sprite.size );
		}
		else if ( eff.effects[Id].type == _taiko__Hit.type.ka ) {
			
			eff.Set__Sprite__Name( Id, _taiko__Hit.ka.sprite.name );
			eff._Sprite_Size( Id, _taiko__Hit.ka.sprite.size );
			
			eff.Set__Pivot__Direction( Id );
		}
		
		eff.Set__Sprite__Step__Zero( Id );
		
		eff._Sprite_Depth( Id, _Sprite.depth.effect_Front.front );
	}
	
	// Taiko__Sound_Wave ========
	// Taiko__Sound_Wave ========
	// Taiko__Sound_Wave ========
	// Taiko__Sound_Wave ========
	
	public void Taiko__Sound_Wave ( int Id )
	{
		eff.Set__Offset__Pivot_Position ( Id );
		
		eff.Set__Time( Id, _taiko__Sound_Wave.time );
		
		// The ring starts at zero scale and grows in Taiko__Sound_Wave__Update.
		eff.Set__Pivot__Scale__Zero(Id);
		
		eff.Set__Sprite__Atlas( Id, eff._atlas.trilinear );
		
		eff.Set__Sprite__Name( Id, _taiko__Sound_Wave.sprite.name );
		eff._Sprite_Size( Id, _taiko__Sound_Wave.sprite.size );
		
		eff.Set__Sprite__Step__Zero( Id );
		
		// Alpha starts at 0.5, and its speed is 0.5 × 8 = 4. After the 0.1 hold, the fade from 0.5
		// to 0 therefore takes 0.125 units of TiMe.
		eff.Set__Sprite__Alpha( Id, _taiko__Sound_Wave.alpha, true );
		eff.Set__Sprite__Alpha_Speed( Id, _taiko__Sound_Wave.alpha * _taiko__Sound_Wave.alpha_Speed );
		
		eff._Sprite_Depth( Id, _Sprite.depth.effect_Front.front );
	}
	
	public void Taiko__Sound_Wave__Update ( int Id )
	{
		// Scale grows on obj, not root, by scale_Speed (8) through TiMe every frame, during both
		// the hold and the fade.
		ScaleAdd( eff.effects[Id].obj, MyExtension.TiMe(_taiko__Sound_Wave.scale_Speed) );
		
		if ( eff.effects[Id].step == 0 ) {
			
			Term_Timer_Step ( ref eff.effects[Id].step, ref eff.effects[Id].timer, eff.effects[Id].time );
		}
		
		else if ( eff.effects[Id].step == 1 ) {
			
			// The next alpha is worked out first, so a value at or below 0 is never applied; the
			// slot ends instead.
			float result = eff.effects[Id]._sprite.alpha - MyExtension.TiMe(eff.effects[Id]._sprite.alpha_Speed);
			if ( result > 0 ) {
				eff.Set__Sprite__Alpha( Id, result );
			}
			else {
				eff.End( Id );
			}
		}
	}
	
	/// <summary>
	/// Musical note tuning: the sprite name takes a variant index, and the two sizes serve variant
	/// 1 and variants 2 and 3.
	/// </summary>
	public class _Musical_Note
	{
		public readonly float scale_Offset = 0.2f;
		
		public Sprite		sprite	= new Sprite();
		public class Sprite {
			public readonly string name = "Effect_Musical_Note";
			public Size			size	= new Size();
			public class Size {
				public readonly Vector2 _1	= new Vector2( 8, 11 );
				public readonly Vector2 _2	= new Vector2( 10, 10 );
			}
			public readonly float scale		= 0.5f;
			public readonly float angle_Offset		= 20f;
			public readonly float alpha_Speed		= 2f;
		}
		
		/// <summary>
		/// appear is the grow-in length for step 0; stay is the hold length for step 1.
		/// </summary>
		public _Time		_time	= new _Time();
		public class _Time {
			public readonly float appear	= 0.1f;
			public readonly float stay		= 1f;
		}
	}
	
	public class _Drum_Kit
	{
		/// <summary>
		/// Drum_Kit__Init assigns these numbers, and Drum_Kit compares them with effects[Id].type.
		/// </summary>
		public Type type = new Type();
		public class Type {
			public int upright, side;
		}
		
		public readonly float time = 0.1f;
		
		public Upright upright		= new Upright();
		public class Upright {
			public Sprite sprite	= new Sprite();
			public class Sprite {
				public readonly Vector2 size	= new Vector2( 5, 2 );
				public readonly string name		= "Effect_Drum_Kit_1";
			}
		}
		
		public Side side			= new Side();
		public class Side {
			public Sprite sprite	= new Sprite();
			public class Sprite {
				public readonly Vector2 size	= new Vector2( 4, 3 );
				public readonly string name		= "Effect_Drum_Kit_2";
			}
		}
	}
	
	public class _Temple_Block
	{
		public readonly float time = 0.1f;
		
		public Sprite sprite		= new Sprite();
		public class Sprite {
			/// <summary>
			/// This size is a single int, while the drum kit passes Vector2 sizes to _Sprite_Size.
			/// </summary>
			public readonly int size	= 4;
			public readonly string name	= "Effect_Temple_Block";
		}
	}
	
	public class _Taiko__Hit
	{
		public Type type = new Type();
		/// <summary>
		/// Taiko__Hit__Init numbers dong first and ka second.
		/// </summary>
		public class Type {
			public int dong, ka;
		}
		
		public readonly float time = 0.1f;
		
		public Dong dong		= new Dong();
		public class Dong {
			public Sprite sprite	= new Sprite();
			public class Sprite {
				public readonly Vector2 size	= new Vector2( 8, 4 );
				public readonly string name		= "Effect_Taiko_Dong";
			}
		}
		
		public Ka ka			= new Ka();
		public class Ka {
			public Sprite sprite	= new Sprite();
			public class Sprite {
				public readonly int size	= 6;
				public readonly string name	= "Effect_Taiko_Ka";
			}
		}
	}
	
	public class _Taiko__Sound_Wave
	{
		public Sprite sprite		= new Sprite();
		public class Sprite {
			public readonly int size	= 24;
			public readonly string name	= "Effect_Ring";
		}
		/// <summary>
		/// time is the hold before fading; alpha_Speed is multiplied by alpha to give the per-slot
		/// fade speed.
		/// </summary>
		public readonly float time		= 0.1f;
		public readonly float scale_Speed	= 8f;
		public readonly float alpha			= 0.5f;
		public readonly float alpha_Speed	= 8f;
	}
}
