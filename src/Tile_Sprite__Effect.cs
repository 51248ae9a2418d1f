/*
 * Builds and animates the glowing circles drawn over light-emitting tiles. Check filters a tile by
 * the lighting setting, its type, its effect flag and its toggle state, and Add records each
 * qualifying tile in effects. _Set then walks effects in order, pairing entry N with the pooled
 * GameObject at objects[N], creating objects when the pool is short and hiding any surplus.
 * _Update drives one shared four-step pulse (hold, shrink and dim, hold, grow back) for every
 * fading circle and destroys surplus pooled objects. Init must run first so that the circle effect
 * id and the pulse curves exist.
 */
using UnityEngine;
using System.Collections.Generic;

public class Tile_Sprite__Effect : MyBehaviour
{
	/// <summary>
	/// Supplies the coordinate converter, the night and horizon tests, and the alpha read in
	/// Set__Effect.
	/// </summary>
	public Manager mag;
	/// <summary>
	/// Tile-category predicates, queried by tile id, that decide which tiles glow and choose their
	/// offset, color, size and depth.
	/// </summary>
	public Tile_Sprite__Manager ts;

	//Object
	public GameObject
		root,
		prefab;

	/// <summary>
	/// Pool of circle objects, indexed in parallel with effects. It can hold more entries than
	/// effects; the extra ones are hidden by _Set and later destroyed by Update__Recycle.
	/// </summary>
	public List<Objects> objects = new List<Objects>();
	/// <summary>
	/// One pooled circle: the instantiated prefab plus its cached Tile__Effect component, which
	/// exposes the sprite and the root transform used for positioning.
	/// </summary>
	public class Objects
	{
		public GameObject obj;
		public Tile__Effect _class;
	}

	//Recycle
	public Recycle recycle = new Recycle();
	/// <summary>
	/// Timer state for Update__Recycle. Both fields are passed to Term_Timer, so surplus pool
	/// entries are destroyed in paced steps rather than all at once.
	/// </summary>
	public class Recycle
	{
		public float timer;
		public readonly float time = 5f;
	}
	
	//Effect
	public List<Effects> effects = new List<Effects>();
	/// <summary>
	/// One glowing tile for the current round: its world tile coordinates, its effect kind, and its
	/// tile id, which picks offset, color, size, depth and fading.
	/// </summary>
	public class Effects
	{
		public int
			x,
			y,
			effect_Id,
			tile_Id;
	}
	
	//ID
	public _Id _id = new _Id();
	public class _Id
	{
		//Light
		public Light light = new Light();
		public class Light
		{
			/// <summary>
			/// Effect id for the light circle. It is set in Init__Id and compared in Add,
			/// Set__Effect and Light__Update__Refresh.
			/// </summary>
			public int circle;
		}
	}
	
	//Light
	public _Light _light = new _Light();
	/// <summary>
	/// Pulse state shared by all circles, so every fading circle scales and dims in lockstep.
	/// </summary>
	public class _Light
	{
		//Status
		public bool active;

		//Variable
		public float timer;
		/// <summary>
		/// Duration of the current step: stay (0.5 s) for steps 1 and 3, fade (1.0 s) for steps 2
		/// and 4.
		/// </summary>
		public float time; //Current
		
		/// <summary>
		/// Current pulse step. It runs from 1 to step_Max and loops, and Light__Circle__Refresh
		/// maps each value to a scale and alpha.
		/// </summary>
		public int step = 1;
		public int step_Max = 4;
		
		public _Time _time = new _Time();
		public class _Time
		{
			//Constant
			public readonly float stay = 0.5f; //[Second]
			/// <summary>
			/// Also used as the end time of both animation curves, so a fade step spans exactly the
			/// curve.
			/// </summary>
			public readonly float fade = 1.0f; //[Second]
		}

		/// <summary>
		/// Scale reached at the end of step 2 and held through step 3.
		/// </summary>
		public readonly float scale_Min = 0.9f;
		
		/// <summary>
		/// Built in Light__Init as a straight line from scale 1 at time 0 to scale_Min at time
		/// fade.
		/// </summary>
		public AnimationCurve anim_Scale;

		/// <summary>
		/// alpha_Min = alpha × this ratio, so 0.35 × 0.8 = 0.28 is the dimmest point of the pulse.
		/// </summary>
		public readonly float alpha_Offset_Ratio = 0.8f;
		
		public float alpha_Min;
		
