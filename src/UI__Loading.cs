/*
 * Runs the loading overlay: two wood panels slide vertically to rest while the background and
 * shadow fade in, then a circle, text and percentage show progress and a row of flowers fills as
 * work advances. Init must run once first, because it numbers the state, style and step values and
 * builds the curves that UpDate evaluates. In or Out arms the shared step and timer, and UpDate,
 * called each frame from UI__Manager._Update, plays the animation over time and then acts on it.
 * When the in-animation ends, the chosen state starts an auto-save deletion or loads the main
 * level; when the out-animation ends, the overlay hides.
 */
using UnityEngine;

public class UI__Loading : MyBehaviour {

	/// <summary>
	/// Scene hub, used here to reach main, init, data and the other UI parts.
	/// </summary>
	public Manager			mag;

	//------------------------------

	public GameObject		root;

	//------------------------------

	public GameObject	bg_Root;
	public UISprite		bg_Color_Sprite;
	public GameObject	bg_Left_Obj;
	public GameObject	bg_Right_Obj;
	public UISprite[]	bg_Sprite;
	public UISprite[]	bg__Horizontal__Sprites;

	//------------------------------

	public GameObject	shadow_Root;
	public GameObject	shadow_Left_Obj;
	public GameObject	shadow_Right_Obj;
	public UISprite[]	shadow_Sprite;

	//------------------------------

	public GameObject		wood_Top_Pivot;
	public GameObject		wood_Bottom_Pivot;
	public GameObject[]		wood_Left_Objs;
	public GameObject[]		wood_Right_Objs;
	public UISprite[]		wood__Middle__Back__Sprites;
	public UISprite[]		wood__Middle__Front__Sprites;
	public UISprite[] 		wood__Horizontal__Sprites;

	//------------------------------

	public GameObject	text_Root;
	public GameObject[]	text_Objs;
	public UILabel[]	text_Labels;

	//------------------------------

	public GameObject count_Root;

	//------------------------------

		[System.NonSerialized] public int progress;
		/// <summary>
		/// progress over progress_Max gives the percentage label, and in Flower__Run__Init it
		/// decides whether the flowers still advance.
		/// </summary>
		[System.NonSerialized] public int progress_Max;

	//------------------------------

	public GameObject circle_Obj;
	public UISprite circle_Sprite;

	//------------------------------

	public GameObject percentage_Obj;
	public UILabel percentage_Label;

	//------------------------------

	public GameObject[] flower_Objs;
	public UISprite[] flower_Sprites;

	//------------------------------

	public class _Flower {
		/// <summary>
		/// Fill level of the flower row, counting from 0 towards max. Flower__Run advances it
		/// through Term_Timer_Step with time and time_Speed, and Flower__Run__Init can instead add
		/// init__Add per call.
		/// </summary>
		public int progress;
		public float timer;
		public readonly int max = 100;
		public readonly int init__Add = 5;
		public readonly float time = 1f;
		public readonly float time_Speed = 400f;
	}  

	public _Flower _flower = new _Flower();

	//------------------------------

	public class States {
		/// <summary>
		/// Init__Order numbers these. Until Init runs they all hold 0, so the state comparisons in
		/// UpDate can't tell them apart; the same holds for the styles and steps below.
		/// </summary>
		public int		_new;
		public int		load;
		public int traverse;
	}
	public class Styles {
		public int wood;
		public int message;
	}
		public States states = new States();
		public Styles styles = new Styles();
	public class Steps {
		public int stay;
		public int _in;
		public int _out;
	}
		public Steps steps = new Steps();
	public class Positions {
		/// <summary>
		/// Panel offset at the start of the in-animation: the top pivot starts at 43 and the bottom
		/// at its Opposite, and both move to 0.
		/// </summary>
		public readonly float wood_Outside = 43f;
	}
		public Positions positions = new Positions();
	public class Sprite_Steps {
		/// <summary>
		/// Frame number of a finished flower. Frames 1 to 3 are the quarter stages that
		/// Flower__Refresh draws below a full band.
		/// </summary>
		public int flower = 4;
	}
		public Sprite_Steps sprite_Steps = new Sprite_Steps();
	public class Sprite_Names {
		public class Circle {
			public string light		= "Loading_Circle_Light";
			public string dark		= "Loading_Circle_Dark";
		}
			public Circle circle = new Circle();
		public string flower = "Loading_Flower";
	}
		public Sprite_Names sprite_Names = new Sprite_Names();
	/// <summary>
	/// Length of the in and out animations. The curves built in Init span 0 to this value.
	/// </summary>
	public const float time = 0.25f;
	public class Anim {
		public AnimationCurve position;
		public AnimationCurve alpha;
	}
		public Anim anim = new Anim();
	/// <summary>
	/// Shadow alpha when fully shown. The fades multiply the curve alpha by it, so a curve alpha of
	/// 0.5 gives a shadow alpha of 0.15.
	/// </summary>
	public const float shadow_Alpha = 0.3f;

