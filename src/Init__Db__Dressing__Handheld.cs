/*
 * Loads the handheld dressing table from a CSV file and turns each row into a
 * _Dressing.Types.Handhelds entry plus that row's shared common record. Init first hands running
 * indices to the depth, action and state constants and to the column layout, then reads the table,
 * prepares the containers and starts progress. Progress is then called repeatedly and converts one
 * batch of rows per call. Expand-menu state in _progress carries over from row to row, so rows
 * must be handled in order. Each row fills slot and sprite data, one flag per action, a pivot and
 * two state ids.
 */
using UnityEngine;

using System;

public class Init__Db__Dressing__Handheld:MyBehaviour
{
	/// <summary>
	/// Shared database helper: holds the parsed rows in db.db, the read cursor used by Progress,
	/// and the parsing and expand-menu helpers called on every row.
	/// </summary>
	public Init__Database				db;
	public Init__Db__Dressing			dressing;
	public Init__Db__Dressing__Handheld__Id
										id_;
	public Init__Db__Dressing__Handheld__State__Common
										state__Common;
	public Init__Db__Dressing__Handheld__State__Plus
										state__Plus;
	
	/// <summary>
	/// Column indices into a row of db.db, filled by Column_; every field is an index, not a cell
	/// value.
	/// </summary>
	class _Column
	{
		public int	slot_Type		= new int();
		public Expand expand		= new Expand();
			public class Expand
			{
			public int	enable		= new int();
			public int	contain		= new int();
			public int	icon		= new int();
			}
		/// <summary>
		/// Four name columns, assigned together by Orders at the start of the layout, before
		/// slot_Type.
		/// </summary>
		public int[]	names		= new int[4];
		public int	price			= new int();
		public int	data_Name		= new int();
		public Slot	slot			= new Slot();
			public class Slot
			{
			public int	sprite_Name		= new int();
			public int	size			= new int();
			public int	angle			= new int();
			public Scale	scale		= new Scale();
				public class Scale
				{
				public int	x			= new int();
				public int	y			= new int();
				}
			}
		public Sprite	sprite			= new Sprite();
			public class Sprite
			{
			public int	sprite_Name			= new int();
			public int	size				= new int();
			public int	depth_Custom		= new int();
			public Trilinear	trilinear		= new Trilinear();
				public class Trilinear
				{
				public int	depth				= new int();
				public Position	position		= new Position();
					public class Position
					{
					public int	x					= new int();
					public int	y					= new int();
					}
				}
			}
		public int	action_Start	= new int();
		public Pivot	pivot		= new Pivot();
			public class Pivot
			{
			public int	x			= new int();
			public int	y			= new int();
			}
		public State	state		= new State();
			public class State
			{
			public int	common		= new int();
			public int	plus		= new int();
			}
	}
	/// <summary>
	/// Built once in Init through Column_ and only read afterwards while rows are converted.
	/// </summary>
	private	_Column		_column		= new _Column();
	/// <summary>
	/// Expand-menu bookkeeping shared by every Progress_ call: whether the main menu is open, the
	/// current expand id and the running slot-type count. It is never reset here, so a second pass
	/// over the rows would start from the state the first pass left.
	/// </summary>
	private	Init__Db__Dressing._Progress
						_progress	= new Init__Db__Dressing._Progress();
	
