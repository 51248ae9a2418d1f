/*
 * Walks the _Tile.id tree in one hard-wired sequence. Each leaf field is handed by reference to
 * Order together with a single shared ref int counter. At each category's edges, the counter's
 * current value is handed to Set for that category's slot_Types entry. _Order is the only public
 * entry point. Every private helper expands one nested id type into Order calls in a fixed member
 * order, either directly or through another helper, so helpers and inline runs merge into one flat
 * stream. The only field declared here is _id, and results reach the _Tile tables only through ref
 * parameters.
 */
using Photon.Pun;
using Photon.Realtime;
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


/// <summary>
/// Nothing declared in this class calls _Order; it runs only when another object invokes it with a
/// counter to continue from.
/// </summary>
public class Init__Db__Tile__Id__Other : MyBehaviour {
	/// <summary>
	/// Used only for the two Order__Left_Right calls near the top of _Order. Those calls receive
	/// the same ref counter as every other step, so whatever they leave in it is what the next dojo
	/// wall call starts from.
	/// </summary>
	public Init__Db__Tile__Id _id;
    /// <summary>
    /// Empty parameterless constructor; all the work happens in _Order.
    /// </summary>
    public Init__Db__Tile__Id__Other () { }
	/// <summary>
	/// Walks every placeable tile in one fixed sequence, passing the same running counter through
	/// each Order call, so a tile's position depends on everything ordered before it. Inserting,
	/// removing or moving a single Order call shifts every later position and every later category
	/// boundary recorded by Set. The caller's counter comes back holding the last text string
	/// tile's id.
	/// </summary>
	public void _Order (ref int i) {
        // The frame category's first tile is ordered before its start Set, so slot.start receives
        // the counter as it stands after this plane tile. Every category below likewise opens with
        // an Order call before its start Set.
        Order (ref i, ref _Tile.id.japanese.frame.brick_Base.grey_Dark.plane);
		// Set takes i by value, so it gets a snapshot. Later Order calls move the counter but do
		// not alter the value handed over here.
		Set (ref _Tile.slot_Types[_Tile.slot_Type.japanese.frame].slot.start, i);
		// These slope and stair entries go through _id instead of a local helper. They still share
		// the same ref counter, so they keep their place in the sequence before the dojo walls.
		_id.Order__Left_Right (ref i, ref _Tile.id.japanese.frame.brick_Base.grey_Dark.slope);
		_id.Order__Left_Right (ref i, ref _Tile.id.japanese.frame.brick_Base.grey_Dark.stair);
		// Five wall groups, each expanded by Order__Dojo__Wall into standard, left and right: 15
		// Order calls. They come as bottom, then white middle and top, then brown_A middle and
		// top.
		Order__Dojo__Wall (ref i, ref _Tile.id.japanese.frame.dojo.wall.bottom.brown_B);
		Order__Dojo__Wall (ref i, ref _Tile.id.japanese.frame.dojo.wall.brown_B.white.middle);
		Order__Dojo__Wall (ref i, ref _Tile.id.japanese.frame.dojo.wall.brown_B.white.top);
		Order__Dojo__Wall (ref i, ref _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.middle);
		Order__Dojo__Wall (ref i, ref _Tile.id.japanese.frame.dojo.wall.brown_B.brown_A.top);
		// The bamboo roof goes through Order__Roof, giving slope_Left, plane, slope_Right.
		Order__Roof (ref i, ref _Tile.id.japanese.frame.roof.bamboo.brown_B);
		// The black standard roof is written out rather than passed to Order__Roof, so the icon
		// Set can sit between plane and slope_Right. The three calls keep Order__Roof's member
		// order, so this roof lines up with the other roof colours.
		Order (ref i, ref _Tile.id.japanese.frame.roof.tile.standard.black.slope_Left);
		Order (ref i, ref _Tile.id.japanese.frame.roof.tile.standard.black.plane);
		// The frame icon gets the counter right after the black roof plane. Moving this line by
		// one Order call changes which tile's value the icon receives.
		Set (ref _Tile.slot_Types[_Tile.slot_Type.japanese.frame].icon, i);
		Order (ref i, ref _Tile.id.japanese.frame.roof.tile.standard.black.slope_Right);
		// Five more standard tile colours and then three steeple variants, each three Order calls
		// through Order__Roof: 24 calls in all.
		Order__Roof (ref i, ref _Tile.id.japanese.frame.roof.tile.standard.red);
		Order__Roof (ref i, ref _Tile.id.japanese.frame.roof.tile.standard.green_B);
		Order__Roof (ref i, ref _Tile.id.japanese.frame.roof.tile.standard.greenblue);
		Order__Roof (ref i, ref _Tile.id.japanese.frame.roof.tile.standard.blue_B);
		Order__Roof (ref i, ref _Tile.id.japanese.frame.roof.tile.standard.purple_B);
		Order__Roof (ref i, ref _Tile.id.japanese.frame.roof.tile.steeple.black.standard);
		Order__Roof (ref i, ref _Tile.id.japanese.frame.roof.tile.steeple.black.black_Golden);
		Order__Roof (ref i, ref _Tile.id.japanese.frame.roof.tile.steeple.black.white_Golden);
		// Only the right carp is ordered inside the slot range; its left counterpart is ordered
		// after slot.end among the hide entries.
		Order (ref i, ref _Tile.id.japanese.frame.castle_Golden_Carp.right);
		// Torii parts come in two runs of five. Each run is a foot followed by column, beam,
		// forehead and top: red after the black foot, brown_A after the grey foot.
		Order (ref i, ref _Tile.id.japanese.frame.torii.foot_Black);
		Order (ref i, ref _Tile.id.japanese.frame.torii.red.column);
		Order (ref i, ref _Tile.id.japanese.frame.torii.red.beam);
		Order (ref i, ref _Tile.id.japanese.frame.torii.red.forehead);
		Order (ref i, ref _Tile.id.japanese.frame.torii.red.top.black);
		Order (ref i, ref _Tile.id.japanese.frame.torii.foot_Grey);
		Order (ref i, ref _Tile.id.japanese.frame.torii.brown_A.column);
		Order (ref i, ref _Tile.id.japanese.frame.torii.brown_A.beam);
		Order (ref i, ref _Tile.id.japanese.frame.torii.brown_A.forehead);
		Order (ref i, ref _Tile.id.japanese.frame.torii.brown_A.top.black);
		// Each card size expands to five colours through Order__Japanese__Jinja__Card, so the two
		// sizes add 10 Order calls.
		Order__Japanese__Jinja__Card (ref i, ref _Tile.id.japanese.frame.jinja.card.size_1);
		Order__Japanese__Jinja__Card (ref i, ref _Tile.id.japanese.frame.jinja.card.size_2_1);
		Order (ref i, ref _Tile.id.japanese.frame.jinja.stone_Light.grey.orange);
		Order (ref i, ref _Tile.id.japanese.frame.jinja.stone_Light.grey.blue);
		Order (ref i, ref _Tile.id.japanese.frame.jinja.board.brown_B);
		Order (ref i, ref _Tile.id.japanese.frame.jinja.hurdle.brown_B);
		Order (ref i, ref _Tile.id.japanese.frame.jinja.hurdle.red);
		Order (ref i, ref _Tile.id.japanese.frame.jinja.hemp_Rope.standard);
		// This paper yields left and _double only; its right entry is ordered in the hide block
		// after slot.end.
		Order__Japanese__Jinja__Paper (ref i, ref _Tile.id.japanese.frame.jinja.hemp_Rope.paper);
		Order (ref i, ref _Tile.id.japanese.frame.jinja.hemp_Rope.hemp_Scatter);
		Order (ref i, ref _Tile.id.japanese.frame.jinja.hemp_Rope.rope_Droop.brown_B);
		Order (ref i, ref _Tile.id.japanese.frame.jinja.hemp_Rope.rope_Droop.red);
		// Same two-entry expansion as the hemp rope paper above, and its right entry is likewise
		// placed in the hide block.
		Order__Japanese__Jinja__Paper (ref i, ref _Tile.id.japanese.frame.jinja.paper);
		Order (ref i, ref _Tile.id.japanese.frame.jinja.hemp_Scatter);
		Order (ref i, ref _Tile.id.japanese.frame.jinja.rope_Droop.brown_B);
		Order (ref i, ref _Tile.id.japanese.frame.jinja.rope_Droop.red);
		// Two candle colours, one Order call each, ahead of the festival platforms.
		Order (ref i, ref _Tile.id.japanese.frame.candle.red);
		Order (ref i, ref _Tile.id.japanese.frame.candle.white);
		// Each festival platform set adds top then bottom, so the two sets give four Order calls
		// and close the frame's slot range.
		Order__Japanese__Festival_Platform (ref i, ref _Tile.id.japanese.frame.festival_Platform.red_White._1);
		Order__Japanese__Festival_Platform (ref i, ref _Tile.id.japanese.frame.festival_Platform.red_White._2);
		// The end Set sees the counter after the last festival platform entry and before any hide
		// entry. The three hide tiles below therefore lie past slot.end but before all.
		Set (ref _Tile.slot_Types[_Tile.slot_Type.japanese.frame].slot.end, i);
		// Each hide tile here pairs with an entry ordered inside the slot range: carp left with
		// carp right, and both paper rights with the paper left and _double entries.
		Order (ref i, ref _Tile.id.japanese.frame.hide.castle_Golden_Carp.left);
		Order (ref i, ref _Tile.id.japanese.frame.hide.jinja.hemp_Rope.paper.right);
		Order (ref i, ref _Tile.id.japanese.frame.hide.jinja.paper.right);
		// For frame, all is taken three Order calls past slot.end, after the last hide entry.
		Set (ref _Tile.slot_Types[_Tile.slot_Type.japanese.frame].all, i);
		// The object category opens with the white maneki_Neko. The icon and start Sets below run
		// with no Order between them, so both receive the same counter value.
		Order (ref i, ref _Tile.id.japanese._object.maneki_Neko.white);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.japanese._object].icon, i);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.japanese._object].slot.start, i);
		// The remaining three maneki_Neko colours, then four daruma colours and four zizou forms,
		// one Order call each.
		Order (ref i, ref _Tile.id.japanese._object.maneki_Neko.yellow);
		Order (ref i, ref _Tile.id.japanese._object.maneki_Neko.black);
		Order (ref i, ref _Tile.id.japanese._object.maneki_Neko.tokonyann);
		Order (ref i, ref _Tile.id.japanese._object.daruma.red);
		Order (ref i, ref _Tile.id.japanese._object.daruma.white);
		Order (ref i, ref _Tile.id.japanese._object.daruma.black);
		Order (ref i, ref _Tile.id.japanese._object.daruma.pink);
		Order (ref i, ref _Tile.id.japanese._object.zizou.small);
		Order (ref i, ref _Tile.id.japanese._object.zizou.middle_Standard);
		Order (ref i, ref _Tile.id.japanese._object.zizou.middle_Hat_Bamboo);
		Order (ref i, ref _Tile.id.japanese._object.zizou.family);
		// Each cushion form adds twelve colours through Order__Cushion_Kneel, giving 24 Order
		// calls for single and stack_Up together.
		Order__Cushion_Kneel (ref i, ref _Tile.id.japanese._object.cushion_Kneel.single);
		Order__Cushion_Kneel (ref i, ref _Tile.id.japanese._object.cushion_Kneel.stack_Up);
		// Seven temple block colours, right entries only. The same seven colours are ordered as
		// left entries, in the same colour order, in the hide block after slot.end.
		Order (ref i, ref _Tile.id.japanese._object.temple_Block.brown_B_Light.right);
		Order (ref i, ref _Tile.id.japanese._object.temple_Block.brown_B.right);
		Order (ref i, ref _Tile.id.japanese._object.temple_Block.brown_B_Dark.right);
		Order (ref i, ref _Tile.id.japanese._object.temple_Block.black.right);
		Order (ref i, ref _Tile.id.japanese._object.temple_Block.red.right);
		Order (ref i, ref _Tile.id.japanese._object.temple_Block.golden.right);
		Order (ref i, ref _Tile.id.japanese._object.temple_Block.pink.right);
		// Three reign titles, six entries each through Order__Japanese__Reign_Title: 18 Order
		// calls.
		Order__Japanese__Reign_Title (ref i, ref _Tile.id.japanese._object.reign_Title.neiwa);
		Order__Japanese__Reign_Title (ref i, ref _Tile.id.japanese._object.reign_Title.heisei);
		Order__Japanese__Reign_Title (ref i, ref _Tile.id.japanese._object.reign_Title.silyouwa);
		// Four hang words, one Order call each.
		Order (ref i, ref _Tile.id.japanese._object.hang_Word.heart);
		Order (ref i, ref _Tile.id.japanese._object.hang_Word.skill);
		Order (ref i, ref _Tile.id.japanese._object.hang_Word.body);
		Order (ref i, ref _Tile.id.japanese._object.hang_Word.patience);
		// Four standard taiko followed by four soul taiko, each colour combination a single Order
		// call.
		Order (ref i, ref _Tile.id.japanese._object.taiko.standard.red_Orange_Red);
		Order (ref i, ref _Tile.id.japanese._object.taiko.standard.red_White_Red);
		Order (ref i, ref _Tile.id.japanese._object.taiko.standard.brown_B_White_Brown_B);
		Order (ref i, ref _Tile.id.japanese._object.taiko.standard.black_White_Brown_B);
		Order (ref i, ref _Tile.id.japanese._object.taiko.soul.red_White_Red);
		Order (ref i, ref _Tile.id.japanese._object.taiko.soul.brown_B_White_Brown_B);
		Order (ref i, ref _Tile.id.japanese._object.taiko.soul.black_White_Brown_B);
		Order (ref i, ref _Tile.id.japanese._object.taiko.soul.black_Red_Brown_B);
		// Nine standard lantern colours, then kaminarimon as a separate single entry.
		Order (ref i, ref _Tile.id.japanese._object.lantern.standard.red);
		Order (ref i, ref _Tile.id.japanese._object.lantern.standard.white);
		Order (ref i, ref _Tile.id.japanese._object.lantern.standard.ornage_A);
		Order (ref i, ref _Tile.id.japanese._object.lantern.standard.ornage_B);
		Order (ref i, ref _Tile.id.japanese._object.lantern.standard.green_A);
		Order (ref i, ref _Tile.id.japanese._object.lantern.standard.blue_B);
		Order (ref i, ref _Tile.id.japanese._object.lantern.standard.purple_B);
		Order (ref i, ref _Tile.id.japanese._object.lantern.standard.pink);
		Order (ref i, ref _Tile.id.japanese._object.lantern.standard.red_White);
		Order (ref i, ref _Tile.id.japanese._object.lantern.kaminarimon);
		// The carp flag run is the pole, the _color right piece, and eight carp colours as right
		// entries. The _color piece and the eight carps have left twins in the hide block, in the
		// same colour order.
		Order (ref i, ref _Tile.id.japanese._object.flag_Carp.pole.yellow);
		Order (ref i, ref _Tile.id.japanese._object.flag_Carp._color.right);
		Order (ref i, ref _Tile.id.japanese._object.flag_Carp.carp.black.right);
		Order (ref i, ref _Tile.id.japanese._object.flag_Carp.carp.red.right);
		Order (ref i, ref _Tile.id.japanese._object.flag_Carp.carp.orange_B.right);
		Order (ref i, ref _Tile.id.japanese._object.flag_Carp.carp.yellow.right);
		Order (ref i, ref _Tile.id.japanese._object.flag_Carp.carp.green_A.right);
		Order (ref i, ref _Tile.id.japanese._object.flag_Carp.carp.blue_A.right);
		Order (ref i, ref _Tile.id.japanese._object.flag_Carp.carp.purple_B.right);
		Order (ref i, ref _Tile.id.japanese._object.flag_Carp.carp.pink_B.right);
		// Object slot.end falls after the last right carp, before the hide block.
		Set (ref _Tile.slot_Types[_Tile.slot_Type.japanese._object].slot.end, i);
		// Hide block for objects: 16 left entries (seven temple blocks, the _color piece, eight
		// carps) between slot.end and all.
		Order (ref i, ref _Tile.id.japanese._object.hide.temple_Block.brown_B_Light.left);
		Order (ref i, ref _Tile.id.japanese._object.hide.temple_Block.brown_B.left);
		Order (ref i, ref _Tile.id.japanese._object.hide.temple_Block.brown_B_Dark.left);
		Order (ref i, ref _Tile.id.japanese._object.hide.temple_Block.black.left);
		Order (ref i, ref _Tile.id.japanese._object.hide.temple_Block.red.left);
		Order (ref i, ref _Tile.id.japanese._object.hide.temple_Block.golden.left);
		Order (ref i, ref _Tile.id.japanese._object.hide.temple_Block.pink.left);
		Order (ref i, ref _Tile.id.japanese._object.hide.flag_Carp._color.left);
		Order (ref i, ref _Tile.id.japanese._object.hide.flag_Carp.carp.black.left);
		Order (ref i, ref _Tile.id.japanese._object.hide.flag_Carp.carp.red.left);
		Order (ref i, ref _Tile.id.japanese._object.hide.flag_Carp.carp.orange_B.left);
		Order (ref i, ref _Tile.id.japanese._object.hide.flag_Carp.carp.yellow.left);
		Order (ref i, ref _Tile.id.japanese._object.hide.flag_Carp.carp.green_A.left);
		Order (ref i, ref _Tile.id.japanese._object.hide.flag_Carp.carp.blue_A.left);
		Order (ref i, ref _Tile.id.japanese._object.hide.flag_Carp.carp.purple_B.left);
		Order (ref i, ref _Tile.id.japanese._object.hide.flag_Carp.carp.pink_B.left);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.japanese._object].all, i);
		// In candy_Land, the start Set follows the first ice cream and the icon Set follows the
		// second. Icon and start therefore differ by whatever the pink_B Order call does to the
		// counter.
		Order (ref i, ref _Tile.id.candy_Land.ice_Cream.brown_B);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.candy_Land].slot.start, i);
		Order (ref i, ref _Tile.id.candy_Land.ice_Cream.pink_B);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.candy_Land].icon, i);
		// Seven more ice cream colours, nine in all, each a single Order call.
		Order (ref i, ref _Tile.id.candy_Land.ice_Cream.green_A);
		Order (ref i, ref _Tile.id.candy_Land.ice_Cream.orange_B);
		Order (ref i, ref _Tile.id.candy_Land.ice_Cream.red);
		Order (ref i, ref _Tile.id.candy_Land.ice_Cream.blue_B);
		Order (ref i, ref _Tile.id.candy_Land.ice_Cream.purple_B);
		Order (ref i, ref _Tile.id.candy_Land.ice_Cream.grey);
		Order (ref i, ref _Tile.id.candy_Land.ice_Cream.white);
		// The cone is a single entry between the ice cream colours and the cakes.
		Order (ref i, ref _Tile.id.candy_Land.ice_Cream_Cone);
		// Cakes come as four cream colours followed by thirteen bread variants, one Order call
		// each.
		Order (ref i, ref _Tile.id.candy_Land.cake.cream.white);
		Order (ref i, ref _Tile.id.candy_Land.cake.cream.brown_B);
		Order (ref i, ref _Tile.id.candy_Land.cake.cream.pink_B);
		Order (ref i, ref _Tile.id.candy_Land.cake.cream.green_A);
		Order (ref i, ref _Tile.id.candy_Land.cake.bread.orange_B);
		Order (ref i, ref _Tile.id.candy_Land.cake.bread.brown_B_2);
		Order (ref i, ref _Tile.id.candy_Land.cake.bread.brown_B_3);
		Order (ref i, ref _Tile.id.candy_Land.cake.bread.red);
		Order (ref i, ref _Tile.id.candy_Land.cake.bread.orange_A);
		Order (ref i, ref _Tile.id.candy_Land.cake.bread.green_A);
		Order (ref i, ref _Tile.id.candy_Land.cake.bread.green_B);
		Order (ref i, ref _Tile.id.candy_Land.cake.bread.greenblue);
		Order (ref i, ref _Tile.id.candy_Land.cake.bread.blue_A);
		Order (ref i, ref _Tile.id.candy_Land.cake.bread.blue_B);
		Order (ref i, ref _Tile.id.candy_Land.cake.bread.purple_A);
		Order (ref i, ref _Tile.id.candy_Land.cake.bread.purple_B);
		Order (ref i, ref _Tile.id.candy_Land.cake.bread.pink_A);
		// Birthday candles, small then large, four colours each through Order__Candle_Birthday:
		// eight Order calls.
		Order__Candle_Birthday (ref i, ref _Tile.id.candy_Land.candle.birthday.small);
		Order__Candle_Birthday (ref i, ref _Tile.id.candy_Land.candle.birthday.large);
		Order (ref i, ref _Tile.id.candy_Land.chocolate);
		// End and all are set back to back with no hide entries between, so for candy_Land both
		// receive the same counter value. The same holds for fantasy, digital, tourist_Train,
		// special, block and each colour and text category below.
		Set (ref _Tile.slot_Types[_Tile.slot_Type.candy_Land].slot.end, i);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.candy_Land].all, i);
		// Fantasy follows the candy_Land layout: start after the first silver treasure box, icon
		// after the second.
		Order (ref i, ref _Tile.id.fantasy.treasure_Box.silver.brown_B);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.fantasy].slot.start, i);
		Order (ref i, ref _Tile.id.fantasy.treasure_Box.silver.red);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.fantasy].icon, i);
		Order (ref i, ref _Tile.id.fantasy.treasure_Box.silver.orange_B);
		Order (ref i, ref _Tile.id.fantasy.treasure_Box.silver.green_B);
		Order (ref i, ref _Tile.id.fantasy.treasure_Box.silver.blue_B);
		Order (ref i, ref _Tile.id.fantasy.treasure_Box.silver.purple_B);
		Order (ref i, ref _Tile.id.fantasy.treasure_Box.silver.pink_B);
		Order (ref i, ref _Tile.id.fantasy.treasure_Box.silver.black);
		// Two golden boxes close the treasure run, after eight silver colours.
		Order (ref i, ref _Tile.id.fantasy.treasure_Box.golden.red);
		Order (ref i, ref _Tile.id.fantasy.treasure_Box.golden.orange_B);
		// Size_1 flags: six standard shapes at 45 Order calls each through
		// Order__Fantasy__Flag_Standard (270 calls). Then eight emblems at 14 each through
		// Order__Fantasy__Flag_Emblem (112 calls), for 382 calls in all.
		Order__Fantasy__Flag_Standard (ref i, ref _Tile.id.fantasy.flag.size_1.standard.shield._1);
		Order__Fantasy__Flag_Standard (ref i, ref _Tile.id.fantasy.flag.size_1.standard.shield._2);
		Order__Fantasy__Flag_Standard (ref i, ref _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._1);
		Order__Fantasy__Flag_Standard (ref i, ref _Tile.id.fantasy.flag.size_1.standard.arrow_Concave._2);
		Order__Fantasy__Flag_Standard (ref i, ref _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._1);
		Order__Fantasy__Flag_Standard (ref i, ref _Tile.id.fantasy.flag.size_1.standard.arrow_Convex._2);
		Order__Fantasy__Flag_Emblem (ref i, ref _Tile.id.fantasy.flag.size_1.emblem.heart);
		Order__Fantasy__Flag_Emblem (ref i, ref _Tile.id.fantasy.flag.size_1.emblem.sword_Double);
		Order__Fantasy__Flag_Emblem (ref i, ref _Tile.id.fantasy.flag.size_1.emblem.axe);
		Order__Fantasy__Flag_Emblem (ref i, ref _Tile.id.fantasy.flag.size_1.emblem.sun);
		Order__Fantasy__Flag_Emblem (ref i, ref _Tile.id.fantasy.flag.size_1.emblem.moon);
		Order__Fantasy__Flag_Emblem (ref i, ref _Tile.id.fantasy.flag.size_1.emblem.fire);
		Order__Fantasy__Flag_Emblem (ref i, ref _Tile.id.fantasy.flag.size_1.emblem.ice);
		Order__Fantasy__Flag_Emblem (ref i, ref _Tile.id.fantasy.flag.size_1.emblem.slime);
		// Size_2 repeats the size_1 run with shapes and emblems in the same order, adding another
		// 382 Order calls.
		Order__Fantasy__Flag_Standard (ref i, ref _Tile.id.fantasy.flag.size_2.standard.shield._1);
		Order__Fantasy__Flag_Standard (ref i, ref _Tile.id.fantasy.flag.size_2.standard.shield._2);
		Order__Fantasy__Flag_Standard (ref i, ref _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._1);
		Order__Fantasy__Flag_Standard (ref i, ref _Tile.id.fantasy.flag.size_2.standard.arrow_Concave._2);
		Order__Fantasy__Flag_Standard (ref i, ref _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._1);
		Order__Fantasy__Flag_Standard (ref i, ref _Tile.id.fantasy.flag.size_2.standard.arrow_Convex._2);
		Order__Fantasy__Flag_Emblem (ref i, ref _Tile.id.fantasy.flag.size_2.emblem.heart);
		Order__Fantasy__Flag_Emblem (ref i, ref _Tile.id.fantasy.flag.size_2.emblem.sword_Double);
		Order__Fantasy__Flag_Emblem (ref i, ref _Tile.id.fantasy.flag.size_2.emblem.axe);
		Order__Fantasy__Flag_Emblem (ref i, ref _Tile.id.fantasy.flag.size_2.emblem.sun);
		Order__Fantasy__Flag_Emblem (ref i, ref _Tile.id.fantasy.flag.size_2.emblem.moon);
		Order__Fantasy__Flag_Emblem (ref i, ref _Tile.id.fantasy.flag.size_2.emblem.fire);
		Order__Fantasy__Flag_Emblem (ref i, ref _Tile.id.fantasy.flag.size_2.emblem.ice);
		Order__Fantasy__Flag_Emblem (ref i, ref _Tile.id.fantasy.flag.size_2.emblem.slime);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.fantasy].slot.end, i);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.fantasy].all, i);
		// Digital opens with the white disc; icon and start are both set right after it.
		Order (ref i, ref _Tile.id.digital.disc.white);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.digital].icon, i);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.digital].slot.start, i);
		// Eight more disc colours, nine in all.
		Order (ref i, ref _Tile.id.digital.disc.yellow);
		Order (ref i, ref _Tile.id.digital.disc.green);
		Order (ref i, ref _Tile.id.digital.disc.blue);
		Order (ref i, ref _Tile.id.digital.disc.red);
		Order (ref i, ref _Tile.id.digital.disc.pink);
		Order (ref i, ref _Tile.id.digital.disc.purple);
		Order (ref i, ref _Tile.id.digital.disc.brown);
		Order (ref i, ref _Tile.id.digital.disc.black);
		// Two flappy_Disk sizes, eight colours each through Order__Flappy_Disk: 16 Order calls.
		Order__Flappy_Disk (ref i, ref _Tile.id.digital.flappy_Disk.inch_35);
		Order__Flappy_Disk (ref i, ref _Tile.id.digital.flappy_Disk.inch_525);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.digital].slot.end, i);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.digital].all, i);
		// The other category keeps sand clocks, buoys, helms, anchor, crosses and the right barber
		// roller inside the slot range; icon and start follow the first sand clock.
		Order (ref i, ref _Tile.id.other.sand_Clock.orange_B);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.other].icon, i);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.other].slot.start, i);
		Order (ref i, ref _Tile.id.other.sand_Clock.green_A);
		Order (ref i, ref _Tile.id.other.sand_Clock.blue_A);
		Order (ref i, ref _Tile.id.other.sand_Clock.pink);
		Order (ref i, ref _Tile.id.other.life_Buoy._1);
		Order (ref i, ref _Tile.id.other.life_Buoy._2);
		Order (ref i, ref _Tile.id.other.helm.brown_B._2);
		Order (ref i, ref _Tile.id.other.helm.brown_B._3);
		Order (ref i, ref _Tile.id.other.helm.black);
		Order (ref i, ref _Tile.id.other.anchor.black);
		Order (ref i, ref _Tile.id.other.cross.white);
		Order (ref i, ref _Tile.id.other.cross.brown_B);
		Order (ref i, ref _Tile.id.other.barber_Roller.right);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.other].slot.end, i);
		// The left barber roller is this category's only hide entry, so all lands one Order call
		// past slot.end.
		Order (ref i, ref _Tile.id.other.hide.barber_Roller.left);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.other].all, i);
		// Three tourist train entries. Icon and start follow station; end and all follow stop.
		Order (ref i, ref _Tile.id.tourist_Train.station);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.tourist_Train].icon, i);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.tourist_Train].slot.start, i);
		Order (ref i, ref _Tile.id.tourist_Train.track);
		Order (ref i, ref _Tile.id.tourist_Train.stop);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.tourist_Train].slot.end, i);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.tourist_Train].all, i);
		// Special holds just the two portal doors. Icon and start get the value after blue; end
		// and all get it after green.
		Order (ref i, ref _Tile.id.special.portal_Door.blue);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.special].icon, i);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.special].slot.start, i);
		Order (ref i, ref _Tile.id.special.portal_Door.green);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.special].slot.end, i);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.special].all, i);
		// Block opens with sixteen solid colours, one Order call each; icon and start follow red.
		Order (ref i, ref _Tile.id.block._block.solid.red);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.block].icon, i);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.block].slot.start, i);
		Order (ref i, ref _Tile.id.block._block.solid.orange_A);
		Order (ref i, ref _Tile.id.block._block.solid.orange_B);
		Order (ref i, ref _Tile.id.block._block.solid.yellow);
		Order (ref i, ref _Tile.id.block._block.solid.green_A);
		Order (ref i, ref _Tile.id.block._block.solid.green_B);
		Order (ref i, ref _Tile.id.block._block.solid.greenblue);
		Order (ref i, ref _Tile.id.block._block.solid.blue_A);
		Order (ref i, ref _Tile.id.block._block.solid.blue_B);
		Order (ref i, ref _Tile.id.block._block.solid.purple_B);
		Order (ref i, ref _Tile.id.block._block.solid.pink_B);
		Order (ref i, ref _Tile.id.block._block.solid.brown_A);
		Order (ref i, ref _Tile.id.block._block.solid.brown_B);
		Order (ref i, ref _Tile.id.block._block.solid.black);
		Order (ref i, ref _Tile.id.block._block.solid.grey);
		Order (ref i, ref _Tile.id.block._block.solid.white);
		// Fourteen platform colours, one Order call each, before the cubes.
		Order (ref i, ref _Tile.id.block._block.platform.red);
		Order (ref i, ref _Tile.id.block._block.platform.orange_A);
		Order (ref i, ref _Tile.id.block._block.platform.orange_B);
		Order (ref i, ref _Tile.id.block._block.platform.yellow);
		Order (ref i, ref _Tile.id.block._block.platform.green_A);
		Order (ref i, ref _Tile.id.block._block.platform.green_B);
		Order (ref i, ref _Tile.id.block._block.platform.blue_A);
		Order (ref i, ref _Tile.id.block._block.platform.blue_B);
		Order (ref i, ref _Tile.id.block._block.platform.purple_A);
		Order (ref i, ref _Tile.id.block._block.platform.pink_B);
		Order (ref i, ref _Tile.id.block._block.platform.brown_B);
		Order (ref i, ref _Tile.id.block._block.platform.black);
		Order (ref i, ref _Tile.id.block._block.platform.grey);
		Order (ref i, ref _Tile.id.block._block.platform.white);
		// Four cube sizes, each 50 Order calls through Order__Cube: 200 in all.
		Order__Cube (ref i, ref _Tile.id.block.cube.size_1);
		Order__Cube (ref i, ref _Tile.id.block.cube.size_2);
		Order__Cube (ref i, ref _Tile.id.block.cube.size_3);
		Order__Cube (ref i, ref _Tile.id.block.cube.size_4);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.block].slot.end, i);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.block].all, i);
		// The red square entries are written out one by one, so start can follow _1 and the icon
		// can follow _3. The five calls keep Order__Color_'s _1 to _5 order, and the whole square
		// run matches Order__Color's member order.
		Order (ref i, ref _Tile.id.color.square.red._1);
		Set (ref _Tile.slot_Types[_Tile.slot_Type._color.square].slot.start, i);
		Order (ref i, ref _Tile.id.color.square.red._2);
		Order (ref i, ref _Tile.id.color.square.red._3);
		// The icon gets the counter after red._3, two Order calls after start.
		Set (ref _Tile.slot_Types[_Tile.slot_Type._color.square].icon, i);
		Order (ref i, ref _Tile.id.color.square.red._4);
		Order (ref i, ref _Tile.id.color.square.red._5);
		// The remaining fourteen hues go through Order__Color_, five shades each: 70 Order calls.
		Order__Color_ (ref i, ref _Tile.id.color.square.orange_A);
		Order__Color_ (ref i, ref _Tile.id.color.square.orange_B);
		Order__Color_ (ref i, ref _Tile.id.color.square.yellow);
		Order__Color_ (ref i, ref _Tile.id.color.square.green_A);
		Order__Color_ (ref i, ref _Tile.id.color.square.green_B);
		Order__Color_ (ref i, ref _Tile.id.color.square.greenblue);
		Order__Color_ (ref i, ref _Tile.id.color.square.blue_A);
		Order__Color_ (ref i, ref _Tile.id.color.square.blue_B);
		Order__Color_ (ref i, ref _Tile.id.color.square.purple_A);
		Order__Color_ (ref i, ref _Tile.id.color.square.purple_B);
		Order__Color_ (ref i, ref _Tile.id.color.square.pink_A);
		Order__Color_ (ref i, ref _Tile.id.color.square.pink_B);
		Order__Color_ (ref i, ref _Tile.id.color.square.brown_A);
		Order__Color_ (ref i, ref _Tile.id.color.square.brown_B);
		// Nine single entries close the square run: white, three greys, black, skin and three
		// light tones.
		Order (ref i, ref _Tile.id.color.square.white);
		Order (ref i, ref _Tile.id.color.square.grey._2);
		Order (ref i, ref _Tile.id.color.square.grey._3);
		Order (ref i, ref _Tile.id.color.square.grey._4);
		Order (ref i, ref _Tile.id.color.square.black);
		Order (ref i, ref _Tile.id.color.square.skin);
		Order (ref i, ref _Tile.id.color.square.light.green);
		Order (ref i, ref _Tile.id.color.square.light.blue);
		Order (ref i, ref _Tile.id.color.square.light.purple);
		Set (ref _Tile.slot_Types[_Tile.slot_Type._color.square].slot.end, i);
		Set (ref _Tile.slot_Types[_Tile.slot_Type._color.square].all, i);
		// Triangle a repeats the square layout exactly, including start after red._1 and icon
		// after red._3.
		Order (ref i, ref _Tile.id.color.polygon.triangle.a.red._1);
		Set (ref _Tile.slot_Types[_Tile.slot_Type._color.polygon].slot.start, i);
		Order (ref i, ref _Tile.id.color.polygon.triangle.a.red._2);
		Order (ref i, ref _Tile.id.color.polygon.triangle.a.red._3);
		Set (ref _Tile.slot_Types[_Tile.slot_Type._color.polygon].icon, i);
		Order (ref i, ref _Tile.id.color.polygon.triangle.a.red._4);
		Order (ref i, ref _Tile.id.color.polygon.triangle.a.red._5);
		Order__Color_ (ref i, ref _Tile.id.color.polygon.triangle.a.orange_A);
		Order__Color_ (ref i, ref _Tile.id.color.polygon.triangle.a.orange_B);
		Order__Color_ (ref i, ref _Tile.id.color.polygon.triangle.a.yellow);
		Order__Color_ (ref i, ref _Tile.id.color.polygon.triangle.a.green_A);
		Order__Color_ (ref i, ref _Tile.id.color.polygon.triangle.a.green_B);
		Order__Color_ (ref i, ref _Tile.id.color.polygon.triangle.a.greenblue);
		Order__Color_ (ref i, ref _Tile.id.color.polygon.triangle.a.blue_A);
		Order__Color_ (ref i, ref _Tile.id.color.polygon.triangle.a.blue_B);
		Order__Color_ (ref i, ref _Tile.id.color.polygon.triangle.a.purple_A);
		Order__Color_ (ref i, ref _Tile.id.color.polygon.triangle.a.purple_B);
		Order__Color_ (ref i, ref _Tile.id.color.polygon.triangle.a.pink_A);
		Order__Color_ (ref i, ref _Tile.id.color.polygon.triangle.a.pink_B);
		Order__Color_ (ref i, ref _Tile.id.color.polygon.triangle.a.brown_A);
		Order__Color_ (ref i, ref _Tile.id.color.polygon.triangle.a.brown_B);
		Order (ref i, ref _Tile.id.color.polygon.triangle.a.white);
		Order (ref i, ref _Tile.id.color.polygon.triangle.a.grey._2);
		Order (ref i, ref _Tile.id.color.polygon.triangle.a.grey._3);
		Order (ref i, ref _Tile.id.color.polygon.triangle.a.grey._4);
		Order (ref i, ref _Tile.id.color.polygon.triangle.a.black);
		Order (ref i, ref _Tile.id.color.polygon.triangle.a.skin);
		Order (ref i, ref _Tile.id.color.polygon.triangle.a.light.green);
		Order (ref i, ref _Tile.id.color.polygon.triangle.a.light.blue);
		Order (ref i, ref _Tile.id.color.polygon.triangle.a.light.purple);
		// Triangles b to d, the circle, four circle quarters and four rounded corners each go
		// through Order__Color at 84 Order calls apiece. These twelve shapes add 1008 calls.
		Order__Color (ref i, ref _Tile.id.color.polygon.triangle.b);
		Order__Color (ref i, ref _Tile.id.color.polygon.triangle.c);
		Order__Color (ref i, ref _Tile.id.color.polygon.triangle.d);
		Order__Color (ref i, ref _Tile.id.color.polygon.circle);
		Order__Color (ref i, ref _Tile.id.color.polygon.circle_Quarter.a);
		Order__Color (ref i, ref _Tile.id.color.polygon.circle_Quarter.b);
		Order__Color (ref i, ref _Tile.id.color.polygon.circle_Quarter.c);
		Order__Color (ref i, ref _Tile.id.color.polygon.circle_Quarter.d);
		Order__Color (ref i, ref _Tile.id.color.polygon.rounded_Corner.a);
		Order__Color (ref i, ref _Tile.id.color.polygon.rounded_Corner.b);
		Order__Color (ref i, ref _Tile.id.color.polygon.rounded_Corner.c);
		Order__Color (ref i, ref _Tile.id.color.polygon.rounded_Corner.d);
		Set (ref _Tile.slot_Types[_Tile.slot_Type._color.polygon].slot.end, i);
		Set (ref _Tile.slot_Types[_Tile.slot_Type._color.polygon].all, i);
		// The black arabic digits are written out so the icon and start Sets can follow _1. They
		// run _1 to _9 and then _0, the same order Order__Text__Number__1_to_0 uses.
		Order (ref i, ref _Tile.id.text.number.black.arabic._1);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.text.number].icon, i);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.text.number].slot.start, i);
		Order (ref i, ref _Tile.id.text.number.black.arabic._2);
		Order (ref i, ref _Tile.id.text.number.black.arabic._3);
		Order (ref i, ref _Tile.id.text.number.black.arabic._4);
		Order (ref i, ref _Tile.id.text.number.black.arabic._5);
		Order (ref i, ref _Tile.id.text.number.black.arabic._6);
		Order (ref i, ref _Tile.id.text.number.black.arabic._7);
		Order (ref i, ref _Tile.id.text.number.black.arabic._8);
		Order (ref i, ref _Tile.id.text.number.black.arabic._9);
		Order (ref i, ref _Tile.id.text.number.black.arabic._0);
		// Roman and chinese black numerals complete black. This gives black the same arabic,
		// roman, chinese sequence that Order__Text__Number uses for the other colours.
		Order__Text__Number__1_to_10 (ref i, ref _Tile.id.text.number.black.roman);
		Order__Text__Number__1_to_10 (ref i, ref _Tile.id.text.number.black.chinese);
		// Thirteen more colours at 30 Order calls each (10 arabic, 10 roman, 10 chinese): 390
		// calls.
		Order__Text__Number (ref i, ref _Tile.id.text.number.white);
		Order__Text__Number (ref i, ref _Tile.id.text.number.red);
		Order__Text__Number (ref i, ref _Tile.id.text.number.orange_A);
		Order__Text__Number (ref i, ref _Tile.id.text.number.orange_B);
		Order__Text__Number (ref i, ref _Tile.id.text.number.yellow);
		Order__Text__Number (ref i, ref _Tile.id.text.number.green_A);
		Order__Text__Number (ref i, ref _Tile.id.text.number.green_B);
		Order__Text__Number (ref i, ref _Tile.id.text.number.blue_A);
		Order__Text__Number (ref i, ref _Tile.id.text.number.blue_B);
		Order__Text__Number (ref i, ref _Tile.id.text.number.purple);
		Order__Text__Number (ref i, ref _Tile.id.text.number.pink);
		Order__Text__Number (ref i, ref _Tile.id.text.number.brown_A);
		Order__Text__Number (ref i, ref _Tile.id.text.number.brown_B);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.text.number].slot.end, i);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.text.number].all, i);
		// Black capitals are written out from a to z so the icon and start Sets can follow a. This
		// matches Order__Text__English's member order.
		Order (ref i, ref _Tile.id.text.english.black.capital.a);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.text.english].icon, i);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.text.english].slot.start, i);
		Order (ref i, ref _Tile.id.text.english.black.capital.b);
		Order (ref i, ref _Tile.id.text.english.black.capital.c);
		Order (ref i, ref _Tile.id.text.english.black.capital.d);
		Order (ref i, ref _Tile.id.text.english.black.capital.e);
		Order (ref i, ref _Tile.id.text.english.black.capital.f);
		Order (ref i, ref _Tile.id.text.english.black.capital.g);
		Order (ref i, ref _Tile.id.text.english.black.capital.h);
		Order (ref i, ref _Tile.id.text.english.black.capital.i);
		Order (ref i, ref _Tile.id.text.english.black.capital.j);
		Order (ref i, ref _Tile.id.text.english.black.capital.k);
		Order (ref i, ref _Tile.id.text.english.black.capital.l);
		Order (ref i, ref _Tile.id.text.english.black.capital.m);
		Order (ref i, ref _Tile.id.text.english.black.capital.n);
		Order (ref i, ref _Tile.id.text.english.black.capital.o);
		Order (ref i, ref _Tile.id.text.english.black.capital.p);
		Order (ref i, ref _Tile.id.text.english.black.capital.q);
		Order (ref i, ref _Tile.id.text.english.black.capital.r);
		Order (ref i, ref _Tile.id.text.english.black.capital.s);
		Order (ref i, ref _Tile.id.text.english.black.capital.t);
		Order (ref i, ref _Tile.id.text.english.black.capital.u);
		Order (ref i, ref _Tile.id.text.english.black.capital.v);
		Order (ref i, ref _Tile.id.text.english.black.capital.w);
		Order (ref i, ref _Tile.id.text.english.black.capital.x);
		Order (ref i, ref _Tile.id.text.english.black.capital.y);
		Order (ref i, ref _Tile.id.text.english.black.capital.z);
		// Black small letters go through the helper, so black ends up as capitals then small
		// letters, the layout Order__Text__English_ gives the other colours.
		Order__Text__English (ref i, ref _Tile.id.text.english.black.small);
		// Thirteen more colours at 52 Order calls each (26 capital, 26 small): 676 calls.
		Order__Text__English_ (ref i, ref _Tile.id.text.english.white);
		Order__Text__English_ (ref i, ref _Tile.id.text.english.red);
		Order__Text__English_ (ref i, ref _Tile.id.text.english.orange_A);
		Order__Text__English_ (ref i, ref _Tile.id.text.english.orange_B);
		Order__Text__English_ (ref i, ref _Tile.id.text.english.yellow);
		Order__Text__English_ (ref i, ref _Tile.id.text.english.green_A);
		Order__Text__English_ (ref i, ref _Tile.id.text.english.green_B);
		Order__Text__English_ (ref i, ref _Tile.id.text.english.blue_A);
		Order__Text__English_ (ref i, ref _Tile.id.text.english.blue_B);
		Order__Text__English_ (ref i, ref _Tile.id.text.english.purple);
		Order__Text__English_ (ref i, ref _Tile.id.text.english.pink);
		Order__Text__English_ (ref i, ref _Tile.id.text.english.brown_A);
		Order__Text__English_ (ref i, ref _Tile.id.text.english.brown_B);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.text.english].slot.end, i);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.text.english].all, i);
		// Black hiragana is written out so icon and start can follow a. Its 73 entries, from a to
		// lyo, match Order__Text__Japanese's member order.
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.a);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.text.japanese].icon, i);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.text.japanese].slot.start, i);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.i);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.u);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.e);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.o);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.ka);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.ki);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.ku);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.ke);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.ko);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.sa);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.si);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.su);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.se);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.so);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.ta);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.chi);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.tsu);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.te);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.to);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.na);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.ni);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.nu);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.ne);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.no);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.ha);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.hi);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.hu);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.he);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.ho);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.ma);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.mi);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.mu);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.me);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.mo);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.ya);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.yu);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.yo);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.ra);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.ri);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.ru);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.re);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.ro);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.wa);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.n);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.ga);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.gi);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.gu);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.ge);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.go);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.za);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.zi);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.zu);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.ze);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.zo);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.da);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.di);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.du);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.de);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.do_);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.ba);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.bi);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.bu);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.be);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.bo);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.pa);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.pi);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.pu);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.pe);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.po);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.lya);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.lyu);
		Order (ref i, ref _Tile.id.text.japanese.black.hiragana.lyo);
		// Black katakana goes through the helper, completing black as hiragana then katakana, the
		// layout Order__Text__Japanese_ gives each later colour.
		Order__Text__Japanese (ref i, ref _Tile.id.text.japanese.black.katakana);
		// Thirteen more colours at 146 Order calls each: 1898 calls.
		Order__Text__Japanese_ (ref i, ref _Tile.id.text.japanese.white);
		Order__Text__Japanese_ (ref i, ref _Tile.id.text.japanese.red);
		Order__Text__Japanese_ (ref i, ref _Tile.id.text.japanese.orange_A);
		Order__Text__Japanese_ (ref i, ref _Tile.id.text.japanese.orange_B);
		Order__Text__Japanese_ (ref i, ref _Tile.id.text.japanese.yellow);
		Order__Text__Japanese_ (ref i, ref _Tile.id.text.japanese.green_A);
		Order__Text__Japanese_ (ref i, ref _Tile.id.text.japanese.green_B);
		Order__Text__Japanese_ (ref i, ref _Tile.id.text.japanese.blue_A);
		Order__Text__Japanese_ (ref i, ref _Tile.id.text.japanese.blue_B);
		Order__Text__Japanese_ (ref i, ref _Tile.id.text.japanese.purple);
		Order__Text__Japanese_ (ref i, ref _Tile.id.text.japanese.pink);
		Order__Text__Japanese_ (ref i, ref _Tile.id.text.japanese.brown_A);
		Order__Text__Japanese_ (ref i, ref _Tile.id.text.japanese.brown_B);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.text.japanese].slot.end, i);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.text.japanese].all, i);
		// Black standard strings are written out so start follows size_1 and the icon follows
		// size_3. Sizes run 1 to 4, as in Order__Text__String.
		Order (ref i, ref _Tile.id.text.string_.standard.black.size_1);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.text._string].slot.start, i);
		Order (ref i, ref _Tile.id.text.string_.standard.black.size_2);
		Order (ref i, ref _Tile.id.text.string_.standard.black.size_3);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.text._string].icon, i);
		Order (ref i, ref _Tile.id.text.string_.standard.black.size_4);
		// Thirteen more standard colours, four sizes each through Order__Text__String: 52 Order
		// calls.
		Order__Text__String (ref i, ref _Tile.id.text.string_.standard.white);
		Order__Text__String (ref i, ref _Tile.id.text.string_.standard.red);
		Order__Text__String (ref i, ref _Tile.id.text.string_.standard.orange_A);
		Order__Text__String (ref i, ref _Tile.id.text.string_.standard.orange_B);
		Order__Text__String (ref i, ref _Tile.id.text.string_.standard.yellow);
		Order__Text__String (ref i, ref _Tile.id.text.string_.standard.green_A);
		Order__Text__String (ref i, ref _Tile.id.text.string_.standard.green_B);
		Order__Text__String (ref i, ref _Tile.id.text.string_.standard.blue_A);
		Order__Text__String (ref i, ref _Tile.id.text.string_.standard.blue_B);
		Order__Text__String (ref i, ref _Tile.id.text.string_.standard.purple);
		Order__Text__String (ref i, ref _Tile.id.text.string_.standard.pink);
		Order__Text__String (ref i, ref _Tile.id.text.string_.standard.brown_A);
		Order__Text__String (ref i, ref _Tile.id.text.string_.standard.brown_B);
		// Two outline strings close the run, four sizes each. slot.end and all for text._string
		// both take the value left after them.
		Order__Text__String (ref i, ref _Tile.id.text.string_.outline.white.black);
		Order__Text__String (ref i, ref _Tile.id.text.string_.outline.black.white);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.text._string].slot.end, i);
		Set (ref _Tile.slot_Types[_Tile.slot_Type.text._string].all, i);
    }
    /// <summary>
    /// Expands one dojo wall into standard, left and right. Because the wall is taken by ref, Order
    /// reaches the member fields in place rather than a copy of the wall.
    /// </summary>
    private void Order__Dojo__Wall (ref int i, ref _Tile.Id.Japanese.Frame.Dojo.Wall_ Wall) {
		Order (ref i, ref Wall.standard);
		Order (ref i, ref Wall.left);
		Order (ref i, ref Wall.right);
    }
    /// <summary>
    /// Three Order calls per roof: slope_Left, plane, slope_Right. The inline black roof in _Order
    /// repeats this order.
    /// </summary>
    private void Order__Roof (ref int i, ref _Tile.Id.Japanese.Frame.Roof_ Roof) {
		Order (ref i, ref Roof.slope_Left);
		Order (ref i, ref Roof.plane);
		Order (ref i, ref Roof.slope_Right);
    }
    /// <summary>
    /// Five colours per card size: red, green, blue, purple, black.
    /// </summary>
    private void Order__Japanese__Jinja__Card (ref int i, ref _Tile.Id.Japanese.Frame.Jinja.Card_ Card) {
		Order (ref i, ref Card.red);
		Order (ref i, ref Card.green);
		Order (ref i, ref Card.blue);
		Order (ref i, ref Card.purple);
		Order (ref i, ref Card.black);
    }
    /// <summary>
    /// Two entries, left then _double; the right entry is ordered separately in the hide block.
    /// </summary>
    private void Order__Japanese__Jinja__Paper (ref int i, ref _Tile.Id.Japanese.Frame.Jinja.Paper_ Paper) {
		Order (ref i, ref Paper.left);
		Order (ref i, ref Paper._double);
    }
    /// <summary>
    /// Top then bottom for one festival platform set.
    /// </summary>
    private void Order__Japanese__Festival_Platform (ref int i, ref _Tile.Id.Japanese.Frame.Festival_Platform_ Festival_Platform) {
		Order (ref i, ref Festival_Platform.top);
		Order (ref i, ref Festival_Platform.bottom);
    }
    /// <summary>
    /// Twelve cushion colours in a fixed order. A change here alters the layout of both single and
    /// stack_Up.
    /// </summary>
    private void Order__Cushion_Kneel (ref int i, ref _Tile.Id.Japanese.Object.Cushion_Kneel_ Cushion_Kneel) {
		Order (ref i, ref Cushion_Kneel.red);
		Order (ref i, ref Cushion_Kneel.orange_A);
		Order (ref i, ref Cushion_Kneel.orange_B);
		Order (ref i, ref Cushion_Kneel.green_A);
		Order (ref i, ref Cushion_Kneel.green_B);
		Order (ref i, ref Cushion_Kneel.greenblue);
		Order (ref i, ref Cushion_Kneel.blue_B);
		Order (ref i, ref Cushion_Kneel.purple_B);
		Order (ref i, ref Cushion_Kneel.pink_B);
		Order (ref i, ref Cushion_Kneel.brown_B);
		Order (ref i, ref Cushion_Kneel.black);
		Order (ref i, ref Cushion_Kneel.grey);
    }
    /// <summary>
    /// Brown_B shades _1 to _5, then purple_B._3 as the sixth entry, for each reign title.
    /// </summary>
    private void Order__Japanese__Reign_Title (ref int i, ref _Tile.Id.Japanese.Object.Reign_Title_ Reign_Title) {
		Order (ref i, ref Reign_Title.brown_B._1);
		Order (ref i, ref Reign_Title.brown_B._2);
		Order (ref i, ref Reign_Title.brown_B._3);
		Order (ref i, ref Reign_Title.brown_B._4);
		Order (ref i, ref Reign_Title.brown_B._5);
		Order (ref i, ref Reign_Title.purple_B._3);
    }
    /// <summary>
    /// Four candle colours per size: pink_B, orange_B, blue_A, green_B.
    /// </summary>
    private void Order__Candle_Birthday (ref int i, ref _Tile.Id.Candy_Land.Candle.Birthday_ Candle_Birthday) {
		Order (ref i, ref Candle_Birthday.pink_B);
		Order (ref i, ref Candle_Birthday.orange_B);
		Order (ref i, ref Candle_Birthday.blue_A);
		Order (ref i, ref Candle_Birthday.green_B);
    }
    /// <summary>
    /// 45 Order calls per standard flag shape, grouped by first colour: seven orange_B, one yellow,
    /// one red, eight more colours paired with black, twelve white, two grey_30 and fourteen black.
    /// _Order calls this twelve times (six shapes, two sizes), so a change here affects all twelve
    /// runs.
    /// </summary>
    private void Order__Fantasy__Flag_Standard (ref int i, ref _Tile.Id.Fantasy.Flag.Standard_ Flag) {
		Order (ref i, ref Flag.orange_B.red);
		Order (ref i, ref Flag.orange_B.blue_B);
		Order (ref i, ref Flag.orange_B.green_B);
		Order (ref i, ref Flag.orange_B.purple_B);
		Order (ref i, ref Flag.orange_B.pink_A);
		Order (ref i, ref Flag.orange_B.brown_B);
		Order (ref i, ref Flag.orange_B.black);
		Order (ref i, ref Flag.yellow.orange_B);
		Order (ref i, ref Flag.red.black);
		Order (ref i, ref Flag.orange_A.black);
		Order (ref i, ref Flag.green_A.black);
		Order (ref i, ref Flag.green_B.black);
		Order (ref i, ref Flag.greenblue.black);
		Order (ref i, ref Flag.blue_A.black);
		Order (ref i, ref Flag.blue_B.black);
		Order (ref i, ref Flag.purple_A.black);
		Order (ref i, ref Flag.pink_A.black);
		Order (ref i, ref Flag.white.red);
		Order (ref i, ref Flag.white.orange_A);
		Order (ref i, ref Flag.white.orange_B);
		Order (ref i, ref Flag.white.green_A);
		Order (ref i, ref Flag.white.green_B);
		Order (ref i, ref Flag.white.greenblue);
		Order (ref i, ref Flag.white.blue_A);
		Order (ref i, ref Flag.white.blue_B);
		Order (ref i, ref Flag.white.purple_B);
		Order (ref i, ref Flag.white.pink_A);
		Order (ref i, ref Flag.white.brown_B);
		Order (ref i, ref Flag.white.black);
		Order (ref i, ref Flag.grey_30.white);
		Order (ref i, ref Flag.grey_30.black);
		Order (ref i, ref Flag.black.red);
		Order (ref i, ref Flag.black.orange_A);
		Order (ref i, ref Flag.black.orange_B);
		Order (ref i, ref Flag.black.yellow);
		Order (ref i, ref Flag.black.green_A);
		Order (ref i, ref Flag.black.green_B);
		Order (ref i, ref Flag.black.greenblue);
		Order (ref i, ref Flag.black.blue_A);
		Order (ref i, ref Flag.black.blue_B);
		Order (ref i, ref Flag.black.purple_A);
		Order (ref i, ref Flag.black.pink_A);
		Order (ref i, ref Flag.black.brown_A);
		Order (ref i, ref Flag.black.brown_B);
		Order (ref i, ref Flag.black.white);
    }
    /// <summary>
    /// Fourteen colours per emblem, ending with black, grey_30 and white. _Order uses this sixteen
    /// times (eight emblems, two sizes).
    /// </summary>
    private void Order__Fantasy__Flag_Emblem (ref int i, ref _Tile.Id.Fantasy.Flag.Emblem_ Emblem) {
		Order (ref i, ref Emblem.red);
		Order (ref i, ref Emblem.orange_A);
		Order (ref i, ref Emblem.orange_B);
		Order (ref i, ref Emblem.yellow);
		Order (ref i, ref Emblem.green_A);
		Order (ref i, ref Emblem.green_B);
		Order (ref i, ref Emblem.greenblue);
		Order (ref i, ref Emblem.blue_A);
		Order (ref i, ref Emblem.blue_B);
		Order (ref i, ref Emblem.purple_A);
		Order (ref i, ref Emblem.pink_A);
		Order (ref i, ref Emblem.black);
		Order (ref i, ref Emblem.grey_30);
		Order (ref i, ref Emblem.white);
    }
    /// <summary>
    /// Eight colours per flappy_Disk size, starting with black.
    /// </summary>
    private void Order__Flappy_Disk (ref int i, ref _Tile.Id.Digital.Flappy_Disk_ Flappy_Disk) {
		Order (ref i, ref Flappy_Disk.black);
		Order (ref i, ref Flappy_Disk.red);
		Order (ref i, ref Flappy_Disk.orange);
		Order (ref i, ref Flappy_Disk.green);
		Order (ref i, ref Flappy_Disk.blue);
		Order (ref i, ref Flappy_Disk.purple);
		Order (ref i, ref Flappy_Disk.pink);
		Order (ref i, ref Flappy_Disk.brown);
    }
    /// <summary>
    /// White and black are single entries around sixteen colours that each expand to _2, _3 and _4.
    /// One call therefore yields 1 + 48 + 1 = 50 Order calls.
    /// </summary>
    private void Order__Cube (ref int i, ref _Tile.Id.Block._Cube_Color Cube_Color) {
		Order (ref i, ref Cube_Color.white);
		Order__Cube_ (ref i, ref Cube_Color.red);
		Order__Cube_ (ref i, ref Cube_Color.orange_A);
		Order__Cube_ (ref i, ref Cube_Color.orange_B);
		Order__Cube_ (ref i, ref Cube_Color.yellow);
		Order__Cube_ (ref i, ref Cube_Color.green_A);
		Order__Cube_ (ref i, ref Cube_Color.green_B);
		Order__Cube_ (ref i, ref Cube_Color.greenblue);
		Order__Cube_ (ref i, ref Cube_Color.blue_A);
		Order__Cube_ (ref i, ref Cube_Color.blue_B);
		Order__Cube_ (ref i, ref Cube_Color.purple_A);
		Order__Cube_ (ref i, ref Cube_Color.purple_B);
		Order__Cube_ (ref i, ref Cube_Color.pink_A);
		Order__Cube_ (ref i, ref Cube_Color.pink_B);
		Order__Cube_ (ref i, ref Cube_Color.brown_A);
		Order__Cube_ (ref i, ref Cube_Color.brown_B);
		Order__Cube_ (ref i, ref Cube_Color.grey);
		Order (ref i, ref Cube_Color.black);
    }
    /// <summary>
    /// Three Order calls, _2 then _3 then _4; this helper orders no _1 member.
    /// </summary>
    private void Order__Cube_ (ref int i, ref _Tile.Id.Block._Cube Cube) {
		Order (ref i, ref Cube._2);
		Order (ref i, ref Cube._3);
		Order (ref i, ref Cube._4);
    }
    /// <summary>
    /// 84 Order calls per shape: fifteen hues at five shades each, then white, greys _2 to _4,
    /// black, skin and three light tones. color.square and triangle.a repeat this layout inline in
    /// _Order.
    /// </summary>
    private void Order__Color (ref int i, ref _Tile.Id.m_Color.Color_ Color_) {
		Order__Color_ (ref i, ref Color_.red);
		Order__Color_ (ref i, ref Color_.orange_A);
		Order__Color_ (ref i, ref Color_.orange_B);
		Order__Color_ (ref i, ref Color_.yellow);
		Order__Color_ (ref i, ref Color_.green_A);
		Order__Color_ (ref i, ref Color_.green_B);
		Order__Color_ (ref i, ref Color_.greenblue);
		Order__Color_ (ref i, ref Color_.blue_A);
		Order__Color_ (ref i, ref Color_.blue_B);
		Order__Color_ (ref i, ref Color_.purple_A);
		Order__Color_ (ref i, ref Color_.purple_B);
		Order__Color_ (ref i, ref Color_.pink_A);
		Order__Color_ (ref i, ref Color_.pink_B);
		Order__Color_ (ref i, ref Color_.brown_A);
		Order__Color_ (ref i, ref Color_.brown_B);
		Order (ref i, ref Color_.white);
		Order (ref i, ref Color_.grey._2);
		Order (ref i, ref Color_.grey._3);
		Order (ref i, ref Color_.grey._4);
		Order (ref i, ref Color_.black);
		Order (ref i, ref Color_.skin);
		Order (ref i, ref Color_.light.green);
		Order (ref i, ref Color_.light.blue);
		Order (ref i, ref Color_.light.purple);
    }
    /// <summary>
    /// Five shades, _1 to _5, per hue.
    /// </summary>
    private void Order__Color_ (ref int i, ref _Tile.Id.m_Color.Color__ Color_) {
		Order (ref i, ref Color_._1);
		Order (ref i, ref Color_._2);
		Order (ref i, ref Color_._3);
		Order (ref i, ref Color_._4);
		Order (ref i, ref Color_._5);
    }
    /// <summary>
    /// 30 Order calls per text colour: arabic 1 to 0, then roman and chinese 1 to 10.
    /// </summary>
    private void Order__Text__Number (ref int i, ref _Tile.Id.Text.Number_ Number) {
		Order__Text__Number__1_to_0 (ref i, ref Number.arabic);
		Order__Text__Number__1_to_10 (ref i, ref Number.roman);
		Order__Text__Number__1_to_10 (ref i, ref Number.chinese);
    }
    /// <summary>
    /// Ten digits ordered _1 to _9 and then _0, so zero takes the last of the ten places.
    /// </summary>
    private void Order__Text__Number__1_to_0 (ref int i, ref _Tile.Id.Text.Number._1_to_0 Number) {
		Order (ref i, ref Number._1);
		Order (ref i, ref Number._2);
		Order (ref i, ref Number._3);
		Order (ref i, ref Number._4);
		Order (ref i, ref Number._5);
		Order (ref i, ref Number._6);
		Order (ref i, ref Number._7);
		Order (ref i, ref Number._8);
		Order (ref i, ref Number._9);
		Order (ref i, ref Number._0);
    }
    /// <summary>
    /// Ten numerals from _1 to _10. Roman and chinese use this helper, while arabic uses the 1_to_0
    /// variant.
    /// </summary>
    private void Order__Text__Number__1_to_10 (ref int i, ref _Tile.Id.Text.Number._1_to_10 Number) {
		Order (ref i, ref Number._1);
		Order (ref i, ref Number._2);
		Order (ref i, ref Number._3);
		Order (ref i, ref Number._4);
		Order (ref i, ref Number._5);
		Order (ref i, ref Number._6);
		Order (ref i, ref Number._7);
		Order (ref i, ref Number._8);
		Order (ref i, ref Number._9);
		Order (ref i, ref Number._10);
    }
    /// <summary>
    /// 26 Order calls, a to z, used for both capital and small sets.
    /// </summary>
    private void Order__Text__English (ref int i, ref _Tile.Id.Text.English_ English) {
		Order (ref i, ref English.a);
		Order (ref i, ref English.b);
		Order (ref i, ref English.c);
		Order (ref i, ref English.d);
		Order (ref i, ref English.e);
		Order (ref i, ref English.f);
		Order (ref i, ref English.g);
		Order (ref i, ref English.h);
		Order (ref i, ref English.i);
		Order (ref i, ref English.j);
		Order (ref i, ref English.k);
		Order (ref i, ref English.l);
		Order (ref i, ref English.m);
		Order (ref i, ref English.n);
		Order (ref i, ref English.o);
		Order (ref i, ref English.p);
		Order (ref i, ref English.q);
		Order (ref i, ref English.r);
		Order (ref i, ref English.s);
		Order (ref i, ref English.t);
		Order (ref i, ref English.u);
		Order (ref i, ref English.v);
		Order (ref i, ref English.w);
		Order (ref i, ref English.x);
		Order (ref i, ref English.y);
		Order (ref i, ref English.z);
    }
    /// <summary>
    /// Capital then small: 52 Order calls per colour.
    /// </summary>
    private void Order__Text__English_ (ref int i, ref _Tile.Id.Text.English__ English) {
		Order__Text__English (ref i, ref English.capital);
		Order__Text__English (ref i, ref English.small);
    }
    /// <summary>
    /// 73 Order calls for one Japanese_ table, in a fixed order from a to lyo; both hiragana and
    /// katakana use it.
    /// </summary>
    private void Order__Text__Japanese (ref int i, ref _Tile.Id.Text.Japanese_ Japanese) {
		Order (ref i, ref Japanese.a);
		Order (ref i, ref Japanese.i);
		Order (ref i, ref Japanese.u);
		Order (ref i, ref Japanese.e);
		Order (ref i, ref Japanese.o);
		Order (ref i, ref Japanese.ka);
		Order (ref i, ref Japanese.ki);
		Order (ref i, ref Japanese.ku);
		Order (ref i, ref Japanese.ke);
		Order (ref i, ref Japanese.ko);
		Order (ref i, ref Japanese.sa);
		Order (ref i, ref Japanese.si);
		Order (ref i, ref Japanese.su);
		Order (ref i, ref Japanese.se);
		Order (ref i, ref Japanese.so);
		Order (ref i, ref Japanese.ta);
		Order (ref i, ref Japanese.chi);
		Order (ref i, ref Japanese.tsu);
		Order (ref i, ref Japanese.te);
		Order (ref i, ref Japanese.to);
		Order (ref i, ref Japanese.na);
		Order (ref i, ref Japanese.ni);
		Order (ref i, ref Japanese.nu);
		Order (ref i, ref Japanese.ne);
		Order (ref i, ref Japanese.no);
		Order (ref i, ref Japanese.ha);
		Order (ref i, ref Japanese.hi);
		Order (ref i, ref Japanese.hu);
		Order (ref i, ref Japanese.he);
		Order (ref i, ref Japanese.ho);
		Order (ref i, ref Japanese.ma);
		Order (ref i, ref Japanese.mi);
		Order (ref i, ref Japanese.mu);
		Order (ref i, ref Japanese.me);
		Order (ref i, ref Japanese.mo);
		Order (ref i, ref Japanese.ya);
		Order (ref i, ref Japanese.yu);
		Order (ref i, ref Japanese.yo);
		Order (ref i, ref Japanese.ra);
		Order (ref i, ref Japanese.ri);
		Order (ref i, ref Japanese.ru);
		Order (ref i, ref Japanese.re);
		Order (ref i, ref Japanese.ro);
		Order (ref i, ref Japanese.wa);
		Order (ref i, ref Japanese.n);
		Order (ref i, ref Japanese.ga);
		Order (ref i, ref Japanese.gi);
		Order (ref i, ref Japanese.gu);
		Order (ref i, ref Japanese.ge);
		Order (ref i, ref Japanese.go);
		Order (ref i, ref Japanese.za);
		Order (ref i, ref Japanese.zi);
		Order (ref i, ref Japanese.zu);
		Order (ref i, ref Japanese.ze);
		Order (ref i, ref Japanese.zo);
		Order (ref i, ref Japanese.da);
		Order (ref i, ref Japanese.di);
		Order (ref i, ref Japanese.du);
		Order (ref i, ref Japanese.de);
		Order (ref i, ref Japanese.do_);
		Order (ref i, ref Japanese.ba);
		Order (ref i, ref Japanese.bi);
		Order (ref i, ref Japanese.bu);
		Order (ref i, ref Japanese.be);
		Order (ref i, ref Japanese.bo);
		Order (ref i, ref Japanese.pa);
		Order (ref i, ref Japanese.pi);
		Order (ref i, ref Japanese.pu);
		Order (ref i, ref Japanese.pe);
		Order (ref i, ref Japanese.po);
		Order (ref i, ref Japanese.lya);
		Order (ref i, ref Japanese.lyu);
		Order (ref i, ref Japanese.lyo);
    }
    /// <summary>
    /// Hiragana then katakana: 146 Order calls per colour.
    /// </summary>
    private void Order__Text__Japanese_ (ref int i, ref _Tile.Id.Text.Japanese__ Japanese) {
		Order__Text__Japanese (ref i, ref Japanese.hiragana);
		Order__Text__Japanese (ref i, ref Japanese.katakana);
    }
    /// <summary>
    /// Four sizes, size_1 to size_4, per string style.
    /// </summary>
    private void Order__Text__String (ref int i, ref _Tile.Id.Text.String__ String) {
		Order (ref i, ref String.size_1);
		Order (ref i, ref String.size_2);
		Order (ref i, ref String.size_3);
		Order (ref i, ref String.size_4);
    }
}
