/*
 * Runs a title screen as a per-frame state machine. A full-screen cover fades out and the logo
 * pops in. A blinking localized prompt and the title music then start, and the screen waits for a
 * touch. A touch in that waiting state zooms the second camera out, flies the logo away and fades
 * the prompt; when the logo exit ends, loading panels slide closed and the main level is
 * requested. Start runs every Init helper once and Update runs every Update helper each frame in a
 * fixed order, with sections handing off through shared flags and step ids. Clouds, rising stars
 * and a cycling background palette animate on their own throughout.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Most phases keep their tuning constants and their live step, timer and active flag in a nested
/// holder object; the Init methods fill in step ids and curves, and the Update methods read them.
/// </summary>
public class Title : MyBehaviour {
    /// <summary>
    /// Every root is passed to the screen-fit helper once in Camera__Init.
    /// </summary>
    public UIRoot[] roots;
    /// <summary>
    /// Only element 1 is touched here: its orthographic size is driven by the zoom curves, so the
    /// array needs at least two entries.
    /// </summary>
    public Camera[] cameras;
    /// <summary>
    /// Full-screen cover that starts opaque and is switched off once its alpha reaches zero.
    /// </summary>
    public GameObject       fade_Obj;
    public UISprite         fade_Sprite;
    /// <summary>
    /// Moved to half the screen height at init; only Y changes.
    /// </summary>
    public GameObject[]     anchor_Top_Objs;
    /// <summary>
    /// Moved to minus half the screen width at init; only X changes.
    /// </summary>
    public GameObject[]     anchor_Left_Objs;
    /// <summary>
    /// Switched on in UI__Init but with its sprite fully transparent.
    /// </summary>
    public GameObject       button_Hide_Obj;
    public UISprite         button_Hide_Sprite;
    /// <summary>
    /// Kept disabled until the logo exit finishes and Loading__Activate shows it.
    /// </summary>
    public GameObject       loading_Root;
    public UISprite         loading_Bg_Color_Sprite;
    public GameObject       loading_Bg_Left_Obj;
    public GameObject       loading_Bg_Right_Obj;
    public UISprite[]       loading_Bg_Sprites;
    public GameObject       loading_Shadow_Left_Obj;
    public GameObject       loading_Shadow_Right_Obj;
    public UISprite[]       loading_Shadow_Sprites;
    /// <summary>
    /// Top and bottom pivots slide as a mirror pair: the bottom always gets the negated top
    /// position.
    /// </summary>
    public GameObject       loading_Top_Pivot;
    public GameObject       loading_Bottom_Pivot;
    /// <summary>
    /// Indexed by the same counter as loading_Right_Objs, so the right array must be at least as
    /// long as this one.
    /// </summary>
    public GameObject[]     loading_Left_Objs;
    public GameObject[]     loading_Right_Objs;
    public UISprite         loading_Circle_Sprite;
    public GameObject[]     anchor_Bottom_Objs;
    public GameObject       logo__Root;
    public GameObject       logo__Pivot;
    public GameObject       logo__Obj;
    public UISprite         logo__Sprite;
    public GameObject       text_Obj;
    public UISprite         text_Sprite;
    public GameObject       cloud__Root;
    /// <summary>
    /// Scrolled right each frame and pulled back by the loop length when it passes it.
    /// </summary>
    public GameObject       cloud__Loop__Pivot;
    public GameObject       cloud__Bottom__Obj;
    public GameObject       star_Root;
    /// <summary>
    /// Cloned under star_Root for each pooled star; the clone needs a UISprite component.
    /// </summary>
    public GameObject       star_Prefab;
    /// <summary>
    /// These three sprites take the RGB of the active palette; their own alpha is read back and
    /// kept.
    /// </summary>
    public UISprite         bg_Color_Sprite;
    public UISprite         bg_Shader_Sprite;
    public UISprite         bg_Shadow_Sprite;

    /// <summary>
    /// Holds one of the __state ids; it is kept out of serialization, so State__Init always sets it
    /// at startup.
    /// </summary>
    [System.NonSerialized]
    public int      state;

    /// <summary>
    /// Seven palettes built in Background__Init__Bg, each holding a color, shader and shadow tint.
    /// </summary>
    private Background[] bgs;

/*
	Control
*/
	//State
	public __State __state = new __State();
	/// <summary>
	/// Ids for the screen phases, assigned in this order by State__Init and only compared for
	/// equality.
	/// </summary>
	public class __State {
		public int ready;
		public int startup;
		public int stay;
		public int hide;
		public int start;
	}
	//Ready
	public _Ready _ready = new _Ready();
	public class _Ready {
		public float timer;
        public readonly float time = 0.5f;
	}
	//Camera
	public _Camera _camera = new _Camera();
	/// <summary>
	/// Zoom for cameras[1]: a linear curve from the current size to a target over time seconds,
	/// played while active is set.
	/// </summary>
	public class _Camera {
		public bool             active;
		public float            timer;
		public float            time;
		public AnimationCurve   anim_Size;

		public _Time _time = new _Time();
		/// <summary>
		/// Durations of the opening zoom-in and the closing zoom-out.
		/// </summary>
		public class _Time {
			public readonly float start = 1.2f;
			public readonly float end = 1f;
		}

		public Size size = new Size();
		/// <summary>
		/// Orthographic sizes: start and standard bound the opening zoom, and end is the target of
		/// the closing zoom.
		/// </summary>
		public class Size {
			public readonly float start = 0.5f;
			public readonly float standard = 1f;
			public readonly float end = 0.1f;
		}
	}
	//Fade
	public Fade fade = new Fade();
	/// <summary>
	/// While is_Active, the cover's alpha drops each frame by speed passed through TiMe.
	/// </summary>
	public class Fade {
		public bool is_Active;
        public readonly float speed = 1f;
	}
	//Loading
	public Loading loading = new Loading();
	/// <summary>
	/// Closing panels shown after the logo leaves: step start plays the slide-in, and step end
	/// triggers the level load once.
	/// </summary>
	public class Loading {
		public bool active;
		public int step;
		public float timer;

		public _Step _step = new _Step();
		public class _Step {
			public int start;
			public int end;
		}

		public readonly float time = 0.25f;

		public Wood wood = new Wood();
		/// <summary>
		/// Distance of each panel pivot from the centre before sliding; the top starts at +43 and
		/// the bottom at -43, and both end at 0.
		/// </summary>
		public class Wood {
			public Positions positions = new Positions();
			public class Positions {
				public readonly float outside = 43f;
			}
		}

		public Circle circle = new Circle();
		public class Circle {
			/// <summary>
			/// Applied to the loading circle each time the panels are activated.
			/// </summary>
			public string sprite_Name = "Loading_Circle_Light";
		}

		public Anim anim = new Anim();
		/// <summary>
		/// Curves built in Loading__Init over loading.time; position runs from outside to 0 and
		/// alpha from 0 to 1.
		/// </summary>
		public class Anim {
			public AnimationCurve position;
			public AnimationCurve alpha;
		}

        /// <summary>
        /// Shadow sprites follow the panel alpha scaled by this factor, so they top out at 0.3.
        /// </summary>
        public readonly float shadow_Alpha = 0.3f;
	}
	//Logo
	public _Logo _logo = new _Logo();
	/// <summary>
	/// Logo sequence: ready waits, start scales in, stay idles with no branch of its own, and end
	/// flies the logo out. active is set only when the fade finishes.
	/// </summary>
	public class _Logo {
		public bool active;
		public int step;
		public float timer;

		public _Sprite_Name _sprite_Name = new _Sprite_Name();
		/// <summary>
		/// The logo has fewer language variants than the prompt; Logo__Init__Localize maps several
		/// languages onto one suffix.
		/// </summary>
		public class _Sprite_Name {
			public readonly string root = "Game_Logo_";
			public readonly string arabic       = "Arabic";
			public readonly string chinese      = "Chinese";
			public readonly string english      = "English";
			public readonly string hebrew       = "Hebrew";
			public readonly string hindi        = "Hindi";
			public readonly string japanese     = "Japanese";
			public readonly string korean       = "Korean";
			public readonly string norwegian    = "Norwegian";
			public readonly string russian      = "Russian";
			public readonly string thai         = "Thai";
		}

		public _Step _step = new _Step();
		public class _Step {
			public int ready;
			public int start;
			public int stay;
			public int end;
		}

		public _Time _time = new _Time();
		/// <summary>
		/// ready is the delay before the logo appears; start is the length of the scale-in.
		/// </summary>
		public class _Time {
			public readonly float ready = 0.1f;
			public readonly float start = 0.25f;

			public End end = new End();
			/// <summary>
			/// The exit lasts length seconds and alpha stays at 1 until length times
			/// alpha_Start_Ratio, so with 0.5 and 0.5 the fade begins at 0.25 s.
			/// </summary>
			public class End {
				public readonly float length = 0.5f;
				public readonly float alpha_Start_Ratio = 0.5f;
			}
		}

		public Animation animation = new Animation();
		public class Animation {
			public Start start = new Start();
			public class Start {
				public AnimationCurve size;
			}

			public End end = new End();
			public class End {
				public AnimationCurve size;
				public AnimationCurve position_Y;
				/// <summary>
				/// position_Y stays unset until Logo__End builds it from the logo's current height.
				/// </summary>
				public AnimationCurve alpha = new AnimationCurve();
			}
		}

		public Scale scale = new Scale();
		/// <summary>
		/// _object sets the resting logo size on short screens; pivot.end is the size the pivot
		/// grows to during the exit.
		/// </summary>
		public class Scale {
			public _Object _object = new _Object();
			public class _Object {
				public readonly float standard = 0.6f;
				public readonly float offset = -0.02f;
			}

			public Pivot pivot = new Pivot();
			public class Pivot {
				public readonly float end = 3f;
			}
		}

		public Position_Y position_Y = new Position_Y();
		/// <summary>
		/// The resting logo height on short screens is standard plus offset times the height ratio;
		/// end is the height the exit moves toward.
		/// </summary>
		public class Position_Y {
			public Start start = new Start();
			public class Start {
				public readonly float standard = 34f;
				public readonly float offset = -6f;
			}
			public readonly float end = 8f;
		}
	}
	//Text
	public _Text _text = new _Text();
	/// <summary>
	/// Prompt text: start fades in, stay holds, and disappear fades out and loops back to start,
	/// giving a blink. end fades out faster and then stops.
	/// </summary>
	public class _Text {
		public bool active;
		public int step;
		public float timer;
		public float alpha;

		public _Step _step = new _Step();
		public class _Step {
			public int start;
			public int stay;
			public int disappear;
			public int end;
		}

        /// <summary>
        /// Seconds the text holds at full alpha in each blink.
        /// </summary>
        public readonly float time = 2f;

		public Alpha_Speed alpha_Speed = new Alpha_Speed();
		/// <summary>
		/// Alpha change per second: standard is used both ways in the blink, and disappear only for
		/// the final fade-out.
		/// </summary>
		public class Alpha_Speed {
			public readonly float standard = 1f;
			public readonly float disappear = 2f;
		}

		public Position_Y position_Y = new Position_Y();
		/// <summary>
		/// The text height on short screens is standard plus offset times the height ratio.
		/// </summary>
		public class Position_Y {
			public float standard = -60f;
			public float offset = 12f;
		}

        public _Sprite_Name _sprite_Name = new _Sprite_Name();
		/// <summary>
		/// Suffixes added to root to name the localized prompt sprite, one per supported language.
		/// </summary>
		public class _Sprite_Name {
			public readonly string root = "Title_Text_";
			public readonly string arabic = "Arabic";
            public readonly string chinese_Simplified = "Chinese_Simplified";
            public readonly string chinese_Traditional = "Chinese_Traditional";
			public readonly string czech = "Czech";
			public readonly string danish = "Danish";
			public readonly string dutch = "Dutch";
			public readonly string english = "English";
			public readonly string finnish = "Finnish";
			public readonly string french = "French";
			public readonly string german = "German";
			public readonly string greek = "Greek";
			public readonly string hebrew = "Hebrew";
			public readonly string hindi = "Hindi";
			public readonly string indonesian = "Indonesian";
			public readonly string italian = "Italian";
			public readonly string japanese = "Japanese";
			public readonly string korean = "Korean";
			public readonly string malaysian = "Malaysian";
			public readonly string norwegian = "Norwegian";
			public readonly string polish = "Polish";
			public readonly string portuguese_Brazil = "Portuguese_Brazil";
			public readonly string portuguese_Portugal = "Portuguese_Portugal";
			public readonly string russian = "Russian";
			public readonly string spanish_Latin_America = "Spanish_Latin_America";
			public readonly string spanish_Spain = "Spanish_Spain";
            public readonly string swedish = "Swedish";
			public readonly string thai = "Thai";
			public readonly string turkish = "Turkish";
			public readonly string ukranian = "Ukranian";
			public readonly string vietnamese = "Vietnamese";
		}
	}
	//Sound
	public __Sound __sound = new __Sound();
	/// <summary>
	/// bgm is the title loop's volume, se_Tile_Add is used when the logo lands, and se_Tap is used
	/// for the touch.
	/// </summary>
	public class __Sound {
		public Volume volume = new Volume();
		public class Volume {
            public readonly float bgm = 0.8f;
            public readonly float se_Tile_Add = 1f;
            public readonly float se_Tap = 0.1f;
		}
	}
	//Cloud
	public Cloud cloud = new Cloud();
	/// <summary>
	/// Offsets applied in Cloud__Init scale with the screen height ratio; the loop pivot scrolls
	/// and wraps every lenght units.
	/// </summary>
	public class Cloud {
		public Root root = new Root();
		public class Root {
			public Position position = new Position();
			public class Position {
				public Y y = new Y();
				public class Y {
					public readonly float standard = -30f;
					public readonly float offset = 8f;
				}
		    }
		}

		public Loop loop = new Loop();
		public class Loop {
			public Position position = new Position();
			public class Position {
				public X x = new X();
				public class X {
					public readonly float start = -10f;
					public readonly float speed = 5f;
					/// <summary>
					/// Scroll span after which the loop pivot is pulled back by the same amount.
					/// </summary>
					public readonly float lenght = 447f;
				}
			}

			public Scale scale = new Scale();
			public class Scale {
				public readonly float standard = 1f;
				public readonly float offset = -0.1f;
			}
		}

		public Bottom bottom = new Bottom();
		public class Bottom {
			public Position position = new Position();
			public class Position {
				public Y y = new Y();
				public class Y {
					public readonly float standard = -48f;
					public readonly float offset = 4f;
				}
			}
		}
	}
	//Star
	public _Star _star = new _Star();
	/// <summary>
	/// Spawn control for rising stars. step picks one of step_Length horizontal lanes, steps holds
	/// a per-lane counter that chooses the sprite variant, and one star is launched every time
	/// seconds.
	/// </summary>
	public class _Star {
		public int              step;
        public readonly int init_Number = 50;
        public readonly int step_Length = 4;
		public int[]            steps;
        public readonly int steps_Length = 5;
		public float            timer;
		public readonly float	time = 0.2f;
		
		public Position position = new Position();
		public class Position {
			public X x = new X();
			public class X {
                /// <summary>
                /// Filled at init: range is half the screen width less offset, and part is one lane
                /// width.
                /// </summary>
                public float range;
                public float part;
                public readonly float offset = 5f;
			}
			
			public Y y = new Y();
			public class Y {
                /// <summary>
                /// Stars are retired once their Y reaches this height.
                /// </summary>
                public readonly float end = 160f;

				public Speed speed = new Speed();
				public class Speed {
					public readonly float min = 5f;
					public readonly float max = 10f;
				}
			}
		}
		
		public Rotate rotate = new Rotate();
		public class Rotate {
			public Speed speed = new Speed();
			public class Speed {
				public readonly float min = 180f;
				public readonly float max = 360f;
			}
		}
		
		public Scale scale = new Scale();
		public class Scale {
			/// <summary>
			/// Each launched star's scale is drawn between this value and 1.
			/// </summary>
			public readonly float min = 0.7f;
		}

        public readonly string sprite_Name = "Title_Star";
	}
	//Star List
	private List<Star> stars = new List<Star>();
	public Star star = new Star();
	/// <summary>
	/// One pooled star: its clone, its sprite, whether it is rising, its upward speed, and its spin
	/// direction and speed.
	/// </summary>
	public class Star {
		public GameObject   obj;
		public UISprite     sprite;
		public bool         active;
		
		public Movement movement = new Movement();
		public class Movement {
			public float speed;
		}
		
		public Rotate rotate = new Rotate();
		public class Rotate {
			public int      direction;
			public float    speed;
		}
	}
	//Bg
	public _Bg _bg = new _Bg();
	/// <summary>
	/// Palette cycle: steps is the visiting order of bgs, step is the position in it, and a change
	/// happens every time seconds.
	/// </summary>
	public class _Bg {
		public int              step;
		public int[]            steps;
		public float            timer;
		public readonly float	time = 29.668665f;
		
		public Animation animation = new Animation();
		/// <summary>
		/// Cross-fade between two palettes: anims holds three per-channel curves (r, g, b) for each
		/// id, evaluated over time seconds.
		/// </summary>
		public class Animation {
			public bool             active;
			public AnimationCurve[][]   anims;
			public float            timer;
			public readonly float   time = 1f;
			
			public Id id = new Id();
			public class Id {
				public int _color;
				public int shader;
				public int shadow;
			}
		}
	}
	//Background
	public Background background = new Background();
	/// <summary>
	/// One palette entry; only its r, g and b channels are used when it is applied.
	/// </summary>
	public class Background {
		public Color _color;
		public Color shader;
		public Color shadow;
	}

