/*
 * Picks the sprite for tourist-train tiles (station, track and stop) from the tile id and from
 * which neighbouring tiles are also tourist-train tiles. _Set routes each id to one handler. Each
 * handler sets up the shared ts helper, raises left and right neighbour flags in ts.tp.term, sets
 * a sprite name and ends with ts._Sprite_Refresh. For track tiles, the four term flags are matched
 * against sixteen patterns. The matching pattern appends a suffix to the name and stores its
 * Init-assigned index in the tile's toggle.state; until Init runs, every index is 0.
 */
using UnityEngine;

public class Tile_Sprite__Tourist_Train : MyBehaviour
{
	public Manager mag;
	/// <summary>
	/// Shared sprite helper. Its tp.term flags and the name it builds are state carried between the
	/// calls each handler makes, so the order of those calls matters.
	/// </summary>
	public Tile_Sprite__Manager ts;
	
	public _Tourist_Train _tourist_Train = new _Tourist_Train();
	public class _Tourist_Train
	{
		public readonly string sprite_Name = "Tile_Tourist_Train";
		public Sprite_Names sprite_Names = new Sprite_Names(); public class Sprite_Names
		{
			public readonly string station = "Tile_Tourist_Train_Station";
			public readonly string track = "Tile_Tourist_Train_Track";
			public readonly string stop = "Tile_Tourist_Train_Stop";
		}
		
		/// <summary>
		/// Holds one index for each of the sixteen combinations of top, bottom, left and right
		/// neighbour flags. All are 0 until Init numbers them 0 through 15.
		/// </summary>
		public Track track = new Track(); public class Track
		{
			public int single;
			public int middle;
			public int top;
			public int bottom;
			public int left;
			public int right;
			public int top_Bottom;
			public int top_Left;
			public int top_Right;
			public int bottom_Left;
			public int bottom_Right;
			public int left_Right;
			public int top_Bottom_Left;
			public int top_Bottom_Right;
			public int top_Left_Right;
			public int bottom_Left_Right;
		}
	}