		public AnimationCurve anim_Alpha;
		
		/// <summary>
		/// Offsets added to a circle's converted display position, chosen per tile kind in
		/// Light__Circle__Set__Position.
		/// </summary>
		public Position position = new Position();
		public class Position
		{
			//Nature
			public Nature nature = new Nature();
			public class Nature
			{
				public Fire fire = new Fire();
				public class Fire
				{
					public Vector2
						small = new Vector2(8f, -12.5f),
						middle = new Vector2(8f, -11.5f),
						large = new Vector2(8f, -8f);
				}

				public Vector2 moon = new Vector2(16f, -16f);

				public Vector2 flower = new Vector2(8f, -10.5f);

				public Mushroom mushroom = new Mushroom();
				public class Mushroom
				{
					public Vector2
						small = new Vector2(8f, -10.5f),
						middle = new Vector2(8f, -9.5f);
				}

				public Vector2 coral = new Vector2(8f, -8.5f);
			}

			//Village
			public Village village = new Village();
			public class Village
			{
				public Campfire campfire = new Campfire();
				public class Campfire
				{
					public Vector2
						small = new Vector2(8f, -12f),
						middle = new Vector2(8f, -9f),
						large = new Vector2(8f, -8.5f);
				}

				public Torch torch = new Torch();
				public class Torch
				{
					public Vector2
						front = new Vector2(8f, -6.5f),
						left = new Vector2(11f, -6.5f),
						right = new Vector2(5f, -6.5f);
				}
			}

			//Home
			public Home home = new Home();
			public class Home
			{
				public Vector2 bed_Lamp = new Vector2(8f, -8.5f);

				public Vector2 potting = new Vector2(8f, -4.5f);
			}

			//Park
			public Park park = new Park();
			public class Park
			{
				public Vector2 lamp = new Vector2(8f, -3f);
			}

			//Street
			public Street street = new Street();
			public class Street
			{
				public Vector2 light = new Vector2(8f, -5f);
			}

			//Restaurant
			public Restaurant restaurant = new Restaurant();
			public class Restaurant
			{
				public Vector2 cake_Birthday = new Vector2(8f, -7.5f);
			}

			//Workshop
			public Workshop workshop = new Workshop();
			public class Workshop
			{
				public Vector2 light_Fire = new Vector2(8f, -9f);
			}

			//Factory
			public Factory factory = new Factory();
			public class Factory
			{
				public Bulb bulb = new Bulb();
				public class Bulb
				{
					public Vector2
						bottom = new Vector2(8f, -9.5f),
						top = new Vector2(8f, -7.5f),
						left = new Vector2(7.5f, -8f),
						right = new Vector2(9.5f, -8f);
				}
			}

			//Japanese
			public Japanese japanese = new Japanese();
			public class Japanese
			{
				public Vector2
					stone_Light = new Vector2(8f, -9f),
					lantern_Standard = new Vector2(8f, -8f);
			}
		}

		/// <summary>
		/// Tint slots. Light__Init fills them from _Palette, and Light__Circle__Set__Color picks
		/// one per tile.
		/// </summary>
		public _Color _color = new _Color();
		public class _Color
		{
			public Color
				red,
				orange_A,
				yellow,
				green,
				blue,
				purple,
				pink,
				white;
		}

		/// <summary>
		/// Peak alpha, held during step 1. It is the start value of anim_Alpha.
		/// </summary>
		public readonly float alpha = 0.35f;
		
		public Circle circle = new Circle();
		public class Circle
		{
			/// <summary>
			/// Sprite applied to every circle by Light__Circle__Set.
			/// </summary>
			public string sprite_Name = "Tile_Effect_Light_Circle";

			public Size size = new Size();
			/// <summary>
			/// Sprite sizes chosen by the Term__Light__Size predicates, for example 24 for small
			/// fires and 64 for the moon.
			/// </summary>
			public class Size
			{
				public readonly int
					ss = 16,
					s = 24,
					m = 32,
					l = 48,
					ll = 64;
			}
		}
	}
	
	
	/// <summary>
	/// Ids must be assigned before the curves and colors, and before any Check or Add, since those
	/// compare against _id.light.circle.
	/// </summary>
	public void Init()
	{
		Init__Id();

		Light__Init();
	}
	