/*
	Main
*/
    private void Awake () {
        // Awake runs before Start, so this global check happens before Init reads Global.setting.
        Global.Inited__Check();
    }
    
    private void Start () {
        // All setup happens once here; the Update methods rely on every Init having run.
        Init();
    }

    private void Update () {
        _Update();
    }

	/// <summary>
	/// State__Init goes first so state holds ready before any Update. Star, cloud and background
	/// animate from the first Update, while fade, logo, text and loading wait for their flags.
	/// </summary>
	private void Init () {
		State__Init();
		Camera__Init();
		UI__Init();
		Fade__Init();
		Loading__Init();
		Logo__Init();
		Text__Init();
		Cloud__Init();
		Star__Init();
		Background__Init();
	}

	/// <summary>
	/// Input__Update runs before Camera, Logo and Text, so a touch replaces their curves and steps
	/// within the same frame; _Sound._Update runs last.
	/// </summary>
	void _Update () {
		Ready__Update();
		Input__Update();
		Camera__Update();
		Fade__Update();
		Loading__Update();
		Logo__Update();
		Text__Update();
		Cloud__Update();
		Star__Update();
		Background__Update();
		_Sound._Update();
	}

/*
	State
*/
	void State__Init () {
		// Order gives each state field an id in the listed sequence; the seed of -1 makes the ids
		// start at 0, as Background__Init__Animation also relies on. state then starts at ready.
		int Id = -1;
		MyBehaviour.Order(ref Id, ref __state.ready);
		MyBehaviour.Order(ref Id, ref __state.startup);
		MyBehaviour.Order(ref Id, ref __state.stay);
		MyBehaviour.Order(ref Id, ref __state.hide);
		MyBehaviour.Order(ref Id, ref __state.start);
		MyBehaviour.Set(ref state, __state.ready);
	}

	/// <summary>
	/// After _ready.time seconds, state moves to startup and the fade flag is set; the fade itself
	/// has been running since Fade__Init.
	/// </summary>
	void Ready__Update () {
		if (
			state == __state.ready &&
			MyBehaviour.Term_Timer(ref _ready.timer, _ready.time)
		) {
			MyBehaviour.Set(ref state, __state.startup);
			MyBehaviour.True(ref fade.is_Active);
		}
	}