	/// <summary>
	/// Any id that is not a tourist-train id falls through to a plain refresh, so the sprite is
	/// redrawn with no name or flag changes made here.
	/// </summary>
	public void _Set(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
	{
		if (Id == _Tile.id.tourist_Train.station)
		{
			Tourist_Train__Station(Tiles, Depth, X, Y, I, J, Id);
		
		} else if (Id == _Tile.id.tourist_Train.track) {
			Tourist_Train__Track(Tiles, Depth, X, Y, I, J, Id);
		
		} else if (Id == _Tile.id.tourist_Train.stop) {
			Tourist_Train__Stop(Tiles, Depth, X, Y, I, J, Id);
		
		} else ts._Sprite_Refresh();
	}
	
	public void Init()
	{
		// Assigns the sixteen track shapes consecutive indices in the order listed, starting from
		// the value after -1 (single gets 0, as Order increments before assigning). These indices
		// are stored as the tile's toggle state, so reordering these lines changes what saved
		// track states mean.
		int order = -1;				Order(ref order, ref _tourist_Train.track.single);
			Order(ref order, ref _tourist_Train.track.middle);
			Order(ref order, ref _tourist_Train.track.top);
			Order(ref order, ref _tourist_Train.track.bottom);
			Order(ref order, ref _tourist_Train.track.left);
			Order(ref order, ref _tourist_Train.track.right);
			Order(ref order, ref _tourist_Train.track.top_Bottom);
			Order(ref order, ref _tourist_Train.track.top_Left);
			Order(ref order, ref _tourist_Train.track.top_Right);
			Order(ref order, ref _tourist_Train.track.bottom_Left);
			Order(ref order, ref _tourist_Train.track.bottom_Right);
			Order(ref order, ref _tourist_Train.track.left_Right);
			Order(ref order, ref _tourist_Train.track.top_Bottom_Left);
			Order(ref order, ref _tourist_Train.track.top_Bottom_Right);
			Order(ref order, ref _tourist_Train.track.top_Left_Right);
			Order(ref order, ref _tourist_Train.track.bottom_Left_Right);
	}

	/// <summary>
	/// Returns true for any of the three tourist-train ids, so station, track and stop tiles all
	/// count as connected to one another.
	/// </summary>
	bool Term__Tourist_Train(int Id)
	{
		if (
			Id == _Tile.id.tourist_Train.station
			|| Id == _Tile.id.tourist_Train.track
			|| Id == _Tile.id.tourist_Train.stop
		)
		{
			return true;
		
		}; return false;
	}
	
	/// <summary>
	/// Reads the tiles in row Y and layer Depth at the columns held in ts.tp.loop.x_Left._1 and
	/// x_Right._1 (Tiles is indexed [x, y, depth]). It raises the left or right term flag when that
	/// tile is a tourist-train tile. It only ever sets flags to true, so a flag already true from
	/// earlier ts calls stays true.
	/// </summary>
	void Tourist_Train__Check(Tile__Manager.Tile[,,] Tiles, int Depth, int Y)
	{int _Id = Tiles[ts.tp.loop.x_Left._1, Y, Depth].id;
		if (Term__Tourist_Train(_Id))
		{
			True(ref ts.tp.term[ts.tp.x_Left]);
		}
		
		// _Id is reused to hold the id of the right-hand neighbour.
		Set(ref _Id, Tiles[ts.tp.loop.x_Right._1, Y, Depth].id);
		if (Term__Tourist_Train(_Id))
		{
			True(ref ts.tp.term[ts.tp.x_Right]);
		}
	}
	
	void Tourist_Train__Station(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
	{
		ts.Same__Container__Slot__Horizontal();
		ts.Horizontal__Loop__Tile(X, Id);
		
		
		#region Check
		Tourist_Train__Check(Tiles, Depth, Y);
		
		#endregion
		
		
		// The station tile's own toggle state chooses the sprite: 0 gives the station sprite, and
		// any other value gives the stop sprite.
		if (Tiles[X, Y, Depth].toggle.state == 0)
		{
			ts._Set_Sprite_Name(_tourist_Train.sprite_Names.station);
		
		} else ts._Set_Sprite_Name(_tourist_Train.sprite_Names.stop);
		
		ts.name.Direction_Horizontal();
		ts._Sprite_Refresh();
	}
	
	void Tourist_Train__Track(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
	{
		// Unlike station and stop, track uses the omni slot and also runs ts.Check_Same_Vertical
		// before the horizontal check. That check can only add left and right flags.
		ts.Same__Container__Slot__Omni();
		ts.Horizontal__Loop__Tile(X, Id);
		ts.Check_Same_Vertical(Tiles, Depth, X, Y, Id);
		
		
		#region Check
		Tourist_Train__Check(Tiles, Depth, Y);
		
		#endregion
		
		
		// The base name is set first so that the matched pattern's suffix is appended to it.
		ts._Set_Sprite_Name(_tourist_Train.sprite_Names.track);
		
		// The sixteen patterns cover every combination of the four flags once, so exactly one
		// branch matches; the empty bodies just end the chain. Example: with only the top and left
		// flags set, the first seven tests fail and top_Left matches. It appends str_Top +
		// str_Left and stores index 7 in toggle.state.
		if (
			Term__Tourist_Train__Track__Sprite(
				Tiles, Depth, X, Y,
				false, false, false, false, str_Single, _tourist_Train.track.single
			)
		)
		{
		
		} else if (
			Term__Tourist_Train__Track__Sprite(
				Tiles, Depth, X, Y,
				true, true, true, true, str_Middle, _tourist_Train.track.middle
			)
		)
		{
		
		} else if (
			Term__Tourist_Train__Track__Sprite(
				Tiles, Depth, X, Y,
				true, false, false, false, str_Top, _tourist_Train.track.top
			)
		)
		{
		
		} else if (
			Term__Tourist_Train__Track__Sprite(
				Tiles, Depth, X, Y,
				false, true, false, false, str_Bottom, _tourist_Train.track.bottom
			)
		)
		{
		
		} else if (
			Term__Tourist_Train__Track__Sprite(
				Tiles, Depth, X, Y,
				false, false, true, false, str_Left, _tourist_Train.track.left
			)
		)
		{
		
		} else if (
			Term__Tourist_Train__Track__Sprite(
				Tiles, Depth, X, Y,
				false, false, false, true, str_Right, _tourist_Train.track.right
			)
		)
		{
		
		} else if (
			Term__Tourist_Train__Track__Sprite(
				Tiles, Depth, X, Y,
				true, true, false, false, (str_Top +str_Bottom), _tourist_Train.track.top_Bottom
			)
		)
		{
		
		} else if (
			Term__Tourist_Train__Track__Sprite(
				Tiles, Depth, X, Y,
				true, false, true, false, (str_Top + str_Left), _tourist_Train.track.top_Left
			)
		)
		{
		
		} else if (
			Term__Tourist_Train__Track__Sprite(
				Tiles, Depth, X, Y,
				true, false, false, true, (str_Top +str_Right), _tourist_Train.track.top_Right
			)
		)
		{
		
		} else if (
			Term__Tourist_Train__Track__Sprite(
				Tiles, Depth, X, Y,
				false, true, true, false, (str_Bottom + str_Left), _tourist_Train.track.bottom_Left
			)
		)
		{
		
		} else if (
			Term__Tourist_Train__Track__Sprite(
				Tiles, Depth, X, Y,
				false, true, false, true, (str_Bottom + str_Right), _tourist_Train.track.bottom_Right
			)
		)
		{
		
		} else if (
			Term__Tourist_Train__Track__Sprite(
				Tiles, Depth, X, Y,
				false, false, true, true, (str_Left + str_Right), _tourist_Train.track.left_Right
			)
		)
		{
		
		} else if (
			Term__Tourist_Train__Track__Sprite(
				Tiles, Depth, X, Y,
				true, true, true, false, (str_Top + str_Bottom + str_Left), _tourist_Train.track.top_Bottom_Left
			)
		)
		{
		
		} else if (
			Term__Tourist_Train__Track__Sprite(
				Tiles, Depth, X, Y,
				true, true, false, true, (str_Top + str_Bottom + str_Right), _tourist_Train.track.top_Bottom_Right
			)
		)
		{
		
		} else if (
			Term__Tourist_Train__Track__Sprite(
				Tiles, Depth, X, Y,
				true, false, true, true, (str_Top + str_Left + str_Right), _tourist_Train.track.top_Left_Right
			)
		)
		{
		
		} else if (
			Term__Tourist_Train__Track__Sprite(
				Tiles, Depth, X, Y,
				false, true, true, true, (str_Bottom + str_Left + str_Right), _tourist_Train.track.bottom_Left_Right
			)
		)
		{}
		
		
		ts._Sprite_Refresh();
	}

	/// <summary>
	/// Succeeds only when all four flags match exactly, not a subset. For example, with top, bottom
	/// and left set, the top-only pattern fails because bottom and left differ. On success it adds
	/// String to the name ts is building and overwrites the tile's toggle state with Toggle_State.
	/// </summary>
	bool Term__Tourist_Train__Track__Sprite(
		Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y,
		bool Term_Top, bool Term_Bottom, bool Term_Left, bool Term_Right,
		string String, int Toggle_State
	)
	{
		if (
			ts.tp.term[ts.tp.y_Top] == Term_Top
			&& ts.tp.term[ts.tp.y_Bottom] == Term_Bottom
			&& ts.tp.term[ts.tp.x_Left] == Term_Left
			&& ts.tp.term[ts.tp.x_Right] == Term_Right
		)
		{
			ts._String_Add(String);
			Set(ref Tiles[X, Y, Depth].toggle.state, Toggle_State);
			
			return true;
		
		}; return false;
	}
	
	/// <summary>
	/// Takes the same steps as the station handler, except the sprite is always the stop sprite,
	/// whatever the tile's toggle state.
	/// </summary>
	void Tourist_Train__Stop(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
	{
		ts.Same__Container__Slot__Horizontal();
		ts.Horizontal__Loop__Tile(X, Id);
		
		
		#region Check
		Tourist_Train__Check(Tiles, Depth, Y);
		
		#endregion
		
		
		ts._Set_Sprite_Name(_tourist_Train.sprite_Names.stop);
		ts.name.Direction_Horizontal();
		ts._Sprite_Refresh();
	}
}