	/// <summary>
	/// The calls below run in a fixed order. Column_ reads _action.number, so Action_ must run
	/// before it. The containers must exist before Progress writes into them.
	/// </summary>
	public void Init()
	{
		id_.Init();
		
		// Each helper starts its counter at -1 and passes it by ref to every Order call, so the
		// order of the calls sets the values handed out.
		Trilinear_Depth();
		Action_();
		State__Tpye();
		
		// Must finish before Progress, because every cell lookup there goes through _column.
		Column_();

		// Fills db.db with the handheld table, split as CSV, using the handheld path and headline
		// entries.
		_Database.Read( ref
					db.		db,
						db._path.		dressing.handheld,
						db._headline.	dressing.handheld,
						_Database._split.csv );
		
		// Prepares the common records for the handheld type; Progress_ writes data_Name and price
		// into _commons[handheld][Id].
		dressing.Common__Container( _Dressing._type.handheld );
		// One entry per handheld id, sized by the handheld count in _Dressing._id.numbers. The
		// next loop fills every slot so Progress_ can write fields without null checks.
		_Dressing.		handhelds		= new _Dressing.Types.Handhelds[ _Dressing._id.numbers[ _Dressing._type.handheld ] ];
		for( int i=0; i<_Dressing.handhelds.Length; i++ )
			_Dressing.		handhelds[i]	= new _Dressing.Types.Handhelds();
		
		// Starts progress over the same handheld count used to size the arrays, so row ids and
		// array indices line up.
		db.	Progress__Start( _Dressing._id.numbers[ _Dressing._type.handheld ] );
	}
		/// <summary>
		/// Gives back and front their depth values; Progress_ copies one of them when a row's depth
		/// cell reads "Back" or "Front".
		/// </summary>
		void Trilinear_Depth()
		{
		int i=-1;
		Order( ref i,	ref _Dressing._handheld.	trilinear.depth.back	);
		Order( ref i,	ref _Dressing._handheld.	trilinear.depth.front	);
		}
		/// <summary>
		/// Numbers the actions in call order. Each action's index is also its offset from
		/// action_Start in the table and its index in each entry's actions array.
		/// </summary>
		void Action_()
		{
		int i=-1;
		Order( ref i,	ref _Dressing._handheld._action.	kiss				);
		Order( ref i,	ref _Dressing._handheld._action.	air_Kiss			);
		Order( ref i,	ref _Dressing._handheld._action.	hand_In_Hand		);
		Order( ref i,	ref _Dressing._handheld._action.	clapping			);
		Order( ref i,	ref _Dressing._handheld._action.	slap				);
		Order( ref i,	ref _Dressing._handheld._action.	rock_Paper_Scissors	);
		Order( ref i,	ref _Dressing._handheld._action.	fart				);
		Order( ref i,	ref _Dressing._handheld._action.	give.stand			);
		Order( ref i,	ref _Dressing._handheld._action.	give.squat			);
		Order( ref i,	ref _Dressing._handheld._action.	smell_Flower		);
		Order( ref i,	ref _Dressing._handheld._action.	drink				);
		Order( ref i,	ref _Dressing._handheld._action.	tissue				);
		Order( ref i,	ref _Dressing._handheld._action.	umberlla.close		);
		Order( ref i,	ref _Dressing._handheld._action.	umberlla.open		);
		Order( ref i,	ref _Dressing._handheld._action.	broom				);
		Order( ref i,	ref _Dressing._handheld._action.	watering			);
		Order( ref i,	ref _Dressing._handheld._action.	blow_Bubble			);
		Order( ref i,	ref _Dressing._handheld._action.	whistle				);
		Order( ref i,	ref _Dressing._handheld._action.	slash				);
		Order( ref i,	ref _Dressing._handheld._action.	gun_Shoot			);
		Order( ref i,	ref _Dressing._handheld._action.	trumpet				);
		Order( ref i,	ref _Dressing._handheld._action.	japanese_Reign_Title);
		Order( ref i,	ref _Dressing._handheld._action.	pick_Down.squat		);
		Order( ref i,	ref _Dressing._handheld._action.	pick_Down.up		);
		Order( ref i,	ref _Dressing._handheld._action.	pick_Down.on_Border	);
		// Ordered last, after every action; Column_ and Progress_ use it as the action count.
		Order( ref i,	ref _Dressing._handheld._action.	number				);
		}
		/// <summary>
		/// Numbers the state types common and plus, with number ordered last.
		/// </summary>
		void State__Tpye()
		{
		int i=-1;
		Order( ref i,	ref _Dressing._handheld.__state.type.	common		);
		Order( ref i,	ref _Dressing._handheld.__state.type.	plus		);
		Order( ref i,	ref _Dressing._handheld.__state.type.	number		);
		}
		/// <summary>
		/// Sets the column layout. Its call order must match the column order of the table header
		/// exactly.
		/// </summary>
		void Column_()
		{
		int i=-1;
		// Orders reserves the four name columns first, so slot_Type comes after them.
		Orders(ref i,	ref _column.	names				);
		Order( ref i,	ref _column.	slot_Type			);
		Order( ref i,	ref _column.	expand.enable		);
		Order( ref i,	ref _column.	expand.contain		);
		Order( ref i,	ref _column.	expand.icon			);
		Order( ref i,	ref _column.	price				);
		Order( ref i,	ref _column.	data_Name			);
		Order( ref i,	ref _column.	slot.sprite_Name	);
		Order( ref i,	ref _column.	slot.size			);
		Order( ref i,	ref _column.	slot.angle			);
		Order( ref i,	ref _column.	slot.scale.x		);
		Order( ref i,	ref _column.	slot.scale.y		);
		Order( ref i,	ref _column.	sprite.sprite_Name	);
		Order( ref i,	ref _column.	sprite.size			);
		Order( ref i,	ref _column.	sprite.depth_Custom	);
		Order( ref i,	ref _column.	sprite.trilinear.position.x	);
		Order( ref i,	ref _column.	sprite.trilinear.position.y	);
		Order( ref i,	ref _column.	sprite.trilinear.depth	);
		Order( ref i,	ref _column.	action_Start		);
		// Moves past the per-action columns: action_Start names the first, and this adds
		// action.number minus one so the next Order lands right after the last. With 25 actions
		// starting at column 21, pivot.x becomes column 46. Adding or removing an action in
		// Action_ shifts every later column, so the table's layout must change with it.
		i +=		_Dressing._handheld._action.number -1;
		Order( ref i,	ref _column.	pivot.x				);
		Order( ref i,	ref _column.	pivot.y				);
		Order( ref i,	ref _column.	state.common		);
		Order( ref i,	ref _column.	state.plus			);
		}
		