/*
	Camera
*/
	void Camera__Init () {
        // Each UI root is fitted to the screen before any element is positioned.
        foreach (UIRoot Root in roots) {
            _Screen.Root_Fit(Root);
        }
		//Size
		cameras[1].orthographicSize = _camera.size.start;
		//Animation
		MyBehaviour.Set(ref _camera.time, _camera._time.start);
		// Opening zoom: with start 0.5, standard 1 and a length of 1.2 s, the size is 0.75 at 0.6
		// s.
		_camera.anim_Size = AnimationCurve.Linear(
			0f, cameras[1].orthographicSize, _camera.time, _camera.size.standard
		);
		//Activate
		MyBehaviour.Zero(ref _camera.timer);
		MyBehaviour.True(ref _camera.active);
	}

	/// <summary>
	/// Called from Input__Begin's touch handler. The curve starts at whatever size the camera has
	/// now, so a touch during the opening zoom continues straight to 0.1 over 1 s.
	/// </summary>
	void Camera__End () {
		//Animation
		MyBehaviour.Set(ref _camera.time, _camera._time.end);
		_camera.anim_Size = AnimationCurve.Linear(
			0f, cameras[1].orthographicSize, _camera.time, _camera.size.end
		);
		//Activate
		MyBehaviour.Zero(ref _camera.timer);
		MyBehaviour.True(ref _camera.active);
	}

	/// <summary>
	/// On the frame the timer expires, the size snaps to the curve's final value instead of
	/// sampling the timer, so the target is reached exactly.
	/// </summary>
	void Camera__Update () {
		if (_camera.active) {
			//End
			if (MyBehaviour.Term_Timer(ref _camera.timer, _camera.time)) {
				//Activate
				MyBehaviour.False(ref _camera.active);
				//Size
				cameras[1].orthographicSize = _camera.anim_Size.Evaluate(_camera.time);
			}
			//Start
			else {
				//Size
				cameras[1].orthographicSize = _camera.anim_Size.Evaluate(_camera.timer);
			}
		}
	}

/*
	UI
*/
	void UI__Init () {
		//Top
        MyBehaviour.PosSetsY(anchor_Top_Objs, MyExtension.Half(_Screen.Height_Get()));
		//Left
        float Position = MyExtension.Opposite(MyExtension.Half(_Screen.Width_Get()));
        // Left anchors go to minus half the screen width.
        MyBehaviour.PosSetsX(anchor_Left_Objs, Position);
		//Button
		MyBehaviour.True(button_Hide_Obj);
		MyBehaviour.Sprite_Alpha(ref button_Hide_Sprite, 0f);
	}

/*
	Fade
*/
	void Fade__Init () {
		//Activate
		MyBehaviour.True(ref fade.is_Active);
		// The cover starts active and fully opaque, so the fade-out runs from the first frame.
		MyBehaviour.True(fade_Obj);
		MyBehaviour.Sprite_Alpha(ref fade_Sprite, 1f);
	}

	void Fade__Update () {
		if (fade.is_Active) {
			// The new alpha is computed before it is applied, so the fade never writes zero or a
			// negative value; reaching zero ends it instead.
			float Alpha = fade_Sprite.alpha - MyExtension.TiMe(fade.speed);
			//Update
			if (Alpha > 0f) {
				MyBehaviour.Sprite_Alpha(ref fade_Sprite, Alpha);
			}
			//End
			else {
				//Activate
				MyBehaviour.False(ref fade.is_Active);
				// Hiding the cover and raising the logo flag here is what starts the logo
				// sequence.
				MyBehaviour.False(fade_Obj);
				//Animation
				MyBehaviour.True(ref _logo.active);
			}
		}
	}