	private void Init__Id()
	{
		// The counter starts at -1 and is passed by reference together with the circle id field
		// into Order.
		int Id_Max = -1;
		Order(ref Id_Max, ref _id.light.circle);
	}
	
	
	/// <summary>
	/// The pulse advances first, then at most one surplus pooled object is destroyed.
	/// </summary>
	public void _Update()
	{
		Light__Update();

		Update__Recycle();
	}

	/// <summary>
	/// Runs only while the pool has surplus and the recycle timer fires, then destroys the entry at
	/// Last(objects.Count). When exactly one entry remains, the list is replaced with a new empty
	/// list instead of calling RemoveAt.
	/// </summary>
	private void Update__Recycle()
	{
		if(Term__Update__Recycle() && Term_Timer(ref recycle.timer, recycle.time, true))
		{
			int A = Last(objects.Count);
			Destroy(objects[A].obj);

			if(objects.Count > 1)
			{
				objects.RemoveAt(A);
			}
			else
			{
				objects = new List<Objects>();
			}
		}
	}

	/// <summary>
	/// Reports surplus. With effects 3 and objects 5 it returns true; with 3 and 3 it returns
	/// false. With effects 0 it returns true whenever any object exists, and with no objects it
	/// always returns false.
	/// </summary>
	private bool Term__Update__Recycle()
	{
		if(objects.Count > 0)
		{
			if(effects.Count > 0)
			{
				if(objects.Count > effects.Count)
				{
					return true;
				}
			}
			else
			{
				return true;
			}
		}

		return false;
	}
	
	
	/// <summary>
	/// Drops the recorded tiles and stops the pulse. Pooled objects are kept for reuse by the next
	/// _Set.
	/// </summary>
	public void Clear()
	{
		effects.Clear();
		
		False(ref _light.active);
	}
	
	
	/// <summary>
	/// Reads the tile at its own depth layer from _Tile.tiles[Id].depth. Moon and birthday cake
	/// glow whatever their effect flag. The other sources need the effect flag: fires and similar
	/// sources glow unconditionally, switchable lamps only when the toggle state equals on, and the
	/// standard lantern at any state of on or above.
	/// </summary>
	public void Check(Tile__Manager.Tile[,,] Tiles, int Id, int X, int Y)
	{
		if(Global.setting.graphic.is_Light)
		{
			int Depth = _Tile.tiles[Id].depth;
			int Toggle_State = Tiles[X, Y, Depth].toggle.state;

			if(ts._nature_Element.Term__Moon(Id) || ts._food.Term__Cake__Birthday(Id))
			{
				Add(X, Y, _id.light.circle, Id);
			}
			else if(Tiles[X, Y, Depth].effect)
			{
				if(ts._nature_Element.Term__Fire(Id) || ts._nature_Object.Term__Flower__Light(Id) || ts._nature_Object.Term__Feces__Combine__Light(Id) || ts._nature_Object.Term__Mushroom__Light(Id) || ts._nature_Object.Term__Coral__Light(Id) || ts._village.Term__Campfire(Id) || ts._village.Term__Torch__Fire(Id) || ts._home_Garden.Term__Potting__Light(Id) || ts._workshop.Term__Light_Fire(Id))
				{
					Add(X, Y, _id.light.circle, Id);
				}
				else if(ts._home_Object.Term__Bed_Lamp(Id) || ts._park.Term__Lamp(Id) || ts._street.Term__Light(Id) || ts._factory.Term__Bulb(Id) || ts._japanese_Frame.Term__Stone_Light(Id))
				{
					if(Toggle_State == on)
					{
						Add(X, Y, _id.light.circle, Id);
					}
				}
				else if(ts._japanese_Object.Term__Lantern__Standard(Id) && Toggle_State >= on)
				{
					Add(X, Y, _id.light.circle, Id);
				}
			}
		}
	}

	/// <summary>
	/// Appends one entry with the given coordinates and ids. Adding a circle sets _light.active,
	/// which lets Light__Update start running the pulse.
	/// </summary>
	public void Add(int X, int Y, int Effect_Id, int Tile_Id)
	{
		effects.Add(new Effects());
		
		int A = Last(effects.Count);
		effects[A] = new Effects();
		Set(ref effects[A].x, X);
		Set(ref effects[A].y, Y);
		Set(ref effects[A].effect_Id, Effect_Id);
		Set(ref effects[A].tile_Id, Tile_Id);

		if(Effect_Id == _id.light.circle)
		{
			True(ref _light.active);
		}
	}

