/*
 * Maps one integer tile id to another for four kinds of change: turning a tile to match the way
 * the player faces, converting ids for a dropper, picking an office chair id for a sitting
 * direction, and moving a tile one step on when it is watered. Nearly every facing and dropper
 * rule rests on Term__Change__Direction, which compares an id with one member of a pair and, on a
 * hit, writes the other member and returns true. Callers chain these calls with || and else-if, so
 * the first matching pair wins and the rest are skipped. The only shared state is the mag field:
 * the player's direction and all the tile_Sprite category tests are read through it, so it must be
 * set before those paths run. When nothing matches, Change__Direction and Change__Dropper return
 * their input, the Sit methods leave their ref arguments as they were, and Watering__Change
 * returns -1.
 */
using UnityEngine;

/// <summary>
/// Keeps no state of its own besides mag. Each result depends only on the ids passed in, the
/// player's direction and the tile_Sprite tests reached through mag, so the same id with the same
/// direction always converts the same way.
/// </summary>
public class Converter__Tile : MyBehaviour {
	/// <summary>
	/// Manager used for the player's facing (mag.player.phy.direction) and for the tile_Sprite
	/// category tests. Nothing in this class assigns it, so it has to be set from outside before
	/// Change__Direction, the Sit methods or Watering__Change are called, and before
	/// Change__Dropper is given a village or stage id.
	/// </summary>
	public Manager mag;

	
	/// <summary>
	/// Parameterless constructor that does no setup; mag keeps its default value until something
	/// outside assigns it.
	/// </summary>
	public Converter__Tile()
	{
	}
	/// <summary>
	/// Core pair swap behind the facing and dropper rules. Id_1 and Id_2 are two ids of one item.
	/// When Direction equals positive, an Id equal to Id_1 becomes Id_2; with any other Direction,
	/// an Id equal to Id_2 becomes Id_1. It returns true only when it rewrote Id, which lets
	/// callers stop at the first hit. Example: pair (A, B), Id = A, positive gives Id = B and true;
	/// the same call with Id = B returns false and leaves B in place.
	/// </summary>
	bool Term__Change__Direction(ref int Id,int Id_1,int Id_2,int Direction=positive)
	{
		// Only the exact value positive selects the forward test. The else branch takes negative
		// and any other number alike, so a wrong Direction value silently runs the reverse test
		// instead of doing nothing.
		if(Direction==positive)
		{
			if(Id==Id_1)
			{
			// Set receives Id by ref, so the new value lands in the caller's variable, not in a
			// copy.
			Set(ref Id,Id_2);
			// Returning at once means the reverse test in the else branch is never consulted in
			// the same call, even if Id_1 and Id_2 were equal.
			return true;
			}
		}
		else
		{
			// Reverse test. Here Id is compared with the second member, so one pair written as
			// (visible, hidden) serves both directions without a second table.
			if(Id==Id_2)
			{
			Set(ref Id,Id_1);
			// The caller's variable now holds the first member of the pair.
			return true;
			}
		}
		// No member matched and Id is untouched. The false return lets an else-if or || chain move
		// on to its next pair.
		return false;
	}
	/// <summary>
	/// Shorthand for the reverse direction: on a hit, an Id equal to Id_2 becomes Id_1. The dropper
	/// paths pass the pair in the same order that Change__Direction uses. For example, a curtain
	/// pair written (X.close.left, hide.X.close.right) for facing right is read back here when Id
	/// is hide.X.close.right.
	/// </summary>
	bool Term__Change__Dropper(ref int Id,int Id_1,int Id_2)
	{
		// Fixes Direction to negative, so only the Id_2 member can match.
		return Term__Change__Direction(ref Id,Id_1,Id_2,negative);
	}
	/// <summary>
	/// Tries one curtain colour in three sizes. For N = 2, 3 and 4 it pairs Color_._N.close.left
	/// with Hide_Color_._N.close.right, and Direction picks which member is matched, as in
	/// Term__Change__Direction. It returns true as soon as one size has matched.
	/// </summary>
	bool Term__Change__Direction__Curtain(ref int Id,_Tile.Id.Home.Curtain._Curtain_Color Color_,_Tile.Id.Home.Curtain._Hide_Color Hide_Color_,int Direction=positive)
	{
		// || short-circuits, so after a hit the remaining sizes are not tried. This matters
		// because Id has already been rewritten, and a later size would otherwise compare the new
		// value. Example: Id = red._3.close.left with positive: size 2 misses, size 3 turns Id
		// into hide red._3.close.right and returns true, and size 4 never runs.
		if(
			Term__Change__Direction(ref Id, Color_._2.close.left, Hide_Color_._2.close.right, Direction)
			||
			Term__Change__Direction(ref Id, Color_._3.close.left, Hide_Color_._3.close.right, Direction)
			||
			Term__Change__Direction(ref Id, Color_._4.close.left, Hide_Color_._4.close.right, Direction)
		)
		{
			// One size matched, and Id now holds that size's counterpart in the chosen direction.
			return true;
		}
		// None of the three sizes matched; Id keeps the value it came in with.
		return false;
	}
	/// <summary>
	/// Umbrella version of the curtain helper. Umberlla_1 and Umberlla_2 are two sets of per-colour
	/// ids, and the fifteen colour fields are paired by name: red with red, orange_A with orange_A,
	/// and so on. The first colour that matches in the chosen Direction rewrites Id and ends the
	/// test.
	/// </summary>
	bool Term__Change__Direction__Umberlla(ref int Id,_Tile.Id.Home.Entrance.Umberlla_ Umberlla_1,_Tile.Id.Home.Entrance.Umberlla_ Umberlla_2,int Direction=positive)
	{
		// Only the fifteen colours named in this chain are ever converted. A colour field not
		// listed here keeps its id, however the sets are filled.
		if(
			Term__Change__Direction(ref Id, Umberlla_1.red, Umberlla_2.red, Direction)
			||
			Term__Change__Direction(ref Id, Umberlla_1.orange_A, Umberlla_2.orange_A, Direction)
			||
			Term__Change__Direction(ref Id, Umberlla_1.orange_B, Umberlla_2.orange_B, Direction)
			||
			Term__Change__Direction(ref Id, Umberlla_1.yellow, Umberlla_2.yellow, Direction)
			||
			Term__Change__Direction(ref Id, Umberlla_1.green_A, Umberlla_2.green_A, Direction)
			||
			Term__Change__Direction(ref Id, Umberlla_1.green_B, Umberlla_2.green_B, Direction)
			||
			Term__Change__Direction(ref Id, Umberlla_1.greenblue, Umberlla_2.greenblue, Direction)
			||
			Term__Change__Direction(ref Id, Umberlla_1.blue_A, Umberlla_2.blue_A, Direction)
			||
			Term__Change__Direction(ref Id, Umberlla_1.blue_B, Umberlla_2.blue_B, Direction)
			||
			Term__Change__Direction(ref Id, Umberlla_1.purple_B, Umberlla_2.purple_B, Direction)
			||
			Term__Change__Direction(ref Id, Umberlla_1.pink_A, Umberlla_2.pink_A, Direction)
			||
			Term__Change__Direction(ref Id, Umberlla_1.brown_A, Umberlla_2.brown_A, Direction)
			||
			Term__Change__Direction(ref Id, Umberlla_1.brown_B, Umberlla_2.brown_B, Direction)
			||
			Term__Change__Direction(ref Id, Umberlla_1.black, Umberlla_2.black, Direction)
			||
			Term__Change__Direction(ref Id, Umberlla_1.white, Umberlla_2.white, Direction)
		)
		{
			// Some colour matched, and Id holds the same colour from the other set.
			return true;
		}
		// No listed colour matched; Id is unchanged.
		return false;
	}
	/// <summary>
	/// Mailbox version of the umbrella helper, pairing nine colour fields of Mailbox_1 and
	/// Mailbox_2 by name. The callers pass one set per mailbox.right.&lt;colour&gt; and
	/// hide.mailbox.left.&lt;colour&gt; pair (brown_B, white, black), and this helper tries the
	/// nine fields inside that set.
	/// </summary>
	bool Term__Change__Direction__Mailbox(ref int Id,_Tile.Id.Home.Garden.Mailbox_ Mailbox_1,_Tile.Id.Home.Garden.Mailbox_ Mailbox_2,int Direction=positive)
	{
		// Each test sees the same unchanged Id until one hits, because || stops after the first
		// success. A colour not named here, such as yellow, is never converted by this helper.
		if(
			Term__Change__Direction(ref Id, Mailbox_1.red, Mailbox_2.red, Direction)
			||
			Term__Change__Direction(ref Id, Mailbox_1.green_B, Mailbox_2.green_B, Direction)
			||
			Term__Change__Direction(ref Id, Mailbox_1.blue_B, Mailbox_2.blue_B, Direction)
			||
			Term__Change__Direction(ref Id, Mailbox_1.purple_B, Mailbox_2.purple_B, Direction)
			||
			Term__Change__Direction(ref Id, Mailbox_1.pink_B, Mailbox_2.pink_B, Direction)
			||
			Term__Change__Direction(ref Id, Mailbox_1.orange_A, Mailbox_2.orange_A, Direction)
			||
			Term__Change__Direction(ref Id, Mailbox_1.brown_B, Mailbox_2.brown_B, Direction)
			||
			Term__Change__Direction(ref Id, Mailbox_1.white, Mailbox_2.white, Direction)
			||
			Term__Change__Direction(ref Id, Mailbox_1.black, Mailbox_2.black, Direction)
		)
		{
			// One colour field matched, and Id now holds its partner from the other set.
			return true;
		}
		// None of the nine fields matched; Id is unchanged.
		return false;
	}