/*
	Loading
*/
	void Loading__Init () {
		// Step ids must exist before loading.step is set to start below.
		Loading__Init__Step();
		//Animation
		loading.anim.position = AnimationCurve.Linear(
			0f, loading.wood.positions.outside, loading.time, 0f
		);
		loading.anim.alpha = AnimationCurve.Linear(
			0f, 0f, loading.time, 1f
		);
		//Bg
		MyBehaviour.PosSetX(loading_Bg_Left_Obj, MyExtension.Opposite(MyExtension.Half(_Screen.width)));
		MyBehaviour.PosSetX(loading_Bg_Right_Obj, MyExtension.Half(_Screen.width));
		MyBehaviour.PosSetX(loading_Shadow_Left_Obj, MyExtension.Opposite(MyExtension.Half(_Screen.width)));
		MyBehaviour.PosSetX(loading_Shadow_Right_Obj, MyExtension.Half(_Screen.width));
		loading_Bg_Color_Sprite.width = _Screen.width + 2;
		//Wood
		for (int Count = 0; Count < loading_Left_Objs.Length; ++Count) {
			// Each left/right pair sits at the matching side: minus half the width and plus half
			// the width.
			MyBehaviour.PosSetX(loading_Left_Objs[Count],  MyExtension.Opposite(MyExtension.Half(_Screen.width)));
			MyBehaviour.PosSetX(loading_Right_Objs[Count], MyExtension.Half(_Screen.width));
		}
		//Activate
		MyBehaviour.False(loading_Root);
		MyBehaviour.False(ref loading.active);
		//Step
		MyBehaviour.Set(ref loading.step, loading._step.start);
		//Timer
		MyBehaviour.Zero(ref loading.timer);
	}
	/// <summary>
	/// Only two loading steps exist, start and end.
	/// </summary>
	void Loading__Init__Step () {
		int Id = -1;
		MyBehaviour.Order(ref Id, ref loading._step.start);
		MyBehaviour.Order(ref Id, ref loading._step.end);
	}
	/// <summary>
	/// Called only when the logo exit ends. Pivots go to their outside positions and every loading
	/// sprite to alpha 0, so the slide starts from nothing.
	/// </summary>
	void Loading__Activate () {
		MyBehaviour.True(loading_Root);
		MyBehaviour.PosSetY(loading_Top_Pivot, loading.wood.positions.outside);
		MyBehaviour.PosSetY(loading_Bottom_Pivot, MyExtension.Opposite(loading.wood.positions.outside));
		MyBehaviour.Sprite_Refresh(ref loading_Circle_Sprite, loading.circle.sprite_Name);
		MyBehaviour.Sprites_Alpha(ref loading_Bg_Sprites, 0f);
		MyBehaviour.Sprites_Alpha(ref loading_Shadow_Sprites, 0f);
		MyBehaviour.Sprite_Alpha(ref loading_Circle_Sprite, 0f);
		MyBehaviour.True(ref loading.active);
	}
	void Loading__Update () {
		// The end step lasts one frame: it moves step past end so no branch matches again, then
		// requests the main level once.
		if (loading.active) {
			if (loading.step == loading._step.start) {
				//End
				if (MyBehaviour.Term_Timer(ref loading.timer, loading.time)) {
					// On expiry everything snaps to the closed pose: pivots at 0, panels opaque,
					// and shadows at shadow_Alpha.
					MyBehaviour.PosZeroY(loading_Top_Pivot);
					MyBehaviour.PosZeroY(loading_Bottom_Pivot);
					MyBehaviour.Sprites_Alpha(ref loading_Bg_Sprites, 1f);
					MyBehaviour.Sprites_Alpha(ref loading_Shadow_Sprites, loading.shadow_Alpha);
					//Step
					MyBehaviour.Set(ref loading.step, loading._step.end);
				}
				//Start
				else {
                    // At timer 0.125 of 0.25, the top is at 21.5 and the bottom at -21.5, panel
                    // alpha is 0.5 and shadow alpha is 0.15.
                    float Position = loading.anim.position.Evaluate(loading.timer);
                    MyBehaviour.PosSetY(loading_Top_Pivot, Position);
                    MyBehaviour.PosSetY(loading_Bottom_Pivot, MyExtension.Opposite(Position));
                    float Alpha = loading.anim.alpha.Evaluate(loading.timer);
					MyBehaviour.Sprites_Alpha(ref loading_Bg_Sprites, Alpha);
					MyBehaviour.Sprites_Alpha(ref loading_Shadow_Sprites, Alpha * loading.shadow_Alpha);
				}
			}
			//End
			else if (loading.step == loading._step.end) {
				//Step
				++loading.step;
				//Load Level
				Global.Application_Load_Level(Global._application_Level.main);
			}
		}
	}

