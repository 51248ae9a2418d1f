/*
 * Builds the sprites for garden tiles: mailboxes, potted flowers and roses, coat hanger poles,
 * lines, and hangers carrying clothes or a quilt. It also provides id tests for watering cans.
 * _Set is the entry point. It runs Term__ predicates in a fixed order and gives the id to the
 * first matching builder; an id that matches none gets ts._Sprite_Refresh( 0 ). Each builder
 * resets a multi-sprite tile through ts, builds sprite names by appending string parts, refreshes,
 * tints, then shifts positions. World variants first read neighbouring Tiles cells to set the
 * ts.tp.term and ts.tp.is_Joint flags, which the shared __Set methods then read. __Slot variants
 * call __Set without those neighbour reads.
 */
using UnityEngine;

/// <summary>
/// One component handles every garden tile family. Nearly all sprite work is forwarded to ts, and
/// some flags on ts stay set from one call to the next. Builders share that state, so a __Set
/// method expects the caller to have prepared the flags it reads.
/// </summary>
public class Tile_Sprite__Home__Garden : MyBehaviour
{

	/// <summary>
	/// Used only by the pole code, to test whether a row lies inside the world and to set a cell's
	/// collider.
	/// </summary>
	public Manager mag;
	/// <summary>
	/// Target of every sprite name, colour, position and refresh call. It also holds the neighbour
	/// flags (tp.term, tp.is_Joint) that the check methods write and the __Set methods read. It
	/// must be assigned before _Set or any __Slot method runs.
	/// </summary>
	public Tile_Sprite__Manager ts;

	/// <summary>
	/// Mailbox passes this base name to Tile_Reset_Multi for all three sprites, then appends a
	/// different suffix to each one.
	/// </summary>
	public _Mailbox _mailbox = new _Mailbox();
	public class _Mailbox
	{
		public readonly string sprite_Name = "Tile_Mailbox";
	}

	/// <summary>
	/// Constants for Potting__Set: the pot sprite's base name and the vertical offset applied to
	/// the plant sprite.
	/// </summary>
	public _Potting _potting = new _Potting();
	public class _Potting
	{
		public readonly string sprite_Name = "Tile_Potting_Pot";
		/// <summary>
		/// Passed to PosAddY for sprite 0 (the flower or rose), which moves the plant 3 units on Y
		/// relative to the pot sprite at index 1.
		/// </summary>
		public readonly int combine_Position_Y = 3;
	}

	/// <summary>
	/// The first predicate that returns true decides the builder, so the order of the branches
	/// matters if id groups ever overlap. Mailbox and Coat_Hanger__Line take only the id. The other
	/// builders also receive the grid and coordinates so they can read neighbours or write collider
	/// and effect data. Depth selects the layer of Tiles that the pole code reads.
	/// </summary>
	public void _Set( Tile__Manager.Tile[,,] Tiles , int Depth , int X , int Y , int I , int J , int Id )
	{
		// Watering can ids have predicates below but no branch here, so they reach the final else
		// and get a plain ts._Sprite_Refresh( 0 ).
		if( Term__Mailbox( Id ) ){ Mailbox( Id ); }
		else if( Term__Potting( Id ) ){ Potting( Tiles , Depth , X , Y , I , J , Id ); }

		else if( Term__Coat_Hanger__Pole( Id ) ){ Coat_Hanger__Pole( Tiles , Depth , X , Y , I , J , Id ); }
		else if( Term__Coat_Hanger__Line( Id ) ){ Coat_Hanger__Line( Id ); }
		else if( Term__Coat_Hanger__Empty( Id ) ){ Coat_Hanger__Empty( Tiles , Depth , X , Y , I , J , Id ); }
		else if( Term__Coat_Hanger__Shirt( Id ) ){ Coat_Hanger__Shirt( Tiles , Depth , X , Y , I , J , Id ); }
		else if( Term__Coat_Hanger__Trousers( Id ) ){ Coat_Hanger__Trousers( Tiles , Depth , X , Y , I , J , Id ); }
		else if( Term__Coat_Hanger__Shorts( Id ) ){ Coat_Hanger__Shorts( Tiles , Depth , X , Y , I , J , Id ); }
		else if( Term__Coat_Hanger__Dress( Id ) ){ Coat_Hanger__Dress( Tiles , Depth , X , Y , I , J , Id ); }
		else if( Term__Coat_Hanger__Overalls( Id ) ){ Coat_Hanger__Overalls( Tiles , Depth , X , Y , I , J , Id ); }
		else if( Term__Coat_Hanger__Waistcoat( Id ) ){ Coat_Hanger__Waistcoat( Tiles , Depth , X , Y , I , J , Id ); }
		else if( Term__Coat_Hanger__Panties( Id ) ){ Coat_Hanger__Panties( Tiles , Depth , X , Y , I , J , Id ); }
		else if( Term__Coat_Hanger__Bra( Id ) ){ Coat_Hanger__Bra( Tiles , Depth , X , Y , I , J , Id ); }
		else if( Term__Coat_Hanger__Socks( Id ) ){ Coat_Hanger__Socks( Tiles , Depth , X , Y , I , J , Id ); }
		else if( Term__Coat_Hanger__Towel( Id ) ){ Coat_Hanger__Towel( Tiles , Depth , X , Y , I , J , Id ); }
		else if( Term__Coat_Hanger__Quilt( Id ) ){ Coat_Hanger__Quilt( Tiles , Depth , X , Y , I , J , Id ); }

		else{ ts._Sprite_Refresh( 0 ); }
	}