	/// <summary>
	/// Turns a tile id to face the way the player currently faces. It copies Id into Target, then
	/// picks a branch from mag.player.phy.direction: right converts the short list under right, and
	/// left converts the longer list under left. Inside a branch the slot-type tests run in order,
	/// and only the first one that accepts the id is searched; within it an else-if chain stops at
	/// the first matching pair. An id that no pair matches, or any direction other than right or
	/// left, comes back unchanged.
	/// </summary>
	public int Change__Direction(int Id)
	{
		// Working copy that the helpers rewrite by ref. If nothing matches, this still holds Id
		// and is returned as it is.
		int Target=Id;

			//Direction___Right
			if(mag.player.phy.direction==right)
			{
				// Curtains under facing right: a curtain's close.left id becomes the matching
				// hidden close.right id. Each colour call tries sizes 2, 3 and 4 in turn before
				// the chain moves to the next colour.
				if(_Tile.Term_Slot_Type_All(Target,_Tile.slot_Type.home.curtain) )
				{
					// Example: Target = orange_B._2.close.left. red and orange_A miss (each after
					// trying three sizes), orange_B matches at size 2, and Target becomes
					// hide.orange_B._2.close.right; the rest of the chain is skipped. white and
					// black further down go through the plain pair helper, so only their unsized
					// close.left ids are converted.
					if(Term__Change__Direction__Curtain(ref Target,_Tile.id.home.curtain.red,_Tile.id.home.curtain.hide.red)){}
					else if(Term__Change__Direction__Curtain(ref Target,_Tile.id.home.curtain.orange_A,_Tile.id.home.curtain.hide.orange_A)){}
					else if(Term__Change__Direction__Curtain(ref Target,_Tile.id.home.curtain.orange_B,_Tile.id.home.curtain.hide.orange_B)){}
					else if(Term__Change__Direction__Curtain(ref Target,_Tile.id.home.curtain.yellow,_Tile.id.home.curtain.hide.yellow)){}
					else if(Term__Change__Direction__Curtain(ref Target,_Tile.id.home.curtain.green_A,_Tile.id.home.curtain.hide.green_A)){}
					else if(Term__Change__Direction__Curtain(ref Target,_Tile.id.home.curtain.green_B,_Tile.id.home.curtain.hide.green_B)){}
					else if(Term__Change__Direction__Curtain(ref Target,_Tile.id.home.curtain.greenblue,_Tile.id.home.curtain.hide.greenblue)){}
					else if(Term__Change__Direction__Curtain(ref Target,_Tile.id.home.curtain.blue_A,_Tile.id.home.curtain.hide.blue_A)){}
					else if(Term__Change__Direction__Curtain(ref Target,_Tile.id.home.curtain.blue_B,_Tile.id.home.curtain.hide.blue_B)){}
					else if(Term__Change__Direction__Curtain(ref Target,_Tile.id.home.curtain.purple_A,_Tile.id.home.curtain.hide.purple_A)){}
					else if(Term__Change__Direction__Curtain(ref Target,_Tile.id.home.curtain.purple_B,_Tile.id.home.curtain.hide.purple_B)){}
					else if(Term__Change__Direction__Curtain(ref Target,_Tile.id.home.curtain.pink_A,_Tile.id.home.curtain.hide.pink_A)){}
					else if(Term__Change__Direction__Curtain(ref Target,_Tile.id.home.curtain.pink_B,_Tile.id.home.curtain.hide.pink_B)){}
					else if(Term__Change__Direction__Curtain(ref Target,_Tile.id.home.curtain.brown_A,_Tile.id.home.curtain.hide.brown_A)){}
					else if(Term__Change__Direction__Curtain(ref Target,_Tile.id.home.curtain.brown_B,_Tile.id.home.curtain.hide.brown_B)){}
					else if(Term__Change__Direction    (ref Target, _Tile.id.home.curtain.white.close.left ,_Tile.id.home.curtain.hide.white.close.right )){}
					else if(Term__Change__Direction__Curtain(ref Target,_Tile.id.home.curtain.grey,_Tile.id.home.curtain.hide.grey)){}
					else if(Term__Change__Direction    (ref Target, _Tile.id.home.curtain.black.close.left ,_Tile.id.home.curtain.hide.black.close.right )){}
				}
				else if(_Tile.Term_Slot_Type_All(Target,_Tile.slot_Type.drink) )
				{
					// Drink ids under facing right: only the two rectangle cartons, from left to
					// hidden right. Cups are converted only in the left branch, so a cup id passes
					// this slot test, matches no carton pair and comes back unchanged.
					if(Term__Change__Direction(ref Target, _Tile.id.drink.carton.rectangle.milk.left, _Tile.id.drink.hide.carton.rectangle.milk.right)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.drink.carton.rectangle.lemon_Tea.left, _Tile.id.drink.hide.carton.rectangle.lemon_Tea.right)){}
				}
				else if(_Tile.Term_Slot_Type_All(Target,_Tile.slot_Type.stage) )
				{
					// Stage ids under facing right: the two black pianos go from their hidden left
					// id to the visible right id. Trumpets are converted only in the left branch.
					if(Term__Change__Direction(ref Target,_Tile.id.stage.hide.piano.standard.black.left,_Tile.id.stage.piano.standard.black.right)){}
					else if(Term__Change__Direction(ref Target,_Tile.id.stage.hide.piano.triangle.black.left,_Tile.id.stage.piano.triangle.black.right)){}
				}
				else if(_Tile.Term_Slot_Type_All(Target,_Tile.slot_Type.japanese.frame) )
				{
					// Japanese frames under facing right: the two jinja paper frames, from left to
					// hidden right. The castle_Golden_Carp frame is converted only in the left
					// branch.
					if(Term__Change__Direction(ref Target, _Tile.id.japanese.frame.jinja.hemp_Rope.paper.left, _Tile.id.japanese.frame.hide.jinja.hemp_Rope.paper.right)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.japanese.frame.jinja.paper.left, _Tile.id.japanese.frame.hide.jinja.paper.right)){}
				}
			}
			//Direction___Left
			else if(mag.player.phy.direction==left)
			{
				// Facing left, every pair in this branch turns a visible .right id into the hidden
				// .left id of the same item and colour. Village ids are split further by
				// tile_Sprite tests, so torches and the scarecrow are searched separately.
				if(_Tile.Term_Slot_Type_All(Target,_Tile.slot_Type.village) )//村莊
				{
					
					// Torches in six colours, from right to hidden left. Term__Torch is checked
					// first, so the torch pairs are compared only for ids it accepts.
					if(mag.tile_Sprite._village.Term__Torch(Target))//火把
					{
						// wood is tried first, then the five coloured torches; the first equal
						// right id wins.
						if(Term__Change__Direction(ref Target, _Tile.id.village.torch.wood.right, _Tile.id.village.hide.torch.wood.left)){}
						else if(Term__Change__Direction(ref Target, _Tile.id.village.torch.yellow.right, _Tile.id.village.hide.torch.yellow.left)){}
						else if(Term__Change__Direction(ref Target, _Tile.id.village.torch.red.right, _Tile.id.village.hide.torch.red.left)){}
						else if(Term__Change__Direction(ref Target, _Tile.id.village.torch.green.right, _Tile.id.village.hide.torch.green.left)){}
						else if(Term__Change__Direction(ref Target, _Tile.id.village.torch.blue.right, _Tile.id.village.hide.torch.blue.left)){}
						else if(Term__Change__Direction(ref Target, _Tile.id.village.torch.purple.right, _Tile.id.village.hide.torch.purple.left)){}
					}
					else if(mag.tile_Sprite._village.Term__Scarecrow(Target))//稻草人
					{
						// Single scarecrow pair. A village id that is neither a torch nor a
						// scarecrow skips both inner chains and is returned unchanged.
						if(Term__Change__Direction(ref Target,_Tile.id.village.scarecrow.right,_Tile.id.village.hide.scarecrow.left)){}
					}
				}
				else if(_Tile.Term_Slot_Type_All(Target,_Tile.slot_Type.home.furniture.a) )
				{
					// home.furniture.a: five chair variants, each from right to hidden left.
					if(Term__Change__Direction    (ref Target, _Tile.id.home.furniture.a.chair.one.a.brown_B.right        , _Tile.id.home.furniture.a.hide.chair.one.a.brown_B.left        ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.furniture.a.chair.one.a.brown_A.right        , _Tile.id.home.furniture.a.hide.chair.one.a.brown_A.left        ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.furniture.a.chair.one.a.brown_B_Dark.right   , _Tile.id.home.furniture.a.hide.chair.one.a.brown_B_Dark.left   ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.furniture.a.chair.one.a.black.right          , _Tile.id.home.furniture.a.hide.chair.one.a.black.left          ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.furniture.a.chair.two.b.white_Black.right   , _Tile.id.home.furniture.a.hide.chair.two.b.white_Black.left   ) ){}
				}
				else if(_Tile.Term_Slot_Type_All(Target,_Tile.slot_Type.home.furniture.b) )
				{
					// home.furniture.b: twenty bed variants, each from right to hidden left. They
					// are six brown_B_2 colours, six brown_B_3 colours, and eight light ids (four
					// colours, each white and color).
					if(Term__Change__Direction    (ref Target, _Tile.id.home.furniture.b.bed.brown_B_2.pink_A.right          , _Tile.id.home.furniture.b.hide.bed.brown_B_2.pink_A.left          ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.furniture.b.bed.brown_B_2.orange_B.right        , _Tile.id.home.furniture.b.hide.bed.brown_B_2.orange_B.left        ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.furniture.b.bed.brown_B_2.green_A.right         , _Tile.id.home.furniture.b.hide.bed.brown_B_2.green_A.left         ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.furniture.b.bed.brown_B_2.blue_A.right          , _Tile.id.home.furniture.b.hide.bed.brown_B_2.blue_A.left          ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.furniture.b.bed.brown_B_2.purple_B.right        , _Tile.id.home.furniture.b.hide.bed.brown_B_2.purple_B.left        ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.furniture.b.bed.brown_B_2.white.right           , _Tile.id.home.furniture.b.hide.bed.brown_B_2.white.left           ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.furniture.b.bed.brown_B_3.pink_B.right          , _Tile.id.home.furniture.b.hide.bed.brown_B_3.pink_B.left          ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.furniture.b.bed.brown_B_3.orange_B.right        , _Tile.id.home.furniture.b.hide.bed.brown_B_3.orange_B.left        ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.furniture.b.bed.brown_B_3.green_B.right         , _Tile.id.home.furniture.b.hide.bed.brown_B_3.green_B.left         ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.furniture.b.bed.brown_B_3.blue_B.right          , _Tile.id.home.furniture.b.hide.bed.brown_B_3.blue_B.left          ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.furniture.b.bed.brown_B_3.purple_B.right        , _Tile.id.home.furniture.b.hide.bed.brown_B_3.purple_B.left        ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.furniture.b.bed.brown_B_3.white.right           , _Tile.id.home.furniture.b.hide.bed.brown_B_3.white.left           ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.furniture.b.bed.light.orange.white.right         , _Tile.id.home.furniture.b.hide.bed.light.orange.white.left        ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.furniture.b.bed.light.orange.color.right         , _Tile.id.home.furniture.b.hide.bed.light.orange.color.left        ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.furniture.b.bed.light.green.white.right          , _Tile.id.home.furniture.b.hide.bed.light.green.white.left         ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.furniture.b.bed.light.green.color.right          , _Tile.id.home.furniture.b.hide.bed.light.green.color.left         ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.furniture.b.bed.light.blue.white.right           , _Tile.id.home.furniture.b.hide.bed.light.blue.white.left          ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.furniture.b.bed.light.blue.color.right           , _Tile.id.home.furniture.b.hide.bed.light.blue.color.left          ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.furniture.b.bed.light.pink.white.right           , _Tile.id.home.furniture.b.hide.bed.light.pink.white.left          ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.furniture.b.bed.light.pink.color.right           , _Tile.id.home.furniture.b.hide.bed.light.pink.color.left          ) ){}
				}
				else if(_Tile.Term_Slot_Type_All(Target,_Tile.slot_Type.home._object) )
				{
					// home._object has one convertible item, the roll paper. home.toilet has a
					// separate roll_Paper pair of its own further down.
					if(Term__Change__Direction(ref Target, _Tile.id.home._object.roll_Paper.right, _Tile.id.home._object.hide.roll_Paper.left)){}
				}
				else if(_Tile.Term_Slot_Type_All(Target,_Tile.slot_Type.home.kitchen) )
				{		
					// Kitchen brooms. On the visible side the variant path follows broom.right,
					// and on the hidden side it follows hide.broom.left. There are fourteen
					// variants: one hard, four soft and nine plain colours.
					if(Term__Change__Direction(ref Target, _Tile.id.home.kitchen.broom.right.hard.brown_B               , _Tile.id.home.kitchen.hide.broom.left.hard.brown_B               ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.kitchen.broom.right.soft.brown_B.brown_B          , _Tile.id.home.kitchen.hide.broom.left.soft.brown_B.brown_B          ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.kitchen.broom.right.soft.brown_B.red              , _Tile.id.home.kitchen.hide.broom.left.soft.brown_B.red              ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.kitchen.broom.right.soft.yellow.brown_B          , _Tile.id.home.kitchen.hide.broom.left.soft.yellow.brown_B          ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.kitchen.broom.right.soft.yellow.black            , _Tile.id.home.kitchen.hide.broom.left.soft.yellow.black            ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.kitchen.broom.right._color.red                   , _Tile.id.home.kitchen.hide.broom.left._color.red                  ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.kitchen.broom.right._color.orange                , _Tile.id.home.kitchen.hide.broom.left._color.orange               ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.kitchen.broom.right._color.yellow                , _Tile.id.home.kitchen.hide.broom.left._color.yellow               ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.kitchen.broom.right._color.green                 , _Tile.id.home.kitchen.hide.broom.left._color.green                ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.kitchen.broom.right._color.blue                  , _Tile.id.home.kitchen.hide.broom.left._color.blue                 ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.kitchen.broom.right._color.purple                , _Tile.id.home.kitchen.hide.broom.left._color.purple               ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.kitchen.broom.right._color.pink                  , _Tile.id.home.kitchen.hide.broom.left._color.pink                 ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.kitchen.broom.right._color.black                 , _Tile.id.home.kitchen.hide.broom.left._color.black                ) ){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.kitchen.broom.right._color.white                 , _Tile.id.home.kitchen.hide.broom.left._color.white                ) ){}
				}
				else if(_Tile.Term_Slot_Type_All(Target,_Tile.slot_Type.home.toilet) )
				{
					// Toilet: two closestool colours and the toilet roll paper.
					if(Term__Change__Direction(ref Target, _Tile.id.home.toilet.closestool.white.right, _Tile.id.home.toilet.hide.closestool.white.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.toilet.closestool.yellow.right, _Tile.id.home.toilet.hide.closestool.yellow.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.toilet.roll_Paper.right, _Tile.id.home.toilet.hide.roll_Paper.left)){}
				}
				else if(_Tile.Term_Slot_Type_All(Target,_Tile.slot_Type.home.entrance) )
				{
					// Umbrellas come as a closed set and an open set. Each set is handed whole to
					// the umbrella helper, which walks its fifteen colours; the closed set is
					// tried first.
					if(Term__Change__Direction__Umberlla(ref Target,_Tile.id.home.entrance.umberlla.close.right,_Tile.id.home.entrance.hide.umberlla.close.left)){}
					else if(Term__Change__Direction__Umberlla(ref Target,_Tile.id.home.entrance.umberlla.open.right,_Tile.id.home.entrance.hide.umberlla.open.left)){}
				}
				else if(_Tile.Term_Slot_Type_All(Target,_Tile.slot_Type.home.garden) )
				{
					// Garden: three mailbox body colours through the mailbox helper, then seven
					// watering can colours as plain pairs. Because this is one else-if chain, a
					// mailbox hit skips every watering can test.
					if(Term__Change__Direction__Mailbox(ref Target,_Tile.id.home.garden.mailbox.right.brown_B,					_Tile.id.home.garden.hide.mailbox.left.brown_B				)){}
					else if(Term__Change__Direction__Mailbox(ref Target,_Tile.id.home.garden.mailbox.right.white,				_Tile.id.home.garden.hide.mailbox.left.white				)){}
					else if(Term__Change__Direction__Mailbox(ref Target,_Tile.id.home.garden.mailbox.right.black,				_Tile.id.home.garden.hide.mailbox.left.black				)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.garden.watering_Can.red.right, 			_Tile.id.home.garden.hide.watering_Can.red.left 	)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.garden.watering_Can.orange_A.right, 		_Tile.id.home.garden.hide.watering_Can.orange_A.left 		)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.garden.watering_Can.yellow.right, 			_Tile.id.home.garden.hide.watering_Can.yellow.left 			)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.garden.watering_Can.green_A.right, 		_Tile.id.home.garden.hide.watering_Can.green_A.left 		)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.garden.watering_Can.blue_A.right, 			_Tile.id.home.garden.hide.watering_Can.blue_A.left 			)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.garden.watering_Can.purple_B.right, 		_Tile.id.home.garden.hide.watering_Can.purple_B.left 		)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.home.garden.watering_Can.pink_A.right, 			_Tile.id.home.garden.hide.watering_Can.pink_A.left 			)){}
				}
				else if(_Tile.Term_Slot_Type_All(Target,_Tile.slot_Type.street) )
				{
					// Street: the railing is the only pair.
					if(Term__Change__Direction(ref Target, _Tile.id.street.railing.right, _Tile.id.street.hide.railing.left)){}
				}
				else if(_Tile.Term_Slot_Type_All(Target,_Tile.slot_Type.school) )
				{
					// School chairs in five colours.
					if(Term__Change__Direction(ref Target, _Tile.id.school.chair.brown_B.right, _Tile.id.school.hide.chair.brown_B.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.school.chair.orange_B.right, _Tile.id.school.hide.chair.orange_B.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.school.chair.green_A.right, _Tile.id.school.hide.chair.green_A.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.school.chair.blue_A.right, _Tile.id.school.hide.chair.blue_A.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.school.chair.pink_B.right, _Tile.id.school.hide.chair.pink_B.left)){}
				}
				else if(_Tile.Term_Slot_Type_All(Target,_Tile.slot_Type.restaurant) )
				{
					// Restaurant: six outdoor menu variants (three browns, each standard and
					// _color) and nine sofa colours.
					if(Term__Change__Direction(ref Target, _Tile.id.restaurant.menu_Outdoor.brown_B_Light.standard.right			, _Tile.id.restaurant.hide.menu_Outdoor.brown_B_Light.standard.left			)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.restaurant.menu_Outdoor.brown_B_Light._color.right		, _Tile.id.restaurant.hide.menu_Outdoor.brown_B_Light._color.left			)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.restaurant.menu_Outdoor.brown_B_Middle.standard.right	, _Tile.id.restaurant.hide.menu_Outdoor.brown_B_Middle.standard.left		)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.restaurant.menu_Outdoor.brown_B_Middle._color.right		, _Tile.id.restaurant.hide.menu_Outdoor.brown_B_Middle._color.left			)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.restaurant.menu_Outdoor.brown_B_Dark.standard.right		, _Tile.id.restaurant.hide.menu_Outdoor.brown_B_Dark.standard.left			)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.restaurant.menu_Outdoor.brown_B_Dark._color.right		, _Tile.id.restaurant.hide.menu_Outdoor.brown_B_Dark._color.left				)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.restaurant.sofa.red.right								, _Tile.id.restaurant.hide.sofa.red.left										)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.restaurant.sofa.orange_B.right							, _Tile.id.restaurant.hide.sofa.orange_B.left									)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.restaurant.sofa.green_A.right							, _Tile.id.restaurant.hide.sofa.green_A.left									)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.restaurant.sofa.green_B.right							, _Tile.id.restaurant.hide.sofa.green_B.left									)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.restaurant.sofa.blue_B.right							, _Tile.id.restaurant.hide.sofa.blue_B.left										)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.restaurant.sofa.purple_B.right							, _Tile.id.restaurant.hide.sofa.purple_B.left									)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.restaurant.sofa.pink_B.right							, _Tile.id.restaurant.hide.sofa.pink_B.left										)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.restaurant.sofa.brown_B.right							, _Tile.id.restaurant.hide.sofa.brown_B.left									)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.restaurant.sofa.white.right							, _Tile.id.restaurant.hide.sofa.white.left										)){}
				}
				else if(_Tile.Term_Slot_Type_All(Target,_Tile.slot_Type.drink) )
				{
					// Drink ids under facing left: the mug and the tea cup, each plain and hot,
					// plus beer. The hot variants pair hot_Right with the hidden hot_Left,
					// separately from the plain pairs.
					if(Term__Change__Direction(ref Target, _Tile.id.drink.cup.mug.white.right, _Tile.id.drink.hide.cup.mug.white.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.drink.cup.mug.white.hot_Right, _Tile.id.drink.hide.cup.mug.white.hot_Left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.drink.cup.tea.white.right, _Tile.id.drink.hide.cup.tea.white.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.drink.cup.tea.white.hot_Right, _Tile.id.drink.hide.cup.tea.white.hot_Left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.drink.cup.beer.right, _Tile.id.drink.hide.cup.beer.left)){}
				}
				else if(_Tile.Term_Slot_Type_All(Target,_Tile.slot_Type.shop.toy) )
				{
					// Toy whistles in twelve colours. As with brooms, the colour comes after right
					// or left in the path.
					if(Term__Change__Direction(ref Target, _Tile.id.shop.toy.whistle.right.grey, _Tile.id.shop.toy.hide.whistle.left.grey)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.shop.toy.whistle.right.red, _Tile.id.shop.toy.hide.whistle.left.red)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.shop.toy.whistle.right.orange_A, _Tile.id.shop.toy.hide.whistle.left.orange_A)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.shop.toy.whistle.right.orange_B, _Tile.id.shop.toy.hide.whistle.left.orange_B)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.shop.toy.whistle.right.yellow, _Tile.id.shop.toy.hide.whistle.left.yellow)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.shop.toy.whistle.right.green_A, _Tile.id.shop.toy.hide.whistle.left.green_A)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.shop.toy.whistle.right.green_B, _Tile.id.shop.toy.hide.whistle.left.green_B)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.shop.toy.whistle.right.blue_A, _Tile.id.shop.toy.hide.whistle.left.blue_A)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.shop.toy.whistle.right.blue_B, _Tile.id.shop.toy.hide.whistle.left.blue_B)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.shop.toy.whistle.right.purple, _Tile.id.shop.toy.hide.whistle.left.purple)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.shop.toy.whistle.right.pink, _Tile.id.shop.toy.hide.whistle.left.pink)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.shop.toy.whistle.right.black, _Tile.id.shop.toy.hide.whistle.left.black)){}
				}
				else if(_Tile.Term_Slot_Type_All(Target,_Tile.slot_Type.office) )
				{
					// Office chairs in seven colours. The Sit methods produce the same visible
					// right and hidden left ids for these chairs, plus front ids that this method
					// never returns.
					if(Term__Change__Direction(ref Target, _Tile.id.office.chair.grey.right, _Tile.id.office.hide.chair.grey.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.office.chair.red.right, _Tile.id.office.hide.chair.red.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.office.chair.orange_B.right, _Tile.id.office.hide.chair.orange_B.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.office.chair.green_A.right, _Tile.id.office.hide.chair.green_A.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.office.chair.blue_B.right, _Tile.id.office.hide.chair.blue_B.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.office.chair.purple_B.right, _Tile.id.office.hide.chair.purple_B.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.office.chair.pink_B.right, _Tile.id.office.hide.chair.pink_B.left)){}
				}
				else if(_Tile.Term_Slot_Type_All(Target,_Tile.slot_Type.factory) )
				{
					// Factory bulbs: white and yellow.
					if(Term__Change__Direction(ref Target, _Tile.id.factory.bulb.white.right, _Tile.id.factory.hide.bulb.white.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.factory.bulb.yellow.right, _Tile.id.factory.hide.bulb.yellow.left)){}
				}

				else if(_Tile.Term_Slot_Type_All(Target,_Tile.slot_Type.stage) )
				{
					// Stage trumpets in seventeen variants, including two-colour ones named with a
					// double underscore. Pianos are converted only in the right branch.
					if(Term__Change__Direction(ref Target,_Tile.id.stage.trumpet.right.golden,_Tile.id.stage.hide.trumpet.left.golden)){}
					else if(Term__Change__Direction(ref Target,_Tile.id.stage.trumpet.right.silver,_Tile.id.stage.hide.trumpet.left.silver)){}
					else if(Term__Change__Direction(ref Target,_Tile.id.stage.trumpet.right.green_Light,_Tile.id.stage.hide.trumpet.left.green_Light)){}
					else if(Term__Change__Direction(ref Target,_Tile.id.stage.trumpet.right.blue_Light,_Tile.id.stage.hide.trumpet.left.blue_Light)){}
					else if(Term__Change__Direction(ref Target,_Tile.id.stage.trumpet.right.red,_Tile.id.stage.hide.trumpet.left.red)){}
					else if(Term__Change__Direction(ref Target,_Tile.id.stage.trumpet.right.orange_B,_Tile.id.stage.hide.trumpet.left.orange_B)){}
					else if(Term__Change__Direction(ref Target,_Tile.id.stage.trumpet.right.green_A,_Tile.id.stage.hide.trumpet.left.green_A)){}
					else if(Term__Change__Direction(ref Target,_Tile.id.stage.trumpet.right.blue_A,_Tile.id.stage.hide.trumpet.left.blue_A)){}
					else if(Term__Change__Direction(ref Target,_Tile.id.stage.trumpet.right.purple_B,_Tile.id.stage.hide.trumpet.left.purple_B)){}
					else if(Term__Change__Direction(ref Target,_Tile.id.stage.trumpet.right.pink_A,_Tile.id.stage.hide.trumpet.left.pink_A)){}
					else if(Term__Change__Direction(ref Target,_Tile.id.stage.trumpet.right.black,_Tile.id.stage.hide.trumpet.left.black)){}
					else if(Term__Change__Direction(ref Target,_Tile.id.stage.trumpet.right.yellow__White,_Tile.id.stage.hide.trumpet.left.yellow__White)){}
					else if(Term__Change__Direction(ref Target,_Tile.id.stage.trumpet.right.yellow__Orange_B,_Tile.id.stage.hide.trumpet.left.yellow__Orange_B)){}
					else if(Term__Change__Direction(ref Target,_Tile.id.stage.trumpet.right.yellow__Green_Light,_Tile.id.stage.hide.trumpet.left.yellow__Green_Light)){}
					else if(Term__Change__Direction(ref Target,_Tile.id.stage.trumpet.right.blue_Light__Blue_A,_Tile.id.stage.hide.trumpet.left.blue_Light__Blue_A)){}
					else if(Term__Change__Direction(ref Target,_Tile.id.stage.trumpet.right.pink_A__Red,_Tile.id.stage.hide.trumpet.left.pink_A__Red)){}
					else if(Term__Change__Direction(ref Target,_Tile.id.stage.trumpet.right.black__Red,_Tile.id.stage.hide.trumpet.left.black__Red)){}
				}
   				else if(_Tile.Term_Slot_Type_All(Target,_Tile.slot_Type.japanese.frame) )
				{
					// Japanese frame: only castle_Golden_Carp turns here, because the jinja frames
					// belong to the right branch.
					if(Term__Change__Direction(ref Target,_Tile.id.japanese.frame.castle_Golden_Carp.right,_Tile.id.japanese.frame.hide.castle_Golden_Carp.left)){}
				}
				else if(_Tile.Term_Slot_Type_All(Target,_Tile.slot_Type.japanese._object) )
				{
					// Japanese objects: seven temple block colours, the coloured carp flag, and
					// eight single carp colours, each from right to hidden left.
					if(Term__Change__Direction(ref Target, _Tile.id.japanese._object.temple_Block.brown_B_Light.right, _Tile.id.japanese._object.hide.temple_Block.brown_B_Light.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.japanese._object.temple_Block.brown_B.right, _Tile.id.japanese._object.hide.temple_Block.brown_B.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.japanese._object.temple_Block.brown_B_Dark.right, _Tile.id.japanese._object.hide.temple_Block.brown_B_Dark.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.japanese._object.temple_Block.black.right, _Tile.id.japanese._object.hide.temple_Block.black.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.japanese._object.temple_Block.red.right, _Tile.id.japanese._object.hide.temple_Block.red.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.japanese._object.temple_Block.golden.right, _Tile.id.japanese._object.hide.temple_Block.golden.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.japanese._object.temple_Block.pink.right, _Tile.id.japanese._object.hide.temple_Block.pink.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.japanese._object.flag_Carp._color.right, _Tile.id.japanese._object.hide.flag_Carp._color.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.japanese._object.flag_Carp.carp.black.right, _Tile.id.japanese._object.hide.flag_Carp.carp.black.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.japanese._object.flag_Carp.carp.red.right, _Tile.id.japanese._object.hide.flag_Carp.carp.red.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.japanese._object.flag_Carp.carp.orange_B.right, _Tile.id.japanese._object.hide.flag_Carp.carp.orange_B.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.japanese._object.flag_Carp.carp.yellow.right, _Tile.id.japanese._object.hide.flag_Carp.carp.yellow.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.japanese._object.flag_Carp.carp.green_A.right, _Tile.id.japanese._object.hide.flag_Carp.carp.green_A.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.japanese._object.flag_Carp.carp.blue_A.right, _Tile.id.japanese._object.hide.flag_Carp.carp.blue_A.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.japanese._object.flag_Carp.carp.purple_B.right, _Tile.id.japanese._object.hide.flag_Carp.carp.purple_B.left)){}
					else if(Term__Change__Direction(ref Target, _Tile.id.japanese._object.flag_Carp.carp.pink_B.right, _Tile.id.japanese._object.hide.flag_Carp.carp.pink_B.left)){}
				}
				else if(_Tile.Term_Slot_Type_All(Target,_Tile.slot_Type.other) )
				{
					// Other: the barber roller is the single pair.
					if(Term__Change__Direction(ref Target, _Tile.id.other.barber_Roller.right, _Tile.id.other.hide.barber_Roller.left)){}
				}
			}

		// Returns the converted id, or the original Id when no branch or pair matched. A caller
		// can compare the result with Id to see whether anything turned.
		return Target;

		
	}
	/// <summary>
	/// Converts an id for the dropper in both directions in one call, without reading the player's
	/// direction. Change__Dropper__Left reverses the curtain, carton and jinja pairs that facing
	/// right uses. Change__Dropper__Right reverses the pairs that facing left uses, and also maps
	/// hidden left piano ids to right ones. An id neither pass matches is returned unchanged.
	/// </summary>
	public int Change__Dropper(int Id)
	{
		// Both passes rewrite this one variable in turn.
		int Target=Id;//目標

		// Runs first, so whatever it leaves in Target is what the right pass inspects. Swapping
		// the two calls would change which pass sees the original value.
		Change__Dropper__Left(ref Target);
		// Second pass on the possibly rewritten Target. For an id the left pass did not touch,
		// this is the only conversion.
		Change__Dropper__Right(ref Target);

		// Returns the input unchanged when neither pass matched.
		return Target;
	}
	/// <summary>
	/// Reverses the facing-right table. On a match, a hidden .right id becomes its .left id:
	/// curtain close.right in sizes 2 to 4, the two cartons, and the two jinja paper frames. This
	/// pass uses no mag state.
	/// </summary>
	void Change__Dropper__Left(ref int id)
	{
		// Local copy that the helpers rewrite; the result goes back to id once, at the end.
		int Id=id;
		
		// Same slot-type order as the right branch of Change__Direction, without the stage. Only
		// the first slot type that accepts the id is searched.
		if(_Tile.Term_Slot_Type_All(Id,_Tile.slot_Type.home.curtain) )
		{
			// negative makes the curtain helper match the hide close.right member and write
			// close.left. Example: Id = hide grey._4.close.right. Every colour before grey misses,
			// grey matches at size 4, and Id becomes grey._4.close.left.
			if(Term__Change__Direction__Curtain(ref Id,_Tile.id.home.curtain.red,_Tile.id.home.curtain.hide.red,negative)){}
			else if(Term__Change__Direction__Curtain(ref Id,_Tile.id.home.curtain.orange_A,_Tile.id.home.curtain.hide.orange_A,negative)){}
			else if(Term__Change__Direction__Curtain(ref Id,_Tile.id.home.curtain.orange_B,_Tile.id.home.curtain.hide.orange_B,negative)){}
			else if(Term__Change__Direction__Curtain(ref Id,_Tile.id.home.curtain.yellow,_Tile.id.home.curtain.hide.yellow,negative)){}
			else if(Term__Change__Direction__Curtain(ref Id,_Tile.id.home.curtain.green_A,_Tile.id.home.curtain.hide.green_A,negative)){}
			else if(Term__Change__Direction__Curtain(ref Id,_Tile.id.home.curtain.green_B,_Tile.id.home.curtain.hide.green_B,negative)){}
			else if(Term__Change__Direction__Curtain(ref Id,_Tile.id.home.curtain.greenblue,_Tile.id.home.curtain.hide.greenblue,negative)){}
			else if(Term__Change__Direction__Curtain(ref Id,_Tile.id.home.curtain.blue_A,_Tile.id.home.curtain.hide.blue_A,negative)){}
			else if(Term__Change__Direction__Curtain(ref Id,_Tile.id.home.curtain.blue_B,_Tile.id.home.curtain.hide.blue_B,negative)){}
			else if(Term__Change__Direction__Curtain(ref Id,_Tile.id.home.curtain.purple_A,_Tile.id.home.curtain.hide.purple_A,negative)){}
			else if(Term__Change__Direction__Curtain(ref Id,_Tile.id.home.curtain.purple_B,_Tile.id.home.curtain.hide.purple_B,negative)){}
			else if(Term__Change__Direction__Curtain(ref Id,_Tile.id.home.curtain.pink_A,_Tile.id.home.curtain.hide.pink_A,negative)){}
			else if(Term__Change__Direction__Curtain(ref Id,_Tile.id.home.curtain.pink_B,_Tile.id.home.curtain.hide.pink_B,negative)){}
			else if(Term__Change__Direction__Curtain(ref Id,_Tile.id.home.curtain.brown_A,_Tile.id.home.curtain.hide.brown_A,negative)){}
			else if(Term__Change__Direction__Curtain(ref Id,_Tile.id.home.curtain.brown_B,_Tile.id.home.curtain.hide.brown_B,negative)){}
			else if(Term__Change__Dropper    (ref Id, _Tile.id.home.curtain.white.close.left ,_Tile.id.home.curtain.hide.white.close.right )){}
			else if(Term__Change__Direction__Curtain(ref Id,_Tile.id.home.curtain.grey,_Tile.id.home.curtain.hide.grey,negative)){}
			else if(Term__Change__Dropper    (ref Id, _Tile.id.home.curtain.black.close.left ,_Tile.id.home.curtain.hide.black.close.right )){}
		}
		else if(_Tile.Term_Slot_Type_All(Id,_Tile.slot_Type.drink) )
		{
			// Cartons go from hidden right back to left. A drink id not matched here still reaches
			// the cup pairs in Change__Dropper__Right, because that pass runs afterwards
			// regardless.
			if(Term__Change__Dropper    (ref Id, _Tile.id.drink.carton.rectangle.milk.left          , _Tile.id.drink.hide.carton.rectangle.milk.right           )){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.drink.carton.rectangle.lemon_Tea.left    , _Tile.id.drink.hide.carton.rectangle.lemon_Tea.right     )){}
		}
		else if(_Tile.Term_Slot_Type_All(Id,_Tile.slot_Type.japanese.frame) )
		{
			// Jinja frames go back to left. castle_Golden_Carp is handled in the right pass.
			if(Term__Change__Dropper(ref Id, _Tile.id.japanese.frame.jinja.hemp_Rope.paper.left, _Tile.id.japanese.frame.hide.jinja.hemp_Rope.paper.right)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.japanese.frame.jinja.paper.left, _Tile.id.japanese.frame.hide.jinja.paper.right)){}
		}

		// Publishes the result. If nothing matched, this writes back the value that came in.
		id=Id;
	}
	/// <summary>
	/// Reverses the facing-left table: a hidden .left id becomes its visible .right id, for the
	/// same item lists as the left branch of Change__Direction, plus the stage pianos. It reads
	/// mag.tile_Sprite only for village and stage ids.
	/// </summary>
	void Change__Dropper__Right(ref int id)
	{
		// Local working copy, written back to id at the end as in the left pass.
		int Id=id;

	// Village ids are split by the torch and scarecrow tests, exactly as in Change__Direction.
	if(_Tile.Term_Slot_Type_All(Id,_Tile.slot_Type.village) )//村莊
		{
			// Torch: an Id equal to a hidden left torch becomes the right torch of that colour,
			// for the same six colours.
			if(mag.tile_Sprite._village.Term__Torch(Id))
			{
				if(Term__Change__Dropper(ref Id, _Tile.id.village.torch.wood.right, _Tile.id.village.hide.torch.wood.left)){}
				else if(Term__Change__Dropper(ref Id, _Tile.id.village.torch.yellow.right, _Tile.id.village.hide.torch.yellow.left)){}
				else if(Term__Change__Dropper(ref Id, _Tile.id.village.torch.red.right, _Tile.id.village.hide.torch.red.left)){}
				else if(Term__Change__Dropper(ref Id, _Tile.id.village.torch.green.right, _Tile.id.village.hide.torch.green.left)){}
				else if(Term__Change__Dropper(ref Id, _Tile.id.village.torch.blue.right, _Tile.id.village.hide.torch.blue.left)){}
				else if(Term__Change__Dropper(ref Id, _Tile.id.village.torch.purple.right, _Tile.id.village.hide.torch.purple.left)){}
			}
			else if(mag.tile_Sprite._village.Term__Scarecrow(Id))
			{
				// Single scarecrow pair, hidden left back to right.
				if(Term__Change__Dropper(ref Id,_Tile.id.village.scarecrow.right,_Tile.id.village.hide.scarecrow.left)){}
			}
		}
		else if(_Tile.Term_Slot_Type_All(Id,_Tile.slot_Type.home.furniture.a) )
		{
			// Chairs: hidden left back to right, for the same five variants as the facing-left
			// list.
			if(Term__Change__Dropper    (ref Id, _Tile.id.home.furniture.a.chair.one.a.brown_B.right        , _Tile.id.home.furniture.a.hide.chair.one.a.brown_B.left        ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.furniture.a.chair.one.a.brown_A.right        , _Tile.id.home.furniture.a.hide.chair.one.a.brown_A.left        ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.furniture.a.chair.one.a.brown_B_Dark.right   , _Tile.id.home.furniture.a.hide.chair.one.a.brown_B_Dark.left   ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.furniture.a.chair.one.a.black.right          , _Tile.id.home.furniture.a.hide.chair.one.a.black.left          ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.furniture.a.chair.two.b.white_Black.right   , _Tile.id.home.furniture.a.hide.chair.two.b.white_Black.left   ) ){}
		}
		else if(_Tile.Term_Slot_Type_All(Id,_Tile.slot_Type.home.furniture.b) )
		{
			
			// Beds: the same twenty pairs as the facing-left list, read in reverse.
			if(Term__Change__Dropper    (ref Id, _Tile.id.home.furniture.b.bed.brown_B_2.pink_A.right          , _Tile.id.home.furniture.b.hide.bed.brown_B_2.pink_A.left          ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.furniture.b.bed.brown_B_2.orange_B.right        , _Tile.id.home.furniture.b.hide.bed.brown_B_2.orange_B.left        ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.furniture.b.bed.brown_B_2.green_A.right         , _Tile.id.home.furniture.b.hide.bed.brown_B_2.green_A.left         ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.furniture.b.bed.brown_B_2.blue_A.right          , _Tile.id.home.furniture.b.hide.bed.brown_B_2.blue_A.left          ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.furniture.b.bed.brown_B_2.purple_B.right        , _Tile.id.home.furniture.b.hide.bed.brown_B_2.purple_B.left        ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.furniture.b.bed.brown_B_2.white.right           , _Tile.id.home.furniture.b.hide.bed.brown_B_2.white.left           ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.furniture.b.bed.brown_B_3.pink_B.right          , _Tile.id.home.furniture.b.hide.bed.brown_B_3.pink_B.left          ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.furniture.b.bed.brown_B_3.orange_B.right        , _Tile.id.home.furniture.b.hide.bed.brown_B_3.orange_B.left        ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.furniture.b.bed.brown_B_3.green_B.right         , _Tile.id.home.furniture.b.hide.bed.brown_B_3.green_B.left         ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.furniture.b.bed.brown_B_3.blue_B.right          , _Tile.id.home.furniture.b.hide.bed.brown_B_3.blue_B.left          ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.furniture.b.bed.brown_B_3.purple_B.right        , _Tile.id.home.furniture.b.hide.bed.brown_B_3.purple_B.left        ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.furniture.b.bed.brown_B_3.white.right           , _Tile.id.home.furniture.b.hide.bed.brown_B_3.white.left           ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.furniture.b.bed.light.orange.white.right         , _Tile.id.home.furniture.b.hide.bed.light.orange.white.left        ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.furniture.b.bed.light.orange.color.right         , _Tile.id.home.furniture.b.hide.bed.light.orange.color.left        ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.furniture.b.bed.light.green.white.right          , _Tile.id.home.furniture.b.hide.bed.light.green.white.left         ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.furniture.b.bed.light.green.color.right          , _Tile.id.home.furniture.b.hide.bed.light.green.color.left         ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.furniture.b.bed.light.blue.white.right           , _Tile.id.home.furniture.b.hide.bed.light.blue.white.left          ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.furniture.b.bed.light.blue.color.right           , _Tile.id.home.furniture.b.hide.bed.light.blue.color.left          ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.furniture.b.bed.light.pink.white.right           , _Tile.id.home.furniture.b.hide.bed.light.pink.white.left          ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.furniture.b.bed.light.pink.color.right           , _Tile.id.home.furniture.b.hide.bed.light.pink.color.left          ) ){}
		}
		else if(_Tile.Term_Slot_Type_All(Id,_Tile.slot_Type.home._object) )
		{
			// Roll paper under home._object, hidden left back to right.
			if(Term__Change__Dropper(ref Id, _Tile.id.home._object.roll_Paper.right, _Tile.id.home._object.hide.roll_Paper.left)){}
		}
		else if(_Tile.Term_Slot_Type_All(Id,_Tile.slot_Type.home.kitchen) )
		{
			// Brooms: hidden broom.left.<variant> back to broom.right.<variant>, for all fourteen
			// variants.
			if(Term__Change__Dropper    (ref Id, _Tile.id.home.kitchen.broom.right.hard.brown_B              , _Tile.id.home.kitchen.hide.broom.left.hard.brown_B            ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.kitchen.broom.right.soft.brown_B.brown_B       , _Tile.id.home.kitchen.hide.broom.left.soft.brown_B.brown_B    ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.kitchen.broom.right.soft.brown_B.red           , _Tile.id.home.kitchen.hide.broom.left.soft.brown_B.red        ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.kitchen.broom.right.soft.yellow.brown_B        , _Tile.id.home.kitchen.hide.broom.left.soft.yellow.brown_B     ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.kitchen.broom.right.soft.yellow.black          , _Tile.id.home.kitchen.hide.broom.left.soft.yellow.black       ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.kitchen.broom.right._color.red                 , _Tile.id.home.kitchen.hide.broom.left._color.red              ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.kitchen.broom.right._color.orange              , _Tile.id.home.kitchen.hide.broom.left._color.orange           ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.kitchen.broom.right._color.yellow              , _Tile.id.home.kitchen.hide.broom.left._color.yellow           ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.kitchen.broom.right._color.green               , _Tile.id.home.kitchen.hide.broom.left._color.green            ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.kitchen.broom.right._color.blue                , _Tile.id.home.kitchen.hide.broom.left._color.blue             ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.kitchen.broom.right._color.purple              , _Tile.id.home.kitchen.hide.broom.left._color.purple           ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.kitchen.broom.right._color.pink                , _Tile.id.home.kitchen.hide.broom.left._color.pink             ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.kitchen.broom.right._color.black               , _Tile.id.home.kitchen.hide.broom.left._color.black            ) ){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.kitchen.broom.right._color.white               , _Tile.id.home.kitchen.hide.broom.left._color.white            ) ){}
		}
		else if(_Tile.Term_Slot_Type_All(Id,_Tile.slot_Type.home.toilet) )
		{
			// Toilet items: two closestool colours and the roll paper, hidden left back to right.
			if(Term__Change__Dropper(ref Id, _Tile.id.home.toilet.closestool.white.right, _Tile.id.home.toilet.hide.closestool.white.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.toilet.closestool.yellow.right, _Tile.id.home.toilet.hide.closestool.yellow.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.toilet.roll_Paper.right, _Tile.id.home.toilet.hide.roll_Paper.left)){}
		}
		else if(_Tile.Term_Slot_Type_All(Id,_Tile.slot_Type.home.entrance) )
		{
			// Umbrellas go through the umbrella helper with negative, so a hidden closed or open
			// left id in any of its fifteen colours returns to the right set.
			if(Term__Change__Direction__Umberlla(ref Id,_Tile.id.home.entrance.umberlla.close.right,_Tile.id.home.entrance.hide.umberlla.close.left,negative)){}
			else if(Term__Change__Direction__Umberlla(ref Id,_Tile.id.home.entrance.umberlla.open.right,_Tile.id.home.entrance.hide.umberlla.open.left,negative)){}		
		}
		else if(_Tile.Term_Slot_Type_All(Id,_Tile.slot_Type.home.garden) )
		{
			// Mailboxes use the mailbox helper with negative, and watering cans use the plain
			// reverse helper. As in the facing chain, a mailbox hit ends the search.
			if(Term__Change__Direction__Mailbox(ref Id,_Tile.id.home.garden.mailbox.right.brown_B,					_Tile.id.home.garden.hide.mailbox.left.brown_B				,negative)){}
			else if(Term__Change__Direction__Mailbox(ref Id,_Tile.id.home.garden.mailbox.right.white,				_Tile.id.home.garden.hide.mailbox.left.white				,negative)){}
			else if(Term__Change__Direction__Mailbox(ref Id,_Tile.id.home.garden.mailbox.right.black,				_Tile.id.home.garden.hide.mailbox.left.black				,negative)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.garden.watering_Can.red.right, 			_Tile.id.home.garden.hide.watering_Can.red.left 	)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.garden.watering_Can.orange_A.right, 		_Tile.id.home.garden.hide.watering_Can.orange_A.left 		)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.garden.watering_Can.yellow.right, 			_Tile.id.home.garden.hide.watering_Can.yellow.left 			)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.garden.watering_Can.green_A.right, 		_Tile.id.home.garden.hide.watering_Can.green_A.left 		)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.garden.watering_Can.blue_A.right, 			_Tile.id.home.garden.hide.watering_Can.blue_A.left 			)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.garden.watering_Can.purple_B.right, 		_Tile.id.home.garden.hide.watering_Can.purple_B.left 		)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.home.garden.watering_Can.pink_A.right, 			_Tile.id.home.garden.hide.watering_Can.pink_A.left 			)){}	
		}
		else if(_Tile.Term_Slot_Type_All(Id,_Tile.slot_Type.street) )
		{
			
			// Railing, hidden left back to right.
			if(Term__Change__Dropper(ref Id, _Tile.id.street.railing.right, _Tile.id.street.hide.railing.left)){}
		}
		else if(_Tile.Term_Slot_Type_All(Id,_Tile.slot_Type.school) )
		{
			// School chairs in five colours, hidden left back to right.
			if(Term__Change__Dropper(ref Id, _Tile.id.school.chair.brown_B.right, _Tile.id.school.hide.chair.brown_B.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.school.chair.orange_B.right, _Tile.id.school.hide.chair.orange_B.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.school.chair.green_A.right, _Tile.id.school.hide.chair.green_A.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.school.chair.blue_A.right, _Tile.id.school.hide.chair.blue_A.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.school.chair.pink_B.right, _Tile.id.school.hide.chair.pink_B.left)){}
		}
		else if(_Tile.Term_Slot_Type_All(Id,_Tile.slot_Type.restaurant) )
		{
			// Restaurant menus and sofas: the same fifteen pairs as the facing-left list, read in
			// reverse.
			if(Term__Change__Dropper(ref Id, _Tile.id.restaurant.menu_Outdoor.brown_B_Light.standard.right			, _Tile.id.restaurant.hide.menu_Outdoor.brown_B_Light.standard.left			)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.restaurant.menu_Outdoor.brown_B_Light._color.right		, _Tile.id.restaurant.hide.menu_Outdoor.brown_B_Light._color.left			)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.restaurant.menu_Outdoor.brown_B_Middle.standard.right	, _Tile.id.restaurant.hide.menu_Outdoor.brown_B_Middle.standard.left		)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.restaurant.menu_Outdoor.brown_B_Middle._color.right		, _Tile.id.restaurant.hide.menu_Outdoor.brown_B_Middle._color.left			)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.restaurant.menu_Outdoor.brown_B_Dark.standard.right		, _Tile.id.restaurant.hide.menu_Outdoor.brown_B_Dark.standard.left			)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.restaurant.menu_Outdoor.brown_B_Dark._color.right		, _Tile.id.restaurant.hide.menu_Outdoor.brown_B_Dark._color.left			)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.restaurant.sofa.red.right								, _Tile.id.restaurant.hide.sofa.red.left									)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.restaurant.sofa.orange_B.right							, _Tile.id.restaurant.hide.sofa.orange_B.left								)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.restaurant.sofa.green_A.right							, _Tile.id.restaurant.hide.sofa.green_A.left								)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.restaurant.sofa.green_B.right							, _Tile.id.restaurant.hide.sofa.green_B.left								)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.restaurant.sofa.blue_B.right								, _Tile.id.restaurant.hide.sofa.blue_B.left									)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.restaurant.sofa.purple_B.right							, _Tile.id.restaurant.hide.sofa.purple_B.left								)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.restaurant.sofa.pink_B.right								, _Tile.id.restaurant.hide.sofa.pink_B.left									)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.restaurant.sofa.brown_B.right							, _Tile.id.restaurant.hide.sofa.brown_B.left								)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.restaurant.sofa.white.right								, _Tile.id.restaurant.hide.sofa.white.left									)){}
		}
		else if(_Tile.Term_Slot_Type_All(Id,_Tile.slot_Type.drink) )
		{
			// Cups and beer: hidden left back to right, with the hot variants going to hot_Right.
			if(Term__Change__Dropper(ref Id, _Tile.id.drink.cup.mug.white.right, _Tile.id.drink.hide.cup.mug.white.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.drink.cup.mug.white.hot_Right, _Tile.id.drink.hide.cup.mug.white.hot_Left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.drink.cup.tea.white.right, _Tile.id.drink.hide.cup.tea.white.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.drink.cup.tea.white.hot_Right, _Tile.id.drink.hide.cup.tea.white.hot_Left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.drink.cup.beer.right, _Tile.id.drink.hide.cup.beer.left)){}
		}
		else if(_Tile.Term_Slot_Type_All(Id,_Tile.slot_Type.shop.toy) )
		{
			// Whistles in twelve colours, hidden left back to right.
			if(Term__Change__Dropper(ref Id, _Tile.id.shop.toy.whistle.right.grey, _Tile.id.shop.toy.hide.whistle.left.grey)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.shop.toy.whistle.right.red, _Tile.id.shop.toy.hide.whistle.left.red)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.shop.toy.whistle.right.orange_A, _Tile.id.shop.toy.hide.whistle.left.orange_A)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.shop.toy.whistle.right.orange_B, _Tile.id.shop.toy.hide.whistle.left.orange_B)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.shop.toy.whistle.right.yellow, _Tile.id.shop.toy.hide.whistle.left.yellow)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.shop.toy.whistle.right.green_A, _Tile.id.shop.toy.hide.whistle.left.green_A)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.shop.toy.whistle.right.green_B, _Tile.id.shop.toy.hide.whistle.left.green_B)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.shop.toy.whistle.right.blue_A, _Tile.id.shop.toy.hide.whistle.left.blue_A)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.shop.toy.whistle.right.blue_B, _Tile.id.shop.toy.hide.whistle.left.blue_B)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.shop.toy.whistle.right.purple, _Tile.id.shop.toy.hide.whistle.left.purple)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.shop.toy.whistle.right.pink, _Tile.id.shop.toy.hide.whistle.left.pink)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.shop.toy.whistle.right.black, _Tile.id.shop.toy.hide.whistle.left.black)){}
		}
		else if(_Tile.Term_Slot_Type_All(Id,_Tile.slot_Type.office) )
		{
			// Office chairs: hidden left back to right. Front ids are not touched here.
			if(Term__Change__Dropper(ref Id, _Tile.id.office.chair.grey.right, _Tile.id.office.hide.chair.grey.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.office.chair.red.right, _Tile.id.office.hide.chair.red.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.office.chair.orange_B.right, _Tile.id.office.hide.chair.orange_B.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.office.chair.green_A.right, _Tile.id.office.hide.chair.green_A.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.office.chair.blue_B.right, _Tile.id.office.hide.chair.blue_B.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.office.chair.purple_B.right, _Tile.id.office.hide.chair.purple_B.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.office.chair.pink_B.right, _Tile.id.office.hide.chair.pink_B.left)){}
		}
		else if(_Tile.Term_Slot_Type_All(Id,_Tile.slot_Type.factory) )
		{
			// Bulbs, hidden left back to right.
			if(Term__Change__Dropper(ref Id, _Tile.id.factory.bulb.white.right, _Tile.id.factory.hide.bulb.white.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.factory.bulb.yellow.right, _Tile.id.factory.hide.bulb.yellow.left)){}
		}
		else if(_Tile.Term_Slot_Type_All(Id,_Tile.slot_Type.stage) )
		{
			// Stage ids are split into pianos and trumpets by the tile_Sprite._stage tests. An id
			// that passes neither test is left alone.
			if(mag.tile_Sprite._stage.Term__Piano(Id))
			{
				// Pianos: hidden left to right. This is the same mapping the facing-right branch
				// of Change__Direction applies, so a hidden left piano becomes a right piano on
				// either path.
				if(Term__Change__Dropper(ref Id, _Tile.id.stage.piano.standard.black.right, _Tile.id.stage.hide.piano.standard.black.left)){}
				else if(Term__Change__Dropper(ref Id, _Tile.id.stage.piano.triangle.black.right, _Tile.id.stage.hide.piano.triangle.black.left)){}
			}
			else if(mag.tile_Sprite._stage.Term__Trumpet(Id))
			{
				// Trumpets: the seventeen variants, hidden left back to right.
				if(Term__Change__Dropper(ref Id,_Tile.id.stage.trumpet.right.golden,_Tile.id.stage.hide.trumpet.left.golden)){}
				else if(Term__Change__Dropper(ref Id,_Tile.id.stage.trumpet.right.silver,_Tile.id.stage.hide.trumpet.left.silver)){}
				else if(Term__Change__Dropper(ref Id,_Tile.id.stage.trumpet.right.green_Light,_Tile.id.stage.hide.trumpet.left.green_Light)){}
				else if(Term__Change__Dropper(ref Id,_Tile.id.stage.trumpet.right.blue_Light,_Tile.id.stage.hide.trumpet.left.blue_Light)){}
				else if(Term__Change__Dropper(ref Id,_Tile.id.stage.trumpet.right.red,_Tile.id.stage.hide.trumpet.left.red)){}
				else if(Term__Change__Dropper(ref Id,_Tile.id.stage.trumpet.right.orange_B,_Tile.id.stage.hide.trumpet.left.orange_B)){}
				else if(Term__Change__Dropper(ref Id,_Tile.id.stage.trumpet.right.green_A,_Tile.id.stage.hide.trumpet.left.green_A)){}
				else if(Term__Change__Dropper(ref Id,_Tile.id.stage.trumpet.right.blue_A,_Tile.id.stage.hide.trumpet.left.blue_A)){}
				else if(Term__Change__Dropper(ref Id,_Tile.id.stage.trumpet.right.purple_B,_Tile.id.stage.hide.trumpet.left.purple_B)){}
				else if(Term__Change__Dropper(ref Id,_Tile.id.stage.trumpet.right.pink_A,_Tile.id.stage.hide.trumpet.left.pink_A)){}
				else if(Term__Change__Dropper(ref Id,_Tile.id.stage.trumpet.right.black,_Tile.id.stage.hide.trumpet.left.black)){}
				else if(Term__Change__Dropper(ref Id,_Tile.id.stage.trumpet.right.yellow__White,_Tile.id.stage.hide.trumpet.left.yellow__White)){}
				else if(Term__Change__Dropper(ref Id,_Tile.id.stage.trumpet.right.yellow__Orange_B,_Tile.id.stage.hide.trumpet.left.yellow__Orange_B)){}
				else if(Term__Change__Dropper(ref Id,_Tile.id.stage.trumpet.right.yellow__Green_Light,_Tile.id.stage.hide.trumpet.left.yellow__Green_Light)){}
				else if(Term__Change__Dropper(ref Id,_Tile.id.stage.trumpet.right.blue_Light__Blue_A,_Tile.id.stage.hide.trumpet.left.blue_Light__Blue_A)){}
				else if(Term__Change__Dropper(ref Id,_Tile.id.stage.trumpet.right.pink_A__Red,_Tile.id.stage.hide.trumpet.left.pink_A__Red)){}
				else if(Term__Change__Dropper(ref Id,_Tile.id.stage.trumpet.right.black__Red,_Tile.id.stage.hide.trumpet.left.black__Red)){}
			}
		}
   		else if(_Tile.Term_Slot_Type_All(Id,_Tile.slot_Type.japanese.frame) )
		{
			// Castle frame, hidden left back to right.
			if(Term__Change__Dropper(ref Id,_Tile.id.japanese.frame.castle_Golden_Carp.right,_Tile.id.japanese.frame.hide.castle_Golden_Carp.left)){}
		}
		else if(_Tile.Term_Slot_Type_All(Id,_Tile.slot_Type.japanese._object) )
		{
			// Japanese objects: the same sixteen pairs as the facing-left list, read in reverse.
			if(Term__Change__Dropper(ref Id, _Tile.id.japanese._object.temple_Block.brown_B_Light.right, _Tile.id.japanese._object.hide.temple_Block.brown_B_Light.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.japanese._object.temple_Block.brown_B.right, _Tile.id.japanese._object.hide.temple_Block.brown_B.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.japanese._object.temple_Block.brown_B_Dark.right, _Tile.id.japanese._object.hide.temple_Block.brown_B_Dark.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.japanese._object.temple_Block.black.right, _Tile.id.japanese._object.hide.temple_Block.black.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.japanese._object.temple_Block.red.right, _Tile.id.japanese._object.hide.temple_Block.red.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.japanese._object.temple_Block.golden.right, _Tile.id.japanese._object.hide.temple_Block.golden.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.japanese._object.temple_Block.pink.right, _Tile.id.japanese._object.hide.temple_Block.pink.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.japanese._object.flag_Carp._color.right, _Tile.id.japanese._object.hide.flag_Carp._color.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.japanese._object.flag_Carp.carp.black.right, _Tile.id.japanese._object.hide.flag_Carp.carp.black.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.japanese._object.flag_Carp.carp.red.right, _Tile.id.japanese._object.hide.flag_Carp.carp.red.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.japanese._object.flag_Carp.carp.orange_B.right, _Tile.id.japanese._object.hide.flag_Carp.carp.orange_B.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.japanese._object.flag_Carp.carp.yellow.right, _Tile.id.japanese._object.hide.flag_Carp.carp.yellow.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.japanese._object.flag_Carp.carp.green_A.right, _Tile.id.japanese._object.hide.flag_Carp.carp.green_A.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.japanese._object.flag_Carp.carp.blue_A.right, _Tile.id.japanese._object.hide.flag_Carp.carp.blue_A.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.japanese._object.flag_Carp.carp.purple_B.right, _Tile.id.japanese._object.hide.flag_Carp.carp.purple_B.left)){}
			else if(Term__Change__Dropper(ref Id, _Tile.id.japanese._object.flag_Carp.carp.pink_B.right, _Tile.id.japanese._object.hide.flag_Carp.carp.pink_B.left)){}
		}
		else if(_Tile.Term_Slot_Type_All(Id,_Tile.slot_Type.other) )
		{
			// Barber roller, hidden left back to right.
			if(Term__Change__Dropper(ref Id, _Tile.id.other.barber_Roller.right, _Tile.id.other.hide.barber_Roller.left)){}
		}

		// Publishes the result. An unmatched id is written back as it came in.
		id=Id;
	}
	
	/// <summary>
	/// Picks the right-facing office chair id of the same colour as Tile_Id. The seven colour tests
	/// run in order, and the first colour that passes calls Sit__Change_Direction, which sets
	/// Target and raises Is_Change. If Tile_Id passes no test, both ref arguments keep the caller's
	/// values, so the caller must set them up beforehand.
	/// </summary>
	public void Sit__Change_Direction__Right(ref bool Is_Change,ref int Target,int Tile_Id)//Tile Change 方向 Right
	{
		// The first passing colour test wins; later colours are not checked once one has matched.
		if(mag.tile_Sprite._office.Term__Chair__Color__Grey(Tile_Id))
		{
			// Produces the same visible right id that Change__Direction gives for this chair when
			// the player faces left and the chair is reversed by the dropper.
			Sit__Change_Direction(ref Is_Change,ref Target,_Tile.id.office.chair.grey.right);
		}
		else if(mag.tile_Sprite._office.Term__Chair__Color__Red(Tile_Id))
		{
			Sit__Change_Direction(ref Is_Change,ref Target,_Tile.id.office.chair.red.right);
		}
		else if(mag.tile_Sprite._office.Term__Chair__Color__Orange_B(Tile_Id))
		{
			Sit__Change_Direction(ref Is_Change,ref Target,_Tile.id.office.chair.orange_B.right);
		}
		else if(mag.tile_Sprite._office.Term__Chair__Color__Green_A(Tile_Id))
		{
			Sit__Change_Direction(ref Is_Change,ref Target,_Tile.id.office.chair.green_A.right);
		}
		else if(mag.tile_Sprite._office.Term__Chair__Color__Blue_B(Tile_Id))
		{
			Sit__Change_Direction(ref Is_Change,ref Target,_Tile.id.office.chair.blue_B.right);
		}
		else if(mag.tile_Sprite._office.Term__Chair__Color__Purple_B(Tile_Id))
		{
			Sit__Change_Direction(ref Is_Change,ref Target,_Tile.id.office.chair.purple_B.right);
		}
		else if(mag.tile_Sprite._office.Term__Chair__Color__Pink_B(Tile_Id))
		{
			Sit__Change_Direction(ref Is_Change,ref Target,_Tile.id.office.chair.pink_B.right);
		}
	}
	/// <summary>
	/// Same colour tests as the right version, but the result is the hidden left chair id. That
	/// matches what Change__Direction produces for a chair turned while the player faces left.
	/// </summary>
	public void Sit__Change_Direction__Left(ref bool Is_Change,ref int Target,int Tile_Id)//Tile Change 方向 Left
	{
		// Colour order is identical to the right and front versions, so all three agree on which
		// colour a given Tile_Id counts as.
		if(mag.tile_Sprite._office.Term__Chair__Color__Grey(Tile_Id))
		{
			Sit__Change_Direction(ref Is_Change,ref Target,_Tile.id.office.hide.chair.grey.left);
		}
		else if(mag.tile_Sprite._office.Term__Chair__Color__Red(Tile_Id))
		{
			Sit__Change_Direction(ref Is_Change,ref Target,_Tile.id.office.hide.chair.red.left);
		}
		else if(mag.tile_Sprite._office.Term__Chair__Color__Orange_B(Tile_Id))
		{
			Sit__Change_Direction(ref Is_Change,ref Target,_Tile.id.office.hide.chair.orange_B.left);
		}
		else if(mag.tile_Sprite._office.Term__Chair__Color__Green_A(Tile_Id))
		{
			Sit__Change_Direction(ref Is_Change,ref Target,_Tile.id.office.hide.chair.green_A.left);
		}
		else if(mag.tile_Sprite._office.Term__Chair__Color__Blue_B(Tile_Id))
		{
			Sit__Change_Direction(ref Is_Change,ref Target,_Tile.id.office.hide.chair.blue_B.left);
		}
		else if(mag.tile_Sprite._office.Term__Chair__Color__Purple_B(Tile_Id))
		{
			Sit__Change_Direction(ref Is_Change,ref Target,_Tile.id.office.hide.chair.purple_B.left);
		}
		else if(mag.tile_Sprite._office.Term__Chair__Color__Pink_B(Tile_Id))
		{
			Sit__Change_Direction(ref Is_Change,ref Target,_Tile.id.office.hide.chair.pink_B.left);
		}
	}
	/// <summary>
	/// Front version: gives the visible front id of the chair's colour. Neither Change__Direction
	/// nor the dropper ever produces these front ids.
	/// </summary>
	public void Sit__Change_Direction__Front(ref bool Is_Change,ref int Target,int Tile_Id)//Tile Change 方向 front
	{
		// An unmatched Tile_Id leaves Target and Is_Change as they were.
		if(mag.tile_Sprite._office.Term__Chair__Color__Grey(Tile_Id))
		{
			Sit__Change_Direction(ref Is_Change,ref Target,_Tile.id.office.chair.grey.front);
		}
		else if(mag.tile_Sprite._office.Term__Chair__Color__Red(Tile_Id))
		{
			Sit__Change_Direction(ref Is_Change,ref Target,_Tile.id.office.chair.red.front);
		}
		else if(mag.tile_Sprite._office.Term__Chair__Color__Orange_B(Tile_Id))
		{
			Sit__Change_Direction(ref Is_Change,ref Target,_Tile.id.office.chair.orange_B.front);
		}
		else if(mag.tile_Sprite._office.Term__Chair__Color__Green_A(Tile_Id))
		{
			Sit__Change_Direction(ref Is_Change,ref Target,_Tile.id.office.chair.green_A.front);
		}
		else if(mag.tile_Sprite._office.Term__Chair__Color__Blue_B(Tile_Id))
		{
			Sit__Change_Direction(ref Is_Change,ref Target,_Tile.id.office.chair.blue_B.front);
		}
		else if(mag.tile_Sprite._office.Term__Chair__Color__Purple_B(Tile_Id))
		{
			Sit__Change_Direction(ref Is_Change,ref Target,_Tile.id.office.chair.purple_B.front);
		}
		else if(mag.tile_Sprite._office.Term__Chair__Color__Pink_B(Tile_Id))
		{
			Sit__Change_Direction(ref Is_Change,ref Target,_Tile.id.office.chair.pink_B.front);
		}
	}

	/// <summary>
	/// Shared tail of the three Sit methods. It hands Id to Set for Target and flags the change
	/// through True.
	/// </summary>
	void Sit__Change_Direction(ref bool Is_Change,ref int Target,int Id)
	{
	Set(ref Target,Id);
	// Is_Change is only ever raised here, never cleared, so a caller that reuses one flag across
	// calls must reset it itself.
	True(ref Is_Change);
	}
	/// <summary>
	/// Works out what a tile becomes when it is watered, one step at a time. The else-if chain of
	/// tile_Sprite tests selects at most one category: fires, bare flowers, campfires, torches,
	/// potted flowers, then drink containers holding flowers. Only that category's rules are
	/// applied. Unlike Change__Direction, it does not start from the input, so callers must treat
	/// -1 as no change.
	/// </summary>
	public int Watering__Change(int Tile_Id)//灑水改變
	{
		// -1 is the no-match result. It is returned whenever none of the Set calls below runs,
		// including for a tile that is in a category but at a stage with no rule.
		int Target=-1;

		// Fire: each colour steps down from large to middle to small, and small becomes
		// _Tile.id.empty.
		if(mag.tile_Sprite._nature_Element.Term__Fire(Tile_Id))
		{
			// The five colour calls run one after another with no else, but each compares the
			// original Tile_Id, not Target, so a fire drops only one stage per watering. Example:
			// Tile_Id = red.large. The orange call misses, the red call sets Target to red.middle,
			// and the green, blue and purple calls compare against red.large again.
			Watering__Change__Fire(ref Target,Tile_Id,_Tile.id.nature.element.fire.orange,_Tile.id.empty);
			Watering__Change__Fire(ref Target,Tile_Id,_Tile.id.nature.element.fire.red,_Tile.id.empty);
			Watering__Change__Fire(ref Target,Tile_Id,_Tile.id.nature.element.fire.green,_Tile.id.empty);
			Watering__Change__Fire(ref Target,Tile_Id,_Tile.id.nature.element.fire.blue,_Tile.id.empty);
			Watering__Change__Fire(ref Target,Tile_Id,_Tile.id.nature.element.fire.purple,_Tile.id.empty);
		}
		else if(mag.tile_Sprite._nature_Object.Term__Flower(Tile_Id))
		{
			// Bare flowers: step_1 becomes step_2, and step_2 becomes single, in five colours. A
			// single flower, or any other flower id, leaves Target at -1.
			if(Tile_Id==_Tile.id.nature._object.flower.step_1.yellow)
			{
				Set(ref Target,_Tile.id.nature._object.flower.step_2.yellow);
			}
			else if(Tile_Id==_Tile.id.nature._object.flower.step_1.red)
			{
				Set(ref Target,_Tile.id.nature._object.flower.step_2.red);
			}
			else if(Tile_Id==_Tile.id.nature._object.flower.step_1.green)
			{
				Set(ref Target,_Tile.id.nature._object.flower.step_2.green);
			}
			else if(Tile_Id==_Tile.id.nature._object.flower.step_1.blue)
			{
				Set(ref Target,_Tile.id.nature._object.flower.step_2.blue);
			}
			else if(Tile_Id==_Tile.id.nature._object.flower.step_1.white)
			{
				Set(ref Target,_Tile.id.nature._object.flower.step_2.white);
			}
			else if(Tile_Id==_Tile.id.nature._object.flower.step_2.yellow)
			{
				// Second stage of the growth chain: watering a step_2 flower gives the single
				// flower of that colour.
				Set(ref Target,_Tile.id.nature._object.flower.single.yellow);
			}
			else if(Tile_Id==_Tile.id.nature._object.flower.step_2.red)
			{
				Set(ref Target,_Tile.id.nature._object.flower.single.red);
			}
			else if(Tile_Id==_Tile.id.nature._object.flower.step_2.green)
			{
				Set(ref Target,_Tile.id.nature._object.flower.single.green);
			}
			else if(Tile_Id==_Tile.id.nature._object.flower.step_2.blue)
			{
				Set(ref Target,_Tile.id.nature._object.flower.single.blue);
			}
			else if(Tile_Id==_Tile.id.nature._object.flower.step_2.white)
			{
				Set(ref Target,_Tile.id.nature._object.flower.single.white);
			}
		
		}
		else if(mag.tile_Sprite._village.Term__Campfire(Tile_Id))
		{
			// Campfire: the same three-stage walk as fire, but a small campfire ends at
			// campfire.wood instead of empty.
			Watering__Change__Fire(ref Target,Tile_Id,_Tile.id.village.campfire.yellow,_Tile.id.village.campfire.wood);
			Watering__Change__Fire(ref Target,Tile_Id,_Tile.id.village.campfire.red,_Tile.id.village.campfire.wood);
			Watering__Change__Fire(ref Target,Tile_Id,_Tile.id.village.campfire.green,_Tile.id.village.campfire.wood);
			Watering__Change__Fire(ref Target,Tile_Id,_Tile.id.village.campfire.blue,_Tile.id.village.campfire.wood);
			Watering__Change__Fire(ref Target,Tile_Id,_Tile.id.village.campfire.purple,_Tile.id.village.campfire.wood);
		}
		else if(mag.tile_Sprite._village.Term__Torch(Tile_Id))
		{
			// Torches: whatever colour the torch id has, the result is the wood torch facing the
			// same way. The facing is picked by the front, left and right tests, in that order.
			if(mag.tile_Sprite._village.Term__Torch__Front(Tile_Id))
			{
				Set(ref Target,_Tile.id.village.torch.wood.front);
			}
			else if(mag.tile_Sprite._village.Term__Torch__Left(Tile_Id))
			{
				// A left-facing torch maps to the hidden left wood id, matching the
				// hide.torch.<colour>.left ids that Change__Direction gives when the player faces
				// left.
				Set(ref Target,_Tile.id.village.hide.torch.wood.left);
			}
			else if(mag.tile_Sprite._village.Term__Torch__Right(Tile_Id))
			{
				Set(ref Target,_Tile.id.village.torch.wood.right);
			}
		}
		else if(mag.tile_Sprite._home_Garden.Term__Potting(Tile_Id))
		{

			// Potted flowers: the pot colour is found first, then the flower stage within that
			// pot.
			if(mag.tile_Sprite._home_Garden.Term__Potting__Pot__Orange_A(Tile_Id))
			{
				// orange_A is written out inline instead of going through
				// Watering__Change__Flowers, but its ten cases follow the same step_1, step_2,
				// single walk.
				if(Tile_Id==_Tile.id.home.garden.hide.potting.orange_A.flower.step_1.yellow)
				{
					Set(ref Target,_Tile.id.home.garden.hide.potting.orange_A.flower.step_2.yellow);
				}
				else if(Tile_Id==_Tile.id.home.garden.hide.potting.orange_A.flower.step_1.white)
				{
					Set(ref Target,_Tile.id.home.garden.hide.potting.orange_A.flower.step_2.white);
				}
				else if(Tile_Id==_Tile.id.home.garden.hide.potting.orange_A.flower.step_1.red)
				{
					Set(ref Target,_Tile.id.home.garden.hide.potting.orange_A.flower.step_2.red);
				}
				else if(Tile_Id==_Tile.id.home.garden.hide.potting.orange_A.flower.step_1.green)
				{
					Set(ref Target,_Tile.id.home.garden.hide.potting.orange_A.flower.step_2.green);
				}
				else if(Tile_Id==_Tile.id.home.garden.hide.potting.orange_A.flower.step_1.blue)
				{
					Set(ref Target,_Tile.id.home.garden.hide.potting.orange_A.flower.step_2.blue);
				}
				else if(Tile_Id==_Tile.id.home.garden.hide.potting.orange_A.flower.step_2.yellow)
				{
					// For yellow, the single id is taken from
					// _Tile.id.home.garden.potting._orange_A, while the other four single colours
					// below come from hide.potting.orange_A.
					Set(ref Target,_Tile.id.home.garden.potting._orange_A.flower.single.yellow);
				}
				else if(Tile_Id==_Tile.id.home.garden.hide.potting.orange_A.flower.step_2.white)
				{
					Set(ref Target,_Tile.id.home.garden.hide.potting.orange_A.flower.single.white);
				}
				else if(Tile_Id==_Tile.id.home.garden.hide.potting.orange_A.flower.step_2.red)
				{
					Set(ref Target,_Tile.id.home.garden.hide.potting.orange_A.flower.single.red);
				}
				else if(Tile_Id==_Tile.id.home.garden.hide.potting.orange_A.flower.step_2.green)
				{
					Set(ref Target,_Tile.id.home.garden.hide.potting.orange_A.flower.single.green);
				}
				else if(Tile_Id==_Tile.id.home.garden.hide.potting.orange_A.flower.step_2.blue)
				{
					Set(ref Target,_Tile.id.home.garden.hide.potting.orange_A.flower.single.blue);
				}	
			}
			else if(mag.tile_Sprite._home_Garden.Term__Potting__Pot__Red(Tile_Id))
			{
				// The other pot colours pass their whole Flowers_ set to
				// Watering__Change__Flowers, which applies the same ten rules. A pot colour that
				// passes its test but holds no listed stage leaves Target at -1.
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.home.garden.hide.potting.red);
			}
			else if(mag.tile_Sprite._home_Garden.Term__Potting__Pot__Orange_B(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.home.garden.hide.potting.orange_B);
			}
			else if(mag.tile_Sprite._home_Garden.Term__Potting__Pot__Green_A(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.home.garden.hide.potting.green_A);
			}
			else if(mag.tile_Sprite._home_Garden.Term__Potting__Pot__Blue_A(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.home.garden.hide.potting.blue_A);
			}
			else if(mag.tile_Sprite._home_Garden.Term__Potting__Pot__Purple_B(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.home.garden.hide.potting.purple_B);
			}
			else if(mag.tile_Sprite._home_Garden.Term__Potting__Pot__Pink_A(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.home.garden.hide.potting.pink_A);
			}
			else if(mag.tile_Sprite._home_Garden.Term__Potting__Pot__White(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.home.garden.hide.potting.white);
			}											
		}
		else if(mag.tile_Sprite._drink.Term__Cup__Mug__Combine(Tile_Id))
		{
			// Mug with flowers: the facing is tested first, and each facing has its own Flowers_
			// set under hide.cup.mug.white.
			if(mag.tile_Sprite._drink.Term__Cup__Mug__Combine__Right(Tile_Id))
			{
				// Right-facing mug uses the _right.flowers set; a Combine id that passes neither
				// facing test leaves Target at -1.
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.cup.mug.white._right.flowers);
			}
			else if(mag.tile_Sprite._drink.Term__Cup__Mug__Combine__Left(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.cup.mug.white._left.flowers);
			}
		}
		else if(mag.tile_Sprite._drink.Term__Cup__Tea__Combine(Tile_Id))
		{
			// Tea cup with flowers, split by facing like the mug.
			if(mag.tile_Sprite._drink.Term__Cup__Tea__Combine__Right(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.cup.tea.white._right.flowers);
			}
			else if(mag.tile_Sprite._drink.Term__Cup__Tea__Combine__Left(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.cup.tea.white._left.flowers);
			}
		}
		else if(mag.tile_Sprite._drink.Term__Cup__Eastern__Combine(Tile_Id))
		{
			// The eastern cup has one flowers set and no facing split.
			Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.cup.eastern.flowers);
		}
		else if(mag.tile_Sprite._drink.Term__Cup__Glass__Long__Combine(Tile_Id))
		{
			// Long glass with flowers, with one set for each of eight glass colours.
			if(mag.tile_Sprite._drink.Term__Cup__Glass__Long__Combine__Blue_A(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.cup.glass_Long.blue_A.flowers);
			}
			else if(mag.tile_Sprite._drink.Term__Cup__Glass__Long__Combine__White(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.cup.glass_Long.white.flowers);
			}
			else if(mag.tile_Sprite._drink.Term__Cup__Glass__Long__Combine__Brown_B(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.cup.glass_Long.brown_B.flowers);
			}
			else if(mag.tile_Sprite._drink.Term__Cup__Glass__Long__Combine__Red(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.cup.glass_Long.red.flowers);
			}
			else if(mag.tile_Sprite._drink.Term__Cup__Glass__Long__Combine__Orange_B(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.cup.glass_Long.orange_B.flowers);
			}
			else if(mag.tile_Sprite._drink.Term__Cup__Glass__Long__Combine__Yellow(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.cup.glass_Long.yellow.flowers);
			}
			else if(mag.tile_Sprite._drink.Term__Cup__Glass__Long__Combine__Green_A(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.cup.glass_Long.green_A.flowers);
			}
			else if(mag.tile_Sprite._drink.Term__Cup__Glass__Long__Combine__Purple_B(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.cup.glass_Long.purple_B.flowers);
			}
		}
		else if(mag.tile_Sprite._drink.Term__Cup__Glass__Wine__Combine(Tile_Id))
		{
			// Wine glass with flowers, six colours.
			if(mag.tile_Sprite._drink.Term__Cup__Glass__Wine__Combine__Red_Dark(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.cup.glass_Wine.red_Dark.flowers);
			}
			else if(mag.tile_Sprite._drink.Term__Cup__Glass__Wine__Combine__Red(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.cup.glass_Wine.red.flowers);
			}
			else if(mag.tile_Sprite._drink.Term__Cup__Glass__Wine__Combine__Orange_B(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.cup.glass_Wine.orange_B.flowers);
			}
			else if(mag.tile_Sprite._drink.Term__Cup__Glass__Wine__Combine__Yellow(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.cup.glass_Wine.yellow.flowers);
			}
			else if(mag.tile_Sprite._drink.Term__Cup__Glass__Wine__Combine__Green_A(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.cup.glass_Wine.green_A.flowers);
			}
			else if(mag.tile_Sprite._drink.Term__Cup__Glass__Wine__Combine__Purple_B(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.cup.glass_Wine.purple_B.flowers);
			}
		}
		else if(mag.tile_Sprite._drink.Term__Cup__Glass__Juice__Combine(Tile_Id))
		{
			// Juice glass with flowers, five colours.
			if(mag.tile_Sprite._drink.Term__Cup__Glass__Juice__Combine__Red(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.cup.glass_Juice.red.flowers);
			}
			else if(mag.tile_Sprite._drink.Term__Cup__Glass__Juice__Combine__Orange_B(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.cup.glass_Juice.orange_B.flowers);
			}
			else if(mag.tile_Sprite._drink.Term__Cup__Glass__Juice__Combine__Yellow(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.cup.glass_Juice.yellow.flowers);
			}
			else if(mag.tile_Sprite._drink.Term__Cup__Glass__Juice__Combine__Green_A(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.cup.glass_Juice.green_A.flowers);
			}
			else if(mag.tile_Sprite._drink.Term__Cup__Glass__Juice__Combine__Purple_B(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.cup.glass_Juice.purple_B.flowers);
			}
		}
		else if(mag.tile_Sprite._drink.Term__Bottle__Combine(Tile_Id))
		{
			// Wine bottle with flowers, five colour combinations.
			if(mag.tile_Sprite._drink.Term__Bottle__Combine__Green_B__White(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.bottle.wine.green_B__White.flowers);
			}
			else if(mag.tile_Sprite._drink.Term__Bottle__Combine__Brown_B__Brown_A(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.bottle.wine.brown_B__Brown_A.flowers);
			}
			else if(mag.tile_Sprite._drink.Term__Bottle__Combine__Red_Dark__Brown_B(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.bottle.wine.red_Dark__Brown_B.flowers);
			}
			else if(mag.tile_Sprite._drink.Term__Bottle__Combine__Yellow__Black(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.bottle.wine.yellow__Black.flowers);
			}
			else if(mag.tile_Sprite._drink.Term__Bottle__Combine__Yellow__Black__White(Tile_Id))
			{
				Watering__Change__Flowers(ref Target,Tile_Id,_Tile.id.drink.hide.bottle.wine.yellow__Black__White.flowers);
			}
		}
		// Returns either the one-step result or -1.
		return Target;
		
	}

	/// <summary>
	/// One fire step for a single colour set: large gives middle, middle gives small, and small
	/// gives End. Target is written only on a match, so calling this for a colour the tile is not
	/// leaves any earlier result intact.
	/// </summary>
	void Watering__Change__Fire(ref int Target,int Tile_Id,_Tile.Id.Nature.Element.Fire_ Fire,int End)//灑水改變
	{	
		if(Tile_Id==Fire.large)
		{
			// A large fire becomes middle, not small or End, so a large fire needs three waterings
			// to reach End.
			Set(ref Target,Fire.middle);
		}
		else if(Tile_Id==Fire.middle)
		{
			// middle becomes small, one step from End.
			Set(ref Target,Fire.small);
		}
		else if(Tile_Id==Fire.small)
		{
			// End is chosen by the caller: _Tile.id.empty for fires, campfire.wood for campfires.
			Set(ref Target,End);
		}
		
	}
	/// <summary>
	/// Ten-rule growth step for one Flowers_ set. step_1 of yellow, white, red, green or blue gives
	/// step_2 of that colour, and step_2 gives single. Any other id, including a single flower,
	/// leaves Target untouched, so Watering__Change still returns -1 for it.
	/// </summary>
	void Watering__Change__Flowers(ref int Target,int Tile_Id,_Tile.Id.Nature.Object.Flowers_ Flowers)//灑水改變
	{	
		// The step_1 rules come first. Each test compares Tile_Id, so the step_2 rules below can
		// never fire on a value this method has just written.
		if(Tile_Id==Flowers.step_1.yellow)
		{
			Set(ref Target,Flowers.step_2.yellow);
		}
		else if(Tile_Id==Flowers.step_1.white)
		{
			Set(ref Target,Flowers.step_2.white);
		}
		else if(Tile_Id==Flowers.step_1.red)
		{
			Set(ref Target,Flowers.step_2.red);
		}
		else if(Tile_Id==Flowers.step_1.green)
		{
			Set(ref Target,Flowers.step_2.green);
		}
		else if(Tile_Id==Flowers.step_1.blue)
		{
			Set(ref Target,Flowers.step_2.blue);
		}
		else if(Tile_Id==Flowers.step_2.yellow)
		{
			// Second half: step_2 ids reach their final single form, and no rule takes a single
			// flower any further.
			Set(ref Target,Flowers.single.yellow);
		}
		else if(Tile_Id==Flowers.step_2.white)
		{
			Set(ref Target,Flowers.single.white);
		}
		else if(Tile_Id==Flowers.step_2.red)
		{
			Set(ref Target,Flowers.single.red);
		}
		else if(Tile_Id==Flowers.step_2.green)
		{
			Set(ref Target,Flowers.single.green);
		}
		else if(Tile_Id==Flowers.step_2.blue)
		{
			Set(ref Target,Flowers.single.blue);
		}
		
	}

}