/*
	Logo
*/
	void Logo__Init () {
		// Steps come first because _logo.step is set from those ids below. The localized sprite
		// and screen-size transform are applied while the logo is still hidden.
		Logo__Init__Step();
		Logo__Init__Animation();
		Logo__Init__Localize();
		Logo__Init__Transform();
		//Activate
		MyBehaviour.False(ref _logo.active);
		//Step
		MyBehaviour.Set(ref _logo.step, _logo._step.ready);
		//Timer
		MyBehaviour.Zero(ref _logo.timer);
		//Obj
		MyBehaviour.False(logo__Obj);
	}
	void Logo__Init__Step() {
		int Id = -1;
		MyBehaviour.Order(ref Id, ref _logo._step.ready);
		MyBehaviour.Order(ref Id, ref _logo._step.start);
		MyBehaviour.Order(ref Id, ref _logo._step.stay);
		MyBehaviour.Order(ref Id, ref _logo._step.end);
	}
	/// <summary>
	/// Scale-in goes from 0 to 1 over 0.25 s and the exit scale from 1 to 3 over 0.5 s. Exit alpha
	/// holds at 1 until 0.25 s, then eases to 0 at 0.5 s, passing 0.5 at 0.375 s.
	/// </summary>
	void Logo__Init__Animation () {
		//Start
        _logo.animation.start.size = AnimationCurve.Linear(
            0f, 0f, _logo._time.start, 1f
        );
		//End
        _logo.animation.end.size = AnimationCurve.Linear(
            0f, 1f, _logo._time.end.length, _logo.scale.pivot.end
        );
		//Alpha
		_logo.animation.end.alpha = new AnimationCurve(
            new Keyframe(0f, 1f),
            new Keyframe(_logo._time.end.length * _logo._time.end.alpha_Start_Ratio, 1f),
            new Keyframe(_logo._time.end.length, 0f)
        );
	}
	/// <summary>
	/// Both Chinese variants, both Japanese variants, and Russian with Ukrainian share one logo
	/// each; any language not matched here, English included, ends in the else branch.
	/// </summary>
	void Logo__Init__Localize () {
		// Name starts as the root and gets exactly one suffix from the branch taken.
		string Name = _logo._sprite_Name.root;
		//Arabic
		if (Global.setting.language == _Language.type.arabic.id) {
			MyBehaviour.String_Add(ref Name, _logo._sprite_Name.arabic);
		}
		//Chinese
		else if (
			Global.setting.language == _Language.type.chinese_Simplified.id ||
			Global.setting.language == _Language.type.chinese_Traditional.id
		) {
			MyBehaviour.String_Add(ref Name, _logo._sprite_Name.chinese);
		}
		//Hebrew
		else if (Global.setting.language == _Language.type.hebrew.id) {
			MyBehaviour.String_Add(ref Name, _logo._sprite_Name.hebrew);
		}
		//Hindi
		else if (Global.setting.language == _Language.type.hindi.id) {
			MyBehaviour.String_Add(ref Name, _logo._sprite_Name.hindi);
		}
		//Japanese
		else if (
			Global.setting.language == _Language.type.japanese__Kanji.id ||
			Global.setting.language == _Language.type.japanese__Hiragana.id
		) {
			MyBehaviour.String_Add(ref Name, _logo._sprite_Name.japanese);
		}
		//Korean
		else if (Global.setting.language == _Language.type.korean.id) {
			MyBehaviour.String_Add(ref Name, _logo._sprite_Name.korean);
		}
		//Norwegian
		else if (Global.setting.language == _Language.type.norwegian.id) {
			MyBehaviour.String_Add(ref Name, _logo._sprite_Name.norwegian);
		}
		//Russian Ukranian
		else if (
			Global.setting.language == _Language.type.russian.id ||
			Global.setting.language == _Language.type.ukranian.id
		) {
			MyBehaviour.String_Add(ref Name, _logo._sprite_Name.russian);
		}
		//Thai
		else if (Global.setting.language == _Language.type.thai.id) {
			MyBehaviour.String_Add(ref Name, _logo._sprite_Name.thai);
		}
		//English
		else {
			MyBehaviour.String_Add(ref Name, _logo._sprite_Name.english);
		}
		// The chosen name is applied to the logo sprite once, at init.
		MyBehaviour.Sprite_Refresh(ref logo__Sprite, Name);
	}
	/// <summary>
	/// Only screens shorter than _Screen._height.max are adjusted; taller ones keep the scene
	/// values. With a ratio of 0.5, the root goes to 31 and the logo scale to 0.59.
	/// </summary>
	void Logo__Init__Transform () {
		//Resolution
		if (_Screen.height < _Screen._height.max) {
			float Ratio = _Screen.Height_Ratio();
			//Position
			float Position = _logo.position_Y.start.standard + (_logo.position_Y.start.offset * Ratio);
			MyBehaviour.PosSetY(logo__Root, Position);
			//Scale
			float Scale = _logo.scale._object.standard + (_logo.scale._object.offset * Ratio);
			MyBehaviour.ScaleSet(logo__Obj, Scale);
		}
	}
	/// <summary>
	/// Each Term method returns true when its step owns this frame, so at most one step runs per
	/// frame; during stay none match and the logo holds still.
	/// </summary>
	void Logo__Update () {
		if (_logo.active) {
			if (Term__Logo__Update__Ready()) { return; }
			if (Term__Logo__Update__Start()) { return; }
			if (Term__Logo__Update__End()) { return; }
		}
	}
	bool Term__Logo__Update__Ready () {
		if (_logo.step == _logo._step.ready) {
			// The logo is switched on with its pivot at scale 0, the first value of the scale-in
			// curve.
			if (MyBehaviour.Term_Timer(ref _logo.timer, _logo._time.ready)) {
				MyBehaviour.Set(ref _logo.step, _logo._step.start);
				MyBehaviour.True(logo__Obj);
				MyBehaviour.ScaleSet(logo__Pivot, 0f);
			}
			return true;
		}
		return false;
	}
	bool Term__Logo__Update__Start () {
		if (_logo.step == _logo._step.start) {
			//End
			if (MyBehaviour.Term_Timer(ref _logo.timer, _logo._time.start)) {
				// Reaching full size opens the title: state becomes stay, which the touch handler
				// requires, the text starts blinking and the sounds play.
				MyBehaviour.Set(ref _logo.step, _logo._step.stay);
				MyBehaviour.Set(ref state, __state.stay);
				MyBehaviour.ScaleSet(logo__Pivot, 1f);
				Text__Activate();
				Sound__Activate();
			}
			//Start
			else {
				MyBehaviour.ScaleSet(logo__Pivot, _logo.animation.start.size.Evaluate(_logo.timer));
			}
			return true;
		}
		return false;
	}
	bool Term__Logo__Update__End () {
		// When the exit finishes, step moves past end so no branch runs again, the logo is hidden
		// and the loading panels begin.
		if (_logo.step == _logo._step.end) {
			//End
			if (MyBehaviour.Term_Timer(ref _logo.timer, _logo._time.end.length)) {
				//Step
				++_logo.step;
				//Disable
				MyBehaviour.False(logo__Obj);
				//Loading
				Loading__Activate();
			}
			//Start
			else {
				// Height, size and alpha are all sampled at the same timer, so they move together.
				MyBehaviour.PosSetY(logo__Root, _logo.animation.end.position_Y.Evaluate(_logo.timer));
				MyBehaviour.ScaleSet(logo__Pivot, _logo.animation.end.size.Evaluate(_logo.timer));
				MyBehaviour.Sprite_Alpha(ref logo__Sprite, _logo.animation.end.alpha.Evaluate(_logo.timer));
			}
			return true;
		}
		return false;
	}
	/// <summary>
	/// Called on touch, possibly while the scale-in is still running. Scale and alpha are reset to
	/// 1, and the exit height curve runs from the root's current Y to 8 over 0.5 s.
	/// </summary>
	void Logo__End () {
		//Step
		MyBehaviour.Set(ref _logo.step, _logo._step.end);
		//Timer
		MyBehaviour.Zero(ref _logo.timer);
		MyBehaviour.ScaleSet(logo__Pivot, 1f);
		MyBehaviour.Sprite_Alpha(ref logo__Sprite, 1f);
		//Animation
		_logo.animation.end.position_Y = AnimationCurve.Linear(
			0f, MyExtension.PosY(logo__Root), _logo._time.end.length, _logo.position_Y.end
		);
	}

