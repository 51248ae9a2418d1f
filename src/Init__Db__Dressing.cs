/*
 * Builds the shared dressing tables held in static members of _Dressing. It copies the hair and
 * hat atlases and numbers clothing types, slot groups and sprite name groups, passing each group a
 * counter by reference that starts at -1. It also allocates per-type arrays whose length is the
 * type count. Init runs these steps in a fixed order because later steps index arrays that Type_
 * allocates. Default then fills the default id for each type, and Common__Container allocates one
 * type's item records once its item count is known. Several inputs are set to null after use, so
 * Init is meant to run once per instance.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Init__Db__Dressing : MyBehaviour
{
	public Init__Database db;

	public Init__Db__Dressing__Color _color;
	public Init__Db__Dressing__Face _face;
	public Init__Db__Dressing__Head _head;
	public Init__Db__Dressing__Hat _hat;
	public Init__Db__Dressing__Body _body;
	public Init__Db__Dressing__Foot _foot;
	public Init__Db__Dressing__Handheld _handheld;

	public Player__Image player_Image;
	/// <summary>
	/// Copied into _Dressing by Altas_ and then set to null, so these arrays hold data only until
	/// Init runs.
	/// </summary>
	public NGUIAtlas[] altas_Hair;
	public NGUIAtlas[] altas_Hat;

	/// <summary>
	/// Order matters: Type_ sets the _Dressing._type indices and allocates the arrays of length
	/// _type.number, which Slot_Type_ and Data_Key_ then index; calling those first would index
	/// arrays that are still null.
	/// </summary>
	public void Init()
	{
		Altas_();
		Type_();
		Slot_Type_();
		Data_Key_();
		Sprite_();
	}

	/// <summary>
	/// Copies each atlas array onto _Dressing, then drops this component's references, so a second
	/// call would read a null Altas_Init.
	/// </summary>
	void Altas_()
	{
		Altas__(ref _Dressing.altas_Hair, altas_Hair);
		Altas__(ref _Dressing.altas_Hat, altas_Hat);

		altas_Hair = null;
		altas_Hat = null;
	}

	void Altas__(ref NGUIAtlas[] Altas_Db, NGUIAtlas[] Altas_Init)
	{
		// A fresh array is made, so _Dressing does not hold the same array object as this
		// component's field, though both point at the same atlases. Example: three hair atlases
		// give a new length-3 array holding those three atlases in the same order.
		Altas_Db = new NGUIAtlas[Altas_Init.Length];

		for (int A = 0; A < Altas_Db.Length; A++)
		{
			Altas_Db[A] = Altas_Init[A];
		}
	}

	void Type_()
	{
		// One counter is passed through all thirteen entries, six clothing types first and then
		// seven colour channels, so all their values come from a single sequence; number is
		// ordered last and then used as the length of every per-type array below.
		int N = -1;

		Order(ref N, ref _Dressing._type.face);
		Order(ref N, ref _Dressing._type.head);
		Order(ref N, ref _Dressing._type.hat);
		Order(ref N, ref _Dressing._type.body);
		Order(ref N, ref _Dressing._type.foot);
		Order(ref N, ref _Dressing._type.handheld);

		Order(ref N, ref _Dressing._type._color.head);
		Order(ref N, ref _Dressing._type._color.body);
		Order(ref N, ref _Dressing._type._color.hair);
		Order(ref N, ref _Dressing._type._color.eyeball);
		Order(ref N, ref _Dressing._type._color.eyelid);
		Order(ref N, ref _Dressing._type._color.nose);
		Order(ref N, ref _Dressing._type._color.mouth);

		Order(ref N, ref _Dressing._type.number);

		// These arrays start out with null strings, zero ints and null rows; Data_Key_, Default
		// and Common__Container fill them, each indexed by the type values just set.
		_Dressing.data_Keys = new string[_Dressing._type.number];

		_Dressing._id.numbers = new int[_Dressing._type.number];
		_Dressing._id._defaults = new int[_Dressing._type.number];

		_Dressing._commons = new _Dressing._Common[_Dressing._type.number][];
	}

	void Slot_Type_()
	{
		// Every type first gets a one-entry row holding a new Slot_Types, so slot 0 exists for
		// every type; the body and handheld rows are then replaced with larger ones.
		_Dressing.slot_Types = new _Dressing.Slot_Types[_Dressing._type.number][];
		for (int A = 0; A < _Dressing.slot_Types.Length; A++)
		{
			_Dressing.slot_Types[A] = new _Dressing.Slot_Types[1];
			_Dressing.slot_Types[A][0] = new _Dressing.Slot_Types();
		}
		Slot_Type__Body();
		Slot_Type__Handheld();
	}

	void Slot_Type__Body()
	{
		// Body slot groups get their own counter, so their values index entries of the body row
		// only, not the type sequence.
		int N = -1;

		Order(ref N, ref _Dressing.body_Slot_Type.common);
		Order(ref N, ref _Dressing.body_Slot_Type.male);
		Order(ref N, ref _Dressing.body_Slot_Type.female);
		Order(ref N, ref _Dressing.body_Slot_Type.number);

		_Dressing.slot_Types[_Dressing._type.body] = new _Dressing.Slot_Types[_Dressing.body_Slot_Type.number];

		for (int A = 0; A < _Dressing.slot_Types[_Dressing._type.body].Length; A++)
		{
			_Dressing.slot_Types[_Dressing._type.body][A] = new _Dressing.Slot_Types();

			// Resetting the counter for each slot gives start and end the same pair of values in
			// every slot entry of the row.
			N = -1;
			Order(ref N, ref _Dressing.slot_Types[_Dressing._type.body][A].start);
			Order(ref N, ref _Dressing.slot_Types[_Dressing._type.body][A].end);
		}
	}

	void Slot_Type__Handheld()
	{
		// Same pattern as the body: six handheld groups and a final number, which sizes the
		// handheld row.
		int N = -1;

		Order(ref N, ref _Dressing.handheld_Slot_Type.hand);
		Order(ref N, ref _Dressing.handheld_Slot_Type.nature);
		Order(ref N, ref _Dressing.handheld_Slot_Type.food);
		Order(ref N, ref _Dressing.handheld_Slot_Type.daily);
		Order(ref N, ref _Dressing.handheld_Slot_Type.weapon);
		Order(ref N, ref _Dressing.handheld_Slot_Type.other);
		Order(ref N, ref _Dressing.handheld_Slot_Type.number);

		_Dressing.slot_Types[_Dressing._type.handheld] = new _Dressing.Slot_Types[_Dressing.handheld_Slot_Type.number];

		for (int A = 0; A < _Dressing.slot_Types[_Dressing._type.handheld].Length; A++)
		{
			_Dressing.slot_Types[_Dressing._type.handheld][A] = new _Dressing.Slot_Types();

			N = -1;
			Order(ref N, ref _Dressing.slot_Types[_Dressing._type.handheld][A].start);
			Order(ref N, ref _Dressing.slot_Types[_Dressing._type.handheld][A].end);
		}
	}

	void Data_Key_()
	{
		// Stores each type's data key at that type's index; the key table is set to null
		// afterwards, so after Init the keys can only be read through data_Keys.
		Set(ref _Dressing.data_Keys[_Dressing._type.face], _Dressing._data_Key.face);
		Set(ref _Dressing.data_Keys[_Dressing._type.head], _Dressing._data_Key.head);
		Set(ref _Dressing.data_Keys[_Dressing._type.hat], _Dressing._data_Key.hat);
		Set(ref _Dressing.data_Keys[_Dressing._type.body], _Dressing._data_Key.body);
		Set(ref _Dressing.data_Keys[_Dressing._type.foot], _Dressing._data_Key.foot);
		Set(ref _Dressing.data_Keys[_Dressing._type.handheld], _Dressing._data_Key.handheld);

		Set(ref _Dressing.data_Keys[_Dressing._type._color.head], _Dressing._data_Key._color.head);
		Set(ref _Dressing.data_Keys[_Dressing._type._color.body], _Dressing._data_Key._color.body);
		Set(ref _Dressing.data_Keys[_Dressing._type._color.hair], _Dressing._data_Key._color.hair);
		Set(ref _Dressing.data_Keys[_Dressing._type._color.eyeball], _Dressing._data_Key._color.eyeball);
		Set(ref _Dressing.data_Keys[_Dressing._type._color.eyelid], _Dressing._data_Key._color.eyelid);
		Set(ref _Dressing.data_Keys[_Dressing._type._color.nose], _Dressing._data_Key._color.nose);
		Set(ref _Dressing.data_Keys[_Dressing._type._color.mouth], _Dressing._data_Key._color.mouth);

		_Dressing._data_Key = null;
	}

	void Sprite_()
	{
		Sprite__Face();
		Sprite__Head();
		Sprite__Hair();
		Sprite__Hat();
		Sprite__Body();
		Sprite__Foot();
	}

	void Sprite__Face()
	{
		// Each face sprite group below is numbered with its own counter from -1, so every value is
		// an index within its own group.
		Sprite__Face__Horizontal();
		Sprite__Face__Eyes__Type();
		Sprite__Face__Eyes__State();
		Sprite__Face__Eyes_Parts__Sprite_Name();
		Sprite__Face__Nose();

		Sprite__Face__Beard__Direction();
		Sprite__Face__Beard__State();

		Sprite__Face__Mouth();
		Sprite__Face__Direction();
	}

	void Sprite__Face__Horizontal()
	{
		int N = -1;

		Order(ref N, ref _Dressing._face.right);
		Order(ref N, ref _Dressing._face.left);
	}

	void Sprite__Face__Eyes__Type()
	{
		int N = -1;

		Order(ref N, ref _Dressing._face.eyes.type.eyeball);
		Order(ref N, ref _Dressing._face.eyes.type.socket);
		Order(ref N, ref _Dressing._face.eyes.type.number);
	}
	void Sprite__Face__Eyes__State()
	{
		int N = -1;

		Order(ref N, ref _Dressing._face.eyes.state.standard);
		Order(ref N, ref _Dressing._face.eyes.state.blink);
		Order(ref N, ref _Dressing._face.eyes.state.tumble);
		Order(ref N, ref _Dressing._face.eyes.state.kiss);
		Order(ref N, ref _Dressing._face.eyes.state.defecate);
		Order(ref N, ref _Dressing._face.eyes.state.sleep);
		Order(ref N, ref _Dressing._face.eyes.state.shy);
		Order(ref N, ref _Dressing._face.eyes.state.sneeze);
		Order(ref N, ref _Dressing._face.eyes.state.tear);
		Order(ref N, ref _Dressing._face.eyes.state.number);
	}

	void Sprite__Face__Eyes_Parts__Sprite_Name()
	{
		int N = -1;

		Order(ref N, ref _Dressing._face.eyes_Parts.sprite_Name.standard);
		Order(ref N, ref _Dressing._face.eyes_Parts.sprite_Name.standard_Up);
		Order(ref N, ref _Dressing._face.eyes_Parts.sprite_Name.side);
		Order(ref N, ref _Dressing._face.eyes_Parts.sprite_Name.front);
		Order(ref N, ref _Dressing._face.eyes_Parts.sprite_Name.number);
	}

	void Sprite__Face__Nose()
	{
		int N = -1;

		Order(ref N, ref _Dressing._face.nose.standard);
		Order(ref N, ref _Dressing._face.nose.side);
		Order(ref N, ref _Dressing._face.nose.number);
	}

	void Sprite__Face__Beard__Direction()
	{
		int N = -1;

		Order(ref N, ref  _Dressing._face.beard.direction.standard);
		Order(ref N, ref _Dressing._face.beard.direction.side);
		Order(ref N, ref _Dressing._face.beard.direction.number);
	}
	void Sprite__Face__Beard__State()
	{
		int N = -1;

		Order(ref N, ref _Dressing._face.beard.state.standard);
		Order(ref N, ref _Dressing._face.beard.state.horizontal);
		Order(ref N, ref _Dressing._face.beard.state.vertical);
		Order(ref N, ref _Dressing._face.beard.state.number);
	}

	void Sprite__Face__Mouth()
	{
		int N = -1;

		Order(ref N, ref _Dressing._face.mouth.state.standard);
		Order(ref N, ref _Dressing._face.mouth.state.side);
		Order(ref N, ref _Dressing._face.mouth.state.horizontal);
		Order(ref N, ref _Dressing._face.mouth.state.vertical);
		Order(ref N, ref _Dressing._face.mouth.state.sneeze);
		Order(ref N, ref _Dressing._face.mouth.state.defecate);
		Order(ref N, ref _Dressing._face.mouth.state.piss);
		// Unlike the other groups, number is not given its own Order call; Set gives it the
		// counter as it stands after _null has been ordered.
		Order(ref N, ref _Dressing._face.mouth.state._null);

		Set(ref _Dressing._face.mouth.state.number, N);
	}

	void Sprite__Face__Direction()
	{
		int N = -1;

		Order(ref N, ref _Dressing._face.direction.standard);
		Order(ref N, ref _Dressing._face.direction.side);
		Order(ref N, ref _Dressing._face.direction.front);

		Order(ref N, ref _Dressing._face.direction.number);
	}

	void Sprite__Head()
	{
		int N = -1;

		Order(ref N, ref _Dressing._head.name.standard.joint);

		Order(ref N, ref _Dressing._head.name.side.slim.standard);
		Order(ref N, ref _Dressing._head.name.side.slim.cover);

		Order(ref N, ref _Dressing._head.name.back.bald);

		Order(ref N, ref _Dressing._head.name.number);
	}

	void Sprite__Hair()
	{
		int N = -1;

		// Hair uses three separate counters: atlas groups, which get no number entry, then common
		// sprite names, then back sprite names.
		Order(ref N, ref _Dressing._hair.altas.male);
		Order(ref N, ref _Dressing._hair.altas.female.middle.common);
		Order(ref N, ref _Dressing._hair.altas.female.middle.other);
		Order(ref N, ref _Dressing._hair.altas.female._short);
		Order(ref N, ref _Dressing._hair.altas.female._long);
		Order(ref N, ref _Dressing._hair.altas.female.other);
		Order(ref N, ref _Dressing._hair.altas.small);

		N = -1;

		Order(ref N, ref _Dressing._hair.name.common.standard.slide);
		Order(ref N, ref _Dressing._hair.name.common.front.down);
		Order(ref N, ref _Dressing._hair.name.common.back.up);

		Order(ref N, ref _Dressing._hair.name.common.number);

		N = -1;

		Order(ref N, ref _Dressing._hair.name.back.standard.up);
		Order(ref N, ref _Dressing._hair.name.back.standard.slide);

		Order(ref N, ref _Dressing._hair.name.back.number);
	}

	void Sprite__Hat()
	{
		// The hat count is the length of the player image's upper hat objects, so player_Image
		// must be assigned before Init; it is null afterwards.
		Set(ref _Dressing._hat.number, player_Image.head.hat_Upper_Objs.Length);

		player_Image = null;

		int N = -1;

		// Hat atlas groups and hat sprite names are numbered with separate counters; only the name
		// group gets a number entry.
		Order(ref N, ref _Dressing._hat.altas.standard);
		Order(ref N, ref _Dressing._hat.altas.accessory);
		Order(ref N, ref _Dressing._hat.altas.animal.farm);
		Order(ref N, ref _Dressing._hat.altas.animal.home);
		Order(ref N, ref _Dressing._hat.altas.animal.wild);
		Order(ref N, ref _Dressing._hat.altas.animal.large);

		N = -1;

		Order(ref N, ref _Dressing._hat.name.standard.down);
		Order(ref N, ref _Dressing._hat.name.standard.slide);
		Order(ref N, ref _Dressing._hat.name.standard.mouth);

		Order(ref N, ref _Dressing._hat.name.front.down);
		Order(ref N, ref _Dressing._hat.name.front.mouth);

		Order(ref N, ref _Dressing._hat.name.number);
	}

	void Sprite__Body()
	{
		int N = -1;

		// Idle body variants, including the two droop forms, share one counter, and no count entry
		// is set for this group.
		Order(ref N, ref _Dressing._body.idle.standard);

		Order(ref N, ref _Dressing._body.idle.droop.standard);
		Order(ref N, ref _Dressing._body.idle.droop.close);

		Order(ref N, ref _Dressing._body.idle.pocket);

		Order(ref N, ref _Dressing._body.idle.slim);

		Order(ref N, ref _Dressing._body.idle.kimono);
	}

	void Sprite__Foot()
	{
		int N = -1;

		// The two foot colour types are numbered from their own counter.
		Order(ref N, ref _Dressing._foot._color.type.standard);
		Order(ref N, ref _Dressing._foot._color.type.motion);
	}

	public void Default()
	{
		// Fills the default id of every type index, clothing and colour channels alike. It needs
		// _defaults and the type indices from Init, so it must run after Init.
		Set(ref _Dressing._id._defaults[_Dressing._type.face],        _Dressing._id.face     .eyes    .eyes_3);
		Set(ref _Dressing._id._defaults[_Dressing._type.head],        _Dressing._id.head     .standard);
		Set(ref _Dressing._id._defaults[_Dressing._type.hat],         _Dressing._id.hat      .miner   .orange);
		Set(ref _Dressing._id._defaults[_Dressing._type.body],        _Dressing._id.body     .common  .worker.cape_Overalls.orange);
		Set(ref _Dressing._id._defaults[_Dressing._type.foot],        _Dressing._id.foot     .boots   .orange_A._3);
		Set(ref _Dressing._id._defaults[_Dressing._type.handheld],    _Dressing._id.handheld .empty   .standard);

		Set(ref _Dressing._id._defaults[_Dressing._type._color.head],   _Dressing._id._color.head    .white);
		Set(ref _Dressing._id._defaults[_Dressing._type._color.body],   _Dressing._id._color.body    .white);
		Set(ref _Dressing._id._defaults[_Dressing._type._color.hair],   _Dressing._id._color.hair    .grey._85);
		Set(ref _Dressing._id._defaults[_Dressing._type._color.eyeball],_Dressing._id._color.eyeball.black);
		Set(ref _Dressing._id._defaults[_Dressing._type._color.eyelid], _Dressing._id._color.eyelid .black);
		Set(ref _Dressing._id._defaults[_Dressing._type._color.nose],   _Dressing._id._color.nose   .black);
		Set(ref _Dressing._id._defaults[_Dressing._type._color.mouth],  _Dressing._id._color.mouth  .pink_B._1);
	}

	public void Common__Container(int Type)
	{
		// Sizes one type's row from _Dressing._id.numbers[Type] and fills it with new _Common
		// objects. That count has to be set first: Type_ leaves it at zero, which would give an
		// empty row. Type must be a type index below _type.number, and calling again replaces the
		// whole row.
		_Dressing._commons[Type] = new _Dressing._Common[_Dressing._id.numbers[Type]];

		for (int A = 0; A < _Dressing._commons[Type].Length; A++) { _Dressing._commons[Type][A] = new _Dressing._Common(); }
	}

	public class _Progress
	{
		/// <summary>
		/// A plain holder for progress values: slot_Type starts at -1 and main_Menu starts true on
		/// every new instance.
		/// </summary>
		public int expand_Id;
		public int slot_Type = -1;
		public bool main_Menu = true;
	}
}