	/// <summary>
	/// Pairs effect N with object N. With effects 3 and objects 1, objects 1 and 2 are created in
	/// the loop. With effects 3 and objects 5, objects 3 and 4 are hidden but left alive for
	/// Update__Recycle.
	/// </summary>
	public void _Set()
	{
		if(effects.Count > 0)
		{
			for(int A = 0; A < effects.Count; A++)
			{
				// Because A rises one at a time, objects.Count equals A here, so the new object
				// lands exactly at index A.
				if(objects.Count <= A)
				{
					Set__Add_Object(A);
				}
				
				Set__Effect(A);
			}
		}
		
		if(objects.Count > effects.Count)
		{
			for(int A = effects.Count; A < objects.Count; A++)
			{
				False(objects[A].obj);
			}
		}
	}
	
	/// <summary>
	/// Appends a placeholder, then replaces it with a fresh entry holding a prefab instance under
	/// root. The instance is named Tile_Effect and gets the front effect depth as a default.
	/// </summary>
	private void Set__Add_Object(int List_Id)
	{
		objects.Add(new Objects());

		if(objects.Count > List_Id)
		{
			objects[List_Id] = new Objects();
			ObjInstantiate(ref objects[List_Id].obj, prefab, root, "Tile_Effect");
			
			objects[List_Id]._class = objects[List_Id].obj.GetComponent<Tile__Effect>();
			Sprite_Depth(ref objects[List_Id]._class.sprite, _Sprite.depth.tile_Effect_Front);
		}
	}
	
	/// <summary>
	/// Configures the circle first. Non-fading tiles (the moon) then get a fixed alpha, because
	/// Light__Circle__Refresh leaves them untouched.
	/// </summary>
	private void Set__Effect(int List_Id)
	{
		if(effects.Count > List_Id)
		{
			if(effects[List_Id].effect_Id == _id.light.circle)
			{
				Light__Circle__Set(List_Id);
			}

			if(!Term__Fade(effects[List_Id].tile_Id))
			{
				Sprite_Alpha(ref objects[List_Id]._class.sprite, mag.tile_Sprite.effect._light.alpha);
			}
		}
	}
	
	
	/// <summary>
	/// Sets the duration of the starting step (step 1, so 0.5 s) before building the curves.
	/// </summary>
	private void Light__Init()
	{
		//Time
		Light__Update__Time__Set();
		
		//Scale
		_light.anim_Scale = AnimationCurve.Linear(0f, 1f, _light._time.fade, _light.scale_Min);

		//Alpha
		_light.alpha_Min = _light.alpha * _light.alpha_Offset_Ratio;
		// alpha_Min must be computed before this curve, which runs from 0.35 at time 0 to 0.28 at
		// time 1.0.
		_light.anim_Alpha = AnimationCurve.Linear(0f, _light.alpha, _light._time.fade, _light.alpha_Min);

		//Color
		_light._color.red = _Palette._red._2_25;
		_light._color.orange_A = _Palette._orange.a._2;
		_light._color.yellow = _Palette._yellow._1_5;
		_light._color.green = _Palette._green.light;
		_light._color.blue = _Palette._blue.light;
		_light._color.purple = _Palette._purple._light._1;
		_light._color.pink = _Palette._pink.a._1;
		_light._color.white = _Palette.white;
	}

	/// <summary>
	/// When Term_Timer_Step_Loop returns true, the new step's duration is set and every circle is
	/// refreshed once. Otherwise circles are refreshed every frame only during fade steps, because
	/// the hold steps use constant values.
	/// </summary>
	private void Light__Update()
	{
		if(_light.active)
		{
			if(Term_Timer_Step_Loop(ref _light.step, 1, _light.step_Max, ref _light.timer, _light.time, true))
			{
				Light__Update__Time__Set();
				Light__Update__Refresh();
			}
			else if(Term__Light__Update__Step__Fade())
			{
				Light__Update__Refresh();
			}
		}
	}

	/// <summary>
	/// Odd steps hold and even steps fade. The else branch also covers any out-of-range step.
	/// </summary>
	private void Light__Update__Time__Set()
	{
		if(_light.step == 1 || _light.step == 3)
		{
			Set(ref _light.time, _light._time.stay);
		}
		else
		{
			Set(ref _light.time, _light._time.fade);
		}
	}