/*
	Text
*/
	void Text__Init () {
		// Step ids must exist before _text.step is set to start.
		Text__Init__Step();
		Text__Init__Position();
		Text__Init__Sprite();
		//Activate
		MyBehaviour.False(ref _text.active);
		//Step
		MyBehaviour.Set(ref _text.step, _text._step.start);
		//Timer
		MyBehaviour.Zero(ref _text.timer);
		//Obj
		MyBehaviour.False(text_Obj);
	}
	void Text__Init__Step () {
		int Id = -1;
		MyBehaviour.Order(ref Id, ref _text._step.start);
		MyBehaviour.Order(ref Id, ref _text._step.stay);
		MyBehaviour.Order(ref Id, ref _text._step.disappear);
		MyBehaviour.Order(ref Id, ref _text._step.end);
	}
	/// <summary>
	/// With a ratio of 1 on a short screen, the text goes to -60 + 12 = -48.
	/// </summary>
	void Text__Init__Position () {
        //Resolution
		if (_Screen.height < _Screen._height.max) {
			float Ratio = _Screen.Height_Ratio();
			//Position
			float Position = _text.position_Y.standard + (_text.position_Y.offset * Ratio);
			MyBehaviour.PosSetY(text_Obj, Position);
		}
	}
	/// <summary>
	/// Unlike the logo, every language has its own suffix. Traditional Chinese and Japanese are
	/// tested through helper predicates instead of a direct id compare, and any unmatched language
	/// uses English.
	/// </summary>
	void Text__Init__Sprite () {
		string Name = _text._sprite_Name.root;
        //Arabic
        if (Global.setting.language == _Language.type.arabic.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.arabic);
        }
        //Chinese Simplified
        else if (Global.setting.language == _Language.type.chinese_Simplified.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.chinese_Simplified);
        }
        //Chinese Traditional
        else if (MyBehaviour.Term_Language_Chinese_Traditional()) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.chinese_Traditional);
        }
        //Czech
        else if (Global.setting.language == _Language.type.czech.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.czech);
        }
        //Danish
        else if (Global.setting.language == _Language.type.danish.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.danish);
        }
        //Dutch
        else if (Global.setting.language == _Language.type.dutch.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.dutch);
        }
        //English
        else if (Global.setting.language == _Language.type.english.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.english);
        }
        //Finnish
        else if (Global.setting.language == _Language.type.finnish.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.finnish);
        }
        //French
        else if (Global.setting.language == _Language.type.french.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.french);
        }
        //German
        else if (Global.setting.language == _Language.type.german.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.german);
        }
        //Greek
        else if (Global.setting.language == _Language.type.greek.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.greek);
        }
        //Hebrew
        else if (Global.setting.language == _Language.type.hebrew.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.hebrew);
        }
        //Hindi
        else if (Global.setting.language == _Language.type.hindi.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.hindi);
        }
        //Indonesian
        else if (Global.setting.language == _Language.type.indonesian.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.indonesian);
        }
        //Italian
        else if (Global.setting.language == _Language.type.italian.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.italian);
        }
        //Japanese
        else if (MyBehaviour.Term_Language_Japanese()) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.japanese);
        }
        //Korean
        else if (Global.setting.language == _Language.type.korean.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.korean);
        }
        //Malaysian
        else if (Global.setting.language == _Language.type.malaysian.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.malaysian);
        }
        //Norwegian
        else if (Global.setting.language == _Language.type.norwegian.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.norwegian);
        }
        //Polish
        else if (Global.setting.language == _Language.type.polish.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.polish);
        }
        //Portuguese Brazil
        else if (Global.setting.language == _Language.type.portuguese__Brazil.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.portuguese_Brazil);
        }
        //Portuguese Portugal
        else if (Global.setting.language == _Language.type.portuguese__Portugal.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.portuguese_Portugal);
        }
        //Russian
        else if (Global.setting.language == _Language.type.russian.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.russian);
        }
        //Spanish Latin America
        else if (Global.setting.language == _Language.type.spanish__Latin_America.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.spanish_Latin_America);
        }
        //Spanish Spain
        else if (Global.setting.language == _Language.type.spanish__Spain.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.spanish_Spain);
        }
        //Swedish
        else if (Global.setting.language == _Language.type.swedish.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.swedish);
        }
        //Thai
        else if (Global.setting.language == _Language.type.thai.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.thai);
        }
        //Turkish
        else if (Global.setting.language == _Language.type.turkish.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.turkish);
        }
        //Ukranian
        else if (Global.setting.language == _Language.type.ukranian.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.ukranian);
        }
        //Vietnamese
        else if (Global.setting.language == _Language.type.vietnamese.id) {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.vietnamese);
        }
        //English
        else {
            MyBehaviour.String_Add(ref Name, _text._sprite_Name.english);
        }
        //Sprite
		MyBehaviour.Sprite_Refresh(ref text_Sprite, Name);
	}
	/// <summary>
	/// Called once the logo lands: the text becomes visible at alpha 0 and the blink starts from
	/// the start step set in Text__Init.
	/// </summary>
	void Text__Activate () {
		//Activate
		MyBehaviour.True(ref _text.active);
		MyBehaviour.True(text_Obj);
		//Alpha
		MyBehaviour.Zero(ref _text.alpha);
		MyBehaviour.Sprite_Alpha(ref text_Sprite, _text.alpha);
	}
	void Text__Update () {
		if (_text.active) {
			//Start
			if (_text.step == _text._step.start) {
				// Fade in; once alpha reaches 1 it is clamped to 1 and the stay timer is reset, so
				// the hold lasts the full _text.time.
				_text.alpha += MyExtension.TiMe(_text.alpha_Speed.standard);
				if (_text.alpha >= 1f) {
					//Step
					MyBehaviour.Set(ref _text.step, _text._step.stay);
					//Timer
					MyBehaviour.Zero(ref _text.timer);
					//Alpha
					MyBehaviour.One(ref _text.alpha);
				}
				//Sprite
				MyBehaviour.Sprite_Alpha(ref text_Sprite, _text.alpha);
			}
			//Stay
			else if (_text.step == _text._step.stay) {
				//Timer
				if (MyBehaviour.Term_Timer(ref _text.timer, _text.time)) {
					//Step
					MyBehaviour.Set(ref _text.step, _text._step.disappear);
				}
			}
			//Disappear
			else if (_text.step == _text._step.disappear) {
				// The blink fades out at the standard speed, not the disappear speed, and loops
				// back to start at alpha 0.
				_text.alpha -= MyExtension.TiMe(_text.alpha_Speed.standard);
				if (_text.alpha <= 0f) {
					//Step
					MyBehaviour.Set(ref _text.step, _text._step.start);
					//Alpha
					MyBehaviour.Zero(ref _text.alpha);
				}
				//Sprite
				MyBehaviour.Sprite_Alpha(ref text_Sprite, _text.alpha);
			}
			//End
			else if (_text.step == _text._step.end) {
				// Final fade, entered from the touch handler at twice the blink speed; moving step
				// past end stops all branches.
				_text.alpha -= MyExtension.TiMe(_text.alpha_Speed.disappear);
				if (_text.alpha <= 0f) {
					//Step
					++_text.step;
					//Alpha
					MyBehaviour.Zero(ref _text.alpha);
				}
				MyBehaviour.Sprite_Alpha(ref text_Sprite, _text.alpha);
			}
		}
	}

/*
	Sound
*/
    void Sound__Activate () {
        // Played when the logo finishes scaling in; the title music call passes true, the effect
        // call false.
        _Sound.Play(_Sound._id.se.tile_Add, __sound.volume.se_Tile_Add, false);
        _Sound.Play(_Sound._id.bgm.title, __sound.volume.bgm, true);
    }

/*
	Cloud
*/
	void Cloud__Init () {
		//Position
		MyBehaviour.PosSetX(cloud__Loop__Pivot, cloud.loop.position.x.start);
        //Direction
        if (MyBehaviour.Term_Language_Align_Right()) {
            // For right-aligned languages the whole cloud group is mirrored horizontally.
            MyBehaviour.ScaleSetX(cloud__Root, -1f);
        }
        //Resolution
		float Ratio = _Screen.Height_Ratio();
		//Root
		float Position = cloud.root.position.y.standard + (cloud.root.position.y.offset * Ratio);
		// With a ratio of 1, the root Y is -22, the loop scale 0.9 and the bottom Y -44.
		MyBehaviour.PosSetY(cloud__Root, Position);
		//Loop
        float Scale_ = cloud.loop.scale.standard + (cloud.loop.scale.offset * Ratio);
		MyBehaviour.ScaleSet(cloud__Loop__Pivot, Scale_);
		//Bottom
		Position = cloud.bottom.position.y.standard + (cloud.bottom.position.y.offset * Ratio);
		MyBehaviour.PosSetY(cloud__Bottom__Obj, Position);
	}

	void Cloud__Update () {
		//Position
		MyBehaviour.PosAddX(cloud__Loop__Pivot, MyExtension.TiMe(cloud.loop.position.x.speed));
		// Subtracting the length instead of resetting keeps the overshoot: at 449 the pivot goes
		// to 2.
		if (MyExtension.PosX(cloud__Loop__Pivot) >= cloud.loop.position.x.lenght) {
			MyBehaviour.PosAddX(cloud__Loop__Pivot, MyExtension.Opposite(cloud.loop.position.x.lenght));
		}
	}