	/// <summary>
	/// True for a mailbox of either facing. Right-facing ids live under mailbox.right, left-facing
	/// ids under hide.mailbox.left, and Mailbox mirrors only the right-facing group.
	/// </summary>
	public bool Term__Mailbox( int Id )
	{
		if( Term__Mailbox__Right( Id ) || Term__Mailbox__Left( Id ) ){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Tests the right-facing group with Inside_Equal, bounded by brown_B.red and black.black.
	/// These are the ids of the first and last body/top colour pairs, so the right-hand ids must
	/// stay between these two bounds.
	/// </summary>
	private bool Term__Mailbox__Right( int Id )
	{
		if( Id.Inside_Equal
		( 
			_Tile.id.home.garden.mailbox.right.brown_B.red ,
			_Tile.id.home.garden.mailbox.right.black.black
		) ){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Same bounds as the right-facing test, taken from the hide.mailbox.left branch.
	/// </summary>
	private bool Term__Mailbox__Left( int Id )
	{
		if( Id.Inside_Equal
		( 
			_Tile.id.home.garden.hide.mailbox.left.brown_B.red ,
			_Tile.id.home.garden.hide.mailbox.left.black.black
		) ){ return( true ); }
		return( false );
	}

	/// <summary>
	/// Picks the brown_B body colour on either side, bounded by that body's red and black top ids.
	/// The white and black body tests below use the same pattern with their own bounds.
	/// </summary>
	private bool Term__Mailbox__Bottom__Brown_B( int Id )
	{
		if
		( 
			Id.Inside_Equal( _Tile.id.home.garden.mailbox.right.brown_B.red , _Tile.id.home.garden.mailbox.right.brown_B.black ) ||
			Id.Inside_Equal( _Tile.id.home.garden.hide.mailbox.left.brown_B.red , _Tile.id.home.garden.hide.mailbox.left.brown_B.black )
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// The white body group for both facings. Mailbox tints sprite 0 with _Palette.white when this
	/// matches.
	/// </summary>
	private bool Term__Mailbox__Bottom__White( int Id )
	{
		if
		( 
			Id.Inside_Equal( _Tile.id.home.garden.mailbox.right.white.red , _Tile.id.home.garden.mailbox.right.white.black ) ||
			Id.Inside_Equal( _Tile.id.home.garden.hide.mailbox.left.white.red , _Tile.id.home.garden.hide.mailbox.left.white.black )
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// The black body group for both facings. Mailbox tints it with _Palette._grey._85 and not with
	/// a pure black.
	/// </summary>
	private bool Term__Mailbox__Bottom__Black( int Id )
	{
		if
		( 
			Id.Inside_Equal( _Tile.id.home.garden.mailbox.right.black.red , _Tile.id.home.garden.mailbox.right.black.black ) ||
			Id.Inside_Equal( _Tile.id.home.garden.hide.mailbox.left.black.red , _Tile.id.home.garden.hide.mailbox.left.black.black )
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// The top colour sits at the innermost level of the id path, so ids sharing a top colour are
	/// not adjacent. Each one is listed by exact equality: three body colours times two facings
	/// gives six ids for each top colour.
	/// </summary>
	public bool Term__Mailbox__Top__Red( int Id )
	{
		if(
			Id == _Tile.id.home.garden.mailbox.right.brown_B.red ||
			Id == _Tile.id.home.garden.mailbox.right.white.red ||
			Id == _Tile.id.home.garden.mailbox.right.black.red ||
			Id == _Tile.id.home.garden.hide.mailbox.left.brown_B.red ||
			Id == _Tile.id.home.garden.hide.mailbox.left.white.red ||
			Id == _Tile.id.home.garden.hide.mailbox.left.black.red
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Six ids share the orange_A top. Mailbox tints these with _Palette._orange.a._3.
	/// </summary>
	public bool Term__Mailbox__Top__Orange_A( int Id )
	{
		if(
			Id == _Tile.id.home.garden.mailbox.right.brown_B.orange_A ||
			Id == _Tile.id.home.garden.mailbox.right.white.orange_A ||
			Id == _Tile.id.home.garden.mailbox.right.black.orange_A ||
			Id == _Tile.id.home.garden.hide.mailbox.left.brown_B.orange_A ||
			Id == _Tile.id.home.garden.hide.mailbox.left.white.orange_A ||
			Id == _Tile.id.home.garden.hide.mailbox.left.black.orange_A
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Six ids with the green_B top. Mailbox tints these with _Palette._green.b._3_5.
	/// </summary>
	public bool Term__Mailbox__Top__Green_B( int Id )
	{
		if(
			Id == _Tile.id.home.garden.mailbox.right.brown_B.green_B ||
			Id == _Tile.id.home.garden.mailbox.right.white.green_B ||
			Id == _Tile.id.home.garden.mailbox.right.black.green_B ||
			Id == _Tile.id.home.garden.hide.mailbox.left.brown_B.green_B ||
			Id == _Tile.id.home.garden.hide.mailbox.left.white.green_B ||
			Id == _Tile.id.home.garden.hide.mailbox.left.black.green_B
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Six ids with the blue_B top, tinted _Palette._blue.b._3 in Mailbox.
	/// </summary>
	public bool Term__Mailbox__Top__Blue_B( int Id )
	{
		if(
			Id == _Tile.id.home.garden.mailbox.right.brown_B.blue_B ||
			Id == _Tile.id.home.garden.mailbox.right.white.blue_B ||
			Id == _Tile.id.home.garden.mailbox.right.black.blue_B ||
			Id == _Tile.id.home.garden.hide.mailbox.left.brown_B.blue_B ||
			Id == _Tile.id.home.garden.hide.mailbox.left.white.blue_B ||
			Id == _Tile.id.home.garden.hide.mailbox.left.black.blue_B
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Six ids with the purple_B top, tinted _Palette._purple.b._2_5 in Mailbox.
	/// </summary>
	public bool Term__Mailbox__Top__Purple_B( int Id )
	{
		if(
			Id == _Tile.id.home.garden.mailbox.right.brown_B.purple_B ||
			Id == _Tile.id.home.garden.mailbox.right.white.purple_B ||
			Id == _Tile.id.home.garden.mailbox.right.black.purple_B ||
			Id == _Tile.id.home.garden.hide.mailbox.left.brown_B.purple_B ||
			Id == _Tile.id.home.garden.hide.mailbox.left.white.purple_B ||
			Id == _Tile.id.home.garden.hide.mailbox.left.black.purple_B
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Six ids with the pink_B top. Mailbox tints these from the pink a shade _Palette._pink.a._2,
	/// not a b shade.
	/// </summary>
	public bool Term__Mailbox__Top__Pink_B( int Id )
	{
		if(
			Id == _Tile.id.home.garden.mailbox.right.brown_B.pink_B ||
			Id == _Tile.id.home.garden.mailbox.right.white.pink_B ||
			Id == _Tile.id.home.garden.mailbox.right.black.pink_B ||
			Id == _Tile.id.home.garden.hide.mailbox.left.brown_B.pink_B ||
			Id == _Tile.id.home.garden.hide.mailbox.left.white.pink_B ||
			Id == _Tile.id.home.garden.hide.mailbox.left.black.pink_B
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Six ids with the brown_B top, tinted _Palette._brown.b._3. That is one step from the
	/// _brown.b._2 used for a brown_B body.
	/// </summary>
	public bool Term__Mailbox__Top__Brown_B( int Id )
	{
		if(
			Id == _Tile.id.home.garden.mailbox.right.brown_B.brown_B ||
			Id == _Tile.id.home.garden.mailbox.right.white.brown_B ||
			Id == _Tile.id.home.garden.mailbox.right.black.brown_B ||
			Id == _Tile.id.home.garden.hide.mailbox.left.brown_B.brown_B ||
			Id == _Tile.id.home.garden.hide.mailbox.left.white.brown_B ||
			Id == _Tile.id.home.garden.hide.mailbox.left.black.brown_B
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Six ids with a white top, tinted _Palette.white in Mailbox.
	/// </summary>
	public bool Term__Mailbox__Top__White( int Id )
	{
		if(
			Id == _Tile.id.home.garden.mailbox.right.brown_B.white ||
			Id == _Tile.id.home.garden.mailbox.right.white.white ||
			Id == _Tile.id.home.garden.mailbox.right.black.white ||
			Id == _Tile.id.home.garden.hide.mailbox.left.brown_B.white ||
			Id == _Tile.id.home.garden.hide.mailbox.left.white.white ||
			Id == _Tile.id.home.garden.hide.mailbox.left.black.white
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Six ids with the black top, tinted _Palette._grey._85 in Mailbox, the same grey as a black
	/// body.
	/// </summary>
	public bool Term__Mailbox__Top__Black( int Id )
	{
		if(
			Id == _Tile.id.home.garden.mailbox.right.brown_B.black ||
			Id == _Tile.id.home.garden.mailbox.right.white.black ||
			Id == _Tile.id.home.garden.mailbox.right.black.black ||
			Id == _Tile.id.home.garden.hide.mailbox.left.brown_B.black ||
			Id == _Tile.id.home.garden.hide.mailbox.left.white.black ||
			Id == _Tile.id.home.garden.hide.mailbox.left.black.black
		){ return( true ); }
		return( false );
	}

	/// <summary>
	/// Draws a mailbox from three sprites: index 0 is the body, index 1 the top, index 2 the
	/// graphic. The id alone decides everything; no neighbour is read. Names are set first, all
	/// sprites are refreshed, right-facing ones are mirrored, and then each index is tinted.
	/// </summary>
	public void Mailbox( int Id )
	{
		// Resets the tile to 3 sprites that all start from the mailbox base name. The appended
		// suffixes that follow assume this count.
		ts.Tile_Reset_Multi( Id , 3 , _mailbox.sprite_Name );

		// The order of these appends fixes the index layout (0 body, 1 top, 2 graphic) that the
		// scale and colour steps below rely on.
		int a = 0;
		ts._String_Add( str_Bottom , a ); a++;
		ts._String_Add( str_Top , a ); a++;
		ts._String_Add( str_Graphic , a ); a++;
		// Refreshes from index 0 only after all three names are complete, so each sprite loads its
		// suffixed name.
		ts._Sprites_Refresh( 0 );

		// For right-facing ids, One( ref a ) rewinds a, and the two following steps flip X scale
		// to -1 on consecutive objects after the body. Left-facing ids skip this and keep the
		// sprites' own orientation.
		if( Term__Mailbox__Right( Id ) ){ One( ref a ); ScaleSetX( ts.tp.objs[ a ] , -1 ); a++; ScaleSetX( ts.tp.objs[ a ] , -1 ); a++; }
		// The graphic at index 2 is always tinted white, whatever the id.
		ts._Sprite_Color( _Palette.white , 2 );

		// Zero( ref a ) rewinds a for the colour pass: first the body at 0, then the top at 1.
		Zero( ref a );
		// Tints the body from its group: brown_B gives _brown.b._2, white gives white, black gives
		// _grey._85. If no group matches, sprite 0 is not tinted here.
		if( Term__Mailbox__Bottom__Brown_B( Id ) ){ ts._Sprite_Color( _Palette._brown.b._2 , a ); }
		else if( Term__Mailbox__Bottom__White( Id ) ){ ts._Sprite_Color( _Palette.white , a ); }
		else if( Term__Mailbox__Bottom__Black( Id ) ){ ts._Sprite_Color( _Palette._grey._85 , a ); }
		// a is advanced even when no body branch matched, so the top colour always lands on index
		// 1.
		a++;

		// Example: id mailbox.right.white.blue_B. The body is tinted white, the top _blue.b._3 and
		// the graphic white, and because the id is right-facing the top and graphic were mirrored.
		if( Term__Mailbox__Top__Red( Id ) ){ ts._Sprite_Color( _Palette.red , a ); }
		else if( Term__Mailbox__Top__Orange_A( Id ) ){ ts._Sprite_Color( _Palette._orange.a._3 , a ); }
		else if( Term__Mailbox__Top__Green_B( Id ) ){ ts._Sprite_Color( _Palette._green.b._3_5 , a ); }
		else if( Term__Mailbox__Top__Blue_B( Id ) ){ ts._Sprite_Color( _Palette._blue.b._3 , a ); }
		else if( Term__Mailbox__Top__Purple_B( Id ) ){ ts._Sprite_Color( _Palette._purple.b._2_5 , a ); }
		else if( Term__Mailbox__Top__Pink_B( Id ) ){ ts._Sprite_Color( _Palette._pink.a._2 , a ); }
		else if( Term__Mailbox__Top__Brown_B( Id ) ){ ts._Sprite_Color( _Palette._brown.b._3 , a ); }
		else if( Term__Mailbox__Top__White( Id ) ){ ts._Sprite_Color( _Palette.white , a ); }
		else if( Term__Mailbox__Top__Black( Id ) ){ ts._Sprite_Color( _Palette._grey._85 , a ); }
	}

	/// <summary>
	/// Routes flowers at any stage and roses to Potting. The bare-pot ids in Term__Potting__Empty
	/// are not part of this test.
	/// </summary>
	public bool Term__Potting( int Id )
	{
		if( Term__Potting__Flower( Id ) || Term__Potting__Rose( Id ) ){ return( true ); }
		return( false );
	}
	/// <summary>
	/// One exact id for each of the eight pot colours, with no flower or rose.
	/// </summary>
	public bool Term__Potting__Empty( int Id )
	{
		if(
			Id == _Tile.id.home.garden.potting.orange_A ||
			Id == _Tile.id.home.garden.potting.red ||
			Id == _Tile.id.home.garden.potting.orange_B ||
			Id == _Tile.id.home.garden.potting.green_A ||
			Id == _Tile.id.home.garden.potting.blue_A ||
			Id == _Tile.id.home.garden.potting.purple_B ||
			Id == _Tile.id.home.garden.potting.pink_A ||
			Id == _Tile.id.home.garden.potting.white
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// The orange_A single yellow flower sits under potting._orange_A and not under
	/// hide.potting.orange_A, so it is matched by exact equality. The other orange_A flowers and
	/// roses are covered by the Inside_Equal bounds that follow.
	/// </summary>
	public bool Term__Potting__Pot__Orange_A( int Id )
	{
		if(
			Id == _Tile.id.home.garden.potting._orange_A.flower.single.yellow ||
			Id.Inside_Equal
			( 
				_Tile.id.home.garden.hide.potting.orange_A.flower.single.white ,
				_Tile.id.home.garden.hide.potting.orange_A.rose.white
			)
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// A red pot holding any flower or rose. The group is bounded by that pot's single yellow and
	/// rose white ids, so every plant id for this pot must lie between those two.
	/// </summary>
	public bool Term__Potting__Pot__Red( int Id )
	{
		if( Id.Inside_Equal
		( 
			_Tile.id.home.garden.hide.potting.red.single.yellow ,
			_Tile.id.home.garden.hide.potting.red.rose.white
		) ){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Same bounding pattern for the orange_B pot. The green_A, blue_A, purple_B, pink_A and white
	/// pot tests below repeat it with their own branches.
	/// </summary>
	public bool Term__Potting__Pot__Orange_B( int Id )
	{
		if( Id.Inside_Equal
		( 
			_Tile.id.home.garden.hide.potting.orange_B.single.yellow ,
			_Tile.id.home.garden.hide.potting.orange_B.rose.white
		) ){ return( true ); }
		return( false );
	}
	public bool Term__Potting__Pot__Green_A( int Id )
	{
		if( Id.Inside_Equal
		( 
			_Tile.id.home.garden.hide.potting.green_A.single.yellow ,
			_Tile.id.home.garden.hide.potting.green_A.rose.white
		) ){ return( true ); }
		return( false );
	}
	public bool Term__Potting__Pot__Blue_A( int Id )
	{
		if( Id.Inside_Equal
		( 
			_Tile.id.home.garden.hide.potting.blue_A.single.yellow ,
			_Tile.id.home.garden.hide.potting.blue_A.rose.white
		) ){ return( true ); }
		return( false );
	}
	public bool Term__Potting__Pot__Purple_B( int Id )
	{
		if( Id.Inside_Equal
		( 
			_Tile.id.home.garden.hide.potting.purple_B.single.yellow ,
			_Tile.id.home.garden.hide.potting.purple_B.rose.white
		) ){ return( true ); }
		return( false );
	}
	public bool Term__Potting__Pot__Pink_A( int Id )
	{
		if( Id.Inside_Equal
		( 
			_Tile.id.home.garden.hide.potting.pink_A.single.yellow ,
			_Tile.id.home.garden.hide.potting.pink_A.rose.white
		) ){ return( true ); }
		return( false );
	}
	public bool Term__Potting__Pot__White( int Id )
	{
		if( Id.Inside_Equal
		( 
			_Tile.id.home.garden.hide.potting.white.single.yellow ,
			_Tile.id.home.garden.hide.potting.white.rose.white
		) ){ return( true ); }
		return( false );
	}
	/// <summary>
	/// A flower at any of three stages (single, step 2, step 1). Potting__Set gives all of them the
	/// flower base name, but only single flowers are animated.
	/// </summary>
	public bool Term__Potting__Flower( int Id )
	{
		if( Term__Potting__Flower__Single( Id ) || Term__Potting__Flower__Step_2( Id ) || Term__Potting__Flower__Step_1( Id ) ){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Single flowers come in five colours. Only the green and blue ones also count as light in
	/// Term__Potting__Light.
	/// </summary>
	public bool Term__Potting__Flower__Single( int Id )
	{
		if( 
			Term__Potting__Flower__Single__Yellow( Id ) ||  Term__Potting__Flower__Single__White( Id ) ||
			Term__Potting__Flower__Single__Red( Id ) ||
			Term__Potting__Flower__Single__Green( Id ) ||
			Term__Potting__Flower__Single__Blue( Id ) )
		{ return( true ); }
		return( false );
	}
	/// <summary>
	/// Eight ids, one per pot colour. As in Term__Potting__Pot__Orange_A, the orange_A entry comes
	/// from the potting._orange_A branch.
	/// </summary>
	public bool Term__Potting__Flower__Single__Yellow( int Id )
	{
		if(
			Id == _Tile.id.home.garden.potting._orange_A.flower.single.yellow ||
			Id == _Tile.id.home.garden.hide.potting.red.single.yellow ||
			Id == _Tile.id.home.garden.hide.potting.orange_B.single.yellow ||
			Id == _Tile.id.home.garden.hide.potting.green_A.single.yellow ||
			Id == _Tile.id.home.garden.hide.potting.blue_A.single.yellow ||
			Id == _Tile.id.home.garden.hide.potting.purple_B.single.yellow ||
			Id == _Tile.id.home.garden.hide.potting.pink_A.single.yellow ||
			Id == _Tile.id.home.garden.hide.potting.white.single.yellow
	){ return( true ); }
		return( false );
	}
	/// <summary>
	/// White single flowers across the eight pots. From here on, every flower and rose id for an
	/// orange_A pot is taken from hide.potting.orange_A.
	/// </summary>
	public bool Term__Potting__Flower__Single__White( int Id )
	{
		if(
			Id == _Tile.id.home.garden.hide.potting.orange_A.flower.single.white ||
			Id == _Tile.id.home.garden.hide.potting.red.single.white ||
			Id == _Tile.id.home.garden.hide.potting.orange_B.single.white ||
			Id == _Tile.id.home.garden.hide.potting.green_A.single.white ||
			Id == _Tile.id.home.garden.hide.potting.blue_A.single.white ||
			Id == _Tile.id.home.garden.hide.potting.purple_B.single.white ||
			Id == _Tile.id.home.garden.hide.potting.pink_A.single.white ||
			Id == _Tile.id.home.garden.hide.potting.white.single.white
	){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Red single flowers in each of the eight pots.
	/// </summary>
	public bool Term__Potting__Flower__Single__Red( int Id )
	{
		if(
			Id == _Tile.id.home.garden.hide.potting.orange_A.flower.single.red ||
			Id == _Tile.id.home.garden.hide.potting.red.single.red ||
			Id == _Tile.id.home.garden.hide.potting.orange_B.single.red ||
			Id == _Tile.id.home.garden.hide.potting.green_A.single.red ||
			Id == _Tile.id.home.garden.hide.potting.blue_A.single.red ||
			Id == _Tile.id.home.garden.hide.potting.purple_B.single.red ||
			Id == _Tile.id.home.garden.hide.potting.pink_A.single.red ||
			Id == _Tile.id.home.garden.hide.potting.white.single.red
	){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Green single flowers. These also make Term__Potting__Light true, so Potting sets the tile's
	/// light effect for them.
	/// </summary>
	public bool Term__Potting__Flower__Single__Green( int Id )
	{
		if(
			Id == _Tile.id.home.garden.hide.potting.orange_A.flower.single.green ||
			Id == _Tile.id.home.garden.hide.potting.red.single.green ||
			Id == _Tile.id.home.garden.hide.potting.orange_B.single.green ||
			Id == _Tile.id.home.garden.hide.potting.green_A.single.green ||
			Id == _Tile.id.home.garden.hide.potting.blue_A.single.green ||
			Id == _Tile.id.home.garden.hide.potting.purple_B.single.green ||
			Id == _Tile.id.home.garden.hide.potting.pink_A.single.green ||
			Id == _Tile.id.home.garden.hide.potting.white.single.green
	){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Blue single flowers, the other colour that makes Term__Potting__Light true.
	/// </summary>
	public bool Term__Potting__Flower__Single__Blue( int Id )
	{
		if(
			Id == _Tile.id.home.garden.hide.potting.orange_A.flower.single.blue ||
			Id == _Tile.id.home.garden.hide.potting.red.single.blue ||
			Id == _Tile.id.home.garden.hide.potting.orange_B.single.blue ||
			Id == _Tile.id.home.garden.hide.potting.green_A.single.blue ||
			Id == _Tile.id.home.garden.hide.potting.blue_A.single.blue ||
			Id == _Tile.id.home.garden.hide.potting.purple_B.single.blue ||
			Id == _Tile.id.home.garden.hide.potting.pink_A.single.blue ||
			Id == _Tile.id.home.garden.hide.potting.white.single.blue
	){ return( true ); }
		return( false );
	}

	/// <summary>
	/// Step 2 flowers in five colours. Potting__Set adds str_Step + str_2 to their name and always
	/// draws frame 0.
	/// </summary>
	bool Term__Potting__Flower__Step_2( int Id )
	{
		if( 
			Term__Potting__Flower__Step_2__Yellow( Id ) || Term__Potting__Flower__Step_2__White( Id ) ||
			Term__Potting__Flower__Step_2__Red( Id ) ||
			Term__Potting__Flower__Step_2__Green( Id ) ||
			Term__Potting__Flower__Step_2__Blue( Id ) )
		{ return( true ); }
		return( false );
	}
	/// <summary>
	/// Yellow step 2 flowers in the eight pots.
	/// </summary>
	public bool Term__Potting__Flower__Step_2__Yellow( int Id )
	{
		if(
			Id == _Tile.id.home.garden.hide.potting.orange_A.flower.step_2.yellow ||
			Id == _Tile.id.home.garden.hide.potting.red.step_2.yellow ||
			Id == _Tile.id.home.garden.hide.potting.orange_B.step_2.yellow ||
			Id == _Tile.id.home.garden.hide.potting.green_A.step_2.yellow ||
			Id == _Tile.id.home.garden.hide.potting.blue_A.step_2.yellow ||
			Id == _Tile.id.home.garden.hide.potting.purple_B.step_2.yellow ||
			Id == _Tile.id.home.garden.hide.potting.pink_A.step_2.yellow ||
			Id == _Tile.id.home.garden.hide.potting.white.step_2.yellow
	){ return( true ); }
		return( false );
	}
	/// <summary>
	/// White step 2 flowers in the eight pots.
	/// </summary>
	public bool Term__Potting__Flower__Step_2__White( int Id )
	{
		if(
			Id == _Tile.id.home.garden.hide.potting.orange_A.flower.step_2.white ||
			Id == _Tile.id.home.garden.hide.potting.red.step_2.white ||
			Id == _Tile.id.home.garden.hide.potting.orange_B.step_2.white ||
			Id == _Tile.id.home.garden.hide.potting.green_A.step_2.white ||
			Id == _Tile.id.home.garden.hide.potting.blue_A.step_2.white ||
			Id == _Tile.id.home.garden.hide.potting.purple_B.step_2.white ||
			Id == _Tile.id.home.garden.hide.potting.pink_A.step_2.white ||
			Id == _Tile.id.home.garden.hide.potting.white.step_2.white
	){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Red step 2 flowers in the eight pots.
	/// </summary>
	public bool Term__Potting__Flower__Step_2__Red( int Id )
	{
		if(
			Id == _Tile.id.home.garden.hide.potting.orange_A.flower.step_2.red ||
			Id == _Tile.id.home.garden.hide.potting.red.step_2.red ||
			Id == _Tile.id.home.garden.hide.potting.orange_B.step_2.red ||
			Id == _Tile.id.home.garden.hide.potting.green_A.step_2.red ||
			Id == _Tile.id.home.garden.hide.potting.blue_A.step_2.red ||
			Id == _Tile.id.home.garden.hide.potting.purple_B.step_2.red ||
			Id == _Tile.id.home.garden.hide.potting.pink_A.step_2.red ||
			Id == _Tile.id.home.garden.hide.potting.white.step_2.red
	){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Green step 2 flowers. Unlike green single flowers, these do not turn on the light effect.
	/// </summary>
	public bool Term__Potting__Flower__Step_2__Green( int Id )
	{
		if(
			Id == _Tile.id.home.garden.hide.potting.orange_A.flower.step_2.green ||
			Id == _Tile.id.home.garden.hide.potting.red.step_2.green ||
			Id == _Tile.id.home.garden.hide.potting.orange_B.step_2.green ||
			Id == _Tile.id.home.garden.hide.potting.green_A.step_2.green ||
			Id == _Tile.id.home.garden.hide.potting.blue_A.step_2.green ||
			Id == _Tile.id.home.garden.hide.potting.purple_B.step_2.green ||
			Id == _Tile.id.home.garden.hide.potting.pink_A.step_2.green ||
			Id == _Tile.id.home.garden.hide.potting.white.step_2.green
	){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Blue step 2 flowers in the eight pots.
	/// </summary>
	public bool Term__Potting__Flower__Step_2__Blue( int Id )
	{
		if(
			Id == _Tile.id.home.garden.hide.potting.orange_A.flower.step_2.blue ||
			Id == _Tile.id.home.garden.hide.potting.red.step_2.blue ||
			Id == _Tile.id.home.garden.hide.potting.orange_B.step_2.blue ||
			Id == _Tile.id.home.garden.hide.potting.green_A.step_2.blue ||
			Id == _Tile.id.home.garden.hide.potting.blue_A.step_2.blue ||
			Id == _Tile.id.home.garden.hide.potting.purple_B.step_2.blue ||
			Id == _Tile.id.home.garden.hide.potting.pink_A.step_2.blue ||
			Id == _Tile.id.home.garden.hide.potting.white.step_2.blue
	){ return( true ); }
		return( false );
	}

	/// <summary>
	/// Step 1 flowers in five colours. They get the str_Step + str_1 suffix and a fixed frame 0,
	/// like step 2.
	/// </summary>
	bool Term__Potting__Flower__Step_1( int Id )
	{
		if( 
			Term__Potting__Flower__Step_1__Yellow( Id ) || Term__Potting__Flower__Step_1__White( Id ) ||
			Term__Potting__Flower__Step_1__Red( Id ) ||
			Term__Potting__Flower__Step_1__Green( Id ) ||
			Term__Potting__Flower__Step_1__Blue( Id ) )
		{ return( true ); }
		return( false );
	}
	/// <summary>
	/// Yellow step 1 flowers in the eight pots.
	/// </summary>
	public bool Term__Potting__Flower__Step_1__Yellow( int Id )
	{
		if(
			Id == _Tile.id.home.garden.hide.potting.orange_A.flower.step_1.yellow ||
			Id == _Tile.id.home.garden.hide.potting.red.step_1.yellow ||
			Id == _Tile.id.home.garden.hide.potting.orange_B.step_1.yellow ||
			Id == _Tile.id.home.garden.hide.potting.green_A.step_1.yellow ||
			Id == _Tile.id.home.garden.hide.potting.blue_A.step_1.yellow ||
			Id == _Tile.id.home.garden.hide.potting.purple_B.step_1.yellow ||
			Id == _Tile.id.home.garden.hide.potting.pink_A.step_1.yellow ||
			Id == _Tile.id.home.garden.hide.potting.white.step_1.yellow
	){ return( true ); }
		return( false );
	}
	/// <summary>
	/// White step 1 flowers in the eight pots.
	/// </summary>
	public bool Term__Potting__Flower__Step_1__White( int Id )
	{
		if(
			Id == _Tile.id.home.garden.hide.potting.orange_A.flower.step_1.white ||
			Id == _Tile.id.home.garden.hide.potting.red.step_1.white ||
			Id == _Tile.id.home.garden.hide.potting.orange_B.step_1.white ||
			Id == _Tile.id.home.garden.hide.potting.green_A.step_1.white ||
			Id == _Tile.id.home.garden.hide.potting.blue_A.step_1.white ||
			Id == _Tile.id.home.garden.hide.potting.purple_B.step_1.white ||
			Id == _Tile.id.home.garden.hide.potting.pink_A.step_1.white ||
			Id == _Tile.id.home.garden.hide.potting.white.step_1.white
	){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Red step 1 flowers in the eight pots.
	/// </summary>
	public bool Term__Potting__Flower__Step_1__Red( int Id )
	{
		if(
			Id == _Tile.id.home.garden.hide.potting.orange_A.flower.step_1.red ||
			Id == _Tile.id.home.garden.hide.potting.red.step_1.red ||
			Id == _Tile.id.home.garden.hide.potting.orange_B.step_1.red ||
			Id == _Tile.id.home.garden.hide.potting.green_A.step_1.red ||
			Id == _Tile.id.home.garden.hide.potting.blue_A.step_1.red ||
			Id == _Tile.id.home.garden.hide.potting.purple_B.step_1.red ||
			Id == _Tile.id.home.garden.hide.potting.pink_A.step_1.red ||
			Id == _Tile.id.home.garden.hide.potting.white.step_1.red
	){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Green step 1 flowers in the eight pots.
	/// </summary>
	public bool Term__Potting__Flower__Step_1__Green( int Id )
	{
		if(
			Id == _Tile.id.home.garden.hide.potting.orange_A.flower.step_1.green ||
			Id == _Tile.id.home.garden.hide.potting.red.step_1.green ||
			Id == _Tile.id.home.garden.hide.potting.orange_B.step_1.green ||
			Id == _Tile.id.home.garden.hide.potting.green_A.step_1.green ||
			Id == _Tile.id.home.garden.hide.potting.blue_A.step_1.green ||
			Id == _Tile.id.home.garden.hide.potting.purple_B.step_1.green ||
			Id == _Tile.id.home.garden.hide.potting.pink_A.step_1.green ||
			Id == _Tile.id.home.garden.hide.potting.white.step_1.green
	){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Blue step 1 flowers in the eight pots.
	/// </summary>
	public bool Term__Potting__Flower__Step_1__Blue( int Id )
	{
		if(
			Id == _Tile.id.home.garden.hide.potting.orange_A.flower.step_1.blue ||
			Id == _Tile.id.home.garden.hide.potting.red.step_1.blue ||
			Id == _Tile.id.home.garden.hide.potting.orange_B.step_1.blue ||
			Id == _Tile.id.home.garden.hide.potting.green_A.step_1.blue ||
			Id == _Tile.id.home.garden.hide.potting.blue_A.step_1.blue ||
			Id == _Tile.id.home.garden.hide.potting.purple_B.step_1.blue ||
			Id == _Tile.id.home.garden.hide.potting.pink_A.step_1.blue ||
			Id == _Tile.id.home.garden.hide.potting.white.step_1.blue
	){ return( true ); }
		return( false );
	}

	/// <summary>
	/// Roses come in four colours. Potting__Set names them from the rose base plus the bare colour
	/// string, with no stage part.
	/// </summary>
	public bool Term__Potting__Rose( int Id )
	{
		if( Term__Potting__Rose__Red( Id ) || Term__Potting__Rose__Pink( Id )  || Term__Potting__Rose__Yellow( Id ) || Term__Potting__Rose__White( Id ) ){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Red roses, one id per pot colour.
	/// </summary>
	public bool Term__Potting__Rose__Red( int Id )
	{
		if(
			Id == _Tile.id.home.garden.hide.potting.orange_A.rose.red ||
			Id == _Tile.id.home.garden.hide.potting.red.rose.red ||
			Id == _Tile.id.home.garden.hide.potting.orange_B.rose.red ||
			Id == _Tile.id.home.garden.hide.potting.green_A.rose.red ||
			Id == _Tile.id.home.garden.hide.potting.blue_A.rose.red ||
			Id == _Tile.id.home.garden.hide.potting.purple_B.rose.red ||
			Id == _Tile.id.home.garden.hide.potting.pink_A.rose.red ||
			Id == _Tile.id.home.garden.hide.potting.white.rose.red
	){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Pink roses, one id per pot colour.
	/// </summary>
	public bool Term__Potting__Rose__Pink( int Id )
	{
		if(
			Id == _Tile.id.home.garden.hide.potting.orange_A.rose.pink ||
			Id == _Tile.id.home.garden.hide.potting.red.rose.pink ||
			Id == _Tile.id.home.garden.hide.potting.orange_B.rose.pink ||
			Id == _Tile.id.home.garden.hide.potting.green_A.rose.pink ||
			Id == _Tile.id.home.garden.hide.potting.blue_A.rose.pink ||
			Id == _Tile.id.home.garden.hide.potting.purple_B.rose.pink ||
			Id == _Tile.id.home.garden.hide.potting.pink_A.rose.pink ||
			Id == _Tile.id.home.garden.hide.potting.white.rose.pink
	){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Yellow roses, one id per pot colour.
	/// </summary>
	public bool Term__Potting__Rose__Yellow( int Id )
	{
		if(
			Id == _Tile.id.home.garden.hide.potting.orange_A.rose.yellow ||
			Id == _Tile.id.home.garden.hide.potting.red.rose.yellow ||
			Id == _Tile.id.home.garden.hide.potting.orange_B.rose.yellow ||
			Id == _Tile.id.home.garden.hide.potting.green_A.rose.yellow ||
			Id == _Tile.id.home.garden.hide.potting.blue_A.rose.yellow ||
			Id == _Tile.id.home.garden.hide.potting.purple_B.rose.yellow ||
			Id == _Tile.id.home.garden.hide.potting.pink_A.rose.yellow ||
			Id == _Tile.id.home.garden.hide.potting.white.rose.yellow
	){ return( true ); }
		return( false );
	}
	/// <summary>
	/// White roses. The hide.potting ids of this kind also serve as the upper bounds of the per-pot
	/// groups above.
	/// </summary>
	public bool Term__Potting__Rose__White( int Id )
	{
		if(
			Id == _Tile.id.home.garden.hide.potting.orange_A.rose.white ||
			Id == _Tile.id.home.garden.hide.potting.red.rose.white ||
			Id == _Tile.id.home.garden.hide.potting.orange_B.rose.white ||
			Id == _Tile.id.home.garden.hide.potting.green_A.rose.white ||
			Id == _Tile.id.home.garden.hide.potting.blue_A.rose.white ||
			Id == _Tile.id.home.garden.hide.potting.purple_B.rose.white ||
			Id == _Tile.id.home.garden.hide.potting.pink_A.rose.white ||
			Id == _Tile.id.home.garden.hide.potting.white.rose.white
	){ return( true ); }
		return( false );
	}

	/// <summary>
	/// Only single green and single blue flowers pass this test. Stepped flowers and roses of the
	/// same colours do not.
	/// </summary>
	public bool Term__Potting__Light( int Id )
	{
		if
		( 
			Term__Potting__Flower__Single__Green( Id ) ||
			Term__Potting__Flower__Single__Blue( Id )
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// World entry for potted plants. It may set a light effect on the tile, then draws using the
	/// current flower animation step and the cell coordinates.
	/// </summary>
	public void Potting( Tile__Manager.Tile[,,] Tiles , int Depth , int X , int Y , int I , int J , int Id )
	{
		// For light flowers, writes the value ts.effect returns for row Y into the effect field of
		// Tiles[ X , Y , Depth ] through Active. For other potting ids the field is not touched.
		if( Term__Potting__Light( Id ) ){ Active( ref Tiles[ X , Y , Depth ].effect , ts.effect.Term__Light__Tile_Effect( Y ) ); }
		// The animation step is read from the shared flower animation entry. Together with X and Y
		// it feeds ts._nature_Object.Flower__Step to pick a frame for single flowers.
		Potting__Set( Id , ts.animation.types[ ts.animation._id.flower ].step , X , Y ); 
	}

	/// <summary>
	/// Draws a potting id outside the grid, using the defaults Step 1, X 0 and Y 0. The light check
	/// is skipped.
	/// </summary>
	public void Potting__Slot( int Id ){ Potting__Set( Id ); }
	/// <summary>
	/// Builds two sprites: the plant at index 0 and the pot at index 1. Each name is a base plus a
	/// suffix chosen by the id, and the plant frame is computed only for single flowers.
	/// </summary>
	private void Potting__Set( int Id , int Step = 1 , int X = 0 , int Y = 0 )
	{
		// The reset starts both sprites with an empty base name, because each index gets a
		// different base below.
		ts.Tile_Reset_Multi( Id , 2 , string.Empty );

		int a = 0;
		// Only flower and rose ids are expected here. If neither test matched, sprite 0 would keep
		// the empty base and only the suffix below would be appended.
		if( Term__Potting__Flower( Id ) ){ ts._Set_Sprite_Name( ts._combine._flower.sprite_Name , a ); }
		else if( Term__Potting__Rose( Id ) ){ ts._Set_Sprite_Name( ts._combine._rose.sprite_Name , a ); }

		// Appends the stage and colour to sprite 0. Example: hide.potting.red.step_2.white skips
		// the five single tests and matches Step_2__White, so the suffix is str_Step + str_2 +
		// str_White.
		if( Term__Potting__Flower__Single__Yellow( Id ) ){ ts._String_Add( str_Single + str_Yellow , 0 ); }
		else if( Term__Potting__Flower__Single__White( Id ) ){ ts._String_Add( str_Single + str_White , 0 ); }
		else if( Term__Potting__Flower__Single__Red( Id ) ){ ts._String_Add( str_Single + str_Red , 0 ); }
		else if( Term__Potting__Flower__Single__Green( Id ) ){ ts._String_Add( str_Single + str_Green , 0 ); }
		else if( Term__Potting__Flower__Single__Blue( Id ) ){ ts._String_Add( str_Single + str_Blue , 0 ); }
		else if( Term__Potting__Flower__Step_2__Yellow( Id ) ){ ts._String_Add( str_Step + str_2 + str_Yellow , 0 ); }
		else if( Term__Potting__Flower__Step_2__White( Id ) ){ ts._String_Add( str_Step + str_2 + str_White , 0 ); }
		else if( Term__Potting__Flower__Step_2__Red( Id ) ){ ts._String_Add( str_Step + str_2 + str_Red , 0 ); }
		else if( Term__Potting__Flower__Step_2__Green( Id ) ){ ts._String_Add( str_Step + str_2 + str_Green , 0 ); }
		else if( Term__Potting__Flower__Step_2__Blue( Id ) ){ ts._String_Add( str_Step + str_2 + str_Blue , 0 ); }
		else if( Term__Potting__Flower__Step_1__Yellow( Id ) ){ ts._String_Add( str_Step + str_1 + str_Yellow , 0 ); }
		else if( Term__Potting__Flower__Step_1__White( Id ) ){ ts._String_Add( str_Step + str_1 + str_White , 0 ); }
		else if( Term__Potting__Flower__Step_1__Red( Id ) ){ ts._String_Add( str_Step + str_1 + str_Red , 0 ); }
		else if( Term__Potting__Flower__Step_1__Green( Id ) ){ ts._String_Add( str_Step + str_1 + str_Green , 0 ); }
		else if( Term__Potting__Flower__Step_1__Blue( Id ) ){ ts._String_Add( str_Step + str_1 + str_Blue , 0 ); }

		else if( Term__Potting__Rose__Red( Id ) ){ ts._String_Add( str_Red , 0 ); }
		else if( Term__Potting__Rose__Pink( Id ) ){ ts._String_Add( str_Pink , 0 ); }
		else if( Term__Potting__Rose__Yellow( Id ) ){ ts._String_Add( str_Yellow , 0 ); }
		else if( Term__Potting__Rose__White( Id ) ){ ts._String_Add( str_White , 0 ); }
		// a is still 0 here, so only the plant sprite moves by combine_Position_Y; the pot keeps
		// its position.
		PosAddY( ts.tp.objs[ a ] , _potting.combine_Position_Y );

		// Single flowers take an animated frame from Flower__Step with the cell and step. Every
		// other plant is drawn at frame 0, so two neighbouring single flowers can show different
		// frames if Flower__Step depends on X or Y.
		if( Term__Potting__Flower__Single( Id ) )
		{
			int Flower_Step = ts._nature_Object.Flower__Step( X , Y , Step );
			Sprite_Refresh( ref ts.tp.sprites[ a ] , ts.tp.sprite_Names[ a ] , Flower_Step );
		}
		else{ Sprite_Refresh( ref ts.tp.sprites[ a ] , ts.tp.sprite_Names[ a ] , 0 ); }

		// Moves the index to the pot sprite.
		One( ref a );
		// The pot takes its own base name here, since Tile_Reset_Multi gave both sprites an empty
		// one.
		ts._Set_Sprite_Name( _potting.sprite_Name , a );
		// Suffix from the pot colour. Example: a plant in an orange_B pot gives str_Orange +
		// str_B. Red and white pots add a single colour string with no letter.
		if( Term__Potting__Pot__Orange_A( Id ) ){ ts._String_Add( str_Orange + str_A , a ); }
		else if( Term__Potting__Pot__Red( Id ) ){ ts._String_Add( str_Red , a ); }
		else if( Term__Potting__Pot__Orange_B( Id ) ){ ts._String_Add( str_Orange + str_B , a ); }
		else if( Term__Potting__Pot__Green_A( Id ) ){ ts._String_Add( str_Green + str_A , a ); }
		else if( Term__Potting__Pot__Blue_A( Id ) ){ ts._String_Add( str_Blue + str_A , a ); }
		else if( Term__Potting__Pot__Purple_B( Id ) ){ ts._String_Add( str_Purple + str_B , a ); }
		else if( Term__Potting__Pot__Pink_A( Id ) ){ ts._String_Add( str_Pink + str_A , a ); }
		else if( Term__Potting__Pot__White( Id ) ){ ts._String_Add( str_White , a ); }
		// The pot is always drawn at frame 0; only the plant can animate.
		Sprite_Refresh( ref ts.tp.sprites[ a ] , ts.tp.sprite_Names[ a ] , 0 );

		// Only the pot receives a colour call, _Palette.white at index 1. The plant sprite gets no
		// tint here.
		ts._Sprite_Color( _Palette.white , a );
	}

	/// <summary>
	/// True for a watering can of either facing. Right-facing ids sit under watering_Can,
	/// left-facing ids under hide.watering_Can.
	/// </summary>
	public bool Term__Watering_Can( int Id )
	{
		if( Term__Watering_Can__Direction__Right( Id ) || Term__Watering_Can__Direction__Left( Id ) ){ return( true ); }
		return( false );
	}

	/// <summary>
	/// Right-facing cans, bounded by the red and pink_A right ids, so every right-facing colour
	/// must fall between them.
	/// </summary>
	bool Term__Watering_Can__Direction__Right( int Id )
	{
		if(
			Id.Inside_Equal
			( 
				_Tile.id.home.garden.watering_Can.red.right ,
				_Tile.id.home.garden.watering_Can.pink_A.right
			)
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Left-facing cans, bounded by the red and pink_A left ids from the hide branch.
	/// </summary>
	bool Term__Watering_Can__Direction__Left( int Id )
	{
		if(
			Id.Inside_Equal
			( 
			    _Tile.id.home.garden.hide.watering_Can.red.left ,
			    _Tile.id.home.garden.hide.watering_Can.pink_A.left
			)
		){ return( true ); }
		return( false );
	}

	/// <summary>
	/// Each colour test pairs the left and right id of one colour, so the result ignores facing.
	/// The other six colours follow the same form.
	/// </summary>
	public bool Term__Watering_Can__Color__Red( int Id )
	{
		if(
			Id == _Tile.id.home.garden.hide.watering_Can.red.left ||
			Id == _Tile.id.home.garden.watering_Can.red.right
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Orange_A can in either facing.
	/// </summary>
	public bool Term__Watering_Can__Color__Orange_A( int Id )
	{
		if(
			Id == _Tile.id.home.garden.hide.watering_Can.orange_A.left ||
			Id == _Tile.id.home.garden.watering_Can.orange_A.right
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Yellow can in either facing.
	/// </summary>
	public bool Term__Watering_Can__Color__Yellow( int Id )
	{
		if(
			Id == _Tile.id.home.garden.hide.watering_Can.yellow.left ||
			Id == _Tile.id.home.garden.watering_Can.yellow.right
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Green_A can in either facing.
	/// </summary>
	public bool Term__Watering_Can__Color__Green_A( int Id )
	{
		if(
			Id == _Tile.id.home.garden.hide.watering_Can.green_A.left ||
			Id == _Tile.id.home.garden.watering_Can.green_A.right
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Blue_A can in either facing.
	/// </summary>
	public bool Term__Watering_Can__Color__Blue_A( int Id )
	{
		if(
			Id == _Tile.id.home.garden.hide.watering_Can.blue_A.left ||
			Id == _Tile.id.home.garden.watering_Can.blue_A.right
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Purple_B can in either facing.
	/// </summary>
	public bool Term__Watering_Can__Color__Purple_B( int Id )
	{
		if(
			Id == _Tile.id.home.garden.hide.watering_Can.purple_B.left ||
			Id == _Tile.id.home.garden.watering_Can.purple_B.right
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Pink_A can in either facing.
	/// </summary>
	public bool Term__Watering_Can__Color__Pink_A( int Id )
	{
		if(
			Id == _Tile.id.home.garden.hide.watering_Can.pink_A.left ||
			Id == _Tile.id.home.garden.watering_Can.pink_A.right
		){ return( true ); }
		return( false );
	}

	/// <summary>
	/// A pole of either type (rope or furcal) in either colour. Line ids are separate and tested by
	/// Term__Coat_Hanger__Line.
	/// </summary>
	public bool Term__Coat_Hanger__Pole( int Id )
	{
		if( Term__Coat_Hanger__Pole__Type__Rope( Id ) || Term__Coat_Hanger__Pole__Type__Furcal( Id ) ){ return( true ); }
		return( false );
	}

	/// <summary>
	/// Rope poles, bounded by the rope brown_B and rope grey ids.
	/// </summary>
	bool Term__Coat_Hanger__Pole__Type__Rope( int Id )
	{
		if(
			Id.Inside_Equal
			( 
				_Tile.id.home.garden.coat_Hanger.pole.rope.brown_B ,
				_Tile.id.home.garden.coat_Hanger.pole.rope.grey
			)
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Furcal poles, bounded by the furcal brown_B and furcal grey ids.
	/// </summary>
	bool Term__Coat_Hanger__Pole__Type__Furcal( int Id )
	{
		if(
			Id.Inside_Equal
			( 
				_Tile.id.home.garden.coat_Hanger.pole.furcal.brown_B ,
				_Tile.id.home.garden.coat_Hanger.pole.furcal.grey
			)
		){ return( true ); }
		return( false );
	}

	/// <summary>
	/// Brown_B poles of both types. Vertical joining compares colour only, so a rope and a furcal
	/// pole of the same colour connect.
	/// </summary>
	bool Term__Coat_Hanger__Pole__Color__Brown_B( int Id )
	{
		if(
			Id == _Tile.id.home.garden.coat_Hanger.pole.rope.brown_B ||
			Id == _Tile.id.home.garden.coat_Hanger.pole.furcal.brown_B
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Grey poles of both types.
	/// </summary>
	bool Term__Coat_Hanger__Pole__Color__Grey( int Id )
	{
		if(
			Id == _Tile.id.home.garden.coat_Hanger.pole.rope.grey ||
			Id == _Tile.id.home.garden.coat_Hanger.pole.furcal.grey
		){ return( true ); }
		return( false );
	}

	/// <summary>
	/// World entry for a pole cell. It reads the cells above, below and to each side, sets the
	/// collider from those results, then draws the pole and any joined line.
	/// </summary>
	private void Coat_Hanger__Pole( Tile__Manager.Tile[,,] Tiles , int Depth , int X , int Y , int I , int J , int Id )
	{
		// The neighbour check below only ever raises the vertical flags, and lowers the side flags
		// only on a colour mismatch. So whatever state ts.tp.term holds on entry carries into the
		// drawing; this call runs before the check.
		ts.Same__Container__Slot__Omni();

		// Stays 0 unless a line tile joins on a side. The check fills it through ref.
		int Line_Id = 0;
		Coat_Hanger__Pole__Check( Tiles , Depth , X , Y , Id , ref Line_Id );

		// A platform collider is set when nothing matching is above (the top of a pole) or when a
		// line joins on either side; otherwise the collider is empty. Example: a middle pole cell
		// with matching poles above and below and no line gets the empty collider.
		if( !ts.tp.term[ ts.tp.y_Top ] || ts.tp.term[ ts.tp.x_Left ] || ts.tp.term[ ts.tp.x_Right ] ){ mag.tile.Collider__Set( X , Y , Depth , mag.tile._collider.platform ); }
		else{ mag.tile.Collider__Set( X , Y , Depth , mag.tile._collider.empty ); }

		// Line_Id holds the joined line id, or 0 when no line joins. Line colour then matches no
		// branch and nothing is tinted.
		Coat_Hanger__Pole__Set( Id , Line_Id );
	}
	/// <summary>
	/// Fills the four direction flags on ts.tp.term and picks the line id to draw. The vertical
	/// checks compare pole colour only. The horizontal check accepts any line id, then keeps the
	/// pair only if both sides agree.
	/// </summary>
	void Coat_Hanger__Pole__Check( Tile__Manager.Tile[,,] Tiles , int Depth , int X , int Y , int Id , ref int Line_Id )
	{
		// The rows above and below come from ts.Y__Top and ts.Y__Bottom.
		// Coat_Hanger__Pole__Check__Vertical tests whether each row lies inside the world before
		// indexing Tiles.
		Coat_Hanger__Pole__Check__Vertical( Tiles , Depth , X , ts.Y__Top( Y , Id ) , Id , ts.tp.y_Top );
		Coat_Hanger__Pole__Check__Vertical( Tiles , Depth , X , ts.Y__Bottom( Y , Id ) , Id , ts.tp.y_Bottom );

		// Horizontal__Loop__Tile must run first: it supplies the left and right columns in
		// ts.tp.loop, which are read right after.
		ts.Horizontal__Loop__Tile( X , Id );
		int Id__Left = Tiles[ ts.tp.loop.x_Left._1 , Y , Depth ].id;
		int Id__Right = Tiles[ ts.tp.loop.x_Right._1 , Y , Depth ].id;

		// Any line id beside the pole raises that side's flag, whatever its colour. Colour
		// agreement is decided below.
		if( Term__Coat_Hanger__Line( Id__Left ) ){ True( ref ts.tp.term[ ts.tp.x_Left ] ); }
		if( Term__Coat_Hanger__Line( Id__Right ) ){ True( ref ts.tp.term[ ts.tp.x_Right ] ); }

		// With lines on both sides, the same id joins and sets Line_Id. Different ids clear both
		// flags, so no line is drawn. Example: brown_B on the left and grey on the right leaves
		// Line_Id at 0 and both side flags false.
		if( ts.tp.term[ ts.tp.x_Left ] && ts.tp.term[ ts.tp.x_Right ] )
		{
			if( Id__Left == Id__Right ){ Set( ref Line_Id , Id__Left ); }
			else{ False( ref ts.tp.term[ ts.tp.x_Left ] ); False( ref ts.tp.term[ ts.tp.x_Right ] ); }
		}
		else if( ts.tp.term[ ts.tp.x_Left ] && !ts.tp.term[ ts.tp.x_Right ] ){ Set( ref Line_Id , Id__Left ); }
		else if( !ts.tp.term[ ts.tp.x_Left ] && ts.tp.term[ ts.tp.x_Right ] ){ Set( ref Line_Id , Id__Right ); }
	}
	/// <summary>
	/// Raises ts.tp.term[ Term ] only when the cell at the given row holds a pole of the same
	/// colour as Id. An out-of-world row, a different colour or any other tile leaves the flag as
	/// it was.
	/// </summary>
	void Coat_Hanger__Pole__Check__Vertical( Tile__Manager.Tile[,,] Tiles , int Depth , int X , int Y , int Id , int Term )
	{
		if( mag.tile.Inside__World__Y( Y ) )
		{
			int Id__Neighbour = Tiles[ X , Y , Depth ].id;

			if( Term__Coat_Hanger__Pole__Color__Brown_B( Id ) )
			{
				if( Term__Coat_Hanger__Pole__Color__Brown_B( Id__Neighbour ) ){ True( ref ts.tp.term[ Term ] ); }
			}
			else if( Term__Coat_Hanger__Pole__Color__Grey( Id ) )
			{
				if( Term__Coat_Hanger__Pole__Color__Grey( Id__Neighbour ) ){ True( ref ts.tp.term[ Term ] ); }
			}
		}
	}

	/// <summary>
	/// Draws a pole outside the grid. ts.Same__Container( 4 ) and ts.Same_Slot_Omni run first, then
	/// Coat_Hanger__Pole__Set reads whatever they leave in the flags. Line_Id defaults to 0, so a
	/// drawn line gets no colour.
	/// </summary>
	public void Coat_Hanger__Pole__Slot( int Id )
	{
		ts.Same__Container( 4 );
		ts.Same_Slot_Omni();

		Coat_Hanger__Pole__Set( Id );
	}
	/// <summary>
	/// Sprite 0 is the pole and sprite 1 the line. The pole name comes from the vertical flags and
	/// the line name from the side flags. The line sprite is refreshed and coloured only when a
	/// side flag is set.
	/// </summary>
	void Coat_Hanger__Pole__Set( int Id , int Line_Id = 0 )
	{
		// Both sprites start from an empty base, and their bases are set on the next two lines.
		ts.Tile_Reset_Multi( Id , 2 , string.Empty );

		int a = 0;
		ts._Set_Sprite_Name( _coat_Hanger.sprite_Name.pole , a ); a++;
		ts._Set_Sprite_Name( _coat_Hanger.sprite_Name.line , a ); a++;

		// Vertical shape: no neighbours gives Single, a neighbour only below gives Top, neighbours
		// on both sides give Middle, a neighbour only above gives Bottom. Only Single and Top add
		// the pole type (Rope or Furcal); Middle and Bottom names carry no type.
		if( !ts.tp.term[ ts.tp.y_Top ] && !ts.tp.term[ ts.tp.y_Bottom ] )
		{
			ts._String_Add( str_Single , 0 ); Coat_Hanger__Pole__Set__Pole__Type( Id );
		}
		else if( !ts.tp.term[ ts.tp.y_Top ] && ts.tp.term[ ts.tp.y_Bottom ] )
		{
			ts._String_Add( str_Top , 0 ); Coat_Hanger__Pole__Set__Pole__Type( Id );
		}
		else if( ts.tp.term[ ts.tp.y_Top ] && ts.tp.term[ ts.tp.y_Bottom ] )
		{
			ts._String_Add( str_Middle , 0 );
		}
		else if( ts.tp.term[ ts.tp.y_Top ] && !ts.tp.term[ ts.tp.y_Bottom ] )
		{
			ts._String_Add( str_Bottom , 0 );
		}

		// The pole sprite is refreshed alone here, because sprite 1 may not be used.
		Sprite_Refresh( ref ts.tp.sprites[ 0 ] , ts.tp.sprite_Names[ 0 ] , 0 );

		// Pole tint: brown_B gives _brown.b._2, grey gives _grey._50, the same for both types.
		if( Term__Coat_Hanger__Pole__Color__Brown_B( Id ) )
		{
			ts._Sprite_Color( _Palette._brown.b._2 , 0 );
		}
		else if( Term__Coat_Hanger__Pole__Color__Grey( Id ) )
		{
			ts._Sprite_Color( _Palette._grey._50 , 0 );
		}

		// Without a side flag, sprite 1 keeps only its base name and is never refreshed or tinted
		// here.
		if( ts.tp.term[ ts.tp.x_Left ] || ts.tp.term[ ts.tp.x_Right ] )
		{
			// Side mapping: both sides give Middle, a line only on the right gives str_Left, a
			// line only on the left gives str_Right.
			if( ts.tp.term[ ts.tp.x_Left ] && ts.tp.term[ ts.tp.x_Right ] ){ ts._String_Add( str_Middle , 1 ); }
			else if( !ts.tp.term[ ts.tp.x_Left ] && ts.tp.term[ ts.tp.x_Right ] ){ ts._String_Add( str_Left , 1 ); }
			else if( ts.tp.term[ ts.tp.x_Left ] && !ts.tp.term[ ts.tp.x_Right ] ){ ts._String_Add( str_Right , 1 ); }
			Coat_Hanger__Pole__Set__Line__Type( Id );

			Sprite_Refresh( ref ts.tp.sprites[ 1 ] , ts.tp.sprite_Names[ 1 ] , 0 );
			// Line_Id is 0 when coming from Slot or when no line joined. It then matches neither
			// line colour, and sprite 1 is not tinted.
			Coat_Hanger__Line__Color( Line_Id , 1 );
		}
	}

	/// <summary>
	/// Appends the pole type to sprite 0. It is called only for Single and Top shapes.
	/// </summary>
	void Coat_Hanger__Pole__Set__Pole__Type( int Id )
	{
		if( Term__Coat_Hanger__Pole__Type__Rope( Id ) )
		{
			ts._String_Add( str_Rope , 0 );
		}
		else if( Term__Coat_Hanger__Pole__Type__Furcal( Id ) )
		{
			ts._String_Add( str_Furcal , 0 );
		}
	}
	/// <summary>
	/// Because &amp;&amp; binds tighter than ||, the condition reads ( !top &amp;&amp; !bottom ) ||
	/// ( !top &amp;&amp; bottom ), which is just !top. So the top or single segment uses the pole's
	/// own type for the line, and lower segments always use Rope.
	/// </summary>
	void Coat_Hanger__Pole__Set__Line__Type( int Id )
	{
		int a = 1;
		if( !ts.tp.term[ ts.tp.y_Top ] && !ts.tp.term[ ts.tp.y_Bottom ] || !ts.tp.term[ ts.tp.y_Top ] && ts.tp.term[ ts.tp.y_Bottom ] )
		{
			if( Term__Coat_Hanger__Pole__Type__Rope( Id ) )
			{
				ts._String_Add( str_Rope , a );
			}
			else if( Term__Coat_Hanger__Pole__Type__Furcal( Id ) )
			{
				ts._String_Add( str_Furcal , a );
			}
		}
		else
		{
			ts._String_Add( str_Rope , a );
		}
	}

	/// <summary>
	/// Both line colours, bounded by the brown_B and grey line ids.
	/// </summary>
	public bool Term__Coat_Hanger__Line( int Id )
	{
		if( Id.Inside_Equal( _Tile.id.home.garden.coat_Hanger.line.brown_B , _Tile.id.home.garden.coat_Hanger.line.grey ) ){ return( true ); }
		return( false );
	}
	public bool Term__Coat_Hanger__Line__Brown_B( int Id )
	{
		if( Id == _Tile.id.home.garden.coat_Hanger.line.brown_B ){ return( true ); }
		return( false );
	}
	public bool Term__Coat_Hanger__Line__Grey( int Id )
	{
		if( Id == _Tile.id.home.garden.coat_Hanger.line.grey ){ return( true ); }
		return( false );
	}

	/// <summary>
	/// A line tile on its own: sprite 0 gets the line base plus str_Single and is tinted by its own
	/// id.
	/// </summary>
	public void Coat_Hanger__Line( int Id )
	{
		ts._Set_Sprite_Name( _coat_Hanger.sprite_Name.line + str_Single , 0 );
		ts._Sprite_Refresh( 0 );

		Coat_Hanger__Line__Color( Id );
	}
	/// <summary>
	/// Brown_B lines get _brown.b._1 and grey lines _grey._30. Any other id, including 0, leaves
	/// the sprite untinted. Sprite_Id selects which sprite is tinted.
	/// </summary>
	public void Coat_Hanger__Line__Color( int Line_Id , int Sprite_Id = 0 )
	{
		if( Term__Coat_Hanger__Line__Brown_B( Line_Id ) )
		{
			ts._Sprite_Color( _Palette._brown.b._1 , Sprite_Id );
		}
		else if( Term__Coat_Hanger__Line__Grey( Line_Id ) )
		{
			ts._Sprite_Color( _Palette._grey._30 , Sprite_Id );
		}
	}
	/// <summary>
	/// Reads the layer where the brown_B line is stored and raises is_Joint if any line id is at X,
	/// Y. Grey lines are looked for at that same depth, so every line id must share it. The flag is
	/// only raised, so callers clear it first.
	/// </summary>
	private void Coat_Hanger__Check__Line( Tile__Manager.Tile[,,] Tiles , int X , int Y )
	{
		int Line_Id = _Tile.id.home.garden.coat_Hanger.line.brown_B;
		int Tile_Id = Tiles[ X , Y , _Tile.tiles[ Line_Id ].depth ].id;
		if( Term__Coat_Hanger__Line( Tile_Id ) ){ True( ref ts.tp.is_Joint ); }
	}

	/// <summary>
	/// Every hanger is tinted _brown.b._2 on sprite 0, whatever the Id.
	/// </summary>
	void Coat_Hanger__Hanger__Color( int Id )
	{
		ts._Sprite_Color( _Palette._brown.b._2 , 0 );
	}

	/// <summary>
	/// A single id: the empty brown_B hanger.
	/// </summary>
	public bool Term__Coat_Hanger__Empty( int Id )
	{
		if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.empty ){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Clears is_Joint, raises it if a line shares this cell, then draws. The order matters because
	/// Coat_Hanger__Empty__Set passes the flag to ts.name.Joint.
	/// </summary>
	private void Coat_Hanger__Empty( Tile__Manager.Tile[,,] Tiles , int Depth , int X , int Y , int I , int J , int Id )
	{
		False( ref ts.tp.is_Joint );
		Coat_Hanger__Check__Line( Tiles , X , Y );
		Coat_Hanger__Empty__Set( Id );
	}
	/// <summary>
	/// Outside the grid there is no line to check, so is_Joint stays false.
	/// </summary>
	public void Coat_Hanger__Empty__Slot( int Id )
	{
		False( ref ts.tp.is_Joint );
		Coat_Hanger__Empty__Set( Id );
	}
	/// <summary>
	/// A single-sprite form. The full hanger name goes through ts.name.Joint while is_Joint is
	/// already set, then it is refreshed and tinted.
	/// </summary>
	void Coat_Hanger__Empty__Set( int Id )
	{
		ts._Set_Sprite_Name( _coat_Hanger.sprite_Name.hanger.full , 0 );
		ts.name.Joint( 0 );
		ts._Sprite_Refresh( 0 );
		Coat_Hanger__Hanger__Color( Id );
		// Hanger sprites are shifted by half a tile on X. For the single-sprite empty hanger only
		// its one object moves. The clothing variants move every object in ts.tp.objs.
		PosAddX( ts.tp.objs[0] , _coat_Hanger.position.offset_X );
	}

	/// <summary>
	/// Shirts, bounded by the white and grey shirt ids.
	/// </summary>
	public bool Term__Coat_Hanger__Shirt( int Id )
	{
		if
		( 
			Id.Inside_Equal
			( 
				_Tile.id.home.garden.coat_Hanger.hanger.brown_B.shirt.white ,
				_Tile.id.home.garden.coat_Hanger.hanger.brown_B.shirt.grey
			)
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// World shirt: the same clear-check-draw order as the other hangers, so is_Joint reflects a
	/// line in this cell.
	/// </summary>
	private void Coat_Hanger__Shirt( Tile__Manager.Tile[,,] Tiles , int Depth , int X , int Y , int I , int J , int Id )
	{
		False( ref ts.tp.is_Joint );
		Coat_Hanger__Check__Line( Tiles , X , Y );
		Coat_Hanger__Shirt__Set( Id );
	}
	/// <summary>
	/// Draws a shirt with is_Joint cleared, as no cell is examined.
	/// </summary>
	public void Coat_Hanger__Shirt__Slot( int Id )
	{
		False( ref ts.tp.is_Joint );
		Coat_Hanger__Shirt__Set( Id );
	}
	/// <summary>
	/// Shirts use the top hanger piece at index 0 and the shirt at index 1. The yellow shirt alone
	/// gets a str_Yellow sprite name and is then tinted white; every other colour shares one shirt
	/// sprite and gets its colour from the tint.
	/// </summary>
	void Coat_Hanger__Shirt__Set( int Id )
	{
		ts.Tile_Reset_Multi( Id , 2 , string.Empty );
		ts._Set_Sprite_Name( _coat_Hanger.sprite_Name.hanger.top , 0 );

		int a = 0;
		// The ref overload of ts.name.Joint edits the hanger name in place, before the refresh
		// below loads it.
		ts.name.Joint( ref ts.tp.sprite_Names[ a ] ); a++;
		ts._Set_Sprite_Name( _coat_Hanger.sprite_Name.shirt , a );
		if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.shirt.yellow ){ ts._String_Add( str_Yellow , a ); }
		// Refreshes from index 0 only after both names are final.
		ts._Sprites_Refresh( 0 );

		Coat_Hanger__Hanger__Color( Id );
		// PosAddsX shifts every object in ts.tp.objs by offset_X, 0.5, so the hanger and the shirt
		// move together.
		PosAddsX( ts.tp.objs , _coat_Hanger.position.offset_X );

		// a is 1 here, so these tints reach the shirt and not the hanger. Example: shirt.greenblue
		// is tinted _Palette._greenblue._2.
		if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.shirt.white ){ ts._Sprite_Color( _Palette.white , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.shirt.red ){ ts._Sprite_Color( _Palette.red , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.shirt.orange_A ){ ts._Sprite_Color( _Palette._orange.a._3 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.shirt.orange_B ){ ts._Sprite_Color( _Palette._orange.b._3 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.shirt.yellow ){ ts._Sprite_Color( _Palette.white , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.shirt.green_A ){ ts._Sprite_Color( _Palette._green.a._3 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.shirt.green_B ){ ts._Sprite_Color( _Palette._green.b._3 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.shirt.greenblue ){ ts._Sprite_Color( _Palette._greenblue._2 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.shirt.blue_A ){ ts._Sprite_Color( _Palette._blue.a._2 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.shirt.blue_B ){ ts._Sprite_Color( _Palette._blue.b._3 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.shirt.purple_B ){ ts._Sprite_Color( _Palette._purple.b._2 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.shirt.pink_B ){ ts._Sprite_Color( _Palette._pink.b._1 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.shirt.brown_A ){ ts._Sprite_Color( _Palette._brown.a._2 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.shirt.brown_B ){ ts._Sprite_Color( _Palette._brown.b._2 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.shirt.black ){ ts._Sprite_Color( _Palette._grey._85 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.shirt.grey ){ ts._Sprite_Color( _Palette._grey._50 , a ); }
	}

	/// <summary>
	/// Trousers, bounded by the blue_B_Light and white trouser ids.
	/// </summary>
	public bool Term__Coat_Hanger__Trousers( int Id )
	{
		if
		( 
			Id.Inside_Equal
			( 
				_Tile.id.home.garden.coat_Hanger.hanger.brown_B.trousers.blue_B_Light ,
				_Tile.id.home.garden.coat_Hanger.hanger.brown_B.trousers.white
			)
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// World trousers, using the same line check as the other hangers.
	/// </summary>
	private void Coat_Hanger__Trousers( Tile__Manager.Tile[,,] Tiles , int Depth , int X , int Y , int I , int J , int Id )
	{
		False( ref ts.tp.is_Joint );
		Coat_Hanger__Check__Line( Tiles , X , Y );
		Coat_Hanger__Trousers__Set( Id );
	}
	/// <summary>
	/// Trousers outside the grid, never joined to a line.
	/// </summary>
	public void Coat_Hanger__Trousers__Slot( int Id )
	{

		False( ref ts.tp.is_Joint );
		Coat_Hanger__Trousers__Set( Id );
	}
	/// <summary>
	/// Trousers hang from the full hanger piece. The trousers name is set directly with no suffix,
	/// so the id only changes the tint.
	/// </summary>
	void Coat_Hanger__Trousers__Set( int Id )
	{
		ts.Tile_Reset_Multi( Id , 2 , string.Empty );
		ts._Set_Sprite_Name( _coat_Hanger.sprite_Name.hanger.full , 0 );

		int a = 0;
		ts.name.Joint( ref ts.tp.sprite_Names[ a ] ); a++;
		Set( ref ts.tp.sprite_Names[ a ] , _coat_Hanger.sprite_Name.trousers );
		ts._Sprites_Refresh( 0 );

		Coat_Hanger__Hanger__Color( Id );
		PosAddsX( ts.tp.objs , _coat_Hanger.position.offset_X );

		// Light and dark blue_B trousers share one sprite and differ only in shade: _blue.b._2
		// against _blue.b._3.
		if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.trousers.blue_B_Light ){ ts._Sprite_Color( _Palette._blue.b._2 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.trousers.blue_B_Dark ){ ts._Sprite_Color( _Palette._blue.b._3 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.trousers.brown_A ){ ts._Sprite_Color( _Palette._brown.a._2 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.trousers.brown_B ){ ts._Sprite_Color( _Palette._brown.b._2 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.trousers.black ){ ts._Sprite_Color( _Palette._grey._85 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.trousers.grey ){ ts._Sprite_Color( _Palette._grey._50 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.trousers.white ){ ts._Sprite_Color( _Palette.white , a ); }
	}

	/// <summary>
	/// Shorts, bounded by the red and white short ids.
	/// </summary>
	public bool Term__Coat_Hanger__Shorts( int Id )
	{
		if
		( 
			Id.Inside_Equal
			( 
				_Tile.id.home.garden.coat_Hanger.hanger.brown_B.shorts.red ,
				_Tile.id.home.garden.coat_Hanger.hanger.brown_B.shorts.white
			)
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// World shorts, using the same line check as the other hangers.
	/// </summary>
	private void Coat_Hanger__Shorts( Tile__Manager.Tile[,,] Tiles , int Depth , int X , int Y , int I , int J , int Id )
	{
		False( ref ts.tp.is_Joint );
		Coat_Hanger__Check__Line( Tiles , X , Y );
		Coat_Hanger__Shorts__Set( Id );
	}
	/// <summary>
	/// Shorts outside the grid, never joined.
	/// </summary>
	public void Coat_Hanger__Shorts__Slot( int Id )
	{

		False( ref ts.tp.is_Joint );
		Coat_Hanger__Shorts__Set( Id );
	}
	/// <summary>
	/// Shorts use the full hanger and one shared sprite. The colour comes from the chain below,
	/// applied at index 1.
	/// </summary>
	void Coat_Hanger__Shorts__Set( int Id )
	{
		ts.Tile_Reset_Multi( Id , 2 , string.Empty );
		ts._Set_Sprite_Name( _coat_Hanger.sprite_Name.hanger.full , 0 );

		int a = 0;
		ts.name.Joint( ref ts.tp.sprite_Names[ a ] ); a++;
		Set( ref ts.tp.sprite_Names[ a ] , _coat_Hanger.sprite_Name.shorts );
		ts._Sprites_Refresh( 0 );

		Coat_Hanger__Hanger__Color( Id );
		PosAddsX( ts.tp.objs , _coat_Hanger.position.offset_X );

		if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.shorts.red ){ ts._Sprite_Color( _Palette.red , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.shorts.orange_B ){ ts._Sprite_Color( _Palette._orange.b._3 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.shorts.green_B ){ ts._Sprite_Color( _Palette._green.b._3 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.shorts.blue_B ){ ts._Sprite_Color( _Palette._blue.b._3 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.shorts.pink_B ){ ts._Sprite_Color( _Palette._pink.b._1 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.shorts.brown_B ){ ts._Sprite_Color( _Palette._brown.b._2 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.shorts.black ){ ts._Sprite_Color( _Palette._grey._85 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.shorts.grey ){ ts._Sprite_Color( _Palette._grey._50 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.shorts.white ){ ts._Sprite_Color( _Palette.white , a ); }
	}

	/// <summary>
	/// Dresses, bounded by the red and white dress ids.
	/// </summary>
	public bool Term__Coat_Hanger__Dress( int Id )
	{
		if
		( 
			Id.Inside_Equal
			( 
				_Tile.id.home.garden.coat_Hanger.hanger.brown_B.dress.red ,
				_Tile.id.home.garden.coat_Hanger.hanger.brown_B.dress.white
			)
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// World dress, using the same line check as the other hangers.
	/// </summary>
	private void Coat_Hanger__Dress( Tile__Manager.Tile[,,] Tiles , int Depth , int X , int Y , int I , int J , int Id )
	{
		False( ref ts.tp.is_Joint );
		Coat_Hanger__Check__Line( Tiles , X , Y );
		Coat_Hanger__Dress__Set( Id );
	}
	/// <summary>
	/// Dress outside the grid, never joined.
	/// </summary>
	public void Coat_Hanger__Dress__Slot( int Id )
	{

		False( ref ts.tp.is_Joint );
		Coat_Hanger__Dress__Set( Id );
	}
	/// <summary>
	/// Dresses use the full hanger. Note that blue_A dresses use _blue.a._1 while blue_A shirts use
	/// _blue.a._2.
	/// </summary>
	void Coat_Hanger__Dress__Set( int Id )
	{
		ts.Tile_Reset_Multi( Id , 2 , string.Empty );
		ts._Set_Sprite_Name( _coat_Hanger.sprite_Name.hanger.full , 0 );

		int a = 0;
		ts.name.Joint( ref ts.tp.sprite_Names[ a ] ); a++;
		Set( ref ts.tp.sprite_Names[ a ] , _coat_Hanger.sprite_Name.dress );
		ts._Sprites_Refresh( 0 );

		Coat_Hanger__Hanger__Color( Id );
		PosAddsX( ts.tp.objs , _coat_Hanger.position.offset_X );

		if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.dress.red ){ ts._Sprite_Color( _Palette.red , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.dress.green_A ){ ts._Sprite_Color( _Palette._green.a._3 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.dress.blue_A ){ ts._Sprite_Color( _Palette._blue.a._1 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.dress.pink_B ){ ts._Sprite_Color( _Palette._pink.b._1 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.dress.white ){ ts._Sprite_Color( _Palette.white , a ); }
	}

	/// <summary>
	/// Overalls, bounded by the orange_B and brown_B overall ids.
	/// </summary>
	public bool Term__Coat_Hanger__Overalls( int Id )
	{
		if
		( 
			Id.Inside_Equal
			( 
				_Tile.id.home.garden.coat_Hanger.hanger.brown_B.overalls.orange_B ,
				_Tile.id.home.garden.coat_Hanger.hanger.brown_B.overalls.brown_B
			)
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// World overalls, using the same line check as the other hangers.
	/// </summary>
	private void Coat_Hanger__Overalls( Tile__Manager.Tile[,,] Tiles , int Depth , int X , int Y , int I , int J , int Id )
	{
		False( ref ts.tp.is_Joint );
		Coat_Hanger__Check__Line( Tiles , X , Y );
		Coat_Hanger__Overalls__Set( Id );
	}
	/// <summary>
	/// Overalls outside the grid, never joined.
	/// </summary>
	public void Coat_Hanger__Overalls__Slot( int Id )
	{
		False( ref ts.tp.is_Joint );
		Coat_Hanger__Overalls__Set( Id );
	}
	/// <summary>
	/// Overalls use the full hanger. A brown_B pair is tinted _brown.b._3, a shade away from the
	/// hanger's own _brown.b._2.
	/// </summary>
	void Coat_Hanger__Overalls__Set( int Id )
	{
		ts.Tile_Reset_Multi( Id , 2 , string.Empty );
		ts._Set_Sprite_Name( _coat_Hanger.sprite_Name.hanger.full , 0 );

		int a = 0;
		ts.name.Joint( ref ts.tp.sprite_Names[ a ] ); a++;
		Set( ref ts.tp.sprite_Names[ a ] , _coat_Hanger.sprite_Name.overalls );
		ts._Sprites_Refresh( 0 );

		Coat_Hanger__Hanger__Color( Id );
		PosAddsX( ts.tp.objs , _coat_Hanger.position.offset_X );

		if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.overalls.orange_B ){ ts._Sprite_Color( _Palette._orange.b._3 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.overalls.red ){ ts._Sprite_Color( _Palette.red , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.overalls.blue_B ){ ts._Sprite_Color( _Palette._blue.b._3 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.overalls.green_B ){ ts._Sprite_Color( _Palette._green.b._3 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.overalls.pink_B ){ ts._Sprite_Color( _Palette._pink.b._1 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.overalls.brown_B ){ ts._Sprite_Color( _Palette._brown.b._3 , a ); }
	}

	/// <summary>
	/// A single id: the white waistcoat.
	/// </summary>
	public bool Term__Coat_Hanger__Waistcoat( int Id )
	{
		if
		( 
			Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.waistcoat.white
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// World waistcoat, using the same line check as the other hangers.
	/// </summary>
	private void Coat_Hanger__Waistcoat( Tile__Manager.Tile[,,] Tiles , int Depth , int X , int Y , int I , int J , int Id )
	{
		False( ref ts.tp.is_Joint );
		Coat_Hanger__Check__Line( Tiles , X , Y );
		Coat_Hanger__Waistcoat__Set( Id );
	}
	/// <summary>
	/// Waistcoat outside the grid, never joined.
	/// </summary>
	public void Coat_Hanger__Waistcoat__Slot( int Id )
	{

		False( ref ts.tp.is_Joint );
		Coat_Hanger__Waistcoat__Set( Id );
	}
	/// <summary>
	/// Same layout as the other full-hanger clothes, with one white variant.
	/// </summary>
	void Coat_Hanger__Waistcoat__Set( int Id )
	{
		ts.Tile_Reset_Multi( Id , 2 , string.Empty );
		ts._Set_Sprite_Name( _coat_Hanger.sprite_Name.hanger.full , 0 );

		int a = 0;
		ts.name.Joint( ref ts.tp.sprite_Names[ a ] ); a++;
		Set( ref ts.tp.sprite_Names[ a ] , _coat_Hanger.sprite_Name.waistcoat );
		ts._Sprites_Refresh( 0 );

		Coat_Hanger__Hanger__Color( Id );
		PosAddsX( ts.tp.objs , _coat_Hanger.position.offset_X );

		if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.waistcoat.white ){ ts._Sprite_Color( _Palette.white , a ); }
	}

	/// <summary>
	/// Panties, bounded by the white and pink_B ids.
	/// </summary>
	public bool Term__Coat_Hanger__Panties( int Id )
	{
		if
		( 
			Id.Inside_Equal
			( 
				_Tile.id.home.garden.coat_Hanger.hanger.brown_B.panties.white ,
				_Tile.id.home.garden.coat_Hanger.hanger.brown_B.panties.pink_B
			)
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// World panties, using the same line check as the other hangers.
	/// </summary>
	private void Coat_Hanger__Panties( Tile__Manager.Tile[,,] Tiles , int Depth , int X , int Y , int I , int J , int Id )
	{
		False( ref ts.tp.is_Joint );
		Coat_Hanger__Check__Line( Tiles , X , Y );
		Coat_Hanger__Panties__Set( Id );
	}
	/// <summary>
	/// Panties outside the grid, never joined.
	/// </summary>
	public void Coat_Hanger__Panties__Slot( int Id )
	{

		False( ref ts.tp.is_Joint );
		Coat_Hanger__Panties__Set( Id );
	}
	/// <summary>
	/// Panties hang from the peg piece instead of the full hanger, and take the light shades ( _1 )
	/// for each colour.
	/// </summary>
	void Coat_Hanger__Panties__Set( int Id )
	{
		ts.Tile_Reset_Multi( Id , 2 , string.Empty );
		ts._Set_Sprite_Name( _coat_Hanger.sprite_Name.hanger.peg , 0 );

		int a = 0;
		ts.name.Joint( ref ts.tp.sprite_Names[ a ] ); a++;
		Set( ref ts.tp.sprite_Names[ a ] , _coat_Hanger.sprite_Name.panties );
		ts._Sprites_Refresh( 0 );

		Coat_Hanger__Hanger__Color( Id );
		PosAddsX( ts.tp.objs , _coat_Hanger.position.offset_X );

		if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.panties.white ){ ts._Sprite_Color( _Palette.white , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.panties.yellow ){ ts._Sprite_Color( _Palette._yellow._1 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.panties.green_A ){ ts._Sprite_Color( _Palette._green.a._1 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.panties.blue_A ){ ts._Sprite_Color( _Palette._blue.a._1 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.panties.pink_B ){ ts._Sprite_Color( _Palette._pink.b._1 , a ); }
	}

	/// <summary>
	/// Bras, bounded by the white and pink_B ids.
	/// </summary>
	public bool Term__Coat_Hanger__Bra( int Id )
	{
		if
		( 
			Id.Inside_Equal
			( 
				_Tile.id.home.garden.coat_Hanger.hanger.brown_B.bra.white ,
				_Tile.id.home.garden.coat_Hanger.hanger.brown_B.bra.pink_B
			)
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// World bra, using the same line check as the other hangers.
	/// </summary>
	private void Coat_Hanger__Bra( Tile__Manager.Tile[,,] Tiles , int Depth , int X , int Y , int I , int J , int Id )
	{
		False( ref ts.tp.is_Joint );
		Coat_Hanger__Check__Line( Tiles , X , Y );
		Coat_Hanger__Bra__Set( Id );
	}
	/// <summary>
	/// Bra outside the grid, never joined.
	/// </summary>
	public void Coat_Hanger__Bra__Slot( int Id )
	{

		False( ref ts.tp.is_Joint );
		Coat_Hanger__Bra__Set( Id );
	}
	/// <summary>
	/// Bras use the peg piece and the same five tints as panties.
	/// </summary>
	void Coat_Hanger__Bra__Set( int Id )
	{
		ts.Tile_Reset_Multi( Id , 2 , string.Empty );
		ts._Set_Sprite_Name( _coat_Hanger.sprite_Name.hanger.peg , 0 );

		int a = 0;
		ts.name.Joint( ref ts.tp.sprite_Names[ a ] ); a++;
		Set( ref ts.tp.sprite_Names[ a ] , _coat_Hanger.sprite_Name.bra );
		ts._Sprites_Refresh( 0 );

		Coat_Hanger__Hanger__Color( Id );
		PosAddsX( ts.tp.objs , _coat_Hanger.position.offset_X );

		if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.bra.white ){ ts._Sprite_Color( _Palette.white , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.bra.yellow ){ ts._Sprite_Color( _Palette._yellow._1 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.bra.green_A ){ ts._Sprite_Color( _Palette._green.a._1 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.bra.blue_A ){ ts._Sprite_Color( _Palette._blue.a._1 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.bra.pink_B ){ ts._Sprite_Color( _Palette._pink.b._1 , a ); }
	}

	/// <summary>
	/// Socks, bounded by the white_Grey_Light and white_Blue_B ids.
	/// </summary>
	public bool Term__Coat_Hanger__Socks( int Id )
	{
		if
		( 
			Id.Inside_Equal
			( 
				_Tile.id.home.garden.coat_Hanger.hanger.brown_B.socks.white_Grey_Light ,
				_Tile.id.home.garden.coat_Hanger.hanger.brown_B.socks.white_Blue_B
			)
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// World socks, using the same line check as the other hangers.
	/// </summary>
	private void Coat_Hanger__Socks( Tile__Manager.Tile[,,] Tiles , int Depth , int X , int Y , int I , int J , int Id )
	{
		False( ref ts.tp.is_Joint );
		Coat_Hanger__Check__Line( Tiles , X , Y );
		Coat_Hanger__Socks__Set( Id );
	}
	/// <summary>
	/// Socks outside the grid, never joined.
	/// </summary>
	public void Coat_Hanger__Socks__Slot( int Id )
	{

		False( ref ts.tp.is_Joint );
		Coat_Hanger__Socks__Set( Id );
	}
	/// <summary>
	/// Each sock colour has its own sprite instead of a tint, so sprite 1 is named per id and then
	/// tinted white. Example: socks.white_Red loads Tile_Coat_Hanger_Socks_White_Red.
	/// </summary>
	void Coat_Hanger__Socks__Set( int Id )
	{
		ts.Tile_Reset_Multi( Id , 2 , string.Empty );
		ts._Set_Sprite_Name( _coat_Hanger.sprite_Name.hanger.full , 0 );
		ts.name.Joint( ref ts.tp.sprite_Names[ 0 ] );

		if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.socks.white_Grey_Light )
		{
			Set( ref ts.tp.sprite_Names[ 1 ] , _coat_Hanger.sprite_Name.socks.white_Grey_Light );
		}
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.socks.white_Red )
		{
			Set( ref ts.tp.sprite_Names[ 1 ] , _coat_Hanger.sprite_Name.socks.white_Red );
		}
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.socks.white_Green_B )
		{
			Set( ref ts.tp.sprite_Names[ 1 ] , _coat_Hanger.sprite_Name.socks.white_Green_B );
		}
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.socks.white_Blue_B )
		{
			Set( ref ts.tp.sprite_Names[ 1 ] , _coat_Hanger.sprite_Name.socks.white_Blue_B );
		}
		// Both names are set before this refresh, as with the other hangers.
		ts._Sprites_Refresh( 0 );

		Coat_Hanger__Hanger__Color( Id );
		ts._Sprite_Color( _Palette.white , 1 );
		PosAddsX( ts.tp.objs , _coat_Hanger.position.offset_X );
	}

	/// <summary>
	/// Towels, bounded by the white and pink_B ids.
	/// </summary>
	public bool Term__Coat_Hanger__Towel( int Id )
	{
		if
		( 
			Id.Inside_Equal
			( 
				_Tile.id.home.garden.coat_Hanger.hanger.brown_B.towel.white ,
				_Tile.id.home.garden.coat_Hanger.hanger.brown_B.towel.pink_B
			)
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// World towel, using the same line check as the other hangers.
	/// </summary>
	private void Coat_Hanger__Towel( Tile__Manager.Tile[,,] Tiles , int Depth , int X , int Y , int I , int J , int Id )
	{
		False( ref ts.tp.is_Joint );
		Coat_Hanger__Check__Line( Tiles , X , Y );
		Coat_Hanger__Towel__Set( Id );
	}
	/// <summary>
	/// Towel outside the grid, never joined.
	/// </summary>
	public void Coat_Hanger__Towel__Slot( int Id )
	{

		False( ref ts.tp.is_Joint );
		Coat_Hanger__Towel__Set( Id );
	}
	/// <summary>
	/// Towels use the full hanger and the same five light tints as panties and bras.
	/// </summary>
	void Coat_Hanger__Towel__Set( int Id )
	{
		ts.Tile_Reset_Multi( Id , 2 , string.Empty );
		ts._Set_Sprite_Name( _coat_Hanger.sprite_Name.hanger.full , 0 );

		int a = 0;
		ts.name.Joint( ref ts.tp.sprite_Names[ a ] ); a++;
		Set( ref ts.tp.sprite_Names[ a ] , _coat_Hanger.sprite_Name.towel );
		ts._Sprites_Refresh( 0 );

		Coat_Hanger__Hanger__Color( Id );
		PosAddsX( ts.tp.objs , _coat_Hanger.position.offset_X );

		if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.towel.white ){ ts._Sprite_Color( _Palette.white , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.towel.yellow ){ ts._Sprite_Color( _Palette._yellow._1 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.towel.green_A ){ ts._Sprite_Color( _Palette._green.a._1 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.towel.blue_A ){ ts._Sprite_Color( _Palette._blue.a._1 , a ); }
		else if( Id == _Tile.id.home.garden.coat_Hanger.hanger.brown_B.towel.pink_B ){ ts._Sprite_Color( _Palette._pink.b._1 , a ); }
	}

	/// <summary>
	/// A single id: the white quilt. Its path sits under hanger.quilt and not under hanger.brown_B.
	/// </summary>
	public bool Term__Coat_Hanger__Quilt( int Id )
	{
		if
		( 
			Id == _Tile.id.home.garden.coat_Hanger.hanger.quilt.white
		){ return( true ); }
		return( false );
	}
	/// <summary>
	/// Unlike the other hangers, the quilt also keeps the id of the line it found, so its line
	/// sprite can be coloured.
	/// </summary>
	private void Coat_Hanger__Quilt( Tile__Manager.Tile[,,] Tiles , int Depth , int X , int Y , int I , int J , int Id )
	{
		False( ref ts.tp.is_Joint );

		// Line_Id starts as the brown_B line. It is replaced by the actual line id found at this
		// cell, so the quilt's line segment takes that line's colour. Without a line, the brown_B
		// default is never drawn because is_Joint stays false.
		int Line_Id = _Tile.id.home.garden.coat_Hanger.line.brown_B;
		int Tile_Id = Tiles[ X , Y , _Tile.tiles[ Line_Id ].depth ].id;
		if( Term__Coat_Hanger__Line( Tile_Id ) ){ True( ref ts.tp.is_Joint ); Set( ref Line_Id , Tile_Id ); }
		Coat_Hanger__Quilt__Set( Id , Line_Id );
	}
	/// <summary>
	/// Quilt outside the grid. is_Joint stays false, so the default Line_Id of 0 is never used for
	/// a tint.
	/// </summary>
	public void Coat_Hanger__Quilt__Slot( int Id )
	{

		False( ref ts.tp.is_Joint );
		Coat_Hanger__Quilt__Set( Id );
	}
	/// <summary>
	/// Both sprites start from the quilt base name. Sprite 0 is the quilt; sprite 1 becomes the
	/// quilt line piece only when is_Joint is set. There is no separate hanger sprite, so
	/// Coat_Hanger__Hanger__Color and the X offset are not applied.
	/// </summary>
	void Coat_Hanger__Quilt__Set( int Id , int Line_Id = 0 )
	{
		ts.Tile_Reset_Multi( Id , 2 , _coat_Hanger.sprite_Name.quilt );

		int a = 0;
		// The quilt sprite is refreshed on its own with frame 0 before the optional line suffix is
		// added to sprite 1.
		Sprite_Refresh( ref ts.tp.sprites[ a ] , ts.tp.sprite_Names[ a ] , 0 ); a++;

		if( ts.tp.is_Joint )
		{
			ts._String_Add( str_Line , a );
			Sprite_Refresh( ref ts.tp.sprites[ a ] , ts.tp.sprite_Names[ a ] , 0 );
		}

		// This full refresh runs after the single refreshes above and covers every sprite from
		// index 0, including sprite 1 when is_Joint is false.
		ts._Sprites_Refresh( 0 );

		// Rewinds a to tint the quilt at 0; the line, if any, is tinted at 1.
		Zero( ref a );
		if( Id == _Tile.id.home.garden.coat_Hanger.hanger.quilt.white ){ ts._Sprite_Color( _Palette.white , a ); }
		a++;
		// Tints the line only when is_Joint is set, using the id found in the cell. Brown_B lines
		// get _brown.b._1 and grey lines _grey._30.
		if( ts.tp.is_Joint ){ Coat_Hanger__Line__Color( Line_Id , a ); }
	}

	/// <summary>
	/// Declared after the methods that use it; as an instance field with an initializer it exists
	/// before any of them run.
	/// </summary>
	public _Coat_Hanger _coat_Hanger = new _Coat_Hanger();
	public class _Coat_Hanger
	{
		public Sprite_Name sprite_Name = new Sprite_Name();
		public class Sprite_Name
		{
			public readonly string pole = "Tile_Coat_Hanger_Pole";
			public readonly string line = "Tile_Coat_Hanger_Line";
			public Hanger hanger = new Hanger();
			public class Hanger
			{
				public readonly string full = "Tile_Coat_Hanger_Hanger_Full";
				public readonly string top = "Tile_Coat_Hanger_Hanger_Top";
				public readonly string peg = "Tile_Coat_Hanger_Hanger_Peg";
			}
			public readonly string shirt = "Tile_Coat_Hanger_Shirt";
			public readonly string trousers = "Tile_Coat_Hanger_Trousers";
			public readonly string shorts = "Tile_Coat_Hanger_Shorts";
			public readonly string dress = "Tile_Coat_Hanger_Dress";
			public readonly string overalls = "Tile_Coat_Hanger_Overalls";
			public readonly string waistcoat = "Tile_Coat_Hanger_Waistcoat";
			public readonly string panties = "Tile_Coat_Hanger_Panties";
			public readonly string bra = "Tile_Coat_Hanger_Bra";
			public Socks socks = new Socks();
			public class Socks
			{
				public readonly string white_Grey_Light = "Tile_Coat_Hanger_Socks_White_Grey_Light";
				public readonly string white_Red = "Tile_Coat_Hanger_Socks_White_Red";
				public readonly string white_Green_B = "Tile_Coat_Hanger_Socks_White_Green_B";
				public readonly string white_Blue_B = "Tile_Coat_Hanger_Socks_White_Blue_B";
			}
			public readonly string towel = "Tile_Coat_Hanger_Towel";
			public readonly string quilt = "Tile_Coat_Hanger_Quilt";
		}
		public Position position = new Position();
		public class Position
		{
			/// <summary>
			/// Half a unit on X, added to hanger objects by PosAddX for the empty hanger and by
			/// PosAddsX for the clothing hangers. The quilt and the poles are not shifted.
			/// </summary>
			public readonly float offset_X = 0.5f;
		}
	}
}