	/// <summary>
	/// Refreshes circles only. Non-fading ids are skipped inside Light__Circle__Refresh.
	/// </summary>
	private void Light__Update__Refresh()
	{
		if(effects.Count > 0)
		{
			for(int A = 0; A < effects.Count; A++)
			{
				if(effects[A].effect_Id == _id.light.circle)
				{
					Light__Circle__Refresh(A);
				}
			}
		}
	}

	private bool Term__Light__Update__Step__Fade()
	{
		if(_light.step == 2 || _light.step == 4)
		{
			return true;
		}

		return false;
	}
	
	
	/// <summary>
	/// Shows the pooled object, then sets position, sprite, color, size and depth from the tile id.
	/// The final refresh brings a newly set circle into the current pulse step, so it matches
	/// circles that are already animating.
	/// </summary>
	private void Light__Circle__Set(int List_Id)
	{
		if(objects.Count > List_Id)
		{
			True(objects[List_Id].obj);

			//Position
			Light__Circle__Set__Position(List_Id);

			//Sprite
			Sprite_Refresh(ref objects[List_Id]._class.sprite, _light.circle.sprite_Name, 0);
			
			//Color
			Light__Circle__Set__Color(List_Id);
			
			//Size
			Light__Circle__Set__Size(List_Id);
			
			//Depth
			Light__Circle__Set__Depth(List_Id);
			
			//Refresh
			Light__Circle__Refresh(List_Id);
		}
	}
	
	/// <summary>
	/// Converts the world tile to display coordinates, passes them through TPS, then adds the first
	/// matching per-kind offset. An id that matches no branch keeps the unshifted position.
	/// </summary>
	private void Light__Circle__Set__Position(int List_Id)
	{
		//Factor
		int
			Position_Display_X = 0,
			Position_Display_Y = 0;
		mag.converter.Position__Tile_World__To__Tile_Display(ref Position_Display_X, ref Position_Display_Y, effects[List_Id].x, effects[List_Id].y);
		
		//Position
		Vector2 Position = MyExtension.TPS(new Vector2(Position_Display_X, Position_Display_Y));
		
		int Id = effects[List_Id].tile_Id;
		
		if(ts._nature_Element.Term__Fire__Small(Id))
		{
			PosAdd(ref Position, _light.position.nature.fire.small);
		}
		else if(ts._nature_Element.Term__Fire__Middle(Id))
		{
			PosAdd(ref Position, _light.position.nature.fire.middle);
		}
		else if(ts._nature_Element.Term__Fire__Large(Id))
		{
			PosAdd(ref Position, _light.position.nature.fire.large);
		}
		else if(ts._nature_Element.Term__Moon(Id))
		{
			PosAdd(ref Position, _light.position.nature.moon);
		}
		else if(ts._nature_Object.Term__Flower(Id))
		{
			PosAdd(ref Position, _light.position.nature.flower);
		}
		else if(ts._nature_Object.Term__Feces__Combine__Light(Id))
		{
			// This branch applies the potting offset to this tile kind.
			PosAdd(ref Position, _light.position.home.potting);
		}
		else if(ts._nature_Object.Term__Mushroom__Light__Small(Id))
		{
			PosAdd(ref Position, _light.position.nature.mushroom.small);
		}
		else if(ts._nature_Object.Term__Mushroom__Light__Middle(Id))
		{
			PosAdd(ref Position, _light.position.nature.mushroom.middle);
		}
		else if(ts._nature_Object.Term__Coral__Light(Id))
		{
			PosAdd(ref Position, _light.position.nature.coral);
		}
		else if(ts._village.Term__Campfire__Small(Id))
		{
			PosAdd(ref Position, _light.position.village.campfire.small);
		}
		else if(ts._village.Term__Campfire__Middle(Id))
		{
			PosAdd(ref Position, _light.position.village.campfire.middle);
		}
		else if(ts._village.Term__Campfire__Large(Id))
		{
			PosAdd(ref Position, _light.position.village.campfire.large);
		}
		else if(ts._village.Term__Torch__Front(Id))
		{
			PosAdd(ref Position, _light.position.village.torch.front);
		}
		else if(ts._village.Term__Torch__Left(Id))
		{
			PosAdd(ref Position, _light.position.village.torch.left);
		}
		else if(ts._village.Term__Torch__Right(Id))
		{
			PosAdd(ref Position, _light.position.village.torch.right);
		}
		else if(ts._home_Object.Term__Bed_Lamp(Id))
		{
			PosAdd(ref Position, _light.position.home.bed_Lamp);
		}
		else if(ts._home_Garden.Term__Potting__Light(Id))
		{
			PosAdd(ref Position, _light.position.home.potting);
		}
		else if(ts._park.Term__Lamp(Id))
		{
			PosAdd(ref Position, _light.position.park.lamp);
		}
		else if(ts._street.Term__Light(Id))
		{
			PosAdd(ref Position, _light.position.street.light);
		}
		else if(ts._food.Term__Cake__Birthday(Id))
		{
			PosAdd(ref Position, _light.position.restaurant.cake_Birthday);
		}
		else if(ts._workshop.Term__Light_Fire(Id))
		{
			PosAdd(ref Position, _light.position.workshop.light_Fire);
		}
		else if(ts._factory.Term__Bulb__Bottom(Id))
		{
			PosAdd(ref Position, _light.position.factory.bulb.bottom);
		}
		else if(ts._factory.Term__Bulb__Top(Id))
		{
			PosAdd(ref Position, _light.position.factory.bulb.top);
		}
		else if(ts._factory.Term__Bulb__Left(Id))
		{
			PosAdd(ref Position, _light.position.factory.bulb.left);
		}
		else if(ts._factory.Term__Bulb__Right(Id))
		{
			PosAdd(ref Position, _light.position.factory.bulb.right);
		}
		else if(ts._japanese_Frame.Term__Stone_Light(Id))
		{
			PosAdd(ref Position, _light.position.japanese.stone_Light);
		}
		else if(ts._japanese_Object.Term__Lantern__Standard(Id))
		{
			PosAdd(ref Position, _light.position.japanese.lantern_Standard);
		}
		
		//Set
		PosSet(objects[List_Id]._class.root, Position);
	}
	
