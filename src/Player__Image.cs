using UnityEngine;

/// <summary>
/// A figure's image: its parts' objects and sprites. root turns the figure to face left or right; the body's parts
/// hang under body_Root, the head's under head; the held item hangs from a hand or the body.
/// </summary>
public class Player__Image : MyBehaviour {
	public GameObject root;
	public Player__Image__Head head;

	public GameObject body_Root;
	public UISprite neck_Sprite;
	public UISprite[] body_Upper_Sprites;
	public UISprite[] body_Lower_Sprites;
	public UISprite body_Back_Sprite;

	public GameObject arm_Right_Upper_Root, arm_Left_Upper_Root;
	public UISprite[] arm_Right_Upper_Sprites, arm_Right_Lower_Sprites, arm_Left_Upper_Sprites, arm_Left_Lower_Sprites;
	public UISprite[] hand_Right_Sprites, hand_Left_Sprites;
	public UISprite[] leg_Right_Sprites, leg_Left_Sprites;
	public UISprite foot_Right_Sprite, foot_Left_Sprite;

	public GameObject hand_Right_Handheld_Root, hand_Left_Handheld_Root, body_Handheld_Root;
	public GameObject handheld_Root, handheld_Pivot, handheld_Angle;
	public GameObject[] handheld_Objs;
	public UISprite[] handheld_Sprites;
	public GameObject handheld_Trilinear_Pivot;
	public UISprite handheld_Trilinear_Sprite;

	public _Handheld _handheld = new _Handheld();
	/// <summary>
	/// The held item as drawn: each sprite's name and frame, its flicker, the placement it took and its glow.
	/// </summary>
	public class _Handheld {
		public Sprite[] sprite = new Sprite[0];
		public class Sprite {
			public string name = string.Empty;
			public int step;
			public bool is_Animation;
		}

		public Animation animation = new Animation();
		public class Animation {
			public bool active;
			public int step;
			public float timer;
			public float time;

			public Step _step = new Step();
			public class Step {
				public int min = 1;
				public int max;
			}
		}

		public State state = new State();
		public class State {
			public int type;
			public int id;
		}

		public Trilinear trilinear = new Trilinear();
		public class Trilinear {
			public Vector2 position;
			public int depth;
		}
	}
}