		/// <summary>
		/// Converts at most per_Frame rows per call, starting at db.progress. The loop stops early
		/// once db.Progress__Check_Length reports true.
		/// </summary>
		public void Progress()
		{
		int i	= db.				progress;
		for( int end=i+db.	_progress.		per_Frame; i<end; i++ )
			{
			Progress_( i );	if( db.Progress__Check_Length() )
				break;
			}
		}
		/// <summary>
		/// Converts one row into its handheld entry and common record. The expand calls at the top
		/// depend on _progress from the previous rows.
		/// </summary>
		void Progress_( int Id )
		{
		// A true slot_Type cell starts a new slot group: the open expand group is closed first,
		// then the slot-type count goes up, so the expand start below sees the new count.
		if( db.	Term_True( db.db[ Id ][ _column.slot_Type ] ) )
			{
			Progress__Check__Expand__End( Id );
			_progress.slot_Type++;
			}
		
		// While the main menu is open, each row starts a check. Otherwise a row whose expand is
		// enabled, or which is not contained, closes the open group and starts a new one. A
		// contained row without enable only adds its icon to the current group.
		if( _progress.main_Menu ) Progress__Check__Expand__Start( Id );
		else
		if(	db.	Term_True( db.db[ Id ][ _column.expand.enable				] )
		||	!	db.	Term_True( db.db[ Id ][ _column.expand.contain		] ) )
			{
			Progress__Check__Expand__End( Id );
			Progress__Check__Expand__Start( Id ); }
		else	Progress__Check__Expand__Icon( Id );
		
		// Runs for every row after the branch above, with the possibly updated expand id.
		db.	Expand__Check__Last( ref _progress.	main_Menu,
								Id,
								_Dressing._type.	handheld,	_progress.	expand_Id );
		
		float x=0f;
		float y=0f;
		// The data name and price go to the shared common record; the rest of the row goes to the
		// handheld entry.
		Set( ref _Dressing._commons[ _Dressing._type.handheld ][ Id ].	data_Name,	db.db[ Id ][ _column.data_Name ] );
		db.Price_Set( db.db[ Id ][ _column.price ],	ref _Dressing._commons[ _Dressing._type.handheld ][ Id ].	price );
		
		Set( ref _Dressing.		handhelds[ Id ].	slot.sprite_Name,		db.db[ Id ][ _column.slot.sprite_Name ] );
		// If the cell does not parse, TryParse writes 0 into the target; the same holds for angle
		// and sprite size.
		int.TryParse(			db.db[ Id ][ _column.slot.size ],			out _Dressing.		handhelds[ Id ].	slot.size );
		float.TryParse(			db.db[ Id ][ _column.slot.angle ],			out _Dressing.		handhelds[ Id ].	slot.angle );
		// Reads the scale from the two scale columns of this row.
		db.Vector2_Set( ref		_Dressing.	handhelds[ Id ].slot.scale,	Id,	_column.slot.scale.x,	_column.slot.scale.y );
		
		Set( ref _Dressing.handhelds[ Id ].	sprite.sprite_Name,	db.db[ Id ][ _column.sprite.sprite_Name ] );
		int.TryParse(		db.db[ Id ][ _column.sprite.size ],		out _Dressing.	handhelds[ Id ].	sprite.size );
		db.Bool_Set( ref	_Dressing.handhelds[ Id ].	sprite.depth_Custom,	db.db[ Id ][ _column.sprite.depth_Custom ] );
		// The position is set only when both cells hold a value. If either is an underline, the
		// entry keeps its existing position.
		if(		db.db[ Id ][ _column.sprite.trilinear.position.x ] != MyBehaviour.str_Underline
		&&		db.db[ Id ][ _column.sprite.trilinear.position.y ] != MyBehaviour.str_Underline )
			{
			x	= MyBehaviour.String__To__Float(	db.db[ Id ][ _column.sprite.trilinear.position.x ] );
			y	= MyBehaviour.String__To__Float(	db.db[ Id ][ _column.sprite.trilinear.position.y ] );
			Set( ref _Dressing.handhelds[ Id ].sprite.trilinear.	position,	new Vector2( x, y ) );
			}
		// Only the exact strings "Back" and "Front" set a depth. Any other text, like the
		// underline, leaves the depth unchanged.
		if( db.db[ Id ][ _column.sprite.trilinear.depth ] != MyBehaviour.str_Underline )
			{
			if(		db.db[ Id ][ _column.sprite.trilinear.depth ] == "Back" )
					Set( ref _Dressing.handhelds[ Id ].	sprite.trilinear.depth,	_Dressing._handheld.trilinear.depth.back );
			else if(db.db[ Id ][ _column.sprite.trilinear.depth ] == "Front" )
					Set( ref _Dressing.handhelds[ Id ].	sprite.trilinear.depth,	_Dressing._handheld.trilinear.depth.front );
			}
		
		// A fresh array per row, one flag per action.
		_Dressing.handhelds[ Id ].actions	= new bool[ _Dressing._handheld._action.number ];
		for( int i=0; i<_Dressing._handheld._action.number; i++ )
			Progress__Action( Id, i );
		
		// Unlike the trilinear position, the pivot has no underline check and is always converted.
		x	= MyBehaviour.String__To__Float(	db.db[ Id ][ _column.pivot.x ] );
		y	= MyBehaviour.String__To__Float(	db.db[ Id ][ _column.pivot.y ] );
		Set( ref _Dressing.handhelds[ Id ].pivot.position, new Vector2( x, y ) );
		
		// The || chain stops at the first label that matches the common-state cell, and the empty
		// body only forces it to be evaluated. If no label matches, state.common keeps its
		// previous value.
		if( !( Term__Progress__State__Common( Id, "Empty",					_Dressing._id._handheld.state.common.empty				)
		||		Term__Progress__State__Common( Id, "Flower",				_Dressing._id._handheld.state.common.flower				)
		||		Term__Progress__State__Common( Id, "Torch",					_Dressing._id._handheld.state.common.torch				)
		||		Term__Progress__State__Common( Id, "Cup__Mug",				_Dressing._id._handheld.state.common.cup.mug			)
		||		Term__Progress__State__Common( Id, "Cup__Tea",				_Dressing._id._handheld.state.common.cup.tea			)
		||		Term__Progress__State__Common( Id, "Cup__Eastern",			_Dressing._id._handheld.state.common.cup.eastern		)
		||		Term__Progress__State__Common( Id, "Cup__Glass_Long",		_Dressing._id._handheld.state.common.cup.glass_Long		)
		||		Term__Progress__State__Common( Id, "Cup__Beer",				_Dressing._id._handheld.state.common.cup.beer			)
		||		Term__Progress__State__Common( Id, "Cup__Glass_Wine",		_Dressing._id._handheld.state.common.cup.glass_Wine		)
		||		Term__Progress__State__Common( Id, "Carton_Rectangle",		_Dressing._id._handheld.state.common.carton_Rectangle	)
		||		Term__Progress__State__Common( Id, "Bottle_Wine",			_Dressing._id._handheld.state.common.bottle_Wine		)
		||		Term__Progress__State__Common( Id, "Tissue",				_Dressing._id._handheld.state.common.tissue				)
		||		Term__Progress__State__Common( Id, "Umberlla__Close",		_Dressing._id._handheld.state.common.umberlla.close		)
		||		Term__Progress__State__Common( Id, "Umberlla__Open",		_Dressing._id._handheld.state.common.umberlla.open		)
		||		Term__Progress__State__Common( Id, "Broom",					_Dressing._id._handheld.state.common.broom				)
		||		Term__Progress__State__Common( Id, "Watering_Can",			_Dressing._id._handheld.state.common.watering_Can		)
		||		Term__Progress__State__Common( Id, "Bottle_Bubble",			_Dressing._id._handheld.state.common.bottle_Bubble		)
		||		Term__Progress__State__Common( Id, "Whistle",				_Dressing._id._handheld.state.common.whistle			)
		||		Term__Progress__State__Common( Id, "Trumpet",				_Dressing._id._handheld.state.common.trumpet			)
		||		Term__Progress__State__Common( Id, "Light_Saber",			_Dressing._id._handheld.state.common.light_Saber		)
		||		Term__Progress__State__Common( Id, "Laser_Gun",				_Dressing._id._handheld.state.common.laser_Gun		)
		||		Term__Progress__State__Common( Id, "Japanese_Reign_Title",	_Dressing._id._handheld.state.common.japanese_Reign_Title	)) ){}
		// Same lookup for the plus-state cell, with its own label list ("Flower__Single",
		// "Flower__Step", "Rose" in place of "Flower" and "Torch").
		if( !( Term__Progress__State__Plus( Id, "Empty",					_Dressing._id._handheld.state.plus.empty			)
		||		Term__Progress__State__Plus( Id, "Flower__Single",			_Dressing._id._handheld.state.plus.flower.single	)
		||		Term__Progress__State__Plus( Id, "Flower__Step",			_Dressing._id._handheld.state.plus.flower.step		)
		||		Term__Progress__State__Plus( Id, "Rose",					_Dressing._id._handheld.state.plus.rose				)
		||		Term__Progress__State__Plus( Id, "Cup__Mug",				_Dressing._id._handheld.state.plus.cup.mug			)
		||		Term__Progress__State__Plus( Id, "Cup__Tea",				_Dressing._id._handheld.state.plus.cup.tea			)
		||		Term__Progress__State__Plus( Id, "Cup__Eastern",			_Dressing._id._handheld.state.plus.cup.eastern		)
		||		Term__Progress__State__Plus( Id, "Cup__Glass_Long",			_Dressing._id._handheld.state.plus.cup.glass_Long	)
		||		Term__Progress__State__Plus( Id, "Cup__Beer",				_Dressing._id._handheld.state.plus.cup.beer			)
		||		Term__Progress__State__Plus( Id, "Cup__Glass_Wine",			_Dressing._id._handheld.state.plus.cup.glass_Wine	)
		||		Term__Progress__State__Plus( Id, "Carton_Rectangle",		_Dressing._id._handheld.state.plus.carton_Rectangle	)
		||		Term__Progress__State__Plus( Id, "Bottle_Wine",				_Dressing._id._handheld.state.plus.bottle_Wine		)
		||		Term__Progress__State__Plus( Id, "Tissue",					_Dressing._id._handheld.state.plus.tissue			)
		||		Term__Progress__State__Plus( Id, "Umberlla__Close",			_Dressing._id._handheld.state.plus.umberlla.close	)
		||		Term__Progress__State__Plus( Id, "Umberlla__Open",			_Dressing._id._handheld.state.plus.umberlla.open	)
		||		Term__Progress__State__Plus( Id, "Broom",					_Dressing._id._handheld.state.plus.broom			)
		||		Term__Progress__State__Plus( Id, "Watering_Can",			_Dressing._id._handheld.state.plus.watering_Can		)
		||		Term__Progress__State__Plus( Id, "Bottle_Bubble",			_Dressing._id._handheld.state.plus.bottle_Bubble	)
		||		Term__Progress__State__Plus( Id, "Whistle",					_Dressing._id._handheld.state.plus.whistle			)
		||		Term__Progress__State__Plus( Id, "Trumpet",					_Dressing._id._handheld.state.plus.trumpet			)
		||		Term__Progress__State__Plus( Id, "Light_Saber",				_Dressing._id._handheld.state.plus.light_Saber		)
		||		Term__Progress__State__Plus( Id, "Laser_Gun",				_Dressing._id._handheld.state.plus.laser_Gun		)
		||		Term__Progress__State__Plus( Id, "Japanese_Reign_Title",	_Dressing._id._handheld.state.plus.japanese_Reign_Title	)) ){}
		}
		/// <summary>
		/// The flag comes from column action_Start + Action_Id. With action_Start at 21, action 3
		/// reads column 24.
		/// </summary>
		void Progress__Action( int Id, int Action_Id )
		{
		db.	Bool_Set( ref _Dressing.handhelds[ Id ].actions[ Action_Id ],
						db.db[ Id ][ _column.action_Start + Action_Id ] );
		}
		/// <summary>
		/// Compares the whole cell with String, including case. On a match it stores State and
		/// returns true, which ends the calling || chain.
		/// </summary>
		bool Term__Progress__State__Common( int Id, string String, int State )
		{
		if( db.db[ Id ][ _column.state.common ] == String )
			{
			Set( ref _Dressing.handhelds[ Id ].	state.common,	State );
			return	true;
			}
		return false;
		}
		/// <summary>
		/// Same as the common-state match, but reads the plus-state column and writes state.plus.
		/// </summary>
		bool Term__Progress__State__Plus( int Id, string String, int State )
		{
		if( db.db[ Id ][ _column.state.plus ] == String )
			{
			Set( ref _Dressing.handhelds[ Id ].	state.plus,	State );
			return	true;
			}
		return false;
		}
		
	/// <summary>
	/// Starts an expand group from this row, passing the enable column, the running slot-type count
	/// and the shared menu state so they can be updated.
	/// </summary>
	void Progress__Check__Expand__Start( int Id )
		{
		db.	Expand__Check__Start( _Dressing._type.handheld,	Id,	_column.expand.enable,
									ref _progress.	main_Menu,
									ref _progress.	expand_Id,
										_progress.	slot_Type );
		}
	/// <summary>
	/// Closes the current expand group for the handheld type using the shared menu state.
	/// </summary>
	void Progress__Check__Expand__End( int Id )
		{
		db.	Expand__Check__End( ref _progress.		main_Menu,
								Id,
								_Dressing._type.	handheld,	_progress.	expand_Id );
		}
	/// <summary>
	/// Adds this row to the current expand group, using its contain and icon columns.
	/// </summary>
	void Progress__Check__Expand__Icon( int Id )
		{
		db.	Expand__Check__Icon( _Dressing._type.handheld, _progress.expand_Id, Id,	_column.expand.contain,	_column.expand.icon );
		}
}