	/// <summary>
	/// The first matching predicate wins, so an id passing both the red and the yellow test is
	/// tinted red. If none matches, Sprite_Color is not called.
	/// </summary>
	private void Light__Circle__Set__Color(int List_Id)
	{
		int Id = effects[List_Id].tile_Id;
		
		if(Term__Light__Color__Red(Id))
		{
			Sprite_Color(ref objects[List_Id]._class.sprite, _light._color.red);
		}
		else if(Term__Light__Color__Orange_A(Id))
		{
			Sprite_Color(ref objects[List_Id]._class.sprite, _light._color.orange_A);
		}
		else if(Term__Light__Color__Yellow(Id))
		{
			Sprite_Color(ref objects[List_Id]._class.sprite, _light._color.yellow);
		}
		else if(Term__Light__Color__Green(Id))
		{
			Sprite_Color(ref objects[List_Id]._class.sprite, _light._color.green);
		}
		else if(Term__Light__Color__Blue(Id))
		{
			Sprite_Color(ref objects[List_Id]._class.sprite, _light._color.blue);
		}
		else if(Term__Light__Color__Purple(Id))
		{
			Sprite_Color(ref objects[List_Id]._class.sprite, _light._color.purple);
		}
		else if(Term__Light__Color__Pink(Id))
		{
			Sprite_Color(ref objects[List_Id]._class.sprite, _light._color.pink);
		}
		else if(Term__Light__Color__White(Id))
		{
			Sprite_Color(ref objects[List_Id]._class.sprite, _light._color.white);
		}
	}

	//Size
	private void Light__Circle__Set__Size(int List_Id)
	{
		int Id = effects[List_Id].tile_Id;
		
		if(Term__Light__Size__S(Id))
		{
			Sprite_Size(ref objects[List_Id]._class.sprite, _light.circle.size.s);
		}
		else if(Term__Light__Size__M(Id))
		{
			Sprite_Size(ref objects[List_Id]._class.sprite, _light.circle.size.m);
		}
		else if(Term__Light__Size__L(Id))
		{
			Sprite_Size(ref objects[List_Id]._class.sprite, _light.circle.size.l);
		}
		else if(Term__Light__Size__LL(Id))
		{
			Sprite_Size(ref objects[List_Id]._class.sprite, _light.circle.size.ll);
		}
	}

	//Depth
	private void Light__Circle__Set__Depth(int List_Id)
	{
		int Id = effects[List_Id].tile_Id;

		if(Term__Light__Depth__Back(Id))
		{
			Sprite_Depth(ref objects[List_Id]._class.sprite, _Sprite.depth.tile_Effect_Back);
		}
		else
		{
			Sprite_Depth(ref objects[List_Id]._class.sprite, _Sprite.depth.tile_Effect_Front);
		}
	}
	