/*
	Star
*/
	void Star__Init () {
		Star__Init__Step();
		//Timer
		MyBehaviour.Zero(ref _star.timer);
		// For a screen width of 400, range is 195 and part is 97.5.
		MyBehaviour.Set(ref _star.position.x.range,	MyExtension.Half(_Screen.width) - _star.position.x.offset);
		MyBehaviour.Set(ref _star.position.x.part,		MyExtension.Double(_star.position.x.range) / _star.step_Length);
		//Objs
		for (int Count = 0; Count < _star.init_Number; ++Count) {
			stars.Add(new Star());
			stars[Count] = new Star();
			Star__Instantiate(Count);
			// Every initial pool star starts invisible and inactive; Star__Update launches them
			// one at a time.
			MyBehaviour.Sprite_Alpha(ref stars[Count].sprite, 0f);
		}
	}
	void Star__Init__Step() {
		// Random starting lane from 0 to 3, since Random.Range with ints excludes the upper bound.
		MyBehaviour.Set(ref _star.step, Random.Range(0, _star.step_Length));
		_star.steps = new int[_star.step_Length];
		int Count = 0;
		// Starting counters 0, 2, 1, 3 for the four lanes, so the lanes do not all start on the
		// same counter.
		MyBehaviour.Set(ref _star.steps[Count], 0); ++Count;
		MyBehaviour.Set(ref _star.steps[Count], 2); ++Count;
		MyBehaviour.Set(ref _star.steps[Count], 1); ++Count;
		MyBehaviour.Set(ref _star.steps[Count], 3); ++Count;
	}
	void Star__Update () {
		//Active Movement
		for (int Count = 0; Count < stars.Count; ++Count) {
			// Active stars rise by their own speed. At or above _star.position.y.end they go
			// transparent and inactive; otherwise they spin by speed times a right or left
			// direction.
			if (stars[Count].active) {
				//Position
				MyBehaviour.PosAddY(stars[Count].obj, MyExtension.TiMe(stars[Count].movement.speed));
				
				//DeActivate
				if (MyExtension.PosY(stars[Count].obj) >= _star.position.y.end) {
					MyBehaviour.Sprite_Alpha(ref stars[Count].sprite, 0f);
					MyBehaviour.False(ref stars[Count].active);
				}
				//Rotate
				else {
					//Angle
					MyBehaviour.AngleAdd(stars[Count].obj, MyExtension.TiMe(stars[Count].rotate.speed) * stars[Count].rotate.direction);
				}
			}
		}
		//Add
		if (MyBehaviour.Term_Timer(ref _star.timer, _star.time)) {
			//Stars
			for (int Count = 0; Count < stars.Count; ++Count) {
				// Every _star.time seconds the first inactive star is reused and the method
				// returns; only when all are active is a new star cloned and launched.
				if (!stars[Count].active) {
					Star__Active(Count);
					return;
				}
			}
			//New
			stars.Add(new Star());
			int Number = stars.Count - 1;
			stars[Number] = new Star();
			Star__Instantiate(Number);
			Star__Active(Number);
		}
	}
	/// <summary>
	/// Clones the prefab into slot Id under star_Root and caches its UISprite; the slot must
	/// already exist in stars.
	/// </summary>
	void Star__Instantiate (int Id) {
		//Star
		MyBehaviour.ObjInstantiate(ref stars[Id].obj, star_Prefab, star_Root, "Star");
		//UISprite
		stars[Id].sprite = stars[Id].obj.GetComponent<UISprite>();
	}
	void Star__Active (int Id) {
		//Position
		float Position = 0f;
		// Lane to x band, for range 195 and part 97.5: lane 0 gives -195 to -97.5, lane 2 gives
		// -97.5 to 0, lane 1 gives 0 to 97.5, and lane 3 gives 97.5 to 195.
		if (_star.step == 0) {
			MyBehaviour.Set(ref Position, MyExtension.Opposite(_star.position.x.range));
		} else if (_star.step == 1) {
			MyBehaviour.Zero(ref Position);
		} else if (_star.step == 2) {
			MyBehaviour.Set(ref Position, MyExtension.Opposite(_star.position.x.part));
		} else if (_star.step == 3) {
			MyBehaviour.Set(ref Position, _star.position.x.part);
		}
		float Limit_Max = Position + _star.position.x.part;
		// Each star starts at y 0, with x random inside its lane's band.
		float Position_ = Random.Range(Position, Limit_Max);
		MyBehaviour.PosSet(stars[Id].obj, Position_, 0f);
		//Size
		MyBehaviour.ScaleSet(stars[Id].obj, Random.Range(_star.scale.min, 1f));
		//Sprite
		if (_star.steps[_star.step] == 0) {
			// Sprite variant 2 is used when this lane's counter is 0, and variant 1 otherwise.
			MyBehaviour.Sprite_Refresh(ref stars[Id].sprite,
				_star.sprite_Name, 2
			);
		} else {
			MyBehaviour.Sprite_Refresh(ref stars[Id].sprite,
				_star.sprite_Name, 1
			);
		}
		//Step		
		MyBehaviour.Add_Loop(ref _star.steps[_star.step], 0, _star.steps_Length, 1, 1);
		// The lane's counter advances with wrap between 0 and steps_Length, then the lane advances
		// with wrap between 0 and step_Length - 1, so the next launch uses the next lane.
		MyBehaviour.Add_Loop(ref _star.step, 0, _star.step_Length - 1, 1, 1);
		//Movement
		MyBehaviour.Set(ref stars[Id].movement.speed,
			Random.Range(_star.position.y.speed.min, _star.position.y.speed.max)
		);
		//Rotate
		int Key = Random.Range(0, 2);
		// A coin flip between 0 and 1 picks the spin direction; the spin speed is drawn from 180
		// to 360.
		if (Key == 0) {
			MyBehaviour.Set(ref stars[Id].rotate.direction, MyBehaviour.right);
		} else {
			MyBehaviour.Set(ref stars[Id].rotate.direction, MyBehaviour.left);
		}
		MyBehaviour.Set(ref stars[Id].rotate.speed,
			Random.Range(_star.rotate.speed.min, _star.rotate.speed.max)
		);
		// The star is made visible and active last, after its position, sprite and motion are set.
		MyBehaviour.Sprite_Alpha(ref stars[Id].sprite, 1f);
		MyBehaviour.True(ref stars[Id].active);
	}
	