	//------------------------------

	[System.NonSerialized] public bool active;
	/// <summary>
	/// state picks what happens when the in-animation ends, step tells UpDate which way it is
	/// playing, and both directions share timer.
	/// </summary>
	[System.NonSerialized] public int		state;
	[System.NonSerialized] public int step;
	[System.NonSerialized] public float timer;

	//------------------------------

	public void Init () {
		// Must run before In, Out or UpDate, because UpDate evaluates the curves built here.
		// Init__Order goes first so that Style and the step assignment below use the numbered
		// values.
		Init__Order();
		// Linear curves: position runs from 43 at 0 to 0 at time, and alpha runs from 0 to 1.
		// Halfway, at 0.125, they give 21.5 and 0.5.
		anim.position = AnimationCurve.Linear(0, positions.wood_Outside, time, 0f);
		anim.alpha = AnimationCurve.Linear(0, 0f, time, 1f);
		//
		PosSetX(bg_Left_Obj, MyExtension.Half(_Screen.width).Opposite());
		// Left objects sit at the Opposite of the value that the right objects get, both derived
		// from _Screen.width.
		PosSetX(bg_Right_Obj, MyExtension.Half(_Screen.width));
		//
		PosSetX(shadow_Left_Obj, MyExtension.Half(_Screen.width).Opposite());
		PosSetX(shadow_Right_Obj, MyExtension.Half(_Screen.width));
		//
		bg_Color_Sprite.width = _Screen.width + 2;
		// The loop indexes wood_Right_Objs with the left array's length, so the right array needs
		// at least as many entries.
		for (int a=0; a< wood_Left_Objs.Length; a++) {
			PosSetX(wood_Left_Objs[a], MyExtension.Half(_Screen.width).Opposite());
			PosSetX(wood_Right_Objs[a], MyExtension.Half(_Screen.width));
		}
		//
		Init__Depth();
		// Leaves the overlay closed in the wood style with progress hidden and no animation
		// running.
		False(mag.ui.fade_Root);
		Style(styles.wood);
		Progress__Clear();
		False(ref active);
		Set(ref step, steps.stay);

		Flower__New();
		Text(mag.init._text.resolution);
	}  