	//Refresh
	private void Light__Circle__Refresh(int List_Id)
	{
		if(Term__Fade(effects[List_Id].tile_Id))
		{
			if(_light.step == 1)
			{
				Light__Circle__Refresh_(List_Id, 1f, _light.alpha);
			}
			else if(_light.step == 2)
			{
				Light__Circle__Refresh_(List_Id, _light.anim_Scale.Evaluate(_light.timer), _light.anim_Alpha.Evaluate(_light.timer));
			}
			else if(_light.step == 3)
			{
				Light__Circle__Refresh_(List_Id, _light.scale_Min, _light.alpha_Min);
			}
			else if(_light.step == 4)
			{
				// Evaluating at fade minus timer runs the same curves backwards. At timer 0.25 the
				// curve is read at 0.75, giving scale 0.925, so the circle grows back toward full
				// size.
				float Time_Difference = _light._time.fade - _light.timer;
				Light__Circle__Refresh_(List_Id, _light.anim_Scale.Evaluate(Time_Difference), _light.anim_Alpha.Evaluate(Time_Difference));
			}
		}
	}
	
	/// <summary>
	/// Scale is applied to the component's obj and alpha to its sprite. The color set earlier is
	/// left as it is.
	/// </summary>
	private void Light__Circle__Refresh_(int List_Id, float Scale, float Alpha)
	{
		ScaleSet(objects[List_Id]._class.obj, Scale);
		Sprite_Alpha(ref objects[List_Id]._class.sprite, Alpha);
	}
	
	
	/// <summary>
	/// True at night or when the given tile Y is under the horizon.
	/// </summary>
	public bool Term__Light__Tile_Effect(float Position_Tile_Y)
	{
		if(mag.bg.period.Term__Night() || mag.tile.Under__Horizon(Position_Tile_Y))
		{
			return true;
		}

		return false;
	}

	/// <summary>
	/// Fire, campfire and torch red variants, plus one specific standard-lantern id.
	/// </summary>
	private bool Term__Light__Color__Red(int Id)
	{
		if(ts._nature_Element.Term__Fire__Color__Red(Id) || ts._village.Term__Campfire__Color__Red(Id) || ts._village.Term__Torch__Color__Fire__Red(Id) || Id == _Tile.id.japanese._object.lantern.standard.red)
		{
			return true;
		}

		return false;
	}

	private bool Term__Light__Color__Orange_A(int Id)
	{
		if(Id == _Tile.id.japanese._object.lantern.standard.ornage_A)
		{	
			return true;
		}

		return false;
	}
	
	private bool Term__Light__Color__Yellow(int Id)
	{
		// Yellow also covers orange fire, the birthday cake, and two of the standard-lantern ids.
		if(ts._nature_Element.Term__Fire__Color__Orange(Id) || ts._nature_Object.Term__Mushroom__Light__Yellow(Id) || ts._nature_Object.Term__Coral__Light__Yellow(Id) || ts._village.Term__Campfire__Color__Yellow(Id) || ts._village.Term__Torch__Color__Fire__Yellow(Id) || ts._home_Object.Term__Bed_Lamp__Top__Yellow(Id) || ts._park.Term__Lamp__Yellow(Id) || ts._street.Term__Light__Light__Yellow(Id) || ts._food.Term__Cake__Birthday(Id) || ts._workshop.Term__Light_Fire__Light__Yellow(Id) || ts._factory.Term__Bulb__Yellow(Id) || ts._japanese_Frame.Term__Stone_Light__Yellow(Id) || Id == _Tile.id.japanese._object.lantern.standard.ornage_B || Id == _Tile.id.japanese._object.lantern.standard.red_White)
		{
			return true;
		}

		return false;
	}
	
	private bool Term__Light__Color__Green(int Id)
	{
		if(ts._nature_Element.Term__Fire__Color__Green(Id) || ts._nature_Object.Term__Flower__Light__Color__Green(Id) || ts._nature_Object.Term__Feces__Combine__Light__Green(Id) || ts._nature_Object.Term__Mushroom__Light__Green(Id) || ts._nature_Object.Term__Coral__Light__Green(Id) || ts._village.Term__Campfire__Color__Green(Id) || ts._village.Term__Torch__Color__Fire__Green(Id) || ts._home_Garden.Term__Potting__Flower__Single__Green(Id) || ts._park.Term__Lamp__Green(Id) || Id == _Tile.id.japanese._object.lantern.standard.green_A)
		{
			return true;
		}

		return false;
	}
	
