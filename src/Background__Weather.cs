/*
 * Runs the background weather: each weather has its own state block (_rain, _thunder, _snow,
 * _leaf, _sakura, _glow, _star) with a step, timers and tuning values, plus methods to spawn it,
 * fade it in or out and move it every frame. Init__First must run first, because it hands out the
 * id and step numbers the rest of the class compares against and prepares each block. Change and
 * _Set switch weather by fading the old layer out, starting the new one, then storing, saving and
 * broadcasting the id. _Update ticks every layer on each call, so a layer that is fading out keeps
 * animating beside the new one, and all particle spawns share one effect timer.
 */
using UnityEngine;

public class Background__Weather : MyBehaviour {
	public Manager mag;
	public Background__Bg background;
	public Background__Period period;
	public GameObject root;
	/// <summary>
	/// Current weather, compared against the _id values. It is excluded from Unity serialization;
	/// _Set writes it to the auto-save file through mag.data instead.
	/// </summary>
	[System.NonSerialized]
	public int id;
	/// <summary>
	/// Every field is 0 until Init__First feeds them through Order, so before that call every id
	/// compares equal to every other.
	/// </summary>
	public _Id _id = new _Id();
	public class _Id {
		public int sunshine;
		public int rain;
		public int thunderstorm;
		public int snow;
		public int leaf;
		public int sakura;
		public int glow;
		public int star;
	}
	/// <summary>
	/// Fade steps shared by rain, snow, leaf, sakura and glow. Like _Id, all four are 0 until
	/// Init__First numbers them, so close, _in, stay and _out cannot be told apart before then.
	/// </summary>
	public _Step _step = new _Step();
	public class _Step {
		public int close;
		public int _in;
		public int stay;
		public int _out;
	}
	/// <summary>
	/// X offsets applied to each spawned weather root: 8 for the rain object, 48 for the snow,
	/// leaf, sakura and glow objects.
	/// </summary>
	public Root_Position_X root_Position_X = new Root_Position_X();
	public class Root_Position_X {
		public readonly float rain = 8;
		public readonly float common = 48;
	}
	/// <summary>
	/// Holds the one spawn timer and interval used by every weather's particle emission.
	/// Effect__Start resets it, and Effect__Time re-rolls the interval after each spawn.
	/// </summary>
	public class Effect {
		public float timer;
		public float time;
	}
	public Effect effect = new Effect();
	//共通の定数
	private const float time = 0.5f;
	/*雨
	*/
	public GameObject rain_Prefab;
	/// <summary>
	/// Instance created from rain_Prefab by Rain__Instantiate and destroyed by Rain__Destory once
	/// the fade-out finishes; rain and thunderstorm share it.
	/// </summary>
	private GameObject rain_Obj;
	private Background__Weather__Rain rain;
	/// <summary>
	/// Leaves the rain layer in the close step, so Rain__Update neither fades nor moves anything
	/// until _Set starts rain.
	/// </summary>
	private void Rain__Init() {
		MyBehaviour.Set(ref _rain.step, _step.close);
	}
	/// <summary>
	/// Sets the plain-rain fall speed, makes sure the rain object exists, tilts its root by 15 and
	/// resets the shared spawn timer with a 0.015–0.03 interval. Callers follow it with
	/// Set__Enable__Rain to fade the layer in.
	/// </summary>
	private void Rain() {
		MyBehaviour.Set(ref _rain.speed, _rain.type.rain.speed);
		Rain__Instantiate();
		MyBehaviour.AngleSet(rain.root, _rain.type.rain.angle);
		Effect__Start(_rain.type.rain.effect._time.min, _rain.type.rain.effect._time.max);
	}
	/// <summary>
	/// Position, depth and alpha are applied only when Term__ObjInstantiate returns true. When it
	/// returns false the existing object keeps its current alpha, so a switch from rain to
	/// thunderstorm does not reset the layer to invisible.
	/// </summary>
	private void Rain__Instantiate() {
		if (MyBehaviour.Term__ObjInstantiate(ref rain_Obj, rain_Prefab, root, "Rain")) {
			//背景全体の座標
			MyBehaviour.PosSetX(rain_Obj, root_Position_X.rain);
			//雨
			rain = rain_Obj.GetComponent<Background__Weather__Rain>();
			//雨
			MyBehaviour.Sprite_Depth(ref rain.sprite, _Sprite.depth.weather_Back._1);
			// Starting at alpha 0 lets Rain__In fade in from fully transparent.
			MyBehaviour.Sprite_Alpha(ref rain.sprite, 0);
		}
	}
	/// <summary>
	/// Removes the component reference and then the whole instance; Rain__Update returns right
	/// after this so it never touches the destroyed sprite.
	/// </summary>
	private void Rain__Destory() {
		Destroy(rain);
		Destroy(rain_Obj);
	}
	/// <summary>
	/// Builds a linear curve from the sprite's current alpha to 0.2 over the 0.5 s fade time.
	/// Because it starts from the live alpha, reversing a half-finished fade-out does not make the
	/// rain jump.
	/// </summary>
	private void Rain__In() {
		Enable(ref _rain.step, _step._in, ref _rain.timer, ref _rain.anim_Alpha, rain.sprite.alpha, _rain.alpha_Standard);
	}
	/// <summary>
	/// Same as Rain__In but the curve ends at the default 0, fading from whatever alpha is showing
	/// down to invisible.
	/// </summary>
	private void Rain__Out() {
		Enable(ref _rain.step, _step._out, ref _rain.timer, ref _rain.anim_Alpha, rain.sprite.alpha);
	}
	/// <summary>
	/// Advances the rain fade, scrolls the rain sprite and emits drops. It does nothing while the
	/// step is close, so it can run every frame whatever the weather.
	/// </summary>
	private void Rain__Update() {
		//透明度
		if (_rain.step == _step._in) {
			// When Term_Timer reports the 0.5 s fade is done, the step moves to stay and the alpha
			// is pinned to exactly 0.2 instead of the curve's last sampled value.
			if (Term_Timer(ref _rain.timer, time)) {
				MyBehaviour.Set(ref _rain.step, _step.stay);
				MyBehaviour.Sprite_Alpha(ref rain.sprite, _rain.alpha_Standard);
			}
			else {
				MyBehaviour.Sprite_Alpha(ref rain.sprite, _rain.anim_Alpha.Evaluate(_rain.timer));
			}
		}
		else if (_rain.step == _step._out) {
			// At the end of the fade-out the object is destroyed and the method returns at once,
			// skipping the movement block that would read rain.obj.
			if (Term_Timer(ref _rain.timer, time)) {
				MyBehaviour.Set(ref _rain.step, _step.close);
				Rain__Destory();
				return;
			}
			MyBehaviour.Sprite_Alpha(ref rain.sprite, _rain.anim_Alpha.Evaluate(_rain.timer));
		}
		//移動
		if (_rain.step != _step.close) {
			// Scrolls the rain sprite down by its speed through TiMe; once it passes
			// Opposite(TPS(1)) it is moved back up by TPS(1), so it cycles within one TPS(1) span.
			float position_Y = MyExtension.PosY(rain.obj) - MyExtension.TiMe(_rain.speed);
			//画面外
			if (position_Y <= MyExtension.Opposite(MyExtension.TPS(1))) {
				//移動
				position_Y += MyExtension.TPS(1);
			}
			MyBehaviour.PosSetY(rain.obj, position_Y);
			//画面に雨粒を出す
			if (Term__Effect() && Term_Timer(ref effect.timer, effect.time)) {
				float orthographic_Size = mag.camera.cameras[mag.camera._id._default].orthographicSize;
				// X is taken around the player from Opposite(width)·3/4 to Half(width), scaled by
				// the camera's orthographic size. Assuming Opposite negates and Half halves, width
				// 20 and size 1 give a range of -15 to +10.
				float position_X = mag.player.phy.position.world.x + Random.Range(MyExtension.Opposite(_Screen.width) * 3 / 4f, MyExtension.Half(_Screen.width)) * orthographic_Size;
				float position_Y_ = mag.player.phy.position.world.y + Effect__Position_Y();
				// Left at 0 when id is neither rain nor thunderstorm, which can happen while the
				// rain layer fades out after a switch.
				int type = 0;
				//雨
				if (id == _id.rain) {
					MyBehaviour.Set(ref type, mag.effect._background._rain.type.rain);
				}
				//大雨
				else if (id == _id.thunderstorm) {
					MyBehaviour.Set(ref type, mag.effect._background._rain.type.thunderstorm);
				}
				//雨粒を出す
				mag.effect.Set__Type(mag.effect._id.background.rain, new Vector2(position_X, position_Y_), type);
				//雨
				if (id == _id.rain) {
					// After each drop the interval is re-rolled from the current weather's range,
					// so thunderstorm drops come faster (0.01–0.02) than rain drops (0.015–0.03).
					Effect__Time(_rain.type.rain.effect._time.min, _rain.type.rain.effect._time.max);
				}
				//大雨
				else if (id == _id.thunderstorm) {
					Effect__Time(_rain.type.thunderstorm.effect._time.min, _rain.type.thunderstorm.effect._time.max);
				}
			}
		}
	}
	/*大雨
	*/
	public GameObject thunder_Obj;
	public UISprite thunder_Sprite;
	/// <summary>
	/// Numbers the flash steps close, stay and alpha through Order from a counter starting at -1,
	/// then starts closed with the flash object hidden and its sprite placed at depth
	/// weather_Back._2.
	/// </summary>
	private void Thunderstorm__Init() {
		//フェードの表示の順番
		int order = -1;
		MyBehaviour.Order(ref order, ref _thunder.steps.close);
		MyBehaviour.Order(ref order, ref _thunder.steps.stay);
		MyBehaviour.Order(ref order, ref _thunder.steps.alpha);
		MyBehaviour.Set(ref _thunder.step, _thunder.steps.close);
		MyBehaviour.False(thunder_Obj);
		MyBehaviour.Sprite_Depth(ref thunder_Sprite, _Sprite.depth.weather_Back._2);
	}
	/// <summary>
	/// Reuses the rain object with the thunderstorm speed 150 and angle 30, picks a first flash
	/// delay and resets the shared spawn timer to a 0.01–0.02 interval.
	/// </summary>
	private void Thunderstorm() {
		MyBehaviour.Set(ref _rain.speed, _rain.type.thunderstorm.speed);
		Rain__Instantiate();
		MyBehaviour.AngleSet(rain.root, _rain.type.thunderstorm.angle);
		//稲妻
		MyBehaviour.Zero(ref _thunder.timer);
		// Random.Range on floats picks any value from 5 to 10 inclusive, so the first flash comes
		// 5–10 s in.
		MyBehaviour.Set(ref _thunder.time, Random.Range(_thunder.times.min, _thunder.times.max));
		//雨粒を出す
		MyBehaviour.Zero(ref effect.timer);
		MyBehaviour.Set(ref effect.time, Random.Range(_rain.type.thunderstorm.effect._time.min, _rain.type.thunderstorm.effect._time.max));
	}
	/// <summary>
	/// Flashes only while id is thunderstorm, so leaving that weather stops new flashes at once; a
	/// flash already showing still fades out through Thunder__Update.
	/// </summary>
	private void Thunderstorm__Update() {
		//稲妻
		if (id == _id.thunderstorm && Term_Timer(ref _thunder.timer, _thunder.time) == true) {
			Thunder();
			// Each flash re-rolls the next delay from the same 5–10 range.
			MyBehaviour.Set(ref _thunder.time, Random.Range(_thunder.times.min, _thunder.times.max));
		}
	}
	/// <summary>
	/// Shows the flash at full alpha and enters the stay step with its run timer reset, then plays
	/// the thunder sound.
	/// </summary>
	private void Thunder() {
		//稲妻
		MyBehaviour.True(thunder_Obj);
		MyBehaviour.Sprite_Alpha(ref thunder_Sprite, 1);
		MyBehaviour.Set(ref _thunder.step, _thunder.steps.stay);
		MyBehaviour.Zero(ref _thunder.run.timer);
		//サウンド
		mag.sound.Thunder();
	}
	/// <summary>
	/// The flash holds full alpha during stay until Term_Timer reports run.time (0.5) done, then
	/// enters alpha, where it loses alpha_Speed through TiMe each call.
	/// </summary>
	private void Thunder__Update() {
		//止まる
		if (_thunder.step == _thunder.steps.stay) {
			//タイム
			if (Term_Timer(ref _thunder.run.timer, _thunder.run.time)) {
				MyBehaviour.Set(ref _thunder.step, _thunder.steps.alpha);
			}
		}
		//アルファ
		else if (_thunder.step == _thunder.steps.alpha) {
			// The new alpha is computed before it is written, so a value at or below 0 is never
			// applied; the object is hidden instead.
			float alpha = thunder_Sprite.alpha - MyExtension.TiMe(_thunder.run.alpha_Speed);
			//透明度が0以上
			if (alpha > 0) {
				MyBehaviour.Sprite_Alpha(ref thunder_Sprite, alpha);
			}
			//透明度が0以下
			else {
				MyBehaviour.Set(ref _thunder.step, _thunder.steps.close);
				MyBehaviour.False(thunder_Obj);
			}
		}
	}
	/// <summary>
	/// Flash tuning and state: times gives the 5–10 s gap between flashes, run the 0.5 s hold and
	/// 0.5 alpha fade speed, and step the current flash step.
	/// </summary>
	public class _Thunder {
		public Times times = new Times();
		public class Times {
			public readonly float min = 5;
			public readonly float max = 10;
		}
		public Steps steps = new Steps();
		public class Steps {
			public int close;
			public int stay;
			public int alpha;
		}
		//タイム
		public float timer;
		public float time;
		public Run run = new Run();
		public class Run {
			//タイム
			public float timer;
			public readonly float time = 0.5f;
			public readonly float alpha_Speed = 0.5f;
		}
		public int step;
	}
	public _Thunder _thunder = new _Thunder();
	/*雪
	*/
	public GameObject snow_Prefab;
	/// <summary>
	/// Instance of snow_Prefab; its Background__Weather__Prefabs component supplies objs, pivots
	/// and sprites, indexed per layer together with the _snow arrays.
	/// </summary>
	private GameObject snow_Obj;
	private Background__Weather__Prefabs snow;
	/// <summary>
	/// Sizes the per-layer arrays to prefab_Number (3) and fills them back to front: alphas 0.1,
	/// 0.5, 0.75 and wrap lengths 4, 6, 8. The index _1 is reused and reset to 0 between the two
	/// fills.
	/// </summary>
	private void Snow__Init() {
		//透明度
		_snow.alpha_Anims = new AnimationCurve[_snow.prefab_Number];
		//アルファ
		_snow.alphas = new float[_snow.prefab_Number];
		//アルファ
		int _1 = 0;
		MyBehaviour.Set(ref _snow.alphas[_1], _snow.alpha_Back);
		_1 += 1;
		MyBehaviour.Set(ref _snow.alphas[_1], _snow.alpha_Middle);
		_1 += 1;
		MyBehaviour.Set(ref _snow.alphas[_1], _snow.alpha_Front);
		_1 += 1;
		//長さ
		MyBehaviour.Zero(ref _1);
		_snow.lengths = new int[_snow.prefab_Number];
		MyBehaviour.Set(ref _snow.lengths[_1], _snow._length._1);
		_1 += 1;
		MyBehaviour.Set(ref _snow.lengths[_1], _snow._length._2);
		_1 += 1;
		MyBehaviour.Set(ref _snow.lengths[_1], _snow._length._3);
		_1 += 1;
		//動き
		Snow__Init__Movement();
		MyBehaviour.Set(ref _snow.step, _step.close);
	}
	/// <summary>
	/// Each layer i gets base·(1 + rate·i). With rate 0.2, layers 0, 1 and 2 get acceleration 7.5,
	/// 9, 10.5, limit 7.5, 9, 10.5 and fall speed 2.5, 3, 3.5, so later layers move faster.
	/// </summary>
	private void Snow__Init__Movement() {
		_snow._movements = new _Snow._Movements[_snow.prefab_Number];
		//プレハブの数の動き
		for (int _1 = 0; _1 < _snow._movements.Length; _1 += 1) {
			_snow._movements[_1] = new _Snow._Movements();
			//速さ
			_snow._movements[_1].speed.x_Accelerate = _snow.speeds.x_Accelerate + _snow.speeds.x_Accelerate * _snow.speeds.rate * _1;
			_snow._movements[_1].speed.x_Limit = _snow.speeds.x_Limit + _snow.speeds.x_Limit * _snow.speeds.rate * _1;
			_snow._movements[_1].speed.y = _snow.speeds.y + _snow.speeds.y * _snow.speeds.rate * _1;
		}
	}
	/// <summary>
	/// Spawns or reuses the snow object, resets the layers, starts the spawn timer with 0.25–0.5 s
	/// and flags mag.graphic.is_Refresh. _Set calls Snow__In right after to start the fade.
	/// </summary>
	private void Snow() {
		//雪
		//生成
		Snow__Instantiate();
		//雪粒
		Snow__Object();
		//雪粒の動き
		int _1 = 0;
		// Starting steps 0, 1, 0: layers 0 and 2 begin drifting right and layer 1 left, so
		// neighbouring layers sway against each other.
		MyBehaviour.Zero(ref _snow._movements[_1].step);
		_1 += 1;
		MyBehaviour.One(ref _snow._movements[_1].step);
		_1 += 1;
		MyBehaviour.Zero(ref _snow._movements[_1].step);
		_1 += 1;
		//雪粒を出す
		Effect__Start(_snow.effect._time.min, _snow.effect._time.max);
		//ピクセルパーフェクトを更新
		MyBehaviour.True(ref mag.graphic.is_Refresh);
	}
	/// <summary>
	/// Puts every layer object back at the origin with zero sideways speed. It indexes
	/// _snow._movements by object index, so the prefab must not have more objs than prefab_Number.
	/// </summary>
	private void Snow__Object() {
		for (int _1 = 0; _1 < snow.objs.Length; _1 += 1) {
			//位置
			MyBehaviour.PosZero(snow.objs[_1]);
			//速さ
			MyBehaviour.Zero(ref _snow._movements[_1].speed.x);
		}
	}
	/// <summary>
	/// Depth and zero alpha are applied only when Term__ObjInstantiate returns true. The prefab
	/// needs at least three sprites: two get depth weather_Back._3 and the third weather_Middle._3.
	/// </summary>
	private void Snow__Instantiate() {
		if (MyBehaviour.Term__ObjInstantiate(ref snow_Obj, snow_Prefab, root, "Snow")) {
			//背景全体の座標
			MyBehaviour.PosSetX(snow_Obj, root_Position_X.common);
			//背景の雪
			snow = snow_Obj.GetComponent<Background__Weather__Prefabs>();
			//背景の雪
			int _1 = 0;
			MyBehaviour.Sprite_Depth(ref snow.sprites[_1], _Sprite.depth.weather_Back._3);
			_1 += 1;
			MyBehaviour.Sprite_Depth(ref snow.sprites[_1], _Sprite.depth.weather_Back._3);
			_1 += 1;
			MyBehaviour.Sprite_Depth(ref snow.sprites[_1], _Sprite.depth.weather_Middle._3);
			_1 += 1;
			MyBehaviour.Sprites_Alpha(ref snow.sprites, 0);
		}
	}
	private void Snow__Destory() {
		Destroy(snow);
		Destroy(snow_Obj);
	}
	/// <summary>
	/// Fades every layer from its current alpha to its own entry in _snow.alphas over 0.5 s.
	/// </summary>
	private void Snow__In() {
		Enable__Array__In(ref _snow.step, _step._in, ref _snow.timer, ref _snow.alpha_Anims, snow.sprites, _snow.alphas);
	}
	private void Snow__Out() {
		Enable__Array__Out(ref _snow.step, _step._out, ref _snow.timer, ref _snow.alpha_Anims, snow.sprites);
	}
	/// <summary>
	/// The fade helper returns true only when the out step finishes, and it has already set the
	/// step to close, so the movement block below is skipped in the frame the object is destroyed.
	/// </summary>
	private void Snow__Update() {
		//透明度
		if (snow_Obj != null && Term__Update__Sprite__Alpha_Array__Destory(ref _snow.step, ref _snow.timer, ref snow.sprites, _snow.alphas, _snow.alpha_Anims)) {
			Snow__Destory();
		}
		//移動
		if (_snow.step != _step.close) {
			for (int _1 = 0; _1 < snow.pivots.Length; _1 += 1) {
				// Moves each layer by its own speeds; see Snow__Update__Position. The loop runs
				// over pivots.Length but reads objs and _movements, so those must be at least as
				// long.
				Vector2 position = Snow__Update__Position(ref _snow._movements[_1].step, ref _snow._movements[_1].speed.x, _snow._movements[_1].speed.x_Accelerate, _snow._movements[_1].speed.x_Limit, _snow._movements[_1].speed.y, MyExtension.PosXY(snow.objs[_1]));
				// Once a layer falls to y ≤ 0 it is lifted by TPS of its length (4, 6 or 8), so
				// each layer repeats over its own span.
				float position_Y = position.y;
				//画面外
				if (position_Y <= 0) {
					//画面上から出現する
					position_Y += MyExtension.TPS(_snow.lengths[_1]);
				}
				Vector2 position_2 = new Vector2(position.x, position_Y);
				MyBehaviour.PosSet(snow.objs[_1], position_2);
			}
			//画面に雪粒を出す
			Effect__Update(mag.effect._id.background.snow, _snow.effect._time.min, _snow.effect._time.max);
		}
	}
	/// <summary>
	/// Sways and falls: in step 0 the sideways speed grows by the acceleration until it reaches
	/// +limit, then the step becomes 1 and it shrinks until it reaches -limit, flipping back to 0.
	/// The new speed is used for this frame's x, and y always drops by Speed_Y.
	/// </summary>
	public Vector2 Snow__Update__Position(ref int Step, ref float Speed_X, float Speed_X_Accelerate, float Speed_X_Limit, float Speed_Y, Vector2 Position) {
		float x = 0;
		//右へ移動
		if (Step == 0) {
			//速さの更新
			Speed_X += MyExtension.TiMe(Speed_X_Accelerate);
			MyBehaviour.Set(ref x, Position.x + MyExtension.TiMe(Speed_X));
			//速さが指定値
			if (Speed_X >= Speed_X_Limit) {
				//左へ移動する
				Step += 1;
			}
		}
		//左へ移動
		else {
			//速さの更新
			Speed_X -= MyExtension.TiMe(Speed_X_Accelerate);
			MyBehaviour.Set(ref x, Position.x + MyExtension.TiMe(Speed_X));
			//速さが指定値
			if (Speed_X <= MyExtension.Opposite(Speed_X_Limit)) {
				//右へ移動する
				Step -= 1;
			}
		}
		//下へ移動
		float y = Position.y - MyExtension.TiMe(Speed_Y);
		// Only the new position is returned; speed and step are updated through the ref
		// parameters, so the caller's _movements entry carries the state to the next frame.
		return new Vector2(x, y);
	}
	/// <summary>
	/// Per-weather snow state. step, timer and alpha_Anims drive the fade, the readonly values are
	/// tuning, and alphas, lengths and _movements are filled by Snow__Init from prefab_Number.
	/// </summary>
	public class _Snow {
		public int step;
		public _Length _length = new _Length();
		public class _Length {
			public int _1 = 4;
			public int _2 = 6;
			public int _3 = 8;
		}
		public Speeds speeds = new Speeds();
		public class Speeds {
			public readonly float x_Accelerate = 7.5f;
			public readonly float x_Limit = 7.5f;
			public readonly float y = 2.5f;
			public readonly float rate = 0.2f;
		}
		//タイム
		public float timer;
		//透明度
		public AnimationCurve[] alpha_Anims;
		/// <summary>
		/// Sets the size of alpha_Anims, alphas, lengths and _movements.
		/// </summary>
		public readonly int prefab_Number = 3;
		public readonly float alpha_Front = 0.75f;
		public readonly float alpha_Middle = 0.5f;
		public readonly float alpha_Back = 0.1f;
		//アルファ
		public float[] alphas;
		//長さ
		public int[] lengths;
		//動き
		public _Movements[] _movements;
		public class _Movements {
			public int step;
			//速さ
			public Speed speed = new Speed();
			public class Speed {
				public float x;
				public float x_Accelerate;
				public float x_Limit;
				public float y;
			}
		}
		public Effect effect = new Effect();
		public class Effect {
			public _Time _time = new _Time();
			public class _Time {
				public readonly float min = 0.25f;
				public readonly float max = 0.5f;
			}
		}
	}
	public _Snow _snow = new _Snow();
	/*葉
	*/
	public GameObject leaf_Prefab;
	private GameObject leaf_Obj;
	private Background__Weather__Prefabs leaf;
	/// <summary>
	/// Like Snow__Init but with two layers: alphas 0.5 and 0.75, wrap lengths 4 and 6.
	/// </summary>
	void Leaf__Init() {
		//透明度
		_leaf.alpha_Anims = new AnimationCurve[_leaf.prefab_Number];
		//アルファ
		_leaf.alphas = new float[_leaf.prefab_Number];
		//アルファ
		int _1 = 0;
		MyBehaviour.Set(ref _leaf.alphas[_1], _leaf.alpha_Back);
		_1 += 1;
		MyBehaviour.Set(ref _leaf.alphas[_1], _leaf.alpha_Middle);
		_1 += 1;
		//長さ
		MyBehaviour.Zero(ref _1);
		_leaf.lengths = new int[_leaf.prefab_Number];
		MyBehaviour.Set(ref _leaf.lengths[_1], _leaf._length._1);
		_1 += 1;
		MyBehaviour.Set(ref _leaf.lengths[_1], _leaf._length._2);
		_1 += 1;
		//動き
		Leaf__Init__Movement();
		MyBehaviour.Set(ref _leaf.step, _step.close);
	}
	/// <summary>
	/// With rate 0.2, layers 0 and 1 get acceleration 7.5 and 9, limit 10 and 12, and fall speed
	/// 1.5 and 1.8.
	/// </summary>
	private void Leaf__Init__Movement() {
		_leaf._movements = new _Leaf._Movements[_leaf.prefab_Number];
		//プレハブの数の動き
		for (int _1 = 0; _1 < _leaf._movements.Length; _1 += 1) {
			_leaf._movements[_1] = new _Leaf._Movements();
			//速さ
			_leaf._movements[_1].speed.x_Accelerate = _leaf.speeds.x_Accelerate + _leaf.speeds.x_Accelerate * _leaf.speeds.rate * _1;
			_leaf._movements[_1].speed.x_Limit = _leaf.speeds.x_Limit + _leaf.speeds.x_Limit * _leaf.speeds.rate * _1;
			_leaf._movements[_1].speed.y = _leaf.speeds.y + _leaf.speeds.y * _leaf.speeds.rate * _1;
		}
	}
	/// <summary>
	/// Resets the two leaf layers to start moving right and left, starts the spawn timer with
	/// 0.375–0.75 s and flags a graphic refresh. _Set then calls Leaf__In.
	/// </summary>
	private void Leaf() {
		//葉
		//生成
		Leaf__Instantiate();
		//葉
		Leaf__Object();
		//葉の動き
		int _1 = 0;
		MyBehaviour.Zero(ref _leaf._movements[_1].step);
		_1 += 1;
		MyBehaviour.One(ref _leaf._movements[_1].step);
		_1 += 1;
		//葉を出す
		Effect__Start(_leaf.effect._time.min, _leaf.effect._time.max);
		//ピクセルパーフェクトを更新
		MyBehaviour.True(ref mag.graphic.is_Refresh);
	}
	/// <summary>
	/// Zeroes position and sideways speed for each leaf object; needs objs.Length ≤ prefab_Number
	/// (2).
	/// </summary>
	private void Leaf__Object() {
		for (int _1 = 0; _1 < leaf.objs.Length; _1 += 1) {
			//位置
			MyBehaviour.PosZero(leaf.objs[_1]);
			//速さ
			MyBehaviour.Zero(ref _leaf._movements[_1].speed.x);
		}
	}
	/// <summary>
	/// Both leaf sprites get depth weather_Middle._5 and start invisible, so the prefab needs at
	/// least two sprites.
	/// </summary>
	private void Leaf__Instantiate() {
		if (MyBehaviour.Term__ObjInstantiate(ref leaf_Obj, leaf_Prefab, root, "Leaf")) {
			//背景全体の座標
			MyBehaviour.PosSetX(leaf_Obj, root_Position_X.common);
			//背景の葉
			leaf = leaf_Obj.GetComponent<Background__Weather__Prefabs>();
			//背景の葉
			int _1 = 0;
			MyBehaviour.Sprite_Depth(ref leaf.sprites[_1], _Sprite.depth.weather_Middle._5);
			_1 += 1;
			MyBehaviour.Sprite_Depth(ref leaf.sprites[_1], _Sprite.depth.weather_Middle._5);
			_1 += 1;
			MyBehaviour.Sprites_Alpha(ref leaf.sprites, 0);
		}
	}
	private void Leaf__Destory() {
		Destroy(leaf);
		Destroy(leaf_Obj);
	}
	/// <summary>
	/// Picks frame 1 when the layer now moves right (speed &gt; 0) and frame 2 otherwise, including
	/// at speed exactly 0, and applies it with the base name Weather_Leaf.
	/// </summary>
	private void Leaf__Sprite_Refresh(int layer) {
		//スプライトの名前
		int no = 0;
		//右
		if (_leaf._movements[layer].speed.x > 0) {
			MyBehaviour.Set(ref no, 1);
		}
		//左
		else {
			MyBehaviour.Set(ref no, 2);
		}
		MyBehaviour.Sprite_Refresh(ref leaf.sprites[layer], _leaf.sprite_Name, no);
	}
	private void Leaf__In() {
		Enable__Array__In(ref _leaf.step, _step._in, ref _leaf.timer, ref _leaf.alpha_Anims, leaf.sprites, _leaf.alphas);
	}
	private void Leaf__Out() {
		Enable__Array__Out(ref _leaf.step, _step._out, ref _leaf.timer, ref _leaf.alpha_Anims, leaf.sprites);
	}
	/// <summary>
	/// Same fade, move and wrap flow as Snow__Update, with a sprite swap whenever a layer's
	/// sideways direction flips.
	/// </summary>
	private void Leaf__Update() {
		//透明度
		if (leaf_Obj != null && Term__Update__Sprite__Alpha_Array__Destory(ref _leaf.step, ref _leaf.timer, ref leaf.sprites, _leaf.alphas, _leaf.alpha_Anims)) {
			Leaf__Destory();
		}
		//移動
		if (_leaf.step != _step.close) {
			for (int _1 = 0; _1 < leaf.pivots.Length; _1 += 1) {
				// The speed before this frame's update is kept so it can be compared with the
				// updated speed.
				float speed_X = _leaf._movements[_1].speed.x;
				Vector2 position = Leaf__Update__Position(ref _leaf._movements[_1].step, ref _leaf._movements[_1].speed.x, _leaf._movements[_1].speed.x_Accelerate, _leaf._movements[_1].speed.x_Limit, _leaf._movements[_1].speed.y, MyExtension.PosXY(leaf.objs[_1]));
				//葉
				float position_Y = position.y;
				//画面外
				if (position_Y <= 0) {
					//画面上から出現する
					position_Y += MyExtension.TPS(_leaf.lengths[_1]);
				}
				Vector2 position_2 = new Vector2(position.x, position_Y);
				MyBehaviour.PosSet(leaf.objs[_1], position_2);
				//スプライトの更新
				if (Term__Update__Sprite__Direction_Change(speed_X, _leaf._movements[_1].speed.x) == true) {
					// Runs only in the frame the sign flips, not every frame, so the sprite is
					// refreshed once per swing.
					Leaf__Sprite_Refresh(_1);
				}
			}
			//画面に葉を出す
			Effect__Update(mag.effect._id.background.leaf, _leaf.effect._time.min, _leaf.effect._time.max);
		}
	}
	/// <summary>
	/// Same sway as Snow__Update__Position: accelerate right until +limit, then left until -limit,
	/// while falling by Speed_Y.
	/// </summary>
	public Vector2 Leaf__Update__Position(ref int Step, ref float Speed_X, float Speed_X_Accelerate, float Speed_X_Limit, float Speed_Y, Vector2 Position) {
		float x = 0;
		//右へ移動
		if (Step == 0) {
			//速さの更新
			MyBehaviour.Set(ref Speed_X, Speed_X + MyExtension.TiMe(Speed_X_Accelerate));
			MyBehaviour.Set(ref x, Position.x + MyExtension.TiMe(Speed_X));
			//速さが指定値
			if (Speed_X >= Speed_X_Limit) {
				//右へ移動していたら左へ移動し
				//左へ移動していたら右へ移動する
				MyBehaviour.Set(ref Step, Step + 1);
			}
		}
		//左へ移動
		else {
			//速さの更新
			MyBehaviour.Set(ref Speed_X, Speed_X - MyExtension.TiMe(Speed_X_Accelerate));
			MyBehaviour.Set(ref x, Position.x + MyExtension.TiMe(Speed_X));
			//速さが指定値
			if (Speed_X <= MyExtension.Opposite(Speed_X_Limit)) {
				//右へ移動していたら左へ移動し
				//左へ移動していたら右へ移動する
				MyBehaviour.Set(ref Step, Step - 1);
			}
		}
		//下へ移動
		float y = Position.y - MyExtension.TiMe(Speed_Y);
		return new Vector2(x, y);
	}
	/// <summary>
	/// Leaf state, laid out like _Snow with prefab_Number 2; _length._3 and alpha_Front are not
	/// used by Leaf__Init.
	/// </summary>
	public class _Leaf {
		public int step;
		//タイム
		public float timer;
		//透明度
		public AnimationCurve[] alpha_Anims;
		//プレハブの数
		public readonly int prefab_Number = 2;
		public readonly float alpha_Front = 1;
		public readonly float alpha_Middle = 0.75f;
		public readonly float alpha_Back = 0.5f;
		//アルファ
		public float[] alphas;
		//長さ
		public int[] lengths;
		public _Length _length = new _Length();
		public class _Length {
			public int _1 = 4;
			public int _2 = 6;
			public int _3 = 8;
		}
		//動き
		public _Movements[] _movements;
		public class _Movements {
			public int step;
			//速さ
			public Speed speed = new Speed();
			public class Speed {
				public float x;
				public float x_Accelerate;
				public float x_Limit;
				public float y;
			}
		}
		public Speeds speeds = new Speeds();
		public class Speeds {
			public readonly float x_Accelerate = 7.5f;
			public readonly float x_Limit = 10;
			public readonly float y = 1.5f;
			public readonly float rate = 0.2f;
		}
		public readonly string sprite_Name = "Weather_Leaf";
		public Effect effect = new Effect();
		public class Effect {
			public _Time _time = new _Time();
			public class _Time {
				public readonly float min = 0.375f;
				public readonly float max = 0.75f;
			}
		}
	}
	public _Leaf _leaf = new _Leaf();
	/*桜
	*/
	public GameObject sakura_Prefab;
	private GameObject sakura_Obj;
	private Background__Weather__Prefabs sakura;
	/// <summary>
	/// Two layers with alphas 0.5 and 0.75 and wrap lengths 4 and 6, as for leaves.
	/// </summary>
	private void Sakura__Init() {
		//透明度
		_sakura.alpha_Anims = new AnimationCurve[_sakura.prefab_Number];
		//アルファ
		_sakura.alphas = new float[_sakura.prefab_Number];
		//アルファ
		int _1 = 0;
		MyBehaviour.Set(ref _sakura.alphas[_1], _sakura.alpha_Back);
		_1 += 1;
		MyBehaviour.Set(ref _sakura.alphas[_1], _sakura.alpha_Middle);
		_1 += 1;
		//長さ
		MyBehaviour.Zero(ref _1);
		_sakura.lengths = new int[_sakura.prefab_Number];
		MyBehaviour.Set(ref _sakura.lengths[_1], _sakura._length._1);
		_1 += 1;
		MyBehaviour.Set(ref _sakura.lengths[_1], _sakura._length._2);
		_1 += 1;
		//動き
		Sakura__Init__Movement();
		MyBehaviour.Set(ref _sakura.step, _step.close);
	}
	private void Sakura__Init__Movement() {
		_sakura._movements = new _Sakura._Movements[_sakura.prefab_Number];
		//プレハブの数の動き
		for (int _1 = 0; _1 < _sakura._movements.Length; _1 += 1) {
			_sakura._movements[_1] = new _Sakura._Movements();
			//速さ
			_sakura._movements[_1].speed.x_Accelerate = _sakura.speeds.x_Accelerate + _sakura.speeds.x_Accelerate * _sakura.speeds.rate * _1;
			_sakura._movements[_1].speed.x_Limit = _sakura.speeds.x_Limit + _sakura.speeds.x_Limit * _sakura.speeds.rate * _1;
			_sakura._movements[_1].speed.y = _sakura.speeds.y + _sakura.speeds.y * _sakura.speeds.rate * _1;
		}
	}
	/// <summary>
	/// Spawns or reuses the sakura object, sets opposite starting directions, starts the 0.375–0.75
	/// s spawn timer and flags a graphic refresh; _Set follows with Sakura__In.
	/// </summary>
	private void Sakura() {
		//桜
		//生成
		Sakura__Instantiate();
		//桜
		Sakura__Object();
		//桜の動き
		int _1 = 0;
		MyBehaviour.Zero(ref _sakura._movements[_1].step);
		_1 += 1;
		MyBehaviour.One(ref _sakura._movements[_1].step);
		_1 += 1;
		//桜を出す
		Effect__Start(_sakura.effect._time.min, _sakura.effect._time.max);
		//ピクセルパーフェクトを更新
		MyBehaviour.True(ref mag.graphic.is_Refresh);
	}
	private void Sakura__Object() {
		for (int _1 = 0; _1 < sakura.objs.Length; _1 += 1) {
			//位置
			MyBehaviour.PosZero(sakura.objs[_1]);
			//速さ
			MyBehaviour.Zero(ref _sakura._movements[_1].speed.x);
		}
	}
	private void Sakura__Instantiate() {
		if (MyBehaviour.Term__ObjInstantiate(ref sakura_Obj, sakura_Prefab, root, "Sakura")) {
			//背景全体の座標
			MyBehaviour.PosSetX(sakura_Obj, root_Position_X.common);
			//背景の桜
			sakura = sakura_Obj.GetComponent<Background__Weather__Prefabs>();
			//背景の桜
			int _1 = 0;
			MyBehaviour.Sprite_Depth(ref sakura.sprites[_1], _Sprite.depth.weather_Middle._5);
			_1 += 1;
			MyBehaviour.Sprite_Depth(ref sakura.sprites[_1], _Sprite.depth.weather_Middle._5);
			_1 += 1;
			MyBehaviour.Sprites_Alpha(ref sakura.sprites, 0);
		}
	}
	private void Sakura__Destory() {
		Destroy(sakura);
		Destroy(sakura_Obj);
	}
	/// <summary>
	/// Frame 1 for rightward speed, frame 2 for zero or leftward, using the base name
	/// Weather_Sakura.
	/// </summary>
	private void Sakura__Sprite_Refresh(int layer) {
		//スプライトの名前
		int no = 0;
		//右
		if (_sakura._movements[layer].speed.x > 0) {
			MyBehaviour.Set(ref no, 1);
		}
		//左
		else {
			MyBehaviour.Set(ref no, 2);
		}
		MyBehaviour.Sprite_Refresh(ref sakura.sprites[layer], _sakura.sprite_Name, no);
	}
	private void Sakura__In() {
		Enable__Array__In(ref _sakura.step, _step._in, ref _sakura.timer, ref _sakura.alpha_Anims, sakura.sprites, _sakura.alphas);
	}
	private void Sakura__Out() {
		Enable__Array__Out(ref _sakura.step, _step._out, ref _sakura.timer, ref _sakura.alpha_Anims, sakura.sprites);
	}
	/// <summary>
	/// Fades, moves and wraps the sakura layers and swaps the sprite on a direction change, the
	/// same way Leaf__Update does.
	/// </summary>
	private void Sakura__Update() {
		//透明度
		if (sakura_Obj != null && Term__Update__Sprite__Alpha_Array__Destory(ref _sakura.step, ref _sakura.timer, ref sakura.sprites, _sakura.alphas, _sakura.alpha_Anims)) {
			Sakura__Destory();
		}
		//移動
		if (_sakura.step != _step.close) {
			for (int _1 = 0; _1 < sakura.pivots.Length; _1 += 1) {
				float speed_X = _sakura._movements[_1].speed.x;
				Vector2 position = Sakura__Update__Position(ref _sakura._movements[_1].step, ref _sakura._movements[_1].speed.x, _sakura._movements[_1].speed.x_Accelerate, _sakura._movements[_1].speed.x_Limit, _sakura._movements[_1].speed.y, MyExtension.PosXY(sakura.objs[_1]));
				//桜
				float position_Y = position.y;
				//画面外
				if (position_Y <= 0) {
					//画面上から出現する
					position_Y += MyExtension.TPS(_sakura.lengths[_1]);
				}
				Vector2 position_2 = new Vector2(position.x, position_Y);
				MyBehaviour.PosSet(sakura.objs[_1], position_2);
				//スプライトの更新
				if (Term__Update__Sprite__Direction_Change(speed_X, _sakura._movements[_1].speed.x) == true) {
					Sakura__Sprite_Refresh(_1);
				}
			}
			//画面に桜を出す
			Effect__Update(mag.effect._id.background.sakura, _sakura.effect._time.min, _sakura.effect._time.max);
		}
	}
	/// <summary>
	/// Sideways sway identical to the leaf version, with downward movement by Speed_Y.
	/// </summary>
	public Vector2 Sakura__Update__Position(ref int Step, ref float Speed_X, float Speed_X_Accelerate, float Speed_X_Limit, float Speed_Y, Vector2 Position) {
		float x = 0;
		//右へ移動
		if (Step == 0) {
			//速さの更新
			MyBehaviour.Set(ref Speed_X, Speed_X + MyExtension.TiMe(Speed_X_Accelerate));
			x = Position.x + MyExtension.TiMe(Speed_X);
			//速さが指定値
			if (Speed_X >= Speed_X_Limit) {
				//右へ移動していたら左へ移動し
				//左へ移動していたら右へ移動する
				MyBehaviour.Set(ref Step, Step + 1);
			}
		}
		//左へ移動
		else {
			//速さの更新
			MyBehaviour.Set(ref Speed_X, Speed_X - MyExtension.TiMe(Speed_X_Accelerate));
			x = Position.x + MyExtension.TiMe(Speed_X);
			//速さが指定値
			if (Speed_X <= MyExtension.Opposite(Speed_X_Limit)) {
				//右へ移動していたら左へ移動し
				//左へ移動していたら右へ移動する
				MyBehaviour.Set(ref Step, Step - 1);
			}
		}
		//下へ移動
		float y = Position.y - MyExtension.TiMe(Speed_Y);
		return new Vector2(x, y);
	}
	/// <summary>
	/// Sakura state; its values match _Leaf except for sprite_Name.
	/// </summary>
	public class _Sakura {
		public int step;
		//タイム
		public float timer;
		//透明度
		public AnimationCurve[] alpha_Anims;
		//プレハブの数
		public readonly int prefab_Number = 2;
		public readonly float alpha_Front = 1;
		public readonly float alpha_Middle = 0.75f;
		public readonly float alpha_Back = 0.5f;
		//アルファ
		public float[] alphas;
		//長さ
		public int[] lengths;
		public _Length _length = new _Length();
		public class _Length {
			public int _1 = 4;
			public int _2 = 6;
			public int _3 = 8;
		}
		//動き
		public _Movements[] _movements;
		public class _Movements {
			public int step;
			//速さ
			public Speed speed = new Speed();
			public class Speed {
				public float x;
				public float x_Accelerate;
				public float x_Limit;
				public float y;
			}
		}
		public Speeds speeds = new Speeds();
		public class Speeds {
			public readonly float x_Accelerate = 7.5f;
			public readonly float x_Limit = 10;
			public readonly float y = 1.5f;
			public readonly float rate = 0.2f;
		}
		public readonly string sprite_Name = "Weather_Sakura";
		public Effect effect = new Effect();
		public class Effect {
			public _Time _time = new _Time();
			public class _Time {
				public readonly float min = 0.375f;
				public readonly float max = 0.75f;
			}
		}
	}
	public _Sakura _sakura = new _Sakura();
	/*光
	*/
	public GameObject glow_Prefab;
	private GameObject glow_Obj;
	private Background__Weather__Prefabs glow;
	/// <summary>
	/// Two layers with alphas 0.5 and 0.75 and wrap lengths 4 and 6.
	/// </summary>
	private void Glow__Init() {
		//透明度
		_glow.alpha_Anims = new AnimationCurve[_glow.prefab_Number];
		//アルファ
		_glow.alphas = new float[_glow.prefab_Number];
		//アルファ
		int _1 = 0;
		MyBehaviour.Set(ref _glow.alphas[_1], _glow.alpha_Back);
		_1 += 1;
		MyBehaviour.Set(ref _glow.alphas[_1], _glow.alpha_Middle);
		_1 += 1;
		//長さ
		MyBehaviour.Zero(ref _1);
		_glow.lengths = new int[_glow.prefab_Number];
		MyBehaviour.Set(ref _glow.lengths[_1], _glow._length._1);
		_1 += 1;
		MyBehaviour.Set(ref _glow.lengths[_1], _glow._length._2);
		_1 += 1;
		//動き
		Glow__Init__Movement();
		MyBehaviour.Set(ref _glow.step, _step.close);
	}
	/// <summary>
	/// With rate 0.2, layers 0 and 1 get acceleration 10 and 12, limit 7.5 and 9, and rise speed 10
	/// and 12.
	/// </summary>
	private void Glow__Init__Movement() {
		_glow._movements = new _Glow._Movements[_glow.prefab_Number];
		//プレハブの数の動き
		for (int _1 = 0; _1 < _glow._movements.Length; _1 += 1) {
			_glow._movements[_1] = new _Glow._Movements();
			//速さ
			_glow._movements[_1].speed.x_Accelerate = _glow.speeds.x_Accelerate + _glow.speeds.x_Accelerate * _glow.speeds.rate * _1;
			_glow._movements[_1].speed.x_Limit = _glow.speeds.x_Limit + _glow.speeds.x_Limit * _glow.speeds.rate * _1;
			_glow._movements[_1].speed.y = _glow.speeds.y + _glow.speeds.y * _glow.speeds.rate * _1;
		}
	}
	/// <summary>
	/// Besides the layer reset shared with the other weathers, this starts the sprite animation at
	/// frame 1 and applies that frame to all glow sprites at once.
	/// </summary>
	private void Glow() {
		//光
		//生成
		Glow__Instantiate();
		//光
		Glow__Object();
		//光の動き
		int _1 = 0;
		MyBehaviour.Zero(ref _glow._movements[_1].step);
		_1 += 1;
		MyBehaviour.One(ref _glow._movements[_1].step);
		_1 += 1;
		//光の変化
		MyBehaviour.One(ref _glow.sprite.step);
		MyBehaviour.Zero(ref _glow.sprite.timer);
		MyBehaviour.Sprites_Refresh(ref glow.sprites, _glow.sprite_Name, _glow.sprite.step);
		//光を出す
		Effect__Start(_glow.effect._time.min, _glow.effect._time.max);
		//ピクセルパーフェクトを更新
		MyBehaviour.True(ref mag.graphic.is_Refresh);
	}
	private void Glow__Object() {
		for (int _1 = 0; _1 < glow.objs.Length; _1 += 1) {
			//位置
			MyBehaviour.PosZero(glow.objs[_1]);
			//速さ
			MyBehaviour.Zero(ref _glow._movements[_1].speed.x);
		}
	}
	/// <summary>
	/// Both glow sprites get depth weather_Middle._4 and start at alpha 0.
	/// </summary>
	private void Glow__Instantiate() {
		if (MyBehaviour.Term__ObjInstantiate(ref glow_Obj, glow_Prefab, root, "Glow")) {
			//背景全体の座標
			MyBehaviour.PosSetX(glow_Obj, root_Position_X.common);
			//背景の光
			glow = glow_Obj.GetComponent<Background__Weather__Prefabs>();
			//背景の光
			int _1 = 0;
			MyBehaviour.Sprite_Depth(
				ref glow.sprites[_1]
				, _Sprite.depth.weather_Middle._4
			);
			_1 += 1;
			MyBehaviour.Sprite_Depth(
				ref glow.sprites[_1]
				, _Sprite.depth.weather_Middle._4
			);
			_1 += 1;
			MyBehaviour.Sprites_Alpha(ref glow.sprites, 0);
		}
	}
	private void Glow__Destory() {
		Destroy(glow);
		Destroy(glow_Obj);
	}
	private void Glow__In() {
		Enable__Array__In(ref _glow.step, _step._in, ref _glow.timer, ref _glow.alpha_Anims, glow.sprites, _glow.alphas);
	}
	private void Glow__Out() {
		Enable__Array__Out(ref _glow.step, _step._out, ref _glow.timer, ref _glow.alpha_Anims, glow.sprites);
	}
	/// <summary>
	/// Glow rises instead of falling, so it wraps at the top: once y reaches TPS(length) it drops
	/// back by the same amount.
	/// </summary>
	private void Glow__Update() {
		//透明度
		if (glow_Obj != null && Term__Update__Sprite__Alpha_Array__Destory(ref _glow.step, ref _glow.timer, ref glow.sprites, _glow.alphas, _glow.alpha_Anims)) {
			Glow__Destory();
		}
		//移動
		if (_glow.step != _step.close) {
			for (int _1 = 0; _1 < glow.pivots.Length; _1 += 1) {
				Vector2 position = Glow__Update__Position(ref _glow._movements[_1].step, ref _glow._movements[_1].speed.x, _glow._movements[_1].speed.x_Accelerate, _glow._movements[_1].speed.x_Limit, _glow._movements[_1].speed.y, MyExtension.PosXY(glow.objs[_1]));
				float position_Y = position.y;
				//長さ
				if (position_Y >= MyExtension.TPS(_glow.lengths[_1])) {
					//画面下から出現する
					position_Y -= MyExtension.TPS(_glow.lengths[_1]);
				}
				Vector2 position_2 = new Vector2(position.x, position_Y);
				MyBehaviour.PosSet(glow.objs[_1], position_2);
			}
			//光の変化
			if (Term_Timer_Step_Loop(ref _glow.sprite.step, 1, 2, ref _glow.sprite.timer, _glow.sprite.time) == true) {
				// Every 0.075 s Term_Timer_Step_Loop moves the frame within 1..2 and all sprites
				// are redrawn. Glow particles are then emitted with MyBehaviour.negative, which
				// puts them below the player instead of above.
				MyBehaviour.Sprites_Refresh(ref glow.sprites, _glow.sprite_Name, _glow.sprite.step);
			}
			//画面に光を出す
			Effect__Update(mag.effect._id.background.glow, _glow.effect._time.min, _glow.effect._time.max, MyBehaviour.negative);
		}
	}
	/// <summary>
	/// Same sideways sway as the others, but y increases by Speed_Y, so the layers move up.
	/// </summary>
	public Vector2 Glow__Update__Position(ref int Step, ref float Speed_X, float Speed_X_Accelerate, float Speed_X_Limit, float Speed_Y, Vector2 Position) {
		float x = 0;
		//右へ移動
		if (Step == 0) {
			//速さの更新
			MyBehaviour.Set(ref Speed_X, Speed_X + MyExtension.TiMe(Speed_X_Accelerate));
			x = Position.x + MyExtension.TiMe(Speed_X);
			//速さが指定値
			if (Speed_X >= Speed_X_Limit) {
				//右へ移動していたら左へ移動し
				//左へ移動していたら右へ移動する
				MyBehaviour.Set(ref Step, Step + 1);
			}
		}
		//左へ移動
		else {
			//速さの更新
			MyBehaviour.Set(ref Speed_X, Speed_X - MyExtension.TiMe(Speed_X_Accelerate));
			x = Position.x + MyExtension.TiMe(Speed_X);
			//速さが指定値
			if (Speed_X <= MyExtension.Opposite(Speed_X_Limit)) {
				//右へ移動していたら左へ移動し
				//左へ移動していたら右へ移動する
				MyBehaviour.Set(ref Step, Step - 1);
			}
		}
		//上へ移動
		float y = Position.y + MyExtension.TiMe(Speed_Y);
		// Speed and step go back through the ref parameters; only the position is returned.
		return new Vector2(x, y);
	}
	/// <summary>
	/// Glow state; sprite holds the frame step and timer for the 0.075 s animation.
	/// </summary>
	public class _Glow {
		public int step;
		//タイム
		public float timer;
		//透明度
		public AnimationCurve[] alpha_Anims;
		//プレハブの数
		public readonly int prefab_Number = 2;
		public readonly float alpha_Front = 1;
		public readonly float alpha_Middle = 0.75f;
		public readonly float alpha_Back = 0.5f;
		//アルファ
		public float[] alphas;
		//長さ
		public int[] lengths;
		public _Length _length = new _Length();
		public class _Length {
			public int _1 = 4;
			public int _2 = 6;
			public int _3 = 8;
		}
		//動き
		public _Movements[] _movements;
		public class _Movements {
			public int step;
			//速さ
			public Speed speed = new Speed();
			public class Speed {
				public float x;
				public float x_Accelerate;
				public float x_Limit;
				public float y;
			}
		}
		public Speeds speeds = new Speeds();
		public class Speeds {
			public readonly float x_Accelerate = 10;
			public readonly float x_Limit = 7.5f;
			public readonly float y = 10;
			public readonly float rate = 0.2f;
		}
		public Sprite sprite = new Sprite();
		public class Sprite {
			public int step;
			//タイム
			public float timer;
			public readonly float time = 0.075f;
		}
		public readonly string sprite_Name = "Weather_Glow";
		public Effect effect = new Effect();
		public class Effect {
			public _Time _time = new _Time();
			public class _Time {
				public readonly float min = 0.15f;
				public readonly float max = 0.3f;
			}
		}
	}
	public _Glow _glow = new _Glow();
	/*星
	*/
	private void Star() {
		//後ろの星
		MyBehaviour.One(ref _star.effect.back.step);
		// The back stars start at step 1 with a fresh timer. The front stars start at step 1 with
		// a newly drawn step_Max and use the shared effect timer with a 0.25–0.5 s interval.
		MyBehaviour.Zero(ref _star.effect.back.timer);
		//前の星
		MyBehaviour.One(ref _star.effect.front.step);
		Star__Front__Step__Reset();
		Effect__Start(_star.effect.front._time.min, _star.effect.front._time.max);
		//ピクセルパーフェクトを更新
		MyBehaviour.True(ref mag.graphic.is_Refresh);
	}
	/// <summary>
	/// Stars spawn only while id is star and the player's vertical speed is 0 or less; there is no
	/// object to fade, so leaving this weather stops spawning at once.
	/// </summary>
	private void Star__Update() {
		//星で、プレイヤーが上昇していない場合
		if (id == _id.star && mag.player.phy.speed.y <= 0) {
			//後ろの星
			if (Term_Timer_Step_Loop(ref _star.effect.back.step, 1, _star.effect.back.step_Max, ref _star.effect.back.timer, _star.effect.back.time) == true) {
				// Back stars cycle through steps 1..6 every 0.2 s; Star__Type makes the step equal
				// to step_Max (6) large and the rest small.
				int type = Star__Type(_star.effect.back.step, _star.effect.back.step_Max);
				mag.effect.Set__Type__Double(mag.effect._id.background.star, Star__Position(), type, mag.effect._background._star.depth.back);
			}
			//前の星
			if (Term__Effect() && Term_Timer_Step_Loop(ref _star.effect.front.step, 1, _star.effect.front.step_Max, ref effect.timer, effect.time) == true) {
				//一周したら最大ステップを決め直す
				if (_star.effect.front.step == 1) {
					// When the front step loops back to 1, a new step_Max of 4–6 is drawn, so the
					// gap between large front stars changes every cycle.
					Star__Front__Step__Reset();
				}
				int type = Star__Type(_star.effect.front.step, _star.effect.front.step_Max);
				mag.effect.Set__Type__Double(mag.effect._id.background.star, Star__Position(), type, mag.effect._background._star.depth.front);
			}
		}
	}
	/// <summary>
	/// Small for every step below step_Max, large at step_Max or above. With step_Max 6, steps 1–5
	/// are small and step 6 is large.
	/// </summary>
	private int Star__Type(int step, int step_Max) {
		//最後のステップだけ大きい星
		if (step < step_Max) {
			return mag.effect._background._star.type.small;
		}
		return mag.effect._background._star.type.large;
	}
	/// <summary>
	/// X is spread from Opposite(width) to width times the orthographic size around the player; Y
	/// uses the same offset as other effects multiplied by negative, so stars appear below.
	/// </summary>
	private Vector2 Star__Position() {
		float orthographic_Size = mag.camera.cameras[mag.camera._id._default].orthographicSize;
		float position_X = mag.player.phy.position.world.x + Random.Range(MyExtension.Opposite(_Screen.width), _Screen.width) * orthographic_Size;
		//画面下で生成
		float position_Y = mag.player.phy.position.world.y + Effect__Position_Y() * MyBehaviour.negative;
		return new Vector2(position_X, position_Y);
	}
	/// <summary>
	/// Unity's integer Random.Range excludes its upper bound, so the +1 makes step_Max any of 4, 5
	/// or 6.
	/// </summary>
	private void Star__Front__Step__Reset() {
		MyBehaviour.Set(ref _star.effect.front.step_Max, Random.Range(_star.effect.front._step_Max.min, _star.effect.front._step_Max.max + 1));
	}
	public _Star _star = new _Star();
	/// <summary>
	/// back uses a fixed cycle of 6 steps at 0.2 s; front's step_Max is re-drawn from 4–6 and its
	/// interval comes from _time via the shared effect timer.
	/// </summary>
	public class _Star {
		public Effect effect = new Effect();
		public class Effect {
			public Back back = new Back();
			public class Back {
				//タイム
				public float timer;
				public int step;
				public readonly int step_Max = 6;
				public readonly float time = 0.2f;
			}
			public Front front = new Front();
			public class Front {
				public int step;
				public int step_Max;
				public _Step_Max _step_Max = new _Step_Max();
				public class _Step_Max {
					public readonly int min = 4;
					public readonly int max = 6;
				}
				public _Time _time = new _Time();
				public class _Time {
					public readonly float min = 0.25f;
					public readonly float max = 0.5f;
				}
			}
		}
	}
	//共通の関数
	private bool Term__Update__Sprite__Alpha_Array__Destory(ref int step, ref float timer, ref UISprite[] sprites, float[] alphas, AnimationCurve[] animations) {
		//インまたはアウトのステップの場合
		if (step == _step._in) {
			//タイム一周
			if (Term_Timer(ref timer, time)) {
				// Shared fade driver for the layered weathers: in the in step it samples each
				// layer's curve until the 0.5 s timer ends, then sets stay and the final alphas.
				// In the out step it returns true when the fade ends, after setting close, so the
				// caller can destroy the object.
				MyBehaviour.Set(ref step, _step.stay);
				MyBehaviour.Sprites_Alpha(ref sprites, alphas);
			}
			else {
				//透明度
				for (int _1 = 0; _1 < sprites.Length; _1 += 1) {
					// animations[i] belongs to sprites[i], so animations must be at least as long
					// as sprites.
					MyBehaviour.Sprite_Alpha(ref sprites[_1], animations[_1].Evaluate(timer));
				}
			}
		}
		else if (step == _step._out) {
			//タイム一周
			if (Term_Timer(ref timer, time)) {
				MyBehaviour.Set(ref step, _step.close);
				return true;
			}
			//透明度
			for (int _1 = 0; _1 < sprites.Length; _1 += 1) {
				MyBehaviour.Sprite_Alpha(ref sprites[_1], animations[_1].Evaluate(timer));
			}
		}
		return false;
	}
	/// <summary>
	/// Reports a change of direction: moving right (prev &gt; 0) and now at 0 or below, or moving
	/// left (prev &lt; 0) and now at 0 or above. A start at exactly 0 never counts; for example 0 →
	/// 0.4 returns false.
	/// </summary>
	private bool Term__Update__Sprite__Direction_Change(float speed_X_Prev, float speed_X) {
		//右へ移動していた場合で、速度が0、または負数になった場合
		if (speed_X_Prev > 0 && speed_X <= 0) {
			return true;
		}
		//左へ移動していた場合で、速度が0、または正数になった場合
		else if (speed_X_Prev < 0 && speed_X >= 0) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Sets the step, restarts the timer and replaces the curve with a straight line from
	/// alpha_Start at 0 to alpha_End at the 0.5 s fade time; alpha_End defaults to 0 for fading
	/// out.
	/// </summary>
	private void Enable(ref int step, int step_Set, ref float timer, ref AnimationCurve animation_, float alpha_Start, float alpha_End = 0) {
		MyBehaviour.Set(ref step, step_Set);
		MyBehaviour.Zero(ref timer);
		animation_ = AnimationCurve.Linear(0, alpha_Start, time, alpha_End);
	}
	/// <summary>
	/// One curve per layer from the sprite's current alpha to its target. It loops over
	/// animations.Length and reads sprites and alpha_Ends with the same index, so both must be at
	/// least that long.
	/// </summary>
	private void Enable__Array__In(ref int step, int step_Set, ref float timer, ref AnimationCurve[] animations, UISprite[] sprites, float[] alpha_Ends) {
		MyBehaviour.Set(ref step, step_Set);
		MyBehaviour.Zero(ref timer);
		for (int _1 = 0; _1 < animations.Length; _1 += 1) {
			animations[_1] = AnimationCurve.Linear(0, sprites[_1].alpha, time, alpha_Ends[_1]);
		}
	}
	/// <summary>
	/// Like Enable__Array__In, but every layer's curve ends at 0.
	/// </summary>
	private void Enable__Array__Out(ref int step, int step_Set, ref float timer, ref AnimationCurve[] animations, UISprite[] sprites) {
		MyBehaviour.Set(ref step, step_Set);
		MyBehaviour.Zero(ref timer);
		for (int _1 = 0; _1 < animations.Length; _1 += 1) {
			animations[_1] = AnimationCurve.Linear(0, sprites[_1].alpha, time, 0);
		}
	}
	/// <summary>
	/// Re-anchors the pivots of every layered weather that is not closed; the layered objects are
	/// destroyed once their fade-out ends and the step is set to close.
	/// </summary>
	public void Position_Refresh() {
		//雪
		if (Term_Position_Refresh(_snow.step)) { Position_Refresh_(snow, _snow.lengths); }
		//光
		if (Term_Position_Refresh(_glow.step)) { Position_Refresh_(glow, _glow.lengths); }
		//葉
		if (Term_Position_Refresh(_leaf.step)) { Position_Refresh_(leaf, _leaf.lengths); }
		//桜
		if (Term_Position_Refresh(_sakura.step)) { Position_Refresh_(sakura, _sakura.lengths); }
	}
	/// <summary>
	/// True for any step other than close, so layers that are fading in, staying or fading out all
	/// get re-anchored.
	/// </summary>
	private bool Term_Position_Refresh(int step) {
		//未生成の場合は除外
		if (step != _step.close) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// The null check covers a layer that was never spawned.
	/// </summary>
	private void Position_Refresh_(Background__Weather__Prefabs class_, int[] lengths) {
		if (class_ != null) {
			//足場の長さのマスク
			for (int layer = 0; layer < class_.pivots.Length; layer += 1) {
				//プレイヤーの位置、小数0の切り捨て
				int remainder_X = (int)mag.player.phy.position.tile.x % lengths[layer];
				int remainder_Y = (int)mag.player.phy.position.tile.y % lengths[layer];
				//0ピクセルの位置
				int pixel_X = MyExtension.TPS(MyExtension.Opposite(remainder_X));
				int pixel_Y = MyExtension.TPS(MyExtension.Opposite(remainder_Y));
				//位置の更新
				MyBehaviour.PosSet(class_.pivots[layer], pixel_X, pixel_Y);
			}
		}
	}
	/// <summary>
	/// Restarts the shared spawn timer and rolls a new interval; called when a weather starts.
	/// </summary>
	private void Effect__Start(float time_Min, float time_Max) {
		//タイム
		MyBehaviour.Zero(ref effect.timer);
		Effect__Time(time_Min, time_Max);
	}
	/// <summary>
	/// Random.Range on floats, so the interval can be any value from min to max inclusive.
	/// </summary>
	private void Effect__Time(float time_Min, float time_Max) {
		MyBehaviour.Set(ref effect.time, Random.Range(time_Min, time_Max));
	}
	/// <summary>
	/// The horizon test is given the tile row above the player (tile y + 1). Rain, the layered
	/// weathers and front stars all emit only when this holds; back stars do not check it.
	/// </summary>
	public bool Term__Effect() {
		//プレイヤーが覆われておらず、地平線より上にいる場合
		if (!mag.player.phy.is_Covered && mag.tile.Upper__Horizon(mag.player.phy.position.tile.y + 1)) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Shared emitter for snow, leaf, sakura and glow. All of them, and rain, advance the same
	/// effect.timer and effect.time, so while one layer fades out beside another both act on this
	/// timer. positive flips the vertical offset: positive spawns above the player, negative below.
	/// </summary>
	private void Effect__Update(int effect_Id, float time_Min, float time_Max, int positive = MyBehaviour.positive) {
		if (Term__Effect() && Term_Timer(ref effect.timer, effect.time)) {
			float orthographic_Size = mag.camera.cameras[mag.camera._id._default].orthographicSize;
			// X is spread across ±width times the orthographic size around the player.
			float position_X = mag.player.phy.position.world.x + Random.Range(MyExtension.Opposite(_Screen.width), _Screen.width) * orthographic_Size;
			//雨、雪、葉、桜、光は画面外で生成
			float position_Y = mag.player.phy.position.world.y + Effect__Position_Y() * positive;
			//粒を出す
			mag.effect._Set(effect_Id, new Vector2(position_X, position_Y));
			//タイム
			Effect__Time(time_Min, time_Max);
		}
	}
	/// <summary>
	/// Half the screen height scaled by the camera's orthographic size, plus TPS(1), taken from the
	/// player's position; the extra TPS(1) keeps spawns past the screen edge.
	/// </summary>
	public float Effect__Position_Y() {
		return MyExtension.Half(_Screen.height) * mag.camera.cameras[mag.camera._id._default].orthographicSize + MyExtension.TPS(1);
	}
	/// <summary>
	/// Must run before any other method here: it numbers the ids and steps from counters starting
	/// at -1, activates root, sets id to sunshine and prepares every weather's state. The order of
	/// the Order calls sets each id's value, so new weathers go at the end of the list.
	/// </summary>
	public void Init__First() {
		//When adding, update the method.<改修時更新>
		//順番
		int j = -1;
		MyBehaviour.Order(ref j, ref _id.sunshine);
		MyBehaviour.Order(ref j, ref _id.rain);
		MyBehaviour.Order(ref j, ref _id.thunderstorm);
		MyBehaviour.Order(ref j, ref _id.snow);
		MyBehaviour.Order(ref j, ref _id.leaf);
		MyBehaviour.Order(ref j, ref _id.sakura);
		MyBehaviour.Order(ref j, ref _id.glow);
		MyBehaviour.Order(ref j, ref _id.star);
		//When adding, update the method.<改修時更新>
		//ステップ
		j = -1;
		// The step counter restarts at -1, so step values overlap id values; they are only ever
		// compared with other steps.
		MyBehaviour.Order(ref j, ref _step.close);
		MyBehaviour.Order(ref j, ref _step._in);
		MyBehaviour.Order(ref j, ref _step.stay);
		MyBehaviour.Order(ref j, ref _step._out);
		// Each weather's Init sets its step to _step.close, so the numbering above must come
		// before these calls.
		MyBehaviour.True(root);
		MyBehaviour.Set(ref id, _id.sunshine);
		Rain__Init();
		Thunderstorm__Init();
		Snow__Init();
		Leaf__Init();
		Sakura__Init();
		Glow__Init();
	}
	/// <summary>
	/// Init__First leaves id at sunshine, so this only acts if id was changed after that call. It
	/// re-applies the weather with Is_Init, which skips the period change and the save.
	/// </summary>
	public void Init__Second() {
		//Bgが晴れ以外の場合は
		if (id != _id.sunshine) {
			_Set(id, true);
		}
	}
	/// <summary>
	/// Only allowed when Term_Single_Server_Mode holds. Choosing the current weather again skips
	/// _Set but still plays the tap sound.
	/// </summary>
	public void Change(int Id) {
		//シングルモードの場合
		if (mag.multi.Term_Single_Server_Mode()) {
			if (this.id != Id) {
				_Set(Id);
			}
			mag.sound.Tap();
		}
	}
	/// <summary>
	/// Takes the old weather down first, while this.id still holds the old id, then starts the new
	/// one. Only at the end are this.id, the background, the save file and the network told. With
	/// Is_Init those last steps and the period change are skipped, and because Id then equals
	/// this.id no old layer is faded.
	/// </summary>
	public void _Set(int Id, bool Is_Init = false) {
		//
		//古い
		//
		//雨の場合
		if (Term__Set__Disable__Rain(Id, _id.rain)) {
			//サウンド
			mag.sound.Rain__Small__Stop();
		}
		//大雨の場合
		else if (Term__Set__Disable__Rain(Id, _id.thunderstorm)) {
			//サウンド
			mag.sound.Rain__Large__Stop();
		}
		//雪の場合
		else if (Term__Set__Disable(Id, _id.snow)) {
			Snow__Out();
		}
		//葉の場合
		else if (Term__Set__Disable(Id, _id.leaf)) {
			Leaf__Out();
		}
		//桜の場合
		else if (Term__Set__Disable(Id, _id.sakura)) {
			Sakura__Out();
		}
		//光の場合
		else if (Term__Set__Disable(Id, _id.glow)) {
			Glow__Out();
		}
		//
		//世界の明るさ
		//
		//スキップ可能
		if (!Is_Init) {
			// The world's brightness is switched before the new weather is started.
			period.Type__Change(Id);
		}
		//
		//新しい
		//
		//雨の場合
		if (Id == _id.rain) {
			// If the previous weather was thunderstorm, Rain__Instantiate reuses the existing
			// object and Set__Enable__Rain, which still sees the old id, skips a new fade-in, so
			// the rain stays visible and only its speed and angle change.
			Rain();
			//停止中の場合は表示
			Set__Enable__Rain(Is_Init);
		}
		//大雨の場合
		else if (Id == _id.thunderstorm) {
			// Same reuse as rain, with the thunderstorm speed and angle and new flash timing.
			Thunderstorm();
			//停止中の場合は表示
			Set__Enable__Rain(Is_Init);
		}
		//雪の場合
		else if (Id == _id.snow) {
			Snow();
			Snow__In();
		}
		//葉の場合
		else if (Id == _id.leaf) {
			Leaf();
			Leaf__In();
		}
		//桜の場合
		else if (Id == _id.sakura) {
			Sakura();
			Sakura__In();
		}
		//光の場合
		else if (Id == _id.glow) {
			Glow();
			Glow__In();
		}
		//星の場合
		else if (Id == _id.star) {
			Star();
		}
		//再生
		if (!Is_Init) {
			// The previous id is kept so background.Weather__Change gets both old and new.
			int id_Prev = this.id;
			MyBehaviour.Set(ref this.id, Id);
			background.Weather__Change(id_Prev, this.id);
			//ファイルの保存
			string path = mag.data.File__Path__Weather(mag.data._key.id.auto_Save);
			// The new id is written to the auto-save weather file.
			mag.data.File__Save__Int(this.id, path);
			//サーバーの場合
			mag.multi.passage.Weather_Change();
		}
	}
	/// <summary>
	/// Applies only when the current weather is weather_Id. The rain object fades out only if the
	/// new weather is neither rain nor thunderstorm. The result is true whenever the id actually
	/// changes, so a rain → thunderstorm switch stops the small rain sound but keeps the rain
	/// object.
	/// </summary>
	private bool Term__Set__Disable__Rain(int id, int weather_Id) {
		if (this.id == weather_Id) {
			if (Term__Rain(id) == false) {
				Rain__Out();
			}
			//スキップ可能
			if (id != weather_Id) {
				return true;
			}
		}
		return false;
	}
	/// <summary>
	/// True only when leaving weather_Id for a different weather.
	/// </summary>
	private bool Term__Set__Disable(int id, int weather_Id) {
		if (this.id == weather_Id && id != weather_Id) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Called before this.id is updated, so the check looks at the previous weather: rain fades in
	/// only if it was not already showing, or during initialisation when the object was just
	/// created at alpha 0.
	/// </summary>
	private void Set__Enable__Rain(bool is_Init = false) {
		if (Term__Rain(this.id) == false || is_Init) {
			Rain__In();
		}
	}
	/// <summary>
	/// Rain and thunderstorm both count, since they share the rain object.
	/// </summary>
	public bool Term__Rain(int Id) {
		if (Id == _id.rain || Id == _id.thunderstorm) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Applies the check to the current id.
	/// </summary>
	public bool Term__Rain() {
		return Term__Rain(id);
	}
	public bool Term__Snow(int Id) {
		if (Id == _id.snow) {
			return true;
		}
		return false;
	}
	public bool Term__Leaf(int Id) {
		if (Id == _id.leaf) {
			return true;
		}
		return false;
	}
	public bool Term__Sakura(int Id) {
		if (Id == _id.sakura) {
			return true;
		}
		return false;
	}
	public bool Term__Glow(int Id) {
		if (Id == _id.glow) {
			return true;
		}
		return false;
	}
	public bool Term__Star(int Id) {
		if (Id == _id.star) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Calls every weather's update on each call, in a fixed order. Each one is gated by its own
	/// step or by id, so inactive weathers do nothing and fading-out ones finish even after id has
	/// changed.
	/// </summary>
	public void _Update() {
		Rain__Update();
		Thunderstorm__Update();
		Thunder__Update();
		Snow__Update();
		Leaf__Update();
		Sakura__Update();
		Glow__Update();
		Star__Update();
	}
	/*雨
	*/
	public _Rain _rain = new _Rain();
	/// <summary>
	/// Rain state shared by rain and thunderstorm: step, timer and anim_Alpha drive the fade, speed
	/// is copied from the chosen type, and alpha_Standard (0.2) is the target alpha for the
	/// fade-in.
	/// </summary>
	public class _Rain {
		public int step;
		//タイム
		public float timer;
		//透明度
		public AnimationCurve anim_Alpha;
		//雨の透明度の標準値
		public readonly float alpha_Standard = 0.2f;
		//雨の速さ
		public float speed;
		/// <summary>
		/// Per-weather tuning: rain falls at 100 at 15 degrees with drops every 0.015–0.03 s;
		/// thunderstorm falls at 150 at 30 degrees with drops every 0.01–0.02 s.
		/// </summary>
		public Type type = new Type();
		public class Type {
			public Rain rain = new Rain();
			public class Rain {
				public readonly float speed = 100;
				public readonly float angle = 15;
				public Effect effect = new Effect();
				public class Effect {
					public _Time _time = new _Time();
					public class _Time {
						public readonly float min = 0.015f;
						public readonly float max = 0.03f;
					}
				}
			}
			public Thunderstorm thunderstorm = new Thunderstorm();
			public class Thunderstorm {
				public readonly float speed = 150;
				public readonly float angle = 30;
				public Effect effect = new Effect();
				public class Effect {
					public _Time _time = new _Time();
					public class _Time {
						public readonly float min = 0.01f;
						public readonly float max = 0.02f;
					}
				}
			}
		}
	}
}