	/// <summary>
	/// Each group restarts its counter at -1, so the numbers are distinct only within a group; a
	/// state must never be compared with a style or a step.
	/// </summary>
	void Init__Order () {
		int s = -1;
			Order(ref s, ref states._new);
			Order(ref s, ref states.load);
			Order(ref s, ref states.traverse);
		s = -1;
			Order(ref s, ref styles.wood);
			Order(ref s, ref styles.message);
		s = -1;
			Order(ref s, ref steps.stay);
			Order(ref s, ref steps._in);
			Order(ref s, ref steps._out);
	}
	/// <summary>
	/// Stacks the layers upward from _Sprite.depth.loading. With a base of 10: colour sprite 10;
	/// horizontal background, circle and flowers 11; percentage and back wood 12; text and front
	/// wood 13; horizontal wood 14; shadow 15 on top.
	/// </summary>
	void Init__Depth () {
		int Depth = _Sprite.depth.loading;
		Sprite_Depth(ref bg_Color_Sprite, Depth);
		Depth++;
		Sprites_Depth(ref bg__Horizontal__Sprites, Depth);
		Sprite_Depth(ref circle_Sprite, Depth);
		Sprites_Depth(ref flower_Sprites, Depth);
		Depth++;
		Label_Depth(ref percentage_Label, Depth);
		Sprites_Depth(ref wood__Middle__Back__Sprites, Depth);
		Depth++;
		Labels_Depth(ref text_Labels, Depth);
		Sprites_Depth(ref wood__Middle__Front__Sprites, Depth);
		Depth++;
		Sprites_Depth(ref wood__Horizontal__Sprites, Depth);
		Depth++;
		Sprites_Depth(ref shadow_Sprite, Depth);
	}
	/// <summary>
	/// Shows root in either style. wood closes both panels at 0 with full background, shadow and a
	/// light circle; message hides the panels and background and shows a dark circle; any other
	/// value only shows root.
	/// </summary>
	public void Style (int Style) { 
		True(root);
		//
		if (Style == styles.wood) {
			//wood_Top_Pivot
			True(wood_Top_Pivot);
			True(wood_Bottom_Pivot);
			PosSetY(wood_Top_Pivot, 0f);
			PosSetY(wood_Bottom_Pivot, 0f);
			//bg_Root
			True(bg_Root);
			Sprites_Alpha(ref bg_Sprite, 1f);
			True(shadow_Root);
			Sprites_Alpha(ref shadow_Sprite, shadow_Alpha);
			//circle_Obj
			True(count_Root);
			True(circle_Obj);
			Sprite_Refresh(ref circle_Sprite, sprite_Names.circle.light);
			Sprite_Alpha(ref circle_Sprite, 1f);
		} else
		if (Style == styles.message) {
			//wood_Top_Pivot
			False(wood_Top_Pivot);
			False(wood_Bottom_Pivot);
			//bg_Root
			False(bg_Root);
			//circle_Obj
			True(count_Root);
			True(circle_Obj);
			Sprite_Refresh(ref circle_Sprite, sprite_Names.circle.dark);
			Sprite_Alpha(ref circle_Sprite, 1f);
		}
	}
	public void Text (string Text, int Type = -1) {
		True(text_Root);
		Language_Set(text_Objs, ref text_Labels, Text, Type);
	}
	public void Progress__New (int Progress_Max=0) {
		Zero(ref progress);
		Set(ref progress_Max, Progress_Max);
		Flower__New();
	}
	public void Progress__Clear () {
		False(percentage_Obj);
		Flower__Clear();
	}
	public void Progress__Set (int Progress) {
		Set(ref progress, Progress);
		Progress__Refresh();
	}
	public void Progress__Refresh () {
		True(percentage_Obj);
		// Percentage is progress over progress_Max, scaled to 100 and truncated toward zero; 3 of
		// 7 gives 42.
		Label_Text(ref percentage_Label, ((int)(((float)progress / (float)progress_Max)*100f)).ToString());
	}
	/// <summary>
	/// Resets the fill and its timer but leaves the flower sprites as they are; Flower__Clear is
	/// what hides them.
	/// </summary>
	void Flower__New () {
		Zero(ref _flower.progress);
		Zero(ref _flower.timer);
	}  
	public void Flower__Run () {
		if (Term_Timer_Step(ref _flower.progress, ref _flower.timer, _flower.time, _flower.time_Speed.TiMe(), true)) {
			Flower__Run_();
			Flower__Refresh();
		}
	}
	/// <summary>
	/// Wraps a fill that passed max and hides every flower so the row starts over. 103 becomes 3,
	/// while exactly 100 stays and keeps the row full.
	/// </summary>
	void Flower__Run_ () {
		if (_flower.progress > _flower.max) {
			_flower.progress = _flower.progress - _flower.max;
			Flower__Clear();
		}
	}
		/// <summary>
		/// While init is at its data_New step, the fill runs on the timer. Otherwise each call adds
		/// 5 while progress is below progress_Max, so 97 becomes 102 and wraps to 2. Once progress
		/// reaches progress_Max, the row is filled once, and after that the last branch no longer
		/// matches.
		/// </summary>
		public void Flower__Run__Init () {
			if (mag.init.step == mag.init._step.data_New) {
				Flower__Run();
			} else
			if (progress < progress_Max) {
				_flower.progress = _flower.progress + _flower.init__Add;
				Flower__Run_();
				Flower__Refresh();
			} else
			if (_flower.progress < _flower.max) {
				mag.ui.loading.Flower__Full();
			}
		}
	public void Flower__Full () {
		Set(ref _flower.progress, _flower.max);
		Flower__Refresh();
	}
	/// <summary>
	/// Splits max into one band more than there are flowers: with 4 flowers a band is 20 and a
	/// quarter is 5. Flower o shows full from 20*(o+1); below that, the inner loop keeps the
	/// highest frame i whose threshold 20*o+5*i is reached. At 47, flowers 0 and 1 are full, flower
	/// 2 shows frame 1, and flower 3 is left untouched.
	/// </summary>
	public void Flower__Refresh () {
		float Band = (float)_flower.max / (float)(flower_Objs.Length + 1);
		float Band_Quarter = Band / 4f;
		//
		for (int o=0 ; o< flower_Objs.Length; o++) {
			if (_flower.progress >= Band * (o + 1)) {
				True(flower_Objs[o]);
				Sprite_Refresh(ref flower_Sprites[o], sprite_Names.flower, sprite_Steps.flower);
			} else {
				for (int i=1; i< sprite_Steps.flower; i++) {
					if (_flower.progress >= (Band * o + Band_Quarter * i)) {
						True(flower_Objs[o]);
						Sprite_Refresh(ref flower_Sprites[o], sprite_Names.flower, i);
					}
				}
			}
		}
	}
	public void Flower__Clear () {
		Falses(flower_Objs);
	}
	/// <summary>
	/// Starts the in-animation from open panels and zero alpha, hides the circle, text and
	/// progress, and records State for UpDate to act on when the animation ends.
	/// </summary>
	public void In (int State) {
		mag.main.State__Set(_State.loading_Animation);
		Set(ref state, State);
		True(root);
		//
		True(wood_Top_Pivot);
		True(wood_Bottom_Pivot);
		PosSetY(wood_Top_Pivot, positions.wood_Outside);
		PosSetY(wood_Bottom_Pivot, positions.wood_Outside.Opposite());
		True(bg_Root);
		Sprites_Alpha(ref bg_Sprite, 0f);
		True(shadow_Root);
		Sprites_Alpha(ref shadow_Sprite, 0f);
		True(count_Root);
		False(circle_Obj);
		False(text_Root);
		Progress__Clear();
		Set(ref step, steps._in);
		Zero(ref timer);
		True(ref active);
	}  
	/// <summary>
	/// Hides the text and counter at once; UpDate then runs the curves backwards from the closed
	/// position, and root stays shown until it finishes.
	/// </summary>
	public void Out () {
		False(text_Root);
		False(count_Root);
		//
		Set(ref step, steps._out);
		Zero(ref timer);
		True(ref active);
	}
	public void UpDate () {
		if (active) {
			// While the timer runs, _in evaluates the curves at timer and _out at time minus
			// timer, so going out plays them in reverse. At timer 0.05 going out, t is 0.2, the
			// panels sit at 8.6 and the background alpha is 0.8.
			if (!Term_Timer(ref timer, time, false)) {
				if (step == steps._in) {
					PosSetY(wood_Top_Pivot, anim.position.Evaluate(timer));
					PosSetY(wood_Bottom_Pivot, anim.position.Evaluate(timer).Opposite());
					Sprites_Alpha(ref bg_Sprite, anim.alpha.Evaluate(timer));
					Sprites_Alpha(ref shadow_Sprite, anim.alpha.Evaluate(timer) * shadow_Alpha);
				} else {
					float t = time - timer;
					PosSetY(wood_Top_Pivot, anim.position.Evaluate(t));
					PosSetY(wood_Bottom_Pivot, anim.position.Evaluate(t).Opposite());
					Sprites_Alpha(ref bg_Sprite, anim.alpha.Evaluate(t));
					Sprites_Alpha(ref shadow_Sprite, anim.alpha.Evaluate(t) * shadow_Alpha);
				}
			} else {
				if (step == steps._in) {
					// On completion the final values are set outright, because the last animated
					// frame can stop short of them.
					PosSetY(wood_Top_Pivot, 0f);
					PosSetY(wood_Bottom_Pivot, 0f);
					Sprites_Alpha(ref bg_Sprite, 1f);
					Sprites_Alpha(ref shadow_Sprite, shadow_Alpha);
					True(circle_Obj);
					Sprite_Refresh(ref circle_Sprite, sprite_Names.circle.light);
					Sprite_Alpha(ref circle_Sprite, 1f);
					//
					if (state == states._new) {
						// new and load each show their message and start deleting the auto-save
						// entry with the matching delete state; traverse loads the main level
						// directly.
						Text(mag.ui.menu.world._new.messages.prepareing);
						mag.data.delete._Start(mag.data._key.id.auto_Save, mag.data.delete.__state._new);
					} else
					if (state == states.load) {
						Text(mag.ui.menu.world.worlds._text.load.progress);
						mag.data.delete._Start(mag.data._key.id.auto_Save, mag.data.delete.__state.load);
					} else
					if (state == states.traverse) {
						Global.Application_Load_Level(Global._application_Level.main);
					}
				} else {
					// After the out-animation the overlay hides and the gameplay update check
					// runs.
					False(root);
					mag.ui.gameplay.update.Check__Update();
				}
				//
				Set(ref step, steps.stay);
				// Back to stay and inactive, so UpDate does nothing until the next In or Out.
				False(ref active);
			}
		}
	}
}