	private bool Term__Light__Color__Blue(int Id)
	{
		if(ts._nature_Element.Term__Fire__Color__Blue(Id) || ts._nature_Object.Term__Flower__Light__Color__Blue(Id) || ts._nature_Object.Term__Feces__Combine__Light__Blue(Id) || ts._nature_Object.Term__Mushroom__Light__Blue(Id) || ts._nature_Object.Term__Coral__Light__Blue(Id) || ts._village.Term__Campfire__Color__Blue(Id) || ts._village.Term__Torch__Color__Fire__Blue(Id) || ts._home_Garden.Term__Potting__Flower__Single__Blue(Id) || ts._park.Term__Lamp__Blue(Id) || ts._workshop.Term__Light_Fire__Light__Blue(Id) || ts._japanese_Frame.Term__Stone_Light__Blue(Id) || Id == _Tile.id.japanese._object.lantern.standard.blue_B)
		{
			return true;
		}

		return false;
	}
	
	private bool Term__Light__Color__Purple(int Id)
	{
		if(ts._nature_Element.Term__Fire__Color__Purple(Id) || ts._village.Term__Campfire__Color__Purple(Id) || ts._village.Term__Torch__Color__Fire__Purple(Id) || Id == _Tile.id.japanese._object.lantern.standard.purple_B)
		{
			return true;
		}

		return false;
	}
	
	private bool Term__Light__Color__Pink(int Id)
	{
		if(Id == _Tile.id.japanese._object.lantern.standard.pink)
		{
			return true;
		}

		return false;
	}
	
	private bool Term__Light__Color__White(int Id)
	{
		if(ts._nature_Element.Term__Moon(Id) || ts._nature_Object.Term__Coral__Light__White(Id) || ts._home_Object.Term__Bed_Lamp__Top__White(Id) || ts._park.Term__Lamp__White(Id) || ts._street.Term__Light__Light__White(Id) || ts._factory.Term__Bulb__White(Id) || Id == _Tile.id.japanese._object.lantern.standard.white)
		{
			return true;
		}

		return false;
	}

	private bool Term__Light__Size__S(int Id)
	{
		if(ts._nature_Element.Term__Fire__Small(Id) || ts._nature_Object.Term__Flower__Light__Size__Small(Id) || ts._nature_Object.Term__Feces__Combine__Light(Id) || ts._nature_Object.Term__Mushroom__Light__Small(Id) || ts._village.Term__Campfire__Small(Id) || ts._village.Term__Torch__Fire(Id) || ts._home_Object.Term__Bed_Lamp(Id) || ts._home_Garden.Term__Potting__Light(Id) || ts._park.Term__Lamp(Id) || ts._food.Term__Cake__Birthday(Id) || ts._factory.Term__Bulb(Id) || ts._japanese_Object.Term__Lantern__Standard(Id))
		{
			return true;
		}

		return false;
	}

	private bool Term__Light__Size__M(int Id)
	{
		if(ts._nature_Element.Term__Fire__Middle(Id) || ts._nature_Object.Term__Flower__Light__Size__Middle(Id) || ts._nature_Object.Term__Mushroom__Light__Middle(Id) || ts._nature_Object.Term__Coral__Light(Id) || ts._village.Term__Campfire__Middle(Id) || ts._japanese_Frame.Term__Stone_Light(Id))
		{
			return true;
		}

		return false;
	}

	private bool Term__Light__Size__L(int Id)
	{
		if(ts._nature_Element.Term__Fire__Large(Id) || ts._village.Term__Campfire__Large(Id) || ts._street.Term__Light(Id) || ts._workshop.Term__Light_Fire(Id))
		{
			return true;
		}

		return false;
	}

	private bool Term__Light__Size__LL(int Id)
	{
		if(ts._nature_Element.Term__Moon(Id))
		{
			return true;
		}

		return false;
	}
	
	private bool Term__Light__Depth__Back(int Id)
	{
		if(ts._nature_Element.Term__Moon(Id) || ts._park.Term__Lamp(Id))
		{
			return true;
		}

		return false;
	}
	
	/// <summary>
	/// Only the moon skips the pulse and keeps the fixed alpha applied in Set__Effect.
	/// </summary>
	private bool Term__Fade(int Id)
	{
		if(ts._nature_Element.Term__Moon(Id))
		{
			return false;
		}

		return true;
	}
}
