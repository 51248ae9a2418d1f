/*
 * Holds the scene references for every part of a figure's head, and keeps in sprite_Name the
 * sprite names the head's facing last gave its head, hair and hat. The references come from the
 * component's fields; only the hat name arrays are made at run time, in Awake, so their length
 * follows the hat sprites the component was given. The hair name arrays stay at two entries each.
 */
using UnityEngine;

/// <summary>
/// The head of a figure's image: the head, its hair, one hat object a hat layer, the hat's lamp, and the face's
/// parts (eyes, their extras, brows, nose, cheeks, beard, mouth), each root holding a pivot holding the sprite's
/// object. sprite_Name keeps the names the head's facing gave its head, hair and hat.
/// </summary>
public class Player__Image__Head : MyBehaviour {
	public GameObject head_Angle;
	public GameObject head_Upper_Root, head_Upper_Obj, head_Lower_Obj, head_Mouth_Pivot, head_Mouth_Obj;
	public UISprite head_Upper_Sprite, head_Lower_Sprite, head_Mouth_Sprite;

	public GameObject hair_Pivot;
	public UISprite[] hair_Upper_Back_Sprites, hair_Upper_Front_Sprites, hair_Lower_Back_Sprites, hair_Lower_Front_Sprites, hair_Back_Sprites;

	public GameObject hat_Pivot;
	public GameObject[] hat_Upper_Objs;
	public UISprite[] hat_Upper_Sprites, hat_Lower_Sprites;

	public GameObject hat_Trilinear_Root, hat_Trilinear_Angle, hat_Trilinear_Scale, hat_Trilinear_Obj;
	public UISprite hat_Trilinear_Sprite;

	public GameObject face_Upper_Root, face_Lower_Root;
	public GameObject eyes_Root, eyes_Right_Root, eyes_Left_Root;
	public GameObject eyeball_Right_Root, eyeball_Right_Pivot, eyeball_Right_Obj;
	public GameObject eyeball_Left_Root, eyeball_Left_Pivot, eyeball_Left_Obj;
	public GameObject eye_Socket_Right_Root, eye_Socket_Right_Pivot, eye_Socket_Right_Obj;
	public GameObject eye_Socket_Left_Root, eye_Socket_Left_Pivot, eye_Socket_Left_Obj;
	public GameObject eyes_Plus_Right_Root, eyes_Plus_Right_Pivot, eyes_Plus_Right_Obj;
	public GameObject eyes_Plus_Left_Root, eyes_Plus_Left_Pivot, eyes_Plus_Left_Obj;
	public UISprite eyeball_Right_Sprite, eyeball_Left_Sprite, eye_Socket_Right_Sprite, eye_Socket_Left_Sprite, eyes_Plus_Right_Sprite, eyes_Plus_Left_Sprite;

	public GameObject eyes_Parts_Root;
	public GameObject[] eyes_Parts_Pivots, eyes_Parts_Objs;
	public UISprite[] eyes_Parts_Sprites;

	public GameObject[] brow_Roots, brow_Objs;
	public UISprite[] brow_Sprites;

	public GameObject nose_Root, nose_Pivot, nose_Plus_Pivot, nose_Obj;
	public UISprite nose_Sprite;

	public GameObject face_Plus_Lower_Root, face_Plus_Lower_Obj;
	public UISprite face_Plus_Lower_Sprite;
	public GameObject[] face_Plus_Upper_Roots, face_Plus_Upper_Objs;
	public UISprite[] face_Plus_Upper_Sprites;

	public GameObject beard_Root, beard_Obj;
	public UISprite beard_Sprite;

	public GameObject mouth_Root, mouth_Obj;
	public UISprite mouth_Sprite;

	public Sprite_Name sprite_Name = new Sprite_Name();
	public class Sprite_Name {
		public Head head = new Head();
		public class Head {
			/// <summary>
			/// Head names start as empty strings, not null.
			/// </summary>
			public string upper = string.Empty;
			public string lower = string.Empty;
			public string mouth = string.Empty;
		}

		public Hair hair = new Hair();
		public class Hair {
			/// <summary>
			/// Each hair layer keeps exactly two names, whatever length its sprite array has.
			/// </summary>
			public string[] upper_Backs = new string[2];
			public string[] upper_Fronts = new string[2];
			public string[] lower_Backs = new string[2];
			public string[] lower_Fronts = new string[2];
			public string[] backs = new string[2];
		}

		public Hat hat = new Hat();
		public class Hat {
			/// <summary>
			/// Both hat name arrays start empty and get their slots only in Awake, so before then
			/// no hat name can be stored.
			/// </summary>
			public string[] uppers = new string[0];
			public string[] lowers = new string[0];
		}
	}

	void Awake () {
		// Both arrays take the count of hat_Upper_Sprites: a hat with three upper sprites gets
		// three upper and three lower name slots, all null until names are written.
		sprite_Name.hat.uppers = new string[hat_Upper_Sprites.Length];
		sprite_Name.hat.lowers = new string[hat_Upper_Sprites.Length];
	}
}