/*
	Background
*/
	void Background__Init () {
		// Step and timer start at zero, so the first palette shown is steps[0].
		MyBehaviour.Zero(ref _bg.step);
		MyBehaviour.Zero(ref _bg.timer);
		Background__Init__Bg();
		Background__Init__Animation();
		Background__Init__Steps();
	}
	void Background__Init__Bg () {
		// Exactly seven palettes; Background__Init__Bg_ fills indices 0 to 6 in order.
		bgs = new Background[7];
		for (int Count = 0; Count < bgs.Length; ++Count) {
			bgs[Count] = new Background();
		}
		Background__Init__Bg_();
	}
	void Background__Init__Bg_ () {
		int Count = 0;
		Background__Init__Bg__(Count,
			_Palette._blue.a._1_25,
			_Palette._blue.a._2_75,
			_Palette._blue.a._2
		);
		++Count;
		Background__Init__Bg__(Count,
			_Palette._orange.b._1_75,
			_Palette._orange.b._2_5,
			_Palette._orange.b._2_5
		);
		++Count;
		Background__Init__Bg__(Count,
			_Palette._green.a._1_5,
			_Palette._green.a._2_5,
			_Palette._green.a._2_5
		);
		++Count;
		Background__Init__Bg__(Count,
			_Palette._greenblue._1,
			_Palette._greenblue._1_75,
			_Palette._greenblue._2
		);
		++Count;
		Background__Init__Bg__(Count,
			_Palette._blue.b._4,
			_Palette._blue.b._5_5,
			_Palette._blue.b._3
		);
		++Count;
		Background__Init__Bg__(Count,
			_Palette._purple.a._0_5,
			_Palette._purple.a._1,
			_Palette._purple.a._2
		);
		++Count;
		Background__Init__Bg__(Count,
			_Palette._pink.a._0_5,
			_Palette._pink.a._1_25,
			_Palette._pink.a._1_25
		);
		++Count;
		//Color
		Count = 0;
		// Palette 0 is applied at once, keeping each sprite's own alpha; Background__Init__Steps
		// always puts 0 first, so the first cross-fade starts from it.
		MyBehaviour.Sprite_Color(ref bg_Color_Sprite,
			new Color(bgs[Count]._color.r, bgs[Count]._color.g, bgs[Count]._color.b, bg_Color_Sprite.color.a)
		);
		MyBehaviour.Sprite_Color(ref bg_Shader_Sprite,
			new Color(bgs[Count].shader.r, bgs[Count].shader.g, bgs[Count].shader.b, bg_Shader_Sprite.color.a)
		);
		MyBehaviour.Sprite_Color(ref bg_Shadow_Sprite,
			new Color(bgs[Count].shadow.r, bgs[Count].shadow.g, bgs[Count].shadow.b, bg_Shadow_Sprite.color.a)
		);
	}
	void Background__Init__Bg__ (int Id, Color Color_1, Color Color_2, Color Color_3) {
		bgs[Id]._color	= Color_1;
		bgs[Id].shader	= Color_2;
		bgs[Id].shadow	= Color_3;
	}
	void Background__Init__Animation () {
		//Id
		int Id = -1;
		//Color
		MyBehaviour.Order(ref Id, ref _bg.animation.id._color);
		//Shader
		MyBehaviour.Order(ref Id, ref _bg.animation.id.shader);
		//Shadow
		MyBehaviour.Order(ref Id, ref _bg.animation.id.shadow);
		// Ids start at 0, so one past the last id is the number of ids; each id gets an array of
		// three curves, one per colour channel.
		++Id;
		//Animation
		_bg.animation.anims =
			new AnimationCurve[Id][];
		for (int Count = 0; Count < _bg.animation.anims.Length; ++Count) {
			_bg.animation.anims[Count] =
				new AnimationCurve[3];
		}
	}
	/// <summary>
	/// Builds a visiting order: index 0 first, then the other palettes in random order without
	/// repeats.
	/// </summary>
	void Background__Init__Steps () {
		//List
		List<int> List = new List<int>();
		for (int Count = 0; Count < bgs.Length; ++Count) {
			List.Add(Count);
		}

		_bg.steps = new int[bgs.Length];

		MyBehaviour.Set(ref _bg.steps[0], List[0]);
		if (List.Count > 1) {
			List.RemoveAt(0);
			for (int Count = 1; Count < bgs.Length; ++Count) {
				if (List.Count > 1) {
					// A random remaining palette is picked and removed; when only one is left, it
					// is taken directly. With 1 to 6 remaining, a run might give 0, 4, 2, 6, 1, 3,
					// 5.
					int Key = Random.Range(0, List.Count);
					MyBehaviour.Set(ref _bg.steps[Count], List[Key]);
					List.RemoveAt(Key);
				} else {
					MyBehaviour.Set(ref _bg.steps[Count], List[0]);
				}
			}
		}
	}
	void Background__Update () {
		if (_bg.steps.Length > 0) {
			// Each period moves to the next entry of steps, wrapping after the last, and builds
			// curves from the old palette's r, g, b to the new one's over _bg.animation.time.
			if (MyBehaviour.Term_Timer(ref _bg.timer, _bg.time)) {
				int Old = _bg.steps[_bg.step];
				MyBehaviour.Add_Loop(ref _bg.step, 0, MyBehaviour.Last(_bg.steps.Length), 1, 1);
				int New = _bg.steps[_bg.step];
				//Color
				_bg.animation.anims[_bg.animation.id._color][0] = AnimationCurve.Linear(
					0f, bgs[Old]._color.r,	_bg.animation.time, bgs[New]._color.r
				);
				_bg.animation.anims[_bg.animation.id._color][1] = AnimationCurve.Linear(
					0f, bgs[Old]._color.g,	_bg.animation.time, bgs[New]._color.g
				);
				_bg.animation.anims[_bg.animation.id._color][2] = AnimationCurve.Linear(
					0f, bgs[Old]._color.b,	_bg.animation.time, bgs[New]._color.b
				);
				//Shader
				_bg.animation.anims[_bg.animation.id.shader][0] = AnimationCurve.Linear(
					0f, bgs[Old].shader.r,	_bg.animation.time, bgs[New].shader.r
				);
				_bg.animation.anims[_bg.animation.id.shader][1] = AnimationCurve.Linear(
					0f, bgs[Old].shader.g,	_bg.animation.time, bgs[New].shader.g
				);
				_bg.animation.anims[_bg.animation.id.shader][2] = AnimationCurve.Linear(
					0f, bgs[Old].shader.b,	_bg.animation.time, bgs[New].shader.b
				);
				//Shadow
				_bg.animation.anims[_bg.animation.id.shadow][0] = AnimationCurve.Linear(
					0f, bgs[Old].shadow.r,	_bg.animation.time, bgs[New].shadow.r
				);
				_bg.animation.anims[_bg.animation.id.shadow][1] = AnimationCurve.Linear(
					0f, bgs[Old].shadow.g,	_bg.animation.time, bgs[New].shadow.g
				);
				_bg.animation.anims[_bg.animation.id.shadow][2] = AnimationCurve.Linear(
					0f, bgs[Old].shadow.b,	_bg.animation.time, bgs[New].shadow.b
				);
				//Timer
				MyBehaviour.Zero(ref _bg.animation.timer);
				MyBehaviour.True(ref _bg.animation.active);
			}
			// The colours are still written on the frame active is cleared, so the cross-fade's
			// last sample is applied.
			if (_bg.animation.active) {
				if (
					MyBehaviour.Term_Timer(ref _bg.animation.timer, _bg.animation.time, false)
				) {
					MyBehaviour.False(ref _bg.animation.active);
				}
				//Color
				MyBehaviour.Sprite_Color(ref bg_Color_Sprite,
					new Color(
						_bg.animation.anims[_bg.animation.id._color][0].Evaluate(_bg.animation.timer),
						_bg.animation.anims[_bg.animation.id._color][1].Evaluate(_bg.animation.timer),
						_bg.animation.anims[_bg.animation.id._color][2].Evaluate(_bg.animation.timer),
						bg_Color_Sprite.color.a
					)
				);
				//Shader
				MyBehaviour.Sprite_Color(ref bg_Shader_Sprite,
					new Color(
						_bg.animation.anims[_bg.animation.id.shader][0].Evaluate(_bg.animation.timer),
						_bg.animation.anims[_bg.animation.id.shader][1].Evaluate(_bg.animation.timer),
						_bg.animation.anims[_bg.animation.id.shader][2].Evaluate(_bg.animation.timer),
						bg_Shader_Sprite.color.a
					)
				);
				//Shadow
				MyBehaviour.Sprite_Color(ref bg_Shadow_Sprite,
					new Color(
						_bg.animation.anims[_bg.animation.id.shadow][0].Evaluate(_bg.animation.timer),
						_bg.animation.anims[_bg.animation.id.shadow][1].Evaluate(_bg.animation.timer),
						_bg.animation.anims[_bg.animation.id.shadow][2].Evaluate(_bg.animation.timer),
						bg_Shadow_Sprite.color.a
					)
				);
			}
		}
	}

/*
	Input
*/
	void Input__Update () {
		// Input is read only on mobile platforms.
		if (MyBehaviour.Term_Platform_Mobile()) {
			Input__Mobile();
		}
	}
	void Input__Mobile () {
		//Hardware Navigation Key
		if (
			Application.platform == RuntimePlatform.Android &&
			Input.GetKeyUp(KeyCode.Escape) &&
			state == __state.stay
		) {
			// The Android back key while waiting on the title calls moveTaskToBack on the current
			// Unity player activity, sending the app to the background.
			AndroidJavaObject currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer")
			.GetStatic<AndroidJavaObject>("currentActivity");
			//Move Task To Back
			currentActivity.Call<bool>("moveTaskToBack", true);
		}
		//Touch
		else if (Input.touchCount > 0) {
			// Only the first touch's Began phase counts, so holding or dragging does not repeat
			// the action.
			if (Input.GetTouch(0).phase == TouchPhase.Began) {
				Input__Began();
			}
		}
	}
	void Input__Began () {
		// Guarded by stay, and state moves to start at once, so further touches are ignored.
		if (state == __state.stay) {
			MyBehaviour.Set(ref state, __state.start);
			Camera__End();
			Logo__End();
			MyBehaviour.Set(ref _text.step, _text._step.end);
			_Sound.Play(_Sound._id.se.tap, __sound.volume.se_Tap, false);
            if (
                Global.setting.sound.volume.music > 0f
            ) {
    			// Title music is faded only if the music setting is above zero; 0.5, the bgm
    			// volume and 0 are passed as the fade arguments.
    			_Sound.Fade(_Sound._id.bgm.title, 0.5f, __sound.volume.bgm, 0f, true);
            }
		}
	}

/*
	Application
*/
    void OnApplicationPause (bool Pause_Status) {
        // The frame-rate helper is stopped while the app is paused and sped up again on resume or
        // when focus returns.
        if (Pause_Status) {
            MyBehaviour.FPS_Stop();
        } else {
            MyBehaviour.FPS_Fast();
        }
    }

    void OnApplicationFocus (bool Has_Focus) {
        if (Has_Focus) {
            MyBehaviour.FPS_Fast();
        }
    }
}
