/*
 * Gives every nature and village tile identifier in the shared _Tile.id tree a number by passing
 * one running counter, i, by reference through a long, fixed sequence of Order calls. Along the
 * way it records the bounds of four categories in _Tile.slot_Types: nature element, nature object,
 * nature animal and village, each with icon, slot.start, slot.end and all. Small helpers expand
 * repeated sub-structures such as trees, fires, mushrooms and bricks in a fixed field order. The
 * slope and slide pairs are handed to the _id component's Order__Left_Right. A number depends only
 * on where its call sits, so adding, removing or moving any line shifts every later number,
 * including the category bounds.
 */
using System;
using UnityEngine;

/// <summary>
/// The only state is _id. All the work happens in one pass of _Order, and the helpers below only
/// run as part of that pass.
/// </summary>
public class Init__Db__Tile__Id__Nature : MyBehaviour {
	/// <summary>
	/// Used only by Order__Land__Slope and Order__Land__Slide to number left/right pairs. It must
	/// refer to an instance before _Order reaches the slope entries, or the first Order__Left_Right
	/// call throws.
	/// </summary>
	public Init__Db__Tile__Id _id;
	/// <summary>
	/// i comes in holding the last number given before this method and leaves holding the
	/// last hidden village tile's number. The caller's next category continues from there.
	/// </summary>
	public void _Order (ref int i) {

		// The element category starts here. Both icon and slot.start are set from i right after
		// grass.light is ordered, so that tile is the category's icon and also its first slot.
		MyBehaviour.Order (ref i, ref _Tile.id.nature.element.land.plane.grass.light);
		MyBehaviour.Set (ref _Tile.slot_Types[_Tile.slot_Type.nature.element].icon, i);
		MyBehaviour.Set (ref _Tile.slot_Types[_Tile.slot_Type.nature.element].slot.start, i);
		// The plane tiles fix the ground order used by every land group below: light grass, dark
		// grass, stone, desert, snow, volcano. The slope, slide and direction groups repeat this
		// order.
		MyBehaviour.Order (ref i, ref _Tile.id.nature.element.land.plane.grass.dark);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.element.land.plane.stone);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.element.land.plane.desert);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.element.land.plane.snow);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.element.land.plane.volcano);

		// Each slope group makes two Order__Left_Right calls, stair first and then slope. Six
		// ground kinds give twelve pair calls.
		Order__Land__Slope (ref i, ref _Tile.id.nature.element.land.slope.grass.light);
		Order__Land__Slope (ref i, ref _Tile.id.nature.element.land.slope.grass.dark);
		Order__Land__Slope (ref i, ref _Tile.id.nature.element.land.slope.stone);
		Order__Land__Slope (ref i, ref _Tile.id.nature.element.land.slope.desert);
		Order__Land__Slope (ref i, ref _Tile.id.nature.element.land.slope.snow);
		Order__Land__Slope (ref i, ref _Tile.id.nature.element.land.slope.volcano);
		// Each slide group makes eight Order__Left_Right calls, so the six kinds make 48 pair
		// calls in all, in the order set in Order__Land__Slide.
		Order__Land__Slide (ref i, ref _Tile.id.nature.element.land.slide.grass.light);
		Order__Land__Slide (ref i, ref _Tile.id.nature.element.land.slide.grass.dark);
		Order__Land__Slide (ref i, ref _Tile.id.nature.element.land.slide.stone);
		Order__Land__Slide (ref i, ref _Tile.id.nature.element.land.slide.desert);
		Order__Land__Slide (ref i, ref _Tile.id.nature.element.land.slide.snow);
		Order__Land__Slide (ref i, ref _Tile.id.nature.element.land.slide.volcano);
		// Each direction group takes three numbers (left, right, bottom), so the six kinds take
		// 18.
		Order__Land__Direction (ref i, ref _Tile.id.nature.element.land.direction.grass.light);
		Order__Land__Direction (ref i, ref _Tile.id.nature.element.land.direction.grass.dark);
		Order__Land__Direction (ref i, ref _Tile.id.nature.element.land.direction.stone);
		Order__Land__Direction (ref i, ref _Tile.id.nature.element.land.direction.desert);
		Order__Land__Direction (ref i, ref _Tile.id.nature.element.land.direction.snow);
		Order__Land__Direction (ref i, ref _Tile.id.nature.element.land.direction.volcano);

		// Trees take eleven numbers, in the color order set in Order__Tree.
		Order__Tree (ref i, ref _Tile.id.nature.element.tree);

		// Wood a lists single before double. Within each it lists three platforms (brown_B,
		// brown_A, grey) and then two solids, with no grey solid. That is ten numbers.
		MyBehaviour.Order (ref i, ref _Tile.id.nature.element.wood.a.single.brown_B.platform);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.element.wood.a.single.brown_A.platform);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.element.wood.a.single.grey.platform);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.element.wood.a.single.brown_B.solid);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.element.wood.a.single.brown_A.solid);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.element.wood.a._double.brown_B.platform);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.element.wood.a._double.brown_A.platform);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.element.wood.a._double.grey.platform);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.element.wood.a._double.brown_B.solid);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.element.wood.a._double.brown_A.solid);

		MyBehaviour.Order (ref i, ref _Tile.id.nature.element.wood.b.brown_B);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.element.wood.b.brown_A);

		// Grass reuses Order__Tree because it has the same Tree_ type, so it gets the same eleven
		// colors in the same order as the trees.
		Order__Tree (ref i, ref _Tile.id.nature.element.grass);

		MyBehaviour.Order (ref i, ref _Tile.id.nature.element.water.blue_A);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.element.water.greenblue);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.element.lava);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.element.cloud);

		// Five fire colors, each small, middle and large, take 15 numbers.
		Order__Fire (ref i, ref _Tile.id.nature.element.fire.orange);
		Order__Fire (ref i, ref _Tile.id.nature.element.fire.red);
		Order__Fire (ref i, ref _Tile.id.nature.element.fire.green);
		Order__Fire (ref i, ref _Tile.id.nature.element.fire.blue);
		Order__Fire (ref i, ref _Tile.id.nature.element.fire.purple);

		// Moon is the last element tile. slot.end and all are both set from i right after it, so
		// the element category has nothing between slot.end and all, unlike objects and village.
		MyBehaviour.Order (ref i, ref _Tile.id.nature.element.moon);
		MyBehaviour.Set (ref _Tile.slot_Types[_Tile.slot_Type.nature.element].slot.end, i);
		MyBehaviour.Set (ref _Tile.slot_Types[_Tile.slot_Type.nature.element].all, i);

		// The object category starts the same way as elements: the yellow single flower is both
		// its icon and its slot.start.
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.flower.single.yellow);
		MyBehaviour.Set (ref _Tile.slot_Types[_Tile.slot_Type.nature._object].icon, i);
		MyBehaviour.Set (ref _Tile.slot_Types[_Tile.slot_Type.nature._object].slot.start, i);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.flower.single.white);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.flower.single.red);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.flower.single.green);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.flower.single.blue);
		// step_2 comes before step_1 here and in the hidden set below. Each goes through
		// Order__Flower and takes five numbers.
		Order__Flower (ref i, ref _Tile.id.nature._object.flower.step_2);
		Order__Flower (ref i, ref _Tile.id.nature._object.flower.step_1);
		Order__Flower (ref i, ref _Tile.id.nature._object.flower._double);
		Order__Rose (ref i, ref _Tile.id.nature._object.rose);

		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.feces.brown_B);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.feces.pink_B);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.feces.green_A);
		// Of the feces-with-flower tiles, only this brown_B yellow single falls inside the object
		// slot range. The other colors of that set come after slot.end, under hide.
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.feces._brown_B.flower.single.yellow);

		// Fifteen mushroom variants at three numbers each (small, middle, _double) take 45
		// numbers.
		Order__Mushroom (ref i, ref _Tile.id.nature._object.mushroom.normal.brown_B);
		Order__Mushroom (ref i, ref _Tile.id.nature._object.mushroom.normal.brown_A);
		Order__Mushroom (ref i, ref _Tile.id.nature._object.mushroom.light.yellow);
		Order__Mushroom (ref i, ref _Tile.id.nature._object.mushroom.light.green);
		Order__Mushroom (ref i, ref _Tile.id.nature._object.mushroom.light.blue);
		Order__Mushroom (ref i, ref _Tile.id.nature._object.mushroom.fleck.red);
		Order__Mushroom (ref i, ref _Tile.id.nature._object.mushroom.fleck.orange);
		Order__Mushroom (ref i, ref _Tile.id.nature._object.mushroom.fleck.yellow);
		Order__Mushroom (ref i, ref _Tile.id.nature._object.mushroom.fleck.green);
		Order__Mushroom (ref i, ref _Tile.id.nature._object.mushroom.fleck.greenblue);
		Order__Mushroom (ref i, ref _Tile.id.nature._object.mushroom.fleck.blue);
		Order__Mushroom (ref i, ref _Tile.id.nature._object.mushroom.fleck.purple);
		Order__Mushroom (ref i, ref _Tile.id.nature._object.mushroom.fleck.pink);
		Order__Mushroom (ref i, ref _Tile.id.nature._object.mushroom.fleck.white);
		Order__Mushroom (ref i, ref _Tile.id.nature._object.mushroom.fleck.black);

		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.fruit.red);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.fruit.orange_B);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.fruit.green_A);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.fruit.blue_B);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.fruit.purple_B);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.fruit.pink);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.fruit.brown_B);

		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.vine);

		// Sea entries are one seagrass followed by fourteen coral colors. blue_B is the last tile
		// before the object slot.end.
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.sea.seagrass.green);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.sea.coral.pink);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.sea.coral.red);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.sea.coral.orange);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.sea.coral.green_A);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.sea.coral.purple);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.sea.coral.brown_A);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.sea.coral.brown_B);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.sea.coral.black);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.sea.coral.white);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.sea.coral.yellow);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.sea.coral.green_B);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.sea.coral.greenblue);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.sea.coral.blue_A);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.sea.coral.blue_B);

		// slot.end for objects is set before the hide entries. Those entries get numbers above
		// slot.end but still within all.
		MyBehaviour.Set (ref _Tile.slot_Types[_Tile.slot_Type.nature._object].slot.end, i);

		// The hidden brown_B set has four singles, because yellow was ordered earlier inside the
		// slot range. Then come step_2, step_1 and rose: 4+5+5+4 = 18 numbers. The pink_B and
		// green_A sets go through Order__Flowers at 19 each, which makes 56 hidden numbers in all.
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.hide.feces.brown_B.flower.single.white);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.hide.feces.brown_B.flower.single.red);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.hide.feces.brown_B.flower.single.green);
		MyBehaviour.Order (ref i, ref _Tile.id.nature._object.hide.feces.brown_B.flower.single.blue);
		Order__Flower (ref i, ref _Tile.id.nature._object.hide.feces.brown_B.flower.step_2);
		Order__Flower (ref i, ref _Tile.id.nature._object.hide.feces.brown_B.flower.step_1);
		Order__Rose (ref i, ref _Tile.id.nature._object.hide.feces.brown_B.rose);
		Order__Flowers (ref i, ref _Tile.id.nature._object.hide.feces.pink_B.flowers);
		Order__Flowers (ref i, ref _Tile.id.nature._object.hide.feces.green_A.flowers);
	
		// all for objects is set after the last hidden green_A rose, so it covers the hidden range
		// as well.
		MyBehaviour.Set (ref _Tile.slot_Types[_Tile.slot_Type.nature._object].all, i);

		// The animal category starts with the white hen as both icon and slot.start.
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.hen.white);
		MyBehaviour.Set (ref _Tile.slot_Types[_Tile.slot_Type.nature.animal].icon, i);
		MyBehaviour.Set (ref _Tile.slot_Types[_Tile.slot_Type.nature.animal].slot.start, i);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.hen.brown);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.chickren);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.duck.white);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.duck.mallard);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.duckling);

		// There are twenty horse entries: fourteen here and six in the next block. The field names
		// are used as they stand, and only their order matters to the numbering.
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.horse.brown_A_2__Brown_A_5__Brown_A_1__Brown_A_2__Brown_A_2__Brown_A_2);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.horse.brown_B_2__Brown_A_5__Brown_B_1__Brown_B_2__Brown_B_2__Brown_B_2);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.horse.brown_B_3__Brown_A_5__Brown_B_1__Brown_B_3__Brown_B_3__Brown_B_3);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.horse.orange_A_3__Brown_A_5__Orange_A_1__Orange_A_3__Orange_A_3__Orange_A_3);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.horse.grey_70__Grey_95__Grey_40__Grey_70__Grey_70__Grey_70);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.horse.brown_A_2__Brown_A_5__White__Brown_A_2__Brown_A_3__Brown_A_3);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.horse.brown_A_2__Brown_A_5__White__Brown_A_2__White__White);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.horse.brown_B_2__Brown_A_5__White__Brown_B_2__Brown_B_1__Brown_B_2);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.horse.brown_B_2__Brown_A_5__White__Brown_B_2__White__White);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.horse.brown_B_3__Brown_A_5__Brown_B_1__Brown_B_3__Brown_B_1__Grey_30);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.horse.brown_B_3__Orange_A_3__Skin__Brown_B_3__Brown_B_1__Brown_A_3);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.horse.orange_A_3__Brown_A_5__White__Orange_A_3__White__White);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.horse.orange_A_3__Yellow_1__Orange_A_2__Orange_A_3__Orange_A_3__Brown_A_3);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.horse.grey_70__Grey_95__White__Grey_70__White__White);

		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.horse.brown_A_2__Brown_A_5__White__White__White__White);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.horse.brown_B_2__Brown_A_5__White__White__White__White);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.horse.brown_B_3__Brown_A_5__White__White__White__White);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.horse.orange_A_3__Brown_A_5__White__White__White__White);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.horse.grey_70__Grey_95__White__White__White__White);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.horse.white__White__White__White__White__White);

		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.sparrow.brown);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.sparrow.red);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.sparrow.orange_A);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.sparrow.orange_B);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.sparrow.green);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.sparrow.greenblue);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.sparrow.blue);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.sparrow.purple);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.sparrow.pink);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.sparrow.grey);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.sparrow.black);

		// Two fish sizes at fourteen colors each take 28 numbers, in the order set in Order__Fish.
		Order__Fish (ref i, ref _Tile.id.nature.animal.fish.small);
		Order__Fish (ref i, ref _Tile.id.nature.animal.fish.middle);

		// The turtles are fourteen single entries grouped by shell: green_A, brown_A, skin, grey.
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.turtle.green_A.brown_B__Brown_B);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.turtle.green_A.brown_A__Brown_A);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.turtle.green_A.green_B__Brown_B);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.turtle.brown_A.brown_B__Brown_B);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.turtle.brown_A.brown_A__Brown_A);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.turtle.brown_A.green_B__Brown_B);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.turtle.skin.green_B__Brown_B);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.turtle.skin.red__Brown_B);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.turtle.skin.orange__Brown_B);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.turtle.skin.yellow__Brown_B);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.turtle.skin.blue__Brown_B);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.turtle.skin.purple__Brown_B);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.turtle.skin.pink__Brown_B);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.turtle.grey.grey__Grey);

		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.crab.orange_A);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.crab.red);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.crab.orange_B);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.crab.yellow);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.crab.green_A);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.crab.green_B);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.crab.greenblue);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.crab.blue);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.crab.purple);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.crab.pink);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.crab.brown_A);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.crab.brown_B);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.crab.white);
		MyBehaviour.Order (ref i, ref _Tile.id.nature.animal.crab.black);

		// Animals have no hidden entries, so slot.end and all are both set after the black crab.
		MyBehaviour.Set (ref _Tile.slot_Types[_Tile.slot_Type.nature.animal].slot.end, i);
		MyBehaviour.Set (ref _Tile.slot_Types[_Tile.slot_Type.nature.animal].all, i);

		// In the village category, slot.start is set after the first brick, but the icon is only
		// set after the tenth village tile, top.middle.brown_B._3. This is the only category whose
		// icon is not its first slot.
		MyBehaviour.Order (ref i, ref _Tile.id.village.brick.standard.top.left.brown_B._2);
		MyBehaviour.Set (ref _Tile.slot_Types[_Tile.slot_Type.village].slot.start, i);
		// top.left and top.middle are written out one by one in the brown_B then grey, _2 to _5
		// order that Order__Brick uses. That lets the icon Set sit between two of them.
		MyBehaviour.Order (ref i, ref _Tile.id.village.brick.standard.top.left.brown_B._3);
		MyBehaviour.Order (ref i, ref _Tile.id.village.brick.standard.top.left.brown_B._4);
		MyBehaviour.Order (ref i, ref _Tile.id.village.brick.standard.top.left.brown_B._5);
		MyBehaviour.Order (ref i, ref _Tile.id.village.brick.standard.top.left.grey._2);
		MyBehaviour.Order (ref i, ref _Tile.id.village.brick.standard.top.left.grey._3);
		MyBehaviour.Order (ref i, ref _Tile.id.village.brick.standard.top.left.grey._4);
		MyBehaviour.Order (ref i, ref _Tile.id.village.brick.standard.top.left.grey._5);
		MyBehaviour.Order (ref i, ref _Tile.id.village.brick.standard.top.middle.brown_B._2);
		MyBehaviour.Order (ref i, ref _Tile.id.village.brick.standard.top.middle.brown_B._3);
		MyBehaviour.Set (ref _Tile.slot_Types[_Tile.slot_Type.village].icon, i);
		MyBehaviour.Order (ref i, ref _Tile.id.village.brick.standard.top.middle.brown_B._4);
		MyBehaviour.Order (ref i, ref _Tile.id.village.brick.standard.top.middle.brown_B._5);
		MyBehaviour.Order (ref i, ref _Tile.id.village.brick.standard.top.middle.grey._2);
		MyBehaviour.Order (ref i, ref _Tile.id.village.brick.standard.top.middle.grey._3);
		MyBehaviour.Order (ref i, ref _Tile.id.village.brick.standard.top.middle.grey._4);
		MyBehaviour.Order (ref i, ref _Tile.id.village.brick.standard.top.middle.grey._5);
		// top.right takes eight numbers through Order__Brick. bottom and castle take 24 each
		// through Order__Brick_, which runs left, middle and right.
		Order__Brick (ref i, ref _Tile.id.village.brick.standard.top.right);
		Order__Brick_ (ref i, ref _Tile.id.village.brick.standard.bottom);
		Order__Brick_ (ref i, ref _Tile.id.village.brick.castle);

		MyBehaviour.Order (ref i, ref _Tile.id.village.fence.brown_B.platform);
		MyBehaviour.Order (ref i, ref _Tile.id.village.fence.brown_B.solid);
		MyBehaviour.Order (ref i, ref _Tile.id.village.fence.grey.platform);
		MyBehaviour.Order (ref i, ref _Tile.id.village.fence.grey.solid);

		MyBehaviour.Order (ref i, ref _Tile.id.village.straw_Block.brown_B.brown_B);
		MyBehaviour.Order (ref i, ref _Tile.id.village.straw_Block.brown_B.yellow);
		MyBehaviour.Order (ref i, ref _Tile.id.village.straw_Block.red.brown_B);
		MyBehaviour.Order (ref i, ref _Tile.id.village.straw_Block.red.yellow);

		// The campfire takes one wood number, then five colors through Order__Fire at three each:
		// 16 numbers.
		MyBehaviour.Order (ref i, ref _Tile.id.village.campfire.wood);
		Order__Fire (ref i, ref _Tile.id.village.campfire.yellow);
		Order__Fire (ref i, ref _Tile.id.village.campfire.red);
		Order__Fire (ref i, ref _Tile.id.village.campfire.green);
		Order__Fire (ref i, ref _Tile.id.village.campfire.blue);
		Order__Fire (ref i, ref _Tile.id.village.campfire.purple);

		// Six torch kinds at two numbers each (front, right) take 12. The left variants are
		// numbered after slot.end, under hide.
		Order__Torch (ref i, ref _Tile.id.village.torch.wood);
		Order__Torch (ref i, ref _Tile.id.village.torch.yellow);
		Order__Torch (ref i, ref _Tile.id.village.torch.red);
		Order__Torch (ref i, ref _Tile.id.village.torch.green);
		Order__Torch (ref i, ref _Tile.id.village.torch.blue);
		Order__Torch (ref i, ref _Tile.id.village.torch.purple);

		// The right-facing scarecrow is the last village tile inside the slot range. Its left
		// variant is hidden below.
		MyBehaviour.Order (ref i, ref _Tile.id.village.scarecrow.right);

		MyBehaviour.Set (ref _Tile.slot_Types[_Tile.slot_Type.village].slot.end, i);

		// Seven hidden village entries follow: six torch lefts and the scarecrow left, in the same
		// kind order as the torches above.
		MyBehaviour.Order (ref i, ref _Tile.id.village.hide.torch.wood.left);
		MyBehaviour.Order (ref i, ref _Tile.id.village.hide.torch.yellow.left);
		MyBehaviour.Order (ref i, ref _Tile.id.village.hide.torch.red.left);
		MyBehaviour.Order (ref i, ref _Tile.id.village.hide.torch.green.left);
		MyBehaviour.Order (ref i, ref _Tile.id.village.hide.torch.blue.left);
		MyBehaviour.Order (ref i, ref _Tile.id.village.hide.torch.purple.left);
		MyBehaviour.Order (ref i, ref _Tile.id.village.hide.scarecrow.left);
	
		// all for village is the final Set. i now holds the number the caller continues from.
		MyBehaviour.Set (ref _Tile.slot_Types[_Tile.slot_Type.village].all, i);
	}

	/// <summary>
	/// Numbers stair before slope, each as one Order__Left_Right call through _id. It runs once for
	/// each of the six ground kinds.
	/// </summary>
	void Order__Land__Slope (ref int i, ref _Tile.Id.Nature.Element.Land.Slope_ Slope) {
		_id.Order__Left_Right (ref i, ref Slope.stair);
		_id.Order__Left_Right (ref i, ref Slope.slope);
	}
	/// <summary>
	/// Walks _1 and then _2. Within each it goes inside before outside and bottom before top,
	/// giving eight Order__Left_Right calls in a fixed order.
	/// </summary>
	void Order__Land__Slide (ref int i, ref _Tile.Id.Nature.Element.Land.Slide_ Slide) {
		_id.Order__Left_Right (ref i, ref Slide._1.inside.bottom);
		_id.Order__Left_Right (ref i, ref Slide._1.inside.top);
		_id.Order__Left_Right (ref i, ref Slide._1.outside.bottom);
		_id.Order__Left_Right (ref i, ref Slide._1.outside.top);
		_id.Order__Left_Right (ref i, ref Slide._2.inside.bottom);
		_id.Order__Left_Right (ref i, ref Slide._2.inside.top);
		_id.Order__Left_Right (ref i, ref Slide._2.outside.bottom);
		_id.Order__Left_Right (ref i, ref Slide._2.outside.top);
	}
	/// <summary>
	/// Direction has left, right and bottom but no top, so it takes three numbers.
	/// </summary>
	void Order__Land__Direction (ref int i, ref _Tile.Id.Nature.Element.Land.Direction_ Direction) {
		MyBehaviour.Order (ref i, ref Direction.left);
		MyBehaviour.Order (ref i, ref Direction.right);
		MyBehaviour.Order (ref i, ref Direction.bottom);
	}

	/// <summary>
	/// Fixes the eleven-color order for both element.tree and element.grass, so a change here
	/// shifts the numbers of both and of every tile after them.
	/// </summary>
	void Order__Tree (ref int i, ref _Tile.Id.Nature.Element.Tree_ Tree) {
		MyBehaviour.Order (ref i, ref Tree.green_B);
		MyBehaviour.Order (ref i, ref Tree.green_A);
		MyBehaviour.Order (ref i, ref Tree.greenblue);
		MyBehaviour.Order (ref i, ref Tree.red);
		MyBehaviour.Order (ref i, ref Tree.orange_A);
		MyBehaviour.Order (ref i, ref Tree.orange_B);
		MyBehaviour.Order (ref i, ref Tree.blue_B);
		MyBehaviour.Order (ref i, ref Tree.purple_B);
		MyBehaviour.Order (ref i, ref Tree.pink_B);
		MyBehaviour.Order (ref i, ref Tree.white);
		MyBehaviour.Order (ref i, ref Tree.black);
	}
	/// <summary>
	/// Shared by the five element fires and the five campfire colors. Each call takes three
	/// numbers, so the ten calls take 30.
	/// </summary>
	void Order__Fire (ref int i, ref _Tile.Id.Nature.Element.Fire_ Fire) {
		MyBehaviour.Order (ref i, ref Fire.small);
		MyBehaviour.Order (ref i, ref Fire.middle);
		MyBehaviour.Order (ref i, ref Fire.large);
	}

	/// <summary>
	/// This one is public. Within this file it is called for the visible and hidden step groups and
	/// from Order__Flowers. The color order here sets the numbering of all of them.
	/// </summary>
	public void Order__Flower (ref int i, ref _Tile.Id.Nature.Object.Flower_ Flower) {
		MyBehaviour.Order (ref i, ref Flower.yellow);
		MyBehaviour.Order (ref i, ref Flower.white);
		MyBehaviour.Order (ref i, ref Flower.red);
		MyBehaviour.Order (ref i, ref Flower.green);
		MyBehaviour.Order (ref i, ref Flower.blue);
	}
	/// <summary>
	/// Four rose colors. It is used for the visible rose, the hidden brown_B rose and inside
	/// Order__Flowers.
	/// </summary>
	public void Order__Rose (ref int i, ref _Tile.Id.Nature.Object.Rose_ Rose) {
		MyBehaviour.Order (ref i, ref Rose.red);
		MyBehaviour.Order (ref i, ref Rose.pink);
		MyBehaviour.Order (ref i, ref Rose.yellow);
		MyBehaviour.Order (ref i, ref Rose.white);
	}
	/// <summary>
	/// Runs singles, then step_2, then step_1 (five each), then roses (four), for 19 numbers per
	/// call. Note that its step order is the same as the visible flowers, step_2 before step_1.
	/// </summary>
	public void Order__Flowers (ref int i, ref _Tile.Id.Nature.Object.Flowers_ Flowers) {
		Order__Flower (ref i, ref Flowers.single);
		Order__Flower (ref i, ref Flowers.step_2);
		Order__Flower (ref i, ref Flowers.step_1);
		Order__Rose (ref i, ref Flowers.rose);
	}
	/// <summary>
	/// Three sizes per mushroom variant. There are fifteen callers in _Order, so any change here
	/// multiplies across 45 numbers.
	/// </summary>
	void Order__Mushroom (ref int i, ref _Tile.Id.Nature.Object.Mushroom_ Mushroom) {
		MyBehaviour.Order (ref i, ref Mushroom.small);
		MyBehaviour.Order (ref i, ref Mushroom.middle);
		MyBehaviour.Order (ref i, ref Mushroom._double);
	}
	/// <summary>
	/// Fourteen fish colors in a fixed order, used for both the small and the middle fish.
	/// </summary>
	void Order__Fish (ref int i, ref _Tile.Id.Nature.Animal.Fish_ Fish) {
		MyBehaviour.Order (ref i, ref Fish.red);
		MyBehaviour.Order (ref i, ref Fish.orange);
		MyBehaviour.Order (ref i, ref Fish.yellow);
		MyBehaviour.Order (ref i, ref Fish.green_A);
		MyBehaviour.Order (ref i, ref Fish.green_B);
		MyBehaviour.Order (ref i, ref Fish.greenblue);
		MyBehaviour.Order (ref i, ref Fish.blue_A);
		MyBehaviour.Order (ref i, ref Fish.blue_B);
		MyBehaviour.Order (ref i, ref Fish.purple);
		MyBehaviour.Order (ref i, ref Fish.pink);
		MyBehaviour.Order (ref i, ref Fish.brown_B);
		MyBehaviour.Order (ref i, ref Fish.white);
		MyBehaviour.Order (ref i, ref Fish.grey);
		MyBehaviour.Order (ref i, ref Fish.black);
	}
	/// <summary>
	/// Front and then right. The left-facing torches are numbered separately among the hidden
	/// village entries.
	/// </summary>
	void Order__Torch (ref int i, ref _Tile.Id.Village.Torch_ Torch) {
		MyBehaviour.Order (ref i, ref Torch.front);
		MyBehaviour.Order (ref i, ref Torch.right);
	}
	/// <summary>
	/// brown_B before grey, each in steps _2 to _5, for eight numbers. This is the same order that
	/// top.left and top.middle are written out in by hand.
	/// </summary>
	void Order__Brick (ref int i, ref _Tile.Id.Village.Brick_ Brick) {
		MyBehaviour.Order (ref i, ref Brick.brown_B._2);
		MyBehaviour.Order (ref i, ref Brick.brown_B._3);
		MyBehaviour.Order (ref i, ref Brick.brown_B._4);
		MyBehaviour.Order (ref i, ref Brick.brown_B._5);
		MyBehaviour.Order (ref i, ref Brick.grey._2);
		MyBehaviour.Order (ref i, ref Brick.grey._3);
		MyBehaviour.Order (ref i, ref Brick.grey._4);
		MyBehaviour.Order (ref i, ref Brick.grey._5);
	}
	/// <summary>
	/// Runs left, middle and right through Order__Brick, for 24 numbers. Used for the bottom row
	/// and for castle bricks.
	/// </summary>
	void Order__Brick_ (ref int i, ref _Tile.Id.Village.Brick__ Brick) {
		Order__Brick (ref i, ref Brick.left);
		Order__Brick (ref i, ref Brick.middle);
		Order__Brick (ref i, ref Brick.right);
	}
}
