/*
 * Sets up and steps the weather particles drawn over the background: rain and thunderstorm drops,
 * snow, leaves, sakura, glows and stars. Each kind has a setup method and an update method. The
 * setup method fills an effect slot in eff.effects with a random sprite alpha, scale and speed.
 * The update method moves the slot and fades it once the current weather no longer matches. It
 * then ends the slot through eff.End when the slot has faded out or has left a band around the
 * player. Snow, leaf, sakura and glow movement is passed to mag.bg.weather, which updates step and
 * speed.x through ref. Init must run before any setup call, because it assigns the rain and star
 * type and depth values that the setup and update methods compare against.
 */
using UnityEngine;

public class Effect__Type__Background : MyBehaviour
{
	public Manager mag;
	public Effect__Manager eff;
	/// <summary>
	/// Its offset is used twice: as each effect's offset and, through TPS, as the horizontal slack
	/// added past the screen edges.
	/// </summary>
	private _Common _common = new _Common();
	/// <summary>
	/// Scratch bounds that the margin checks rewrite on every call. Term__Margin__Outside_ reads
	/// them right after they are written, so they are only meaningful during that check.
	/// </summary>
	private _Margin _margin = new _Margin();
	private _Disappear _disappear = new _Disappear();
	/// <summary>
	/// Per-kind tuning. The type and depth ints inside _rain and _star are filled by Init;
	/// everything else is a readonly constant.
	/// </summary>
	public _Rain _rain = new _Rain();
	public _Snow _snow = new _Snow();
	public _Leaf _leaf = new _Leaf();
	public _Sakura _sakura = new _Sakura();
	public _Glow _glow = new _Glow();
	public _Star _star = new _Star();
	public void Init()
	{
		Rain__Init();
		Star__Init();
	}
	/// <summary>
	/// When the horizontal speed has crossed zero since the last step, this points the sprite along
	/// the new direction. A non-negative speed gets positive scale and angle magnitudes, and a
	/// negative speed gets their Opposite.
	/// </summary>
	private void Sprite__Direction(int Id, float Speed_X_Prev)
	{
		if(Term__Sprite__Direction__Change(Id, Speed_X_Prev) == true)
		{
			if(eff.effects[Id].speed.x >= 0)
			{
				Sprite__Direction_(Id, Mathf.Abs(MyExtension.ScaleX(eff.effects[Id].obj)), Mathf.Abs(eff.effects[Id]._sprite.angle));
			}
			else
			{
				Sprite__Direction_(Id, MyExtension.Opposite(Mathf.Abs(MyExtension.ScaleX(eff.effects[Id].obj))), MyExtension.Opposite(Mathf.Abs(eff.effects[Id]._sprite.angle)));
			}
		}
	}
	/// <summary>
	/// This is true only when speed.x leaves the sign it had before. For example, a previous value
	/// of 3 and a current value of -1 gives true, and a previous value of 2 and a current value of
	/// 0 also gives true. A previous value of exactly 0 never counts as a change.
	/// </summary>
	private bool Term__Sprite__Direction__Change(int Id, float Speed_X_Prev)
	{
		if(Speed_X_Prev > 0 && eff.effects[Id].speed.x <= 0)
		{
			return true;
		}
		if(Speed_X_Prev < 0 && eff.effects[Id].speed.x >= 0)
		{
			return true;
		}
		return false;
	}
	private void Sprite__Direction_(int Id, float Scale, float Angle)
	{
		eff.Set__Pivot__Scale__X(Id, Scale);
		eff.Set__Sprite__Angle(Id, Angle);
	}
	/// <summary>
	/// This bound is used by rising glows. The top edge is extended by TPS(1) and the bottom edge
	/// by TPS(2), around the player's world position scaled by the default camera's orthographic
	/// size.
	/// </summary>
	private bool Term__Margin__Outside__Top(int Id)
	{
		float _Camera_Size = mag.camera.cameras[mag.camera._id._default].orthographicSize;
		Margin__Outside__Horizontal(_Camera_Size);
		Set(ref _margin.y.top, mag.player.phy.position.world.y + MyExtension.Half(_Screen.height) * _Camera_Size + MyExtension.TPS(1));
		Set(ref _margin.y.bottom, mag.player.phy.position.world.y - MyExtension.Half(_Screen.height) * _Camera_Size - MyExtension.TPS(2));
		return Term__Margin__Outside_(Id);
	}
	/// <summary>
	/// This bound is used by falling particles and mirrors the Top version: the bottom edge gets
	/// TPS(1) of slack and the top edge gets TPS(2).
	/// </summary>
	private bool Term__Margin__Outside__Bottom(int Id)
	{
		float _Camera_Size = mag.camera.cameras[mag.camera._id._default].orthographicSize;
		Margin__Outside__Horizontal(_Camera_Size);
		Set(ref _margin.y.top, mag.player.phy.position.world.y + MyExtension.Half(_Screen.height) * _Camera_Size + MyExtension.TPS(2));
		Set(ref _margin.y.bottom, mag.player.phy.position.world.y - MyExtension.Half(_Screen.height) * _Camera_Size - MyExtension.TPS(1));
		return Term__Margin__Outside_(Id);
	}
	/// <summary>
	/// Left and right bounds are half the screen width times the camera size on either side of the
	/// player, plus TPS of the common offset, 20. Both vertical checks share this step.
	/// </summary>
	private void Margin__Outside__Horizontal(float Camera_Size)
	{
		Set(ref _margin.x.left, mag.player.phy.position.world.x - MyExtension.Half(_Screen.width) * Camera_Size - MyExtension.TPS(_common.offset));
		Set(ref _margin.x.right, mag.player.phy.position.world.x + MyExtension.Half(_Screen.width) * Camera_Size + MyExtension.TPS(_common.offset));
	}
	/// <summary>
	/// Reads _margin, so it must follow one of the two Term__Margin__Outside calls that set it. A
	/// position exactly on a bound still counts as inside.
	/// </summary>
	private bool Term__Margin__Outside_(int Id)
	{
		if(eff.effects[Id].position.y > _margin.y.top || eff.effects[Id].position.y < _margin.y.bottom || eff.effects[Id].position.x < _margin.x.left || eff.effects[Id].position.x > _margin.x.right)
		{
			return true;
		}
		return false;
	}
	/// <summary>
	/// Fades the particle only while the weather effect is off or the weather id differs from
	/// State; otherwise alpha is left unchanged. The rate is Alpha times 2. Callers pass the
	/// particle's starting alpha as Alpha, so a drop that starts at 0.5 loses TiMe(1.0) per call,
	/// while one at 0.9 loses TiMe(1.8). The result is true once alpha reaches 0 or below.
	/// </summary>
	private bool Term__Disappear(int Id, int State, float Alpha)
	{
		if(mag.bg.weather.Term__Effect() == false || mag.bg.weather.id != State)
		{
			eff.effects[Id]._sprite.alpha -= (MyExtension.TiMe(Alpha * _disappear.alpha_Speed));
			if(eff.effects[Id]._sprite.alpha <= 0)
			{
				return true;
			}
		}
		return false;
	}
	/// <summary>
	/// The counter starts at -1 and is passed to Order once for rain and once for thunderstorm.
	/// Rain and Rain__Update tell the two kinds apart by these values.
	/// </summary>
	private void Rain__Init()
	{
		int o = -1;
		Order(ref o, ref _rain.type.rain);
		Order(ref o, ref _rain.type.thunderstorm);
	}
	/// <summary>
	/// Alpha_Speed is seeded with the starting alpha, so Term__Disappear later scales the fade to
	/// it. A slot whose type is neither rain nor thunderstorm is set up without an angle or speed.
	/// </summary>
	public void Rain(int Id)
	{
		eff.Set__Offset(Id, _common.offset);
		eff.Set__Pivot__Position__Standard(Id);
		eff.Set__Sprite__Atlas(Id, eff._atlas.point);
		eff.Set__Sprite__Name(Id, _rain.sprite_Name);
		eff._Sprite_Size(Id, _rain.sprite.size);
		eff._Sprite_Depth(Id, _Sprite.depth.effect_Front.front);
		eff.Set__Sprite__Step__Zero(Id);
		float _Alpha = Random.Range(_rain.sprite.alpha.min, _rain.sprite.alpha.max);
		eff.Set__Sprite__Alpha(Id, _Alpha, false);
		eff.Set__Sprite__Alpha_Speed(Id, _Alpha);
		float _Scale = Random.Range(_rain.scale.min, _rain.scale.max);
		// Width is the random scale times 0.4. A scale of 1.0 therefore gives a 0.4 by 1.0 streak,
		// and a scale of 1.5 gives 0.6 by 1.5.
		eff.Set__Pivot__Scale__XY(Id, _Scale * _rain.scale.x_Offset, _Scale);
		if(eff.effects[Id].type == _rain.type.rain)
		{
			Rain_(Id, mag.bg.weather._rain.type.rain.angle, _rain.move.speed.rain);
		}
		else if(eff.effects[Id].type == _rain.type.thunderstorm)
		{
			Rain_(Id, mag.bg.weather._rain.type.thunderstorm.angle, _rain.move.speed.thunderstorm);
		}
	}
	/// <summary>
	/// The sprite angle is jittered by up to 5 either side of the weather's angle. The move angle
	/// is that same jittered angle minus 90, so the travel direction follows the tilt of each
	/// streak.
	/// </summary>
	private void Rain_(int Id, float Angle, float Speed)
	{
		float _Angle = Random.Range(Angle - _rain.angle.offset, Angle + _rain.angle.offset);
		eff.Set__Sprite__Angle(Id, _Angle);
		eff.Set__Move__Angle(Id, _Angle + _rain.move.angle_Offset);
		eff.Set__Move__Speed(Id, Speed);
	}
	public void Rain__Update(int Id)
	{
		// Moves the drop straight along its move angle by TiMe of its speed, which is 500 for rain
		// and 750 for a thunderstorm.
		Vector2 p = AngleMove(MyExtension.TiMe(eff.effects[Id].move.speed), AngleMoveAngle(eff.effects[Id].move.angle));
		eff.Set__Position__Add(Id, p, true);
		// A drop fades once the weather is no longer the rain it fell in.
		int _State = eff.effects[Id].type == _rain.type.rain ? mag.bg.weather._id.rain : mag.bg.weather._id.thunderstorm;
		if(Term__Disappear(Id, _State, eff.effects[Id]._sprite.alpha_Speed) == true)
		{
			eff.End(Id);
			return;
		}
		// Falling drops use the bottom-slack bounds, and both end paths return before any further
		// work on the ended slot.
		if(Term__Margin__Outside__Bottom(Id) == true)
		{
			eff.End(Id);
			return;
		}
	}
	/// <summary>
	/// The horizontal speed, between 10 and 15, is stored both as the accelerate value and as the
	/// move speed. The y speed is between 5 and 10. Random.Range with ints excludes the max, so
	/// step starts as 0 or 1.
	/// </summary>
	public void Snow(int Id)
	{
		eff.Set__Offset(Id, _common.offset);
		eff.Set__Pivot__Position__Standard(Id);
		eff.Set__Sprite__Atlas(Id, eff._atlas.point);
		eff.Set__Sprite__Name(Id, _snow.sprite_Name);
		eff._Sprite_Size(Id, _snow.sprite.size);
		eff._Sprite_Depth(Id, _Sprite.depth.effect_Front.front);
		eff.Set__Sprite__Step__Zero(Id);
		float _Alpha = Random.Range(_snow.sprite.alpha.min, _snow.sprite.alpha.max);
		eff.Set__Sprite__Alpha(Id, _Alpha, false);
		eff.Set__Sprite__Alpha_Speed(Id, _Alpha);
		float _Scale = Random.Range(_snow.scale.min, _snow.scale.max);
		eff.Set__Pivot__Scale(Id, _Scale);
		eff.Set__Step(Id, Random.Range(0, 2));
		float _Speed_X = Random.Range(_snow.speed.x.min, _snow.speed.x.max);
		eff.Set__Speed_Accelerate__X(Id, _Speed_X);
		eff.Set__Move__Speed(Id, _Speed_X);
		eff.Set__Speed__Y(Id, Random.Range(_snow.speed.y.min, _snow.speed.y.max));
	}
	public void Snow__Update(int Id)
	{
		// The weather routine updates step and speed.x through ref and returns the new position,
		// which replaces the stored one.
		eff.effects[Id].position = mag.bg.weather.Snow__Update__Position(ref eff.effects[Id].step, ref eff.effects[Id].speed.x, eff.effects[Id].speed.accelerate.x
		, eff.effects[Id].move.speed, eff.effects[Id].speed.y, eff.effects[Id].position);
		if(Term__Disappear(Id, mag.bg.weather._id.snow, eff.effects[Id]._sprite.alpha_Speed) == true)
		{
			eff.End(Id);
			return;
		}
		if(Term__Margin__Outside__Bottom(Id) == true)
		{
			eff.End(Id);
			return;
		}
	}
	/// <summary>
	/// The random step, 0 or 1, picks the facing: step 0 keeps the positive scale and tilt, and
	/// step 1 uses their Opposite. The move speed is between 10 and 20, and acceleration is 0.75 of
	/// it, so a speed of 16 gives 12.
	/// </summary>
	public void Leaf(int Id)
	{
		eff.Set__Offset(Id, _common.offset);
		eff.Set__Pivot__Position__Standard(Id);
		eff.Set__Sprite__Atlas(Id, eff._atlas.point);
		eff.Set__Sprite__Name(Id, _leaf.sprite_Name);
		eff._Sprite_Size(Id, _leaf.sprite.size);
		eff._Sprite_Depth(Id, _Sprite.depth.effect_Front.front);
		eff.Set__Sprite__Step__Zero(Id);
		float _Alpha = Random.Range(_leaf.sprite.alpha.min, _leaf.sprite.alpha.max);
		eff.Set__Sprite__Alpha(Id, _Alpha, false);
		eff.Set__Sprite__Alpha_Speed(Id, _Alpha);
		eff.Set__Step(Id, Random.Range(0, 2));
		float _Scale = Random.Range(_leaf.scale.min, _leaf.scale.max);
		float _Angle = Random.Range(_leaf.angle.min, _leaf.angle.max);
		eff.Set__Pivot__Scale__Y(Id, _Scale);
		if(eff.effects[Id].step == 0)
		{
			Leaf_(Id, _Scale, _Angle);
		}
		else
		{
			Leaf_(Id, MyExtension.Opposite(_Scale), MyExtension.Opposite(_Angle));
		}
		float _Speed_X = Random.Range(_leaf.speed.x.limit.min, _leaf.speed.x.limit.max);
		eff.Set__Move__Speed(Id, _Speed_X);
		eff.Set__Speed_Accelerate__X(Id, eff.effects[Id].move.speed * _leaf.speed.x.accelerate_Ratio);
		eff.Set__Speed__Y(Id, Random.Range(_leaf.speed.y.min, _leaf.speed.y.max));
	}
	/// <summary>
	/// Writes the object's x scale and the sprite angle field directly, unlike Sakura_, which goes
	/// through the eff setters.
	/// </summary>
	private void Leaf_(int Id, float Scale, float Angle)
	{
		ScaleSetX(eff.effects[Id].obj, Scale);
		Set(ref eff.effects[Id]._sprite.angle, Angle);
	}
	public void Leaf__Update(int Id)
	{
		// Captured before the weather call, because that call rewrites speed.x through ref, and
		// Sprite__Direction needs the value from before the step.
		float _Speed_X_Prev = eff.effects[Id].speed.x;
		eff.effects[Id].position = mag.bg.weather.Leaf__Update__Position(ref eff.effects[Id].step, ref eff.effects[Id].speed.x, eff.effects[Id].speed.accelerate.x
		, eff.effects[Id].move.speed, eff.effects[Id].speed.y, eff.effects[Id].position);
		Sprite__Direction(Id, _Speed_X_Prev);
		if(Term__Disappear(Id, mag.bg.weather._id.leaf, eff.effects[Id]._sprite.alpha_Speed) == true)
		{
			eff.End(Id);
			return;
		}
		if(Term__Margin__Outside__Bottom(Id) == true)
		{
			eff.End(Id);
			return;
		}
	}
	/// <summary>
	/// Same setup as Leaf, but the scale range is 0.5 to 1.25 and the tilt range is 0 to 30. A tilt
	/// of 0 stays 0 after Opposite, whichever way the petal faces.
	/// </summary>
	public void Sakura(int Id)
	{
		eff.Set__Offset(Id, _common.offset);
		eff.Set__Pivot__Position__Standard(Id);
		eff.Set__Sprite__Atlas(Id, eff._atlas.point);
		eff.Set__Sprite__Name(Id, _sakura.sprite_Name);
		eff._Sprite_Size(Id, _sakura.sprite.size);
		eff._Sprite_Depth(Id, _Sprite.depth.effect_Front.front);
		eff.Set__Sprite__Step__Zero(Id);
		float _Alpha = Random.Range(_sakura.sprite.alpha.min, _sakura.sprite.alpha.max);
		eff.Set__Sprite__Alpha(Id, _Alpha, false);
		eff.Set__Sprite__Alpha_Speed(Id, _Alpha);
		eff.Set__Step(Id, Random.Range(0, 2));
		float _Scale = Random.Range(_sakura.scale.min, _sakura.scale.max);
		float _Angle = Random.Range(_sakura.angle.min, _sakura.angle.max);
		eff.Set__Pivot__Scale__Y(Id, _Scale);
		if(eff.effects[Id].step == 0)
		{
			Sakura_(Id, _Scale, _Angle);
		}
		else
		{
			Sakura_(Id, MyExtension.Opposite(_Scale), MyExtension.Opposite(_Angle));
		}
		float _Speed_X = Random.Range(_sakura.speed.x.limit.min, _sakura.speed.x.limit.max);
		eff.Set__Move__Speed(Id, _Speed_X);
		eff.Set__Speed_Accelerate__X(Id, eff.effects[Id].move.speed * _sakura.speed.x.accelerate_Ratio);
		eff.Set__Speed__Y(Id, Random.Range(_sakura.speed.y.min, _sakura.speed.y.max));
	}
	private void Sakura_(int Id, float Scale, float Angle)
	{
		eff.Set__Pivot__Scale__X(Id, Scale);
		eff.Set__Sprite__Angle(Id, Angle);
	}
	public void Sakura__Update(int Id)
	{
		// Captured before Sakura__Update__Position changes speed.x, so that Sprite__Direction can
		// detect a sign change.
		float _Speed_X_Prev = eff.effects[Id].speed.x;
		eff.effects[Id].position = mag.bg.weather.Sakura__Update__Position(ref eff.effects[Id].step, ref eff.effects[Id].speed.x, eff.effects[Id].speed.accelerate.x
		, eff.effects[Id].move.speed, eff.effects[Id].speed.y, eff.effects[Id].position);
		Sprite__Direction(Id, _Speed_X_Prev);
		if(Term__Disappear(Id, mag.bg.weather._id.sakura, eff.effects[Id]._sprite.alpha_Speed) == true)
		{
			eff.End(Id);
			return;
		}
		if(Term__Margin__Outside__Bottom(Id) == true)
		{
			eff.End(Id);
			return;
		}
	}
	/// <summary>
	/// Glow takes its frame time from the weather's glow settings instead of zeroing the sprite
	/// step. Acceleration is between 15 and 30, and the move speed is 0.75 of it, so 20 gives 15.
	/// </summary>
	public void Glow(int Id)
	{
		eff.Set__Offset(Id, _common.offset);
		eff.Set__Pivot__Position__Standard(Id);
		eff.Set__Sprite__Atlas(Id, eff._atlas.point);
		eff.Set__Sprite__Name(Id, _glow.sprite_Name);
		eff._Sprite_Size(Id, _glow.sprite.size);
		eff._Sprite_Depth(Id, _Sprite.depth.effect_Front.front);
		eff.Set__Sprite__Time(Id, mag.bg.weather._glow.sprite.time);
		float _Alpha = Random.Range(_glow.sprite.alpha.min, _glow.sprite.alpha.max);
		eff.Set__Sprite__Alpha(Id, _Alpha, false);
		eff.Set__Sprite__Alpha_Speed(Id, _Alpha);
		float _Scale = Random.Range(_glow.scale.min, _glow.scale.max);
		eff.Set__Pivot__Scale(Id, _Scale);
		eff.Set__Step(Id, Random.Range(0, 2));
		float _Speed_X = Random.Range(_glow.speed.x.accelerate.min, _glow.speed.x.accelerate.max);
		eff.Set__Speed_Accelerate__X(Id, _Speed_X);
		eff.Set__Move__Speed(Id, eff.effects[Id].speed.accelerate.x * _glow.speed.x.limit_Ratio);
		eff.Set__Speed__Y(Id, Random.Range(_glow.speed.y.min, _glow.speed.y.max));
	}
	public void Glow__Update(int Id)
	{
		eff.effects[Id].position = mag.bg.weather.Glow__Update__Position(ref eff.effects[Id].step, ref eff.effects[Id].speed.x, eff.effects[Id].speed.accelerate.x
		, eff.effects[Id].move.speed, eff.effects[Id].speed.y, eff.effects[Id].position);
		// Steps the sprite frame between 1 and 2 on the slot's timer. The sprite is re-fetched
		// only on steps where the timer reports a change.
		if(Term_Timer_Step_Loop(ref eff.effects[Id]._sprite.step, 1, 2, ref eff.effects[Id]._sprite.timer, eff.effects[Id]._sprite.time, true) == true)
		{
			Sprite_Refresh(ref eff.effects[Id].sprite, eff.effects[Id].sprite_Name, eff.effects[Id]._sprite.step);
		}
		if(Term__Disappear(Id, mag.bg.weather._id.glow, eff.effects[Id]._sprite.alpha_Speed) == true)
		{
			eff.End(Id);
			return;
		}
		// Glows rise, so they use the top-slack bounds instead of the bottom ones.
		if(Term__Margin__Outside__Top(Id) == true)
		{
			eff.End(Id);
			return;
		}
	}
	/// <summary>
	/// Types and depths are separate sequences. The counter is reset to -1 between them, so the
	/// depth values are counted from the same start as the type values rather than continuing after
	/// them.
	/// </summary>
	private void Star__Init()
	{
		int o = -1;
		Order(ref o, ref _star.type.small);
		Order(ref o, ref _star.type.large);
		Set(ref o, -1);
		Order(ref o, ref _star.depth.back);
		Order(ref o, ref _star.depth.front);
	}
	/// <summary>
	/// Both _Scale and _Alpha start at 1, and every branch below overwrites them. Small stars use
	/// one scale range whatever the depth. Large stars pick their scale range by depth, and both
	/// sizes pick their alpha range by depth.
	/// </summary>
	public void Star(int Id)
	{
		eff.Set__Offset(Id, _common.offset);
		eff.Set__Pivot__Position__Standard(Id);
		eff.Set__Sprite__Atlas(Id, eff._atlas.point);
		eff.Set__Sprite__Step__Zero(Id);
		float _Scale = 1, _Alpha = 1;
		if(eff.effects[Id].type == _star.type.small)
		{
			eff.Set__Sprite__Name(Id, _star._type.small.sprite_Name);
			eff._Sprite_Size(Id, _star._type.small.sprite.size);
			Set(ref _Scale, Random.Range(_star._type.small.scale.min, _star._type.small.scale.max));
			if(eff.effects[Id].type_Second == _star.depth.back)
			{
				Set(ref _Alpha, Random.Range(_star._type.small.sprite.alpha.back.min, _star._type.small.sprite.alpha.back.max));
			}
			else
			{
				Set(ref _Alpha, Random.Range(_star._type.small.sprite.alpha.front.min, _star._type.small.sprite.alpha.front.max));
			}
		}
		else
		{
			eff.Set__Sprite__Name(Id, _star._type.large.sprite_Name);
			eff._Sprite_Size(Id, _star._type.large.sprite.size);
			if(eff.effects[Id].type_Second == _star.depth.back)
			{
				Set(ref _Scale, Random.Range(_star._type.large.scale.back.min, _star._type.large.scale.back.max));
				Set(ref _Alpha, Random.Range(_star._type.large.sprite.alpha.back.min, _star._type.large.sprite.alpha.back.max));
			}
			else
			{
				Set(ref _Scale, Random.Range(_star._type.large.scale.front.min, _star._type.large.scale.front.max));
				Set(ref _Alpha, Random.Range(_star._type.large.sprite.alpha.front.min, _star._type.large.sprite.alpha.front.max));
			}
		}
		eff.Set__Sprite__Alpha(Id, _Alpha, false);
		eff.Set__Sprite__Alpha_Speed(Id, _Alpha);
		eff.Set__Pivot__Scale(Id, _Scale);
		// Back stars get a y speed from 2.5 to 10 and the back weather depth. Front stars get a y
		// speed from 5 to 10 and the front effect depth.
		if(eff.effects[Id].type_Second == _star.depth.back)
		{
			eff.Set__Speed__Y(Id, Random.Range(_star.speed.y.min.back, _star.speed.y.max));
			eff._Sprite_Depth(Id, _Sprite.depth.weather_Back._1);
		}
		else
		{
			eff.Set__Speed__Y(Id, Random.Range(_star.speed.y.min.front, _star.speed.y.max));
			eff._Sprite_Depth(Id, _Sprite.depth.effect_Front.front);
		}
		// Random_Alternative chooses the spin sign. The rotate speed is between 30 and 60 times
		// that sign, so 45 becomes either positive or negative 45 in effect.
		int _Rotate_Direction = positive;
		if(Random_Alternative() == true)
		{
			Set(ref _Rotate_Direction, positive);
		}
		else
		{
			Set(ref _Rotate_Direction, negative);
		}
		float _Rotate = Random.Range(_star.rotate.min, _star.rotate.max) * _Rotate_Direction;
		eff.Set__Sprite__Rotate(Id, _Rotate);
	}
	/// <summary>
	/// Here alpha_Speed holds the target alpha, which is the starting alpha. Unlike the other
	/// kinds, stars check only the weather id, not Term__Effect.
	/// </summary>
	public void Star__Update(int Id)
	{
		float _Alpha;
		if(mag.bg.weather.id != mag.bg.weather._id.star)
		{
			// Outside star weather, alpha falls by TiMe(target) times 2. Term_Timer_Alpha_Down
			// reports when the fade is done, and then the slot ends.
			if(Term_Timer_Alpha_Down(ref eff.effects[Id]._sprite.alpha, MyExtension.TiMe(eff.effects[Id]._sprite.alpha_Speed) * _star.sprite.alpha_Speed) == true)
			{
				eff.End(Id);
				return;
			}
		}
		else
		{
			// In star weather, a dimmed star climbs back toward its target and is clamped there.
			// For example, a target of 0.8, an alpha of 0.7 and a step of 0.2 give 0.9, which is
			// clamped to 0.8.
			if(eff.effects[Id]._sprite.alpha < eff.effects[Id]._sprite.alpha_Speed)
			{
				_Alpha = eff.effects[Id]._sprite.alpha + MyExtension.TiMe(eff.effects[Id]._sprite.alpha_Speed) * _star.sprite.alpha_Speed;
				if(_Alpha > eff.effects[Id]._sprite.alpha_Speed)
				{
					Set(ref _Alpha, eff.effects[Id]._sprite.alpha_Speed);
				}
				eff.Set__Sprite__Alpha(Id, _Alpha, false);
			}
		}
		eff.Set__Position__Add__Y(Id, MyExtension.TiMe(eff.effects[Id].speed.y));
		// Stars are bounded only vertically, by a band of Effect__Position_Y either side of the
		// player, and a position exactly on either edge stays alive.
		float _Margin_Y = mag.bg.weather.Effect__Position_Y();
		float _Margin_Top = mag.player.phy.position.world.y + _Margin_Y;
		float _Margin_Bottom = mag.player.phy.position.world.y - _Margin_Y;
		if(eff.effects[Id].position.y > _Margin_Top)
		{
			eff.End(Id);
			return;
		}
		if(eff.effects[Id].position.y < _Margin_Bottom)
		{
			eff.End(Id);
			return;
		}
		// Spin is applied last, so a slot ended above is never rotated.
		eff.Set__Sprite__Angle__Add(Id, MyExtension.TiMe(eff.effects[Id]._sprite.rotate));
	}
	/// <summary>
	/// The offset is readonly; it feeds each effect's offset and, through TPS, the horizontal
	/// margin slack.
	/// </summary>
	public class _Common
	{
		public readonly int offset = 20;
	}
	public class _Margin
	{
		public X x = new X();
		public class X
		{
			public float left;
			public float right;
		}
		public Y y = new Y();
		public class Y
		{
			public float top;
			public float bottom;
		}
	}
	public class _Disappear
	{
		/// <summary>
		/// Multiplier on the starting alpha in Term__Disappear. It sets how fast particles fade
		/// once their weather ends.
		/// </summary>
		public readonly float alpha_Speed = 2f;
	}
	public class _Rain
	{
		public Type type = new Type();
		/// <summary>
		/// Filled by Rain__Init and compared with each slot's type.
		/// </summary>
		public class Type
		{
			public int rain;
			public int thunderstorm;
		}
		public Move move = new Move();
		public class Move
		{
			/// <summary>
			/// Added to the jittered sprite angle to get the movement angle.
			/// </summary>
			public readonly float angle_Offset = -90f;
			public Speed speed = new Speed();
			public class Speed
			{
				public readonly float rain = 500f;
				public readonly float thunderstorm = 750f;
			}
		}
		public Scale scale = new Scale();
		public class Scale
		{
			public readonly float min = 0.75f;
			public readonly float max = 1.5f;
			/// <summary>
			/// Width factor applied to the random scale, so drops are narrower than they are tall.
			/// </summary>
			public readonly float x_Offset = 0.4f;
		}
		public Angle angle = new Angle();
		public class Angle
		{
			/// <summary>
			/// Half-width of the random spread around the weather's rain angle.
			/// </summary>
			public readonly float offset = 5;
		}
		public Sprite sprite = new Sprite();
		public readonly string sprite_Name = "Plane";
		public class Sprite
		{
			public readonly Vector2 size = new Vector2(2, 4);
			public Alpha alpha = new Alpha();
			public class Alpha
			{
				public readonly float min = 0.4f;
				public readonly float max = 0.6f;
			}
		}
	}
	public class _Snow
	{
		public Speed speed = new Speed();
		public class Speed
		{
			public X x = new X();
			public class X
			{
				public readonly float min = 10f;
				public readonly float max = 15f;
			}
			public Y y = new Y();
			public class Y
			{
				public readonly float min = 5f;
				public readonly float max = 10f;
			}
		}
		public Scale scale = new Scale();
		public class Scale
		{
			public readonly float min = 0.75f;
			public readonly float max = 1.5f;
		}
		public Sprite sprite = new Sprite();
		public readonly string sprite_Name = "Effect_Background_Snow";
		public class Sprite
		{
			public readonly int size = 5;
			public Alpha alpha = new Alpha();
			public class Alpha
			{
				public readonly float min = 0.5f;
				public readonly float max = 0.9f;
			}
		}
	}
	public class _Leaf
	{
		public Speed speed = new Speed();
		public class Speed
		{
			public X x = new X();
			public class X
			{
				public Limit limit = new Limit();
				public class Limit
				{
					public readonly float min = 10f;
					public readonly float max = 20f;
				}
				/// <summary>
				/// Fraction of the move speed stored as the x acceleration.
				/// </summary>
				public readonly float accelerate_Ratio = 0.75f;
			}
			public Y y = new Y();
			public class Y
			{
				public readonly float min = 5f;
				public readonly float max = 7.5f;
			}
		}
		public Scale scale = new Scale();
		public class Scale
		{
			public readonly float min = 0.5f;
			public readonly float max = 1.5f;
		}
		public Angle angle = new Angle();
		public class Angle
		{
			public readonly float min = 10f;
			public readonly float max = 30f;
		}
		public Sprite sprite = new Sprite();
		public readonly string sprite_Name = "Effect_Background_Leaf";
		public class Sprite
		{
			public readonly Vector2 size = new Vector2(6, 5);
			public Alpha alpha = new Alpha();
			public class Alpha
			{
				public readonly float min = 0.5f;
				public readonly float max = 0.9f;
			}
		}
	}
	public class _Sakura
	{
		public Speed speed = new Speed();
		public class Speed
		{
			public X x = new X();
			public class X
			{
				public Limit limit = new Limit();
				public class Limit
				{
					public readonly float min = 10f;
					public readonly float max = 20f;
				}
				/// <summary>
				/// Fraction of the move speed stored as the x acceleration, the same as for leaves.
				/// </summary>
				public readonly float accelerate_Ratio = 0.75f;
			}
			public Y y = new Y();
			public class Y
			{
				public readonly float min = 5f;
				public readonly float max = 7.5f;
			}
		}
		public Scale scale = new Scale();
		public class Scale
		{
			public readonly float min = 0.5f;
			public readonly float max = 1.25f;
		}
		public Angle angle = new Angle();
		public class Angle
		{
			public readonly float min = 0;
			public readonly float max = 30f;
		}
		public Sprite sprite = new Sprite();
		public readonly string sprite_Name = "Effect_Background_Sakura";
		public class Sprite
		{
			public readonly Vector2 size = new Vector2(6, 5);
			public Alpha alpha = new Alpha();
			public class Alpha
			{
				public readonly float min = 0.5f;
				public readonly float max = 0.9f;
			}
		}
	}
	public class _Glow
	{
		public Speed speed = new Speed();
		public class Speed
		{
			public X x = new X();
			public class X
			{
				public Accelerate accelerate = new Accelerate();
				public class Accelerate
				{
					public readonly float min = 15f;
					public readonly float max = 30f;
				}
				/// <summary>
				/// Here the ratio runs the other way round from leaves: the move speed is 0.75 of
				/// the randomly chosen acceleration.
				/// </summary>
				public readonly float limit_Ratio = 0.75f;
			}
			public Y y = new Y();
			public class Y
			{
				public readonly float min = 15f;
				public readonly float max = 30f;
			}
		}
		public Scale scale = new Scale();
		public class Scale
		{
			public readonly float min = 0.75f;
			public readonly float max = 1.5f;
		}
		public Sprite sprite = new Sprite();
		public readonly string sprite_Name = "Effect_Background_Glow";
		public class Sprite
		{
			public readonly int size = 5;
			public Alpha alpha = new Alpha();
			public class Alpha
			{
				public readonly float min = 0.5f;
				public readonly float max = 1f;
			}
		}
	}
	public class _Star
	{
		public Type type = new Type();
		/// <summary>
		/// Filled by Star__Init and compared with each slot's type.
		/// </summary>
		public class Type
		{
			public int small;
			public int large;
		}
		public Depth depth = new Depth();
		/// <summary>
		/// Filled by Star__Init and compared with each slot's type_Second. It picks the alpha
		/// range, the speed floor and the draw depth.
		/// </summary>
		public class Depth
		{
			public int back;
			public int front;
		}
		public _Type _type = new _Type();
		public class _Type
		{
			public Small small = new Small();
			public class Small
			{
				public readonly string sprite_Name = "Effect_Background_Star_Small";
				public Sprite sprite = new Sprite();
				public class Sprite
				{
					public readonly int size = 3;
					public Alpha alpha = new Alpha();
					public class Alpha
					{
						public Back back = new Back();
						public class Back
						{
							public readonly float min = 0.25f;
							public readonly float max = 0.75f;
						}
						public Front front = new Front();
						public class Front
						{
							public readonly float min = 0.75f;
							public readonly float max = 1f;
						}
					}
				}
				public Scale scale = new Scale();
				public class Scale
				{
					public readonly float min = 0.75f;
					public readonly float max = 1f;
				}
			}
			public Large large = new Large();
			public class Large
			{
				public readonly string sprite_Name = "Effect_Background_Star_Large";
				public Sprite sprite = new Sprite();
				public class Sprite
				{
					public readonly int size = 7;
					public Alpha alpha = new Alpha();
					public class Alpha
					{
						public Back back = new Back();
						public class Back
						{
							public readonly float min = 0.5f;
							public readonly float max = 0.75f;
						}
						public Front front = new Front();
						public class Front
						{
							public readonly float min = 0.75f;
							public readonly float max = 1f;
						}
					}
				}
				public Scale scale = new Scale();
				public class Scale
				{
					public Back back = new Back();
					public class Back
					{
						public readonly float min = 0.25f;
						public readonly float max = 0.75f;
					}
					public Front front = new Front();
					public class Front
					{
						public readonly float min = 0.5f;
						public readonly float max = 1.25f;
					}
				}
			}
		}
		public Sprite sprite = new Sprite();
		public class Sprite
		{
			/// <summary>
			/// Multiplier on the target alpha for both fading in and fading out in Star__Update.
			/// </summary>
			public readonly float alpha_Speed = 2f;
		}
		public Speed speed = new Speed();
		public class Speed
		{
			public Y y = new Y();
			public class Y
			{
				/// <summary>
				/// The lower bound of the y speed depends on depth, while the upper bound of 10 is
				/// shared by back and front stars.
				/// </summary>
				public Min min = new Min();
				public class Min
				{
					public readonly float back = 2.5f;
					public readonly float front = 5f;
				}
				public readonly float max = 10f;
			}
		}
		public Rotate rotate = new Rotate();
		/// <summary>
		/// Range of spin magnitudes, before the random sign is applied.
		/// </summary>
		public class Rotate
		{
			public readonly float min = 30f;
			public readonly float max = 60f;
		}
	}
}
