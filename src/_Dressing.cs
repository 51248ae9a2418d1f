/*
 * Holds the static catalogue of character dressing data (faces and their parts, heads, hair, hats,
 * bodies, feet, handheld items and colour tables), mostly as nested plain data classes, plus a few
 * helpers that read it. A saved dressing string is a comma-separated list of "key:name" pairs.
 * String_To_Id splits it and, for each category index, looks the name up in _commons to store an
 * item index, falling back to _id._defaults. Id_To_String goes the other way: it joins each
 * category's key with the chosen item's data_Name. One category index runs through data_Keys,
 * _commons, _id._defaults and the id arrays, so these static tables must be filled and kept in the
 * same order before either conversion is called.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

public partial class _Dressing : MyBehaviour
{

	public static NGUIAtlas[] altas_Hair;
	public static NGUIAtlas[] altas_Hat;

	/// <summary>
	/// Indexed by category: String_To_Id_ compares entry [Type] with the part before the colon, and
	/// Id_To_String writes entry [i] in front of each name.
	/// </summary>
	public static string[] data_Keys;

	/// <summary>
	/// Only number is read in this code: Id_To_String uses _type.number as the length of its output
	/// string array.
	/// </summary>
	public static _Dressing._Type _type = new _Dressing._Type ();
	public static _Dressing._Data_Key _data_Key = new _Dressing._Data_Key ();
	/// <summary>
	/// Jagged as [category][item]: the outer index lines up with data_Keys, and the inner index is
	/// the item id that String_To_Id_ stores and Id_To_String reads back.
	/// </summary>
	public static _Dressing._Common[][] _commons;

	public static _Dressing._Common _common = new _Dressing._Common ();

	public static _Dressing.Types types = new _Dressing.Types ();

	public static _Dressing.Types.Faces[] faces;
	public static _Dressing.Types._Face.Eyes[] face_Eyess;
	public static _Dressing.Types._Face.Eyes_Plus[] face_Eyes_Pluss;
	public static _Dressing.Types._Face.Eyes_Parts[] face_Eyes_Partss;
	public static _Dressing.Types._Face.Brow[] face_Brows;
	public static _Dressing.Types._Face.Nose[] face_Noses;
	public static _Dressing.Types._Face.Face_Plus[] face_Face_Pluss;
	public static _Dressing.Types._Face.Beard[] face_Beards;
	public static _Dressing.Types._Face.Mouth[] face_Mouths;

	public static _Dressing.Types.Heads[] heads;
	public static _Dressing.Types.Hats[] hats;
	public static _Dressing.Types.Bodys[] bodys;
	public static _Dressing.Types._Color _color = new _Dressing.Types._Color ();
	public static _Dressing.Types.Foots[] foots;

	public static _Dressing.Body_Slot_Type body_Slot_Type = new _Dressing.Body_Slot_Type ();
	public static _Dressing.Handheld_Slot_Type handheld_Slot_Type = new _Dressing.Handheld_Slot_Type ();

	public static _Dressing.Types.Handhelds[] handhelds;

	public static _Dressing._Id _id = new _Dressing._Id ();
	public static _Dressing._Face _face = new _Dressing._Face ();
	public static _Dressing._Head _head = new _Dressing._Head ();
	public static _Dressing._Hair _hair = new _Dressing._Hair ();
	public static _Dressing._Hat _hat = new _Dressing._Hat ();
	public static _Dressing._Body _body = new _Dressing._Body ();
	public static _Dressing._Foot _foot = new _Dressing._Foot ();
	public static _Dressing._Handheld _handheld = new _Dressing._Handheld ();

	public static _Dressing.Types._Handheld.State[] handheld_State_Commons;
	public static _Dressing.Types._Handheld.State[] handheld_State_Pluss;

	public static _Dressing.Slot_Types[][] slot_Types;

	public class _Type
	{

		public int
		face,
		head,
		hat,
		body,
		foot,
		handheld;

		public class _Color
		{

			public int
			head,
			body,
			hair;

			public int
			eyeball,
			eyelid,
			nose,
			mouth;

		}
		public _Color _color = new _Color ();
		public int number;

	}
	public class _Data_Key
	{

		/// <summary>
		/// Fixed, read-only key text for each category; the colour keys below share a "Color__"
		/// prefix.
		/// </summary>
		public readonly string
		face = "Face",
		head = "Head",
		hat = "Hat",
		body = "Body",
		foot = "Foot",
		handheld = "Handheld";

		public class _Color
		{

			public readonly string
			head = "Color__Head",
			body = "Color__Body",
			hair = "Color__Hair";

			public readonly string
			eyeball = "Color__Eyeball",
			eyelid = "Color__Eyelid",
			nose = "Color__Nose",
			mouth = "Color__Mouth";

		}
		public _Color _color = new _Color ();

	}
	public class _Common
	{

		/// <summary>
		/// String_To_Id_ matches this text exactly against the name after the colon, and
		/// Id_To_String writes it back out, so names should be unique within a category.
		/// </summary>
		public string data_Name;

		public int price;
		/// <summary>
		/// New entries start unlocked and must be set to false explicitly.
		/// </summary>
		public bool unlock = true;

		public class Expand
		{

			public bool enable;

			public int
			end,
			icon;

		}
		public Expand expand = new Expand ();

	}
	public class _Face_Sprite
	{

		public bool enable;

		public string sprite_Name = string.Empty;

		/// <summary>
		/// Fresh sprites default to zero size and position with unit scale, so an unfilled entry
		/// leaves scale unchanged.
		/// </summary>
		public Vector2
		size = Vector2.zero,
		scale = Vector2.one,
		position = Vector2.zero;

	}
	public class _Hairs
	{

		public bool enable;

		public string sprite_Name = string.Empty;

	}
	public class _Bodys
	{

		public bool enable;

		public int sprite;

		public _Dressing.Part_Color color_ = new _Dressing.Part_Color ();

	}
	public class _Arms
	{

		public _Dressing._Arms_[]
		uppers,
		lowers;

		public _Dressing._Arms_ sleeve = new _Dressing._Arms_ ();

	}
	public class _Arms_
	{

		public bool enable = true;

		public _Dressing.Part_Color color_ = new _Dressing.Part_Color ();

	}
	public class _Hands
	{

		public int sprite;

		public class Skin
		{

			public _Dressing.Part_Color color_ = new _Dressing.Part_Color ();

		}
		public Skin skin = new Skin ();

		public class Clothe
		{

			public _Dressing.Part_Color color_ = new _Dressing.Part_Color ();

		}
		public Clothe clothe = new Clothe ();

	}
	public class _Legs
	{

		public class Upper
		{

			public _Dressing.Part_Color color_ = new _Dressing.Part_Color ();

		}
		public Upper upper = new Upper ();

		public class Lower
		{

			public _Dressing.Part_Color color_ = new _Dressing.Part_Color ();

		}
		public Lower lower = new Lower ();

	}
	/// <summary>
	/// enable starts false and value starts white, so a colour only has an effect once a loader
	/// turns it on.
	/// </summary>
	public class Part_Color
	{

		public bool enable;

		public Color value = Color.white;

	}

	/// <summary>
	/// Nested object fields are created with new instances, so chains such as
	/// heads[i].sprite.hair.cover.pivot.change never hit a null on a fresh object; array fields are
	/// left null until assigned.
	/// </summary>
	public class Types
	{

		public class Faces
		{

			public int
			eyes_Plus,
			brow,
			face_Plus,
			mouth;

			public class Eyes
			{

				public int id;

				public Vector2 position_Offset;

			}
			public Eyes eyes = new Eyes ();

			public class Eyes_Parts
			{

				public bool enable;

				public int id;

				public class Position_Offset
				{

					public float y;

				}
				public Position_Offset position_Offset = new Position_Offset ();

			}
			public Eyes_Parts eyes_Parts = new Eyes_Parts ();

			public class Nose
			{

				public bool enable;

				public int id;

			}
			public Nose nose = new Nose ();

			public class Beard
			{

				public bool enable;

				public int id;

			}
			public Beard beard = new Beard ();

			public class Slot
			{

				public class Head
				{

					public Color color;

				}
				public Head head = new Head ();

			}
			public Slot slot = new Slot ();

		}

		public class _Face
		{

			public class Eyes
			{

				/// <summary>
				/// A three-dimensional table of eye states; unlike the single-object fields around
				/// it, it is null until filled.
				/// </summary>
				public States[,,] states;

				public class States
				{

					public bool
					enable,
					color_Lock;

					public float angle;

					public string sprite_Name = string.Empty;

					public Color color = Color.white;

					public Vector2 size = Vector2.zero;

					public Vector2 scale = Vector2.one;

					public class Position
					{

						public Vector2
						standard = Vector2.zero,
						side = Vector2.zero;

					}
					public Position position = new Position ();

				}

				/// <summary>
				/// Two-dimensional and null until assigned, like the states table above.
				/// </summary>
				public Vector2[,] position;

			}

			public class Eyes_Plus
			{

				public class Sprites
				{

					public bool enable;

					public string sprite_Name = string.Empty;

					public Color color = Color.white;

					public Vector2
					size = Vector2.zero,
					scale = Vector2.one,
					position = Vector2.zero;

				}
				public Sprites[] sprites;

			}

			public class Eyes_Parts
			{

				public class Sprites
				{

					public bool
					enable,
					standard_Up;

					public string[] sprite_Names;

					public Color color = Color.white;

				}
				public Sprites[] sprites;

				public class Position
				{

					public float[] x;

					public float y;

				}
				public Position position = new Position ();

			}

			public class Brow
			{

				public class Sprites
				{

					public bool enable;

					public string sprite_Name = string.Empty;

					public Vector2
					size = Vector2.zero,
					scale = Vector2.one;

					public class Position
					{

						public float x;

						public class Y
						{

							public float
							standard,
							blink_Offset;

						}
						public Y y = new Y ();

					}
					public Position position = new Position ();

				}
				public Sprites[] sprites;

				public Types.Face_Color color_ = new Types.Face_Color ();

			}

			public class Nose
			{

				public class States
				{

					public bool enable;

					public string sprite_Name = string.Empty;

					public Vector2
					size = Vector2.zero,
					scale = Vector2.one,
					position = Vector2.zero,
					plus = Vector2.zero;

				}
				public States[] states;

				public Types.Face_Color color_ = new Types.Face_Color ();

			}

			public class Face_Plus
			{

				public _Dressing._Face_Sprite[] sprites;

				public Color color;

			}

			public class Beard
			{

				public _Dressing._Face_Sprite[,] states;

				public Types.Face_Color color_ = new Types.Face_Color ();

			}

			public class Mouth
			{

				public _Dressing._Face_Sprite[] states;

				public Types.Face_Color color_ = new Types.Face_Color ();

			}

		}

		/// <summary>
		/// lock_ starts false and value starts white.
		/// </summary>
		public class Face_Color
		{

			public bool lock_;
			public Color value = Color.white;

		}

		public class Heads
		{

			public class Pivot
			{

				public _Dressing.Y_ upper = new _Dressing.Y_ ();

				public _Dressing.Y_ hair = new _Dressing.Y_ ();
				public _Dressing.Y_ hat = new _Dressing.Y_ ();

				public class Face
				{

					public class X
					{

						public float
						standard,
						side,
						front;

					}
					public X x = new X ();

				}
				public Face face = new Face ();

				public class Eyes
				{

					public float y;

					public class X
					{

						public float
						standard_Interval,
						side;

					}
					public X x = new X ();

				}
				public Eyes eyes = new Eyes ();

				public _Dressing.Y_ nose = new _Dressing.Y_ ();

				public _Dressing.Y_ lower = new _Dressing.Y_ ();

			}
			public Pivot pivot = new Pivot ();

			public class Sprite
			{

				public class Head
				{

					public bool[] names;

					public string sprite_Name = string.Empty;

				}
				public Head head = new Head ();

				public class Mouth
				{

					public string sprite_Name = string.Empty;

				}
				public Mouth mouth = new Mouth ();

				public class Hair
				{

					public int atlas;

					public class Standard
					{

						public bool[] names;

						public _Dressing._Hairs
						upper = new _Dressing._Hairs (),
						lower = new _Dressing._Hairs (),
						back = new _Dressing._Hairs ();

					}
					public Standard standard = new Standard ();

					public class Cover
					{

						public bool change;

						public bool[] names;

						public _Dressing._Hairs
						upper = new _Dressing._Hairs (),
						lower = new _Dressing._Hairs (),
						back = new _Dressing._Hairs ();

						/// <summary>
						/// Its change flag is one of the two checked by
						/// Term__Head__Cover__Pivot__Change; the hat side is
						/// Hats.hair.cover_Change.
						/// </summary>
						public class Pivot
						{

							public bool change;

							public _Dressing.Y_
							upper = new _Dressing.Y_ (),
							hair = new _Dressing.Y_ (),
							hat = new _Dressing.Y_ (),
							eyes = new _Dressing.Y_ (),
							nose = new _Dressing.Y_ ();

						}
						public Pivot pivot = new Pivot ();

					}
					public Cover cover = new Cover ();

					public class Back
					{

						public bool enable;

						public bool[] names;

						public string sprite_Name = string.Empty;

					}
					public Back back = new Back ();

				}
				public Hair hair = new Hair ();

			}
			public Sprite sprite = new Sprite ();

			public class Slot
			{

				public class Head
				{

					public float y;

				}
				public Head head = new Head ();

			}
			public Slot slot = new Slot ();

			public class Portrait
			{

				public float sprite_Height;

			}
			public Portrait portrait = new Portrait ();

		}

		public class Hats
		{

			public int altas;

			public class Hat
			{

				public bool enable;

				public bool[] names;

				public string sprite_Name = string.Empty;

				public Color color = Color.white;

			}
			public Hat[] hat;

			public class Hair
			{

				/// <summary>
				/// cover_Change is the hat-side condition read by Term__Head__Cover__Pivot__Change.
				/// </summary>
				public bool
				common,
				cover_Change,
				back;

			}
			public Hair hair = new Hair ();

			public class Pivot
			{

				public bool _lock;

				public class Upper
				{

					public float y;

				}
				public Upper upper = new Upper ();

				public class Hair
				{

					public float y;

				}
				public Hair hair = new Hair ();

				public class Hat
				{

					public float y;

				}
				public Hat hat = new Hat ();

				public class Face
				{

					public class X
					{

						public float
						standard,
						side,
						front;

					}
					public X x = new X ();

				}
				public Face face = new Face ();

				public class Eyes
				{

					public float y;

					public class X
					{

						public float
						standard_Interval,
						side;

					}
					public X x = new X ();

				}
				public Eyes eyes = new Eyes ();

				public class Nose
				{

					public float y;

				}
				public Nose nose = new Nose ();

				public class Lower
				{

					public float y;

				}
				public Lower lower = new Lower ();

				public class Nose_Plus
				{

					public Vector2[] position;

				}
				public Nose_Plus nose_Plus = new Nose_Plus ();

			}
			public Pivot pivot = new Pivot ();

			public class Face
			{

				public int depth;

				/// <summary>
				/// One flag per face part, all false on a new instance.
				/// </summary>
				public class Disable
				{

					public bool
					head,
					brow,
					eyes,
					eyes_Parts,
					nose,
					beard,
					mouth,
					face_Plus;

				}
				public Disable disable = new Disable ();

				public class Brow
				{

					public Types.Face_Color color_ = new Types.Face_Color ();

				}
				public Brow brow = new Brow ();

			}
			public Face face = new Face ();

			public class Slot
			{

				public class Position
				{

					public float
					x,
					y;

				}
				public Position position = new Position ();

				public class Pivot
				{

					public class Upper
					{

						public float y;

					}
					public Upper upper = new Upper ();

					public class Hair
					{

						public float y;

					}
					public Hair hair = new Hair ();

					public class Hat
					{

						public float y;

					}
					public Hat hat = new Hat ();

				}
				public Pivot pivot = new Pivot ();

				public class Sprite
				{

					public class Head
					{

						public bool standard_Joint;

						public string sprite_Name = string.Empty;

					}
					public Head head = new Head ();

					public class Hair
					{

						public int atlas;

						public _Dressing.Types.Hat_Hair_Sprite
						upper = new _Dressing.Types.Hat_Hair_Sprite (),
						lower = new _Dressing.Types.Hat_Hair_Sprite (),
						back = new _Dressing.Types.Hat_Hair_Sprite ();

					}
					public Hair hair = new Hair ();

				}
				public Sprite sprite = new Sprite ();

			}
			public Slot slot = new Slot ();

			public class Portrait
			{

				public float
				sprite_Height,
				position_Offset_X;

			}
			public Portrait portrait = new Portrait ();

		}

		public class Hat_Hair_Sprite
		{

			public bool enable;

			public string sprite_Name = string.Empty;

		}

		public class Bodys
		{

			public bool foot;

			public class Neck
			{

				public int sprite;

				public bool is_Color;

				public Color _color;

			}
			public Neck neck = new Neck ();

			public class Body
			{

				public int idle;

				public _Dressing._Bodys[]
				uppers,
				lowers;

				public _Dressing._Bodys back = new _Dressing._Bodys ();

			}
			public Body body = new Body ();

			public class Arm
			{

				public _Dressing._Arms
				right = new _Dressing._Arms (),
				left = new _Dressing._Arms ();

			}
			public Arm arm = new Arm ();

			public class Hand
			{

				public _Dressing._Hands
				right = new _Dressing._Hands (),
				left = new _Dressing._Hands ();

			}
			public Hand hand = new Hand ();

			public class Leg
			{

				public int sprite;

				public _Dressing._Legs
				right = new _Dressing._Legs (),
				left = new _Dressing._Legs ();

			}
			public Leg leg = new Leg ();

		}

		public class Foots
		{

			public int sprite;

			public class Color_
			{

				public bool enable;

				public Color
				standard = Color.white,
				motion = Color.white;

			}
			public Color_ color_ = new Color_ ();

			public class Slot
			{

				public int depth;

				public Color[] colors;

				public string sprite_Name = string.Empty;

			}
			public Slot slot = new Slot ();

		}

		public class Handhelds
		{

			public bool[] actions;

			public class Slot
			{

				public int size;

				public float angle;

				public string sprite_Name = string.Empty;

				public Vector2 scale = Vector2.one;

			}
			public Slot slot = new Slot ();

			public class Sprite
			{

				public int size;

				public bool depth_Custom;

				public string sprite_Name = string.Empty;

				public class Trilinear
				{

					public int depth;

					public Vector2 position = Vector2.zero;

				}
				public Trilinear trilinear = new Trilinear ();

			}
			public Sprite sprite = new Sprite ();

			public class Pivot
			{

				public Vector2 position = Vector2.zero;

			}
			public Pivot pivot = new Pivot ();

			public class State
			{

				public int
				common,
				plus;

			}
			public State state = new State ();

		}

		public class _Handheld
		{

			public class State
			{

				public class States
				{

					public float angle;

					public Vector2 position = Vector2.zero;

					/// <summary>
					/// Scale is a single float starting at 1, with angle and position starting at
					/// zero.
					/// </summary>
					public float scale = 1;

				}
				public States[] states;

			}

		}

		public class _Color
		{

			public class Heads
			{

				public Color color;

			}
			public Heads[] heads;

			public class Bodys
			{

				public class _Color
				{

					/// <summary>
					/// Both body colours start white.
					/// </summary>
					public Color
					standard = Color.white,
					foot_Fly = Color.white;

				}
				public _Color _color = new _Color ();

			}
			public Bodys[] bodys;

			public class Hairs
			{

				public class _Color
				{

					public Color
					back = Color.white,
					front = Color.white;

				}
				public _Color _color = new _Color ();

			}
			public Hairs[] hairs;

			public Color_Common[]
			eyeballs,
			eyelids,
			noses,
			mouths;

		}

		public class Color_Common
		{

			public class Slot
			{

				public class Head
				{

					public Color color;

				}
				public Head head = new Head ();

			}
			public Slot slot = new Slot ();

			public Color color;

		}

	}



	public class Y_
	{

		public float y;

	}

	public class Body_Slot_Type
	{

		public int
		common,
		male,
		female;

		public int number;

	}

	public class Handheld_Slot_Type
	{

		public int
		hand,
		nature,
		food,
		daily,
		weapon,
		other;

		public int number;

	}

	public class Slot_Types
	{

		public int
		start,
		end,
		number;

		/// <summary>
		/// Created empty rather than null, so ids can be added without creating the list first.
		/// </summary>
		public List<int> id = new List<int> ();

	}

	public partial class _Id
	{

		public int[] numbers;

		/// <summary>
		/// Indexed by category; String_To_Id_ stores _defaults[Type] when the saved data holds no
		/// matching key-and-name pair for that category.
		/// </summary>
		public int[] _defaults;

	}



	/// <summary>
	/// Fills every slot of Dressings from a saved string. For example, "Face:Round,Hat:Cap" is
	/// split into the pairs {"Face","Round"} and {"Hat","Cap"}. Then, for the category whose
	/// data_Keys entry is "Hat", the index of the _commons item named "Cap" (say 3) is stored, and
	/// categories with no pair get their default.
	/// </summary>
	public static void String_To_Id (ref int[] Dressings, string Data)
	{
		
		// The first split, on commas, separates the pairs; each piece still holds "key:name".
		string[] datas = String_Resolve (Data, chr_Comma);

		string[][] _datass = new string[datas.Length][];

		for (int i = 0; i < datas.Length; i++)
		{
			
			// The second split, on colons, turns each pair into [0] key and [1] name, the two
			// positions String_To_Id_ reads.
			_datass [i] = String_Resolve (datas [i], chr_Colon);

		}

		// Runs over Dressings.Length, so data_Keys, _commons and _id._defaults must each have at
		// least that many category entries.
		for (int i = 0; i < Dressings.Length; i++)
		{

			String_To_Id_ (ref Dressings, i, _datass);

		}

	}

	/// <summary>
	/// Resolves one category of an id array. It scans every parsed pair in order, and on the first
	/// pair whose key equals data_Keys[Type] and whose name equals an item's data_Name, it stores
	/// that item's index and stops. It always returns true, whether a match or the default was
	/// stored.
	/// </summary>
	public static bool String_To_Id_ (ref int[] Dressings, int Type, string[][] Datass)
	{

		// With an empty pair array the scan is skipped and the default is used.
		if (Datass.Length > 0)
		{

			for (int i = 0; i < Datass.Length; i++)
			{

				// A pair with the right key but an unknown name does not end the search; later
				// pairs with the same key are still tried.
				if (Datass [i] [0] == data_Keys [Type])
				{

					for (int _i = 0; _i < _commons [Type].Length; _i++)
					{

						if (Datass [i] [1] == _commons [Type] [_i].data_Name)
						{

							Set (ref Dressings [Type], _i);

							// Returning here means the first matching pair wins and any later
							// duplicate for the same category is ignored.
							return true;

						}

					}

				}

			}

		}

		// Reached only when no pair matched, so every category ends with a value even if the saved
		// string lacks it.
		Set (ref Dressings [Type], _id._defaults [Type]);

		return true;

	}

	/// <summary>
	/// Does the same lookup as the array overload but writes the result into a single int. Type is
	/// still used to choose the key, the item list and the default.
	/// </summary>
	public static bool String_To_Id_ (ref int Dressing, int Type, string[][] Datass)
	{

		if (Datass.Length > 0)
		{

			for (int i = 0; i < Datass.Length; i++)
			{

				if (Datass [i] [0] == data_Keys [Type])
				{

					for (int _i = 0; _i < _commons [Type].Length; _i++)
					{

						if (Datass [i] [1] == _commons [Type] [_i].data_Name)
						{

							Set (ref Dressing, _i);

							return true;

						}

					}

				}

			}

		}

		Set (ref Dressing, _id._defaults [Type]);

		return true;

	}



	/// <summary>
	/// Builds the saved form of an id array by joining each category's key and chosen item name.
	/// For example, with data_Keys {"Face","Hat"} and ids {2,0}, entry 0 is "Face", then str_Colon,
	/// then the data_Name of _commons[0][2], and entry 1 is built the same way from _commons[1][0].
	/// The entries are merged with str_Comma.
	/// </summary>
	public static string Id_To_String (int[] Dressing_Id)
	{

		// The array length comes from _type.number, but the loop below runs over _commons.Length.
		// _commons must not be longer than _type.number, and any extra slots stay null when
		// merged.
		string[] strs = new string[_type.number];

		for (int i = 0; i < _commons.Length; i++)
		{

			// Each Dressing_Id[i] must be a valid item index within _commons[i].
			Set (ref strs [i], data_Keys [i] + str_Colon + _commons [i] [Dressing_Id [i]].data_Name);

		}

		return String_Merge (strs, str_Comma);

	}



	/// <summary>
	/// Returns true only when both the hat's hair.cover_Change flag and the head's
	/// sprite.hair.cover.pivot.change flag are set, and false if either one is clear. Both ids must
	/// index into the hats and heads arrays.
	/// </summary>
	public static bool Term__Head__Cover__Pivot__Change (int Head_Id, int Hat_Id)
	{
		
		if (hats [Hat_Id].hair.cover_Change)
		{
			
			if (heads [Head_Id].sprite.hair.cover.pivot.change)
			{

				return true;

			}

		}

		return false;

	}


}
