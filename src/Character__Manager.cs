using UnityEngine;

/// <summary>
/// The figures' hub (mag.character): their states, how a pose is drawn, and the pose table (_states, one record a
/// state id, filled at init by the pose files; _images, one record a body image).
/// </summary>
public class Character__Manager : MyBehaviour {
	public Manager mag;

	public Character__State state;
	public Character__Sprite sprite;
	public Character__Init__State init;
	public Character__Effect effect;
	public Character__Part part = new Character__Part();
	public Character__Image image = new Character__Image();

	[System.NonSerialized] public States[] _states;
	[System.NonSerialized] public Images[] _images;

	/// <summary>
	/// A pose: its body image, how its head is turned and its face, where it holds its item, and where the hat's lamp
	/// shines. image stays -1 until a pose file sets it.
	/// </summary>
	public class States {
		public int image = -1;

		public Body body = new Body();
		public class Body {
			public bool idle;
		}

		public Head head = new Head();
		public class Head {
			public int state;
			public int hair;
			public int hat;
			public int mouth;
			public float upper_Position_Y_Offset;
		}

		public Face face = new Face();
		public class Face {
			public int direction;
			public float upper_Position_Y_Offset;
			public float lower_Position_Y_Offset;

			public State state = new State();
			public class State {
				public int eyes;
				public int nose;
				public int beard;
				public int mouth;
				public int face_Plus_Lower;
				public int face_Plus_Upper;
			}
		}

		public Handheld handheld = new Handheld();
		public class Handheld {
			public bool enable = true;
			public int depth;
			public int pivot;

			public State state = new State();
			public class State {
				public int type;
				public int id;
			}
		}

		public Hat_Trilinear hat_Trilinear = new Hat_Trilinear();
		public class Hat_Trilinear {
			public Vector2 position_Root;
			public Vector2 position_Obj;
			public float angle;
			public string sprite_Name = string.Empty;

			public Scale scale = new Scale();
			public class Scale {
				public float x = 1f;
				public float y = 1f;
			}

			public Animation animation = new Animation();
			public class Animation {
				public int scale_Type;
			}

			public Sprite sprite = new Sprite();
			public class Sprite {
				public int depth_Type;

				public Size size = new Size();
				public class Size {
					public int width;
					public int height;
				}
			}
		}
	}

	/// <summary>
	/// A body image: a hidden one (a figure out of sight) is not drawn.
	/// </summary>
	public class Images {
		public bool enable = true;
	}

	public void Init () {
		sprite.Init();
		sprite.part.Init();
		sprite.handheld.Init();
		state.Init();
		init.Init();
	}
}
