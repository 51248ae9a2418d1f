/*
 * Converts between tile ids and handheld item ids for picking objects up and setting them down.
 * Pick_Up__Tile_To_Handheld returns the item a tile yields. Pick_Up__Tile__Change returns the
 * plain base id of a combined tile. Pick_Down__Change__Handheld_To_Tile goes the other way,
 * merging a handheld into a base tile such as a feces, rack, potting, cup, bottle or stand tile.
 * Pick_Down__Handheld_To_Tile sets an item down on its own and picks a right or left id from
 * Direction. An unmatched input gives 0 from the pick-up methods and leaves the ref Tile unchanged
 * in the set-down methods.
 */
using UnityEngine;

//Imports

public class Converter__Dressing : MyBehaviour
{

// Child

public Manager mag;

// Input

public Converter__Dressing()
{
}

// Function

public int Pick_Up__Tile__Change (int Tile)
{
	// Maps a combined tile back to its base id, or returns 0 when Tile is in none of the tested
	// groups. Each outer test picks a group: feces, umbrella rack, potting, one cup kind, bottle
	// or trumpet stand. The inner chain then picks the exact base id. Convert starts at 0 and only
	// a matched inner branch passes a value to Set. So an outer match whose inner tests all fail
	// also returns 0, and no later outer group is tried.
	int Convert = 0;

	// Feces group. A tile passing Term__Feces__Combine__Feces__Pink_B, for example, gives
	// feces.pink_B. Pick_Down__Change__Handheld_To_Tile accepts that same base id as Origin_Tile
	// when it builds the pink_B flower tiles, so for this group the two methods undo each other.
	if (mag.tile_Sprite._nature_Object.Term__Feces__Combine(Tile)){

		// Only three feces colours are tested, in the order brown_B, pink_B, green_A. A tile that
		// passes the outer Term__Feces__Combine but none of these three leaves Convert at 0.
		if (mag.tile_Sprite._nature_Object.Term__Feces__Combine__Feces__Brown_B(Tile)){
			Set(ref Convert, _Tile.id.nature._object.feces.brown_B);
		}else if (mag.tile_Sprite._nature_Object.Term__Feces__Combine__Feces__Pink_B(Tile)){
			Set(ref Convert, _Tile.id.nature._object.feces.pink_B);
		}else if (mag.tile_Sprite._nature_Object.Term__Feces__Combine__Feces__Green_A(Tile)){
			Set(ref Convert, _Tile.id.nature._object.feces.green_A);
		};
	}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Rack__Combine(Tile)){

		// Umbrella rack group. Four frame colours and two bucket colours are tried in turn, and
		// each gives the empty rack id. These six ids are the same values the rack branch of
		// Pick_Down__Change__Handheld_To_Tile compares Origin_Tile with. A rack that had an
		// umbrella taken from it therefore comes back as an id that can accept an umbrella again.
		if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Rack__Combine__Frame__Black(Tile)){
			Set(ref Convert, _Tile.id.home.entrance.umberlla.rack.frame.black);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Rack__Combine__Frame__Grey(Tile)){
			Set(ref Convert, _Tile.id.home.entrance.umberlla.rack.frame.grey);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Rack__Combine__Frame__Brown_B_Light(Tile)){
			Set(ref Convert, _Tile.id.home.entrance.umberlla.rack.frame.brown_B_Light);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Rack__Combine__Frame__Brown_B_Dark(Tile)){
			Set(ref Convert, _Tile.id.home.entrance.umberlla.rack.frame.brown_B_Dark);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Rack__Combine__Bucket__Grey__Black(Tile)){
			Set(ref Convert, _Tile.id.home.entrance.umberlla.rack.bucket.grey_Black);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Rack__Combine__Bucket__Black__Yellow(Tile)){
			Set(ref Convert, _Tile.id.home.entrance.umberlla.rack.bucket.black_Yellow);
		};
	}else if (mag.tile_Sprite._home_Garden.Term__Potting(Tile)){

		// Potting group. Eight pot colours are checked, orange_A through white, and each returns
		// the plain potting id. Pick_Down__Change__Handheld_To_Tile accepts the same eight ids as
		// Origin_Tile when a flower or rose is set into a pot.
		if (mag.tile_Sprite._home_Garden.Term__Potting__Pot__Orange_A(Tile)){
			Set(ref Convert, _Tile.id.home.garden.potting.orange_A);
		}else if (mag.tile_Sprite._home_Garden.Term__Potting__Pot__Red(Tile)){
			Set(ref Convert, _Tile.id.home.garden.potting.red);
		}else if (mag.tile_Sprite._home_Garden.Term__Potting__Pot__Orange_B(Tile)){
			Set(ref Convert, _Tile.id.home.garden.potting.orange_B);
		}else if (mag.tile_Sprite._home_Garden.Term__Potting__Pot__Green_A(Tile)){
			Set(ref Convert, _Tile.id.home.garden.potting.green_A);
		}else if (mag.tile_Sprite._home_Garden.Term__Potting__Pot__Blue_A(Tile)){
			Set(ref Convert, _Tile.id.home.garden.potting.blue_A);
		}else if (mag.tile_Sprite._home_Garden.Term__Potting__Pot__Purple_B(Tile)){
			Set(ref Convert, _Tile.id.home.garden.potting.purple_B);
		}else if (mag.tile_Sprite._home_Garden.Term__Potting__Pot__Pink_A(Tile)){
			Set(ref Convert, _Tile.id.home.garden.potting.pink_A);
		}else if (mag.tile_Sprite._home_Garden.Term__Potting__Pot__White(Tile)){
			Set(ref Convert, _Tile.id.home.garden.potting.white);
		};
	}else if (mag.tile_Sprite._drink.Term__Cup__Mug__Combine(Tile)){

		// Mugs keep their side. A right-side combine gives cup.mug.white.right, and a left-side
		// one gives the left id, which sits under drink.hide. This matches the Right/Left split
		// the mug branch of Pick_Down__Change__Handheld_To_Tile applies to its origin.
		if (mag.tile_Sprite._drink.Term__Cup__Mug__Combine__Right(Tile)){
			Set(ref Convert, _Tile.id.drink.cup.mug.white.right);
		}else if (mag.tile_Sprite._drink.Term__Cup__Mug__Combine__Left(Tile)){
			Set(ref Convert, _Tile.id.drink.hide.cup.mug.white.left);
		};
	}else if (mag.tile_Sprite._drink.Term__Cup__Tea__Combine(Tile)){

		// Tea cups follow the same right/left split as mugs. A left tea combine returns
		// hide.cup.tea.white.left rather than the right id.
		if (mag.tile_Sprite._drink.Term__Cup__Tea__Combine__Right(Tile)){
			Set(ref Convert, _Tile.id.drink.cup.tea.white.right);
		}else if (mag.tile_Sprite._drink.Term__Cup__Tea__Combine__Left(Tile)){
			Set(ref Convert, _Tile.id.drink.hide.cup.tea.white.left);
		};
	}else if (mag.tile_Sprite._drink.Term__Cup__Eastern__Combine(Tile)){
		// The eastern cup has a single id, so there is no inner test. Any tile passing
		// Term__Cup__Eastern__Combine returns cup.eastern.standard.
		Set(ref Convert, _Tile.id.drink.cup.eastern.standard);
	}else if (mag.tile_Sprite._drink.Term__Cup__Glass__Long__Combine(Tile)){

		// Long glasses come in eight colours, blue_A through purple_B. Each colour test returns
		// the plain glass_Long id, and these are the eight ids the long-glass branch of
		// Pick_Down__Change__Handheld_To_Tile compares Origin_Tile with.
		if (mag.tile_Sprite._drink.Term__Cup__Glass__Long__Combine__Blue_A(Tile)){
			Set(ref Convert, _Tile.id.drink.cup.glass_Long.blue_A);
		}else if (mag.tile_Sprite._drink.Term__Cup__Glass__Long__Combine__White(Tile)){
			Set(ref Convert, _Tile.id.drink.cup.glass_Long.white);
		}else if (mag.tile_Sprite._drink.Term__Cup__Glass__Long__Combine__Brown_B(Tile)){
			Set(ref Convert, _Tile.id.drink.cup.glass_Long.brown_B);
		}else if (mag.tile_Sprite._drink.Term__Cup__Glass__Long__Combine__Red(Tile)){
			Set(ref Convert, _Tile.id.drink.cup.glass_Long.red);
		}else if (mag.tile_Sprite._drink.Term__Cup__Glass__Long__Combine__Orange_B(Tile)){
			Set(ref Convert, _Tile.id.drink.cup.glass_Long.orange_B);
		}else if (mag.tile_Sprite._drink.Term__Cup__Glass__Long__Combine__Yellow(Tile)){
			Set(ref Convert, _Tile.id.drink.cup.glass_Long.yellow);
		}else if (mag.tile_Sprite._drink.Term__Cup__Glass__Long__Combine__Green_A(Tile)){
			Set(ref Convert, _Tile.id.drink.cup.glass_Long.green_A);
		}else if (mag.tile_Sprite._drink.Term__Cup__Glass__Long__Combine__Purple_B(Tile)){
			Set(ref Convert, _Tile.id.drink.cup.glass_Long.purple_B);
		};
	}else if (mag.tile_Sprite._drink.Term__Cup__Beer__Combine(Tile)){

		// Beer keeps its side like the mug. The two results, cup.beer.right and
		// hide.cup.beer.left, are the exact ids the beer branch of
		// Pick_Down__Change__Handheld_To_Tile tests by equality. A side lost here would stop that
		// branch from matching.
		if (mag.tile_Sprite._drink.Term__Cup__Beer__Combine__Right(Tile)){
			Set(ref Convert, _Tile.id.drink.cup.beer.right);
		}else if (mag.tile_Sprite._drink.Term__Cup__Beer__Combine__Left(Tile)){
			Set(ref Convert, _Tile.id.drink.hide.cup.beer.left);
		};
	}else if (mag.tile_Sprite._drink.Term__Cup__Glass__Wine__Combine(Tile)){

		// Six wine-glass colours, red_Dark through purple_B, each returning its plain glass_Wine
		// id. A wine combine that passes none of the six colour tests falls through with Convert
		// still 0.
		if (mag.tile_Sprite._drink.Term__Cup__Glass__Wine__Combine__Red_Dark(Tile)){
			Set(ref Convert, _Tile.id.drink.cup.glass_Wine.red_Dark);
		}else if (mag.tile_Sprite._drink.Term__Cup__Glass__Wine__Combine__Red(Tile)){
			Set(ref Convert, _Tile.id.drink.cup.glass_Wine.red);
		}else if (mag.tile_Sprite._drink.Term__Cup__Glass__Wine__Combine__Orange_B(Tile)){
			Set(ref Convert, _Tile.id.drink.cup.glass_Wine.orange_B);
		}else if (mag.tile_Sprite._drink.Term__Cup__Glass__Wine__Combine__Yellow(Tile)){
			Set(ref Convert, _Tile.id.drink.cup.glass_Wine.yellow);
		}else if (mag.tile_Sprite._drink.Term__Cup__Glass__Wine__Combine__Green_A(Tile)){
			Set(ref Convert, _Tile.id.drink.cup.glass_Wine.green_A);
		}else if (mag.tile_Sprite._drink.Term__Cup__Glass__Wine__Combine__Purple_B(Tile)){
			Set(ref Convert, _Tile.id.drink.cup.glass_Wine.purple_B);
		};
	}else if (mag.tile_Sprite._drink.Term__Cup__Glass__Juice__Combine(Tile)){

		// Juice glasses use five colours, one fewer than wine glasses because there is no red_Dark
		// entry. Each returns its plain glass_Juice id.
		if (mag.tile_Sprite._drink.Term__Cup__Glass__Juice__Combine__Red(Tile)){
			Set(ref Convert, _Tile.id.drink.cup.glass_Juice.red);
		}else if (mag.tile_Sprite._drink.Term__Cup__Glass__Juice__Combine__Orange_B(Tile)){
			Set(ref Convert, _Tile.id.drink.cup.glass_Juice.orange_B);
		}else if (mag.tile_Sprite._drink.Term__Cup__Glass__Juice__Combine__Yellow(Tile)){
			Set(ref Convert, _Tile.id.drink.cup.glass_Juice.yellow);
		}else if (mag.tile_Sprite._drink.Term__Cup__Glass__Juice__Combine__Green_A(Tile)){
			Set(ref Convert, _Tile.id.drink.cup.glass_Juice.green_A);
		}else if (mag.tile_Sprite._drink.Term__Cup__Glass__Juice__Combine__Purple_B(Tile)){
			Set(ref Convert, _Tile.id.drink.cup.glass_Juice.purple_B);
		};
	}else if (mag.tile_Sprite._drink.Term__Bottle__Combine(Tile)){

		// Five wine-bottle ids, whose names join two or three colours with double underscores.
		// Each is returned as the plain bottle.wine id that the bottle branch of
		// Pick_Down__Change__Handheld_To_Tile expects as Origin_Tile.
		if (mag.tile_Sprite._drink.Term__Bottle__Combine__Green_B__White(Tile)){
			Set(ref Convert, _Tile.id.drink.bottle.wine.green_B__White);
		}else if (mag.tile_Sprite._drink.Term__Bottle__Combine__Brown_B__Brown_A(Tile)){
			Set(ref Convert, _Tile.id.drink.bottle.wine.brown_B__Brown_A);
		}else if (mag.tile_Sprite._drink.Term__Bottle__Combine__Red_Dark__Brown_B(Tile)){
			Set(ref Convert, _Tile.id.drink.bottle.wine.red_Dark__Brown_B);
		}else if (mag.tile_Sprite._drink.Term__Bottle__Combine__Yellow__Black(Tile)){
			Set(ref Convert, _Tile.id.drink.bottle.wine.yellow__Black);
		}else if (mag.tile_Sprite._drink.Term__Bottle__Combine__Yellow__Black__White(Tile)){
			Set(ref Convert, _Tile.id.drink.bottle.wine.yellow__Black__White);
		};
	}else if (mag.tile_Sprite._stage.Term__Trumpet_Stand__Joint(Tile)){

		// Trumpet stand group. A joint tile is also accepted by the trumpet branch of
		// Pick_Up__Tile_To_Handheld, which returns the trumpet, while this branch returns the
		// stand. The three stand kinds (column, ball_Yellow, rocket) map to the plain stand ids
		// that Pick_Down__Change__Handheld_To_Tile checks before it places a trumpet.
		if (mag.tile_Sprite._stage.Term__Trumpet_Stand__Joint__Column(Tile)){
			Set(ref Convert, _Tile.id.stage.trumpet.stand.column);
		}else if (mag.tile_Sprite._stage.Term__Trumpet_Stand__Joint__Ball_Yellow(Tile)){
			Set(ref Convert, _Tile.id.stage.trumpet.stand.ball_Yellow);
		}else if (mag.tile_Sprite._stage.Term__Trumpet_Stand__Joint__Rocket(Tile)){
			Set(ref Convert, _Tile.id.stage.trumpet.stand.rocket);
		};
	};

	// Still 0 when no outer group matched, or when a group matched but none of its inner tests
	// did.
	return Convert;
}

/// <summary>
/// Returns the handheld item id a tile yields when picked up, or 0 when nothing matches. The outer
/// chain picks a category: flower, rose, torch, drink slot, broom, closed or open umbrella,
/// watering can, toy, trumpet or reign title. The inner chain then picks colour or growth stage.
/// Combined tiles are covered as well: feces and potting tiles holding a flower yield the flower,
/// rack combines yield a closed umbrella, and stand joints yield the trumpet.
/// </summary>
public int Pick_Up__Tile_To_Handheld (int Tile)
{
	// Convert is passed to Set only in matched branches. It stays 0 for unmatched tiles and for
	// category matches whose inner tests all fail.
	int Convert = 0;

	// One flower branch serves three sources: free flowers, flowers in feces, and potted flowers.
	// Free and feces ids are matched by exact equality, while potted ones go through Potting
	// predicates. A new feces colour therefore needs its own equality line in every colour block
	// below.
	if (
		mag.tile_Sprite._nature_Object.Term__Flower(Tile) ||
		mag.tile_Sprite._nature_Object.Term__Feces__Combine__Flower(Tile) ||
		mag.tile_Sprite._home_Garden.Term__Potting__Flower(Tile)
	)
	{
		// A single flower and a double flower of the same colour both give the single handheld.
		// Yellow traced: flower._double.yellow gives handheld flower.single.yellow.
		// Pick_Down__Handheld_To_Tile turns that into flower.single.yellow, so a double flower
		// that is picked up and set down comes back as a single one.
		if (
			Tile == _Tile.id.nature._object.flower.single.yellow ||
			Tile == _Tile.id.nature._object.flower._double.yellow ||
			Tile == _Tile.id.nature._object.feces._brown_B.flower.single.yellow ||
			Tile == _Tile.id.nature._object.hide.feces.pink_B.flowers.single.yellow ||
			Tile == _Tile.id.nature._object.hide.feces.green_A.flowers.single.yellow ||
			mag.tile_Sprite._home_Garden.Term__Potting__Flower__Single__Yellow(Tile)
		)
		{
			// The brown_B single-yellow id compared above sits under feces._brown_B, while the
			// other brown_B flower ids sit under hide.feces.brown_B. Both paths are the ones
			// Pick_Down__Change__Handheld_To_Tile writes for brown_B feces, so picking up reverses
			// that placement exactly.
			Set(ref Convert, _Dressing._id.handheld.flower.single.yellow);
		}
		else if (
			Tile == _Tile.id.nature._object.flower.single.white ||
			Tile == _Tile.id.nature._object.flower._double.white ||
			Tile == _Tile.id.nature._object.hide.feces.brown_B.flower.single.white ||
			Tile == _Tile.id.nature._object.hide.feces.pink_B.flowers.single.white ||
			Tile == _Tile.id.nature._object.hide.feces.green_A.flowers.single.white ||
			mag.tile_Sprite._home_Garden.Term__Potting__Flower__Single__White(Tile)
		)
		{
			// White, like every colour block here, lists the free single and double ids, one id
			// per feces colour, and the potting predicate for that colour.
			Set(ref Convert, _Dressing._id.handheld.flower.single.white);
		}
		else if (
			Tile == _Tile.id.nature._object.flower.single.red ||
			Tile == _Tile.id.nature._object.flower._double.red ||
			Tile == _Tile.id.nature._object.hide.feces.brown_B.flower.single.red ||
			Tile == _Tile.id.nature._object.hide.feces.pink_B.flowers.single.red ||
			Tile == _Tile.id.nature._object.hide.feces.green_A.flowers.single.red ||
			mag.tile_Sprite._home_Garden.Term__Potting__Flower__Single__Red(Tile)
		)
		{
			Set(ref Convert, _Dressing._id.handheld.flower.single.red);
		}
		else if (
			Tile == _Tile.id.nature._object.flower.single.green ||
			Tile == _Tile.id.nature._object.flower._double.green ||
			Tile == _Tile.id.nature._object.hide.feces.brown_B.flower.single.green ||
			Tile == _Tile.id.nature._object.hide.feces.pink_B.flowers.single.green ||
			Tile == _Tile.id.nature._object.hide.feces.green_A.flowers.single.green ||
			mag.tile_Sprite._home_Garden.Term__Potting__Flower__Single__Green(Tile)
		)
		{
			Set(ref Convert, _Dressing._id.handheld.flower.single.green);
		}
		else if (
			Tile == _Tile.id.nature._object.flower.single.blue ||
			Tile == _Tile.id.nature._object.flower._double.blue ||
			Tile == _Tile.id.nature._object.hide.feces.brown_B.flower.single.blue ||
			Tile == _Tile.id.nature._object.hide.feces.pink_B.flowers.single.blue ||
			Tile == _Tile.id.nature._object.hide.feces.green_A.flowers.single.blue ||
			mag.tile_Sprite._home_Garden.Term__Potting__Flower__Single__Blue(Tile)
		)
		{
			// Blue is the last single colour. From here the chain moves to step_2 and then step_1
			// ids. These stages have no double form, so each block compares four exact ids plus a
			// potting predicate instead of five.
			Set(ref Convert, _Dressing._id.handheld.flower.single.blue);
		}
		else if (
			Tile == _Tile.id.nature._object.flower.step_2.yellow ||
			Tile == _Tile.id.nature._object.hide.feces.brown_B.flower.step_2.yellow ||
			Tile == _Tile.id.nature._object.hide.feces.pink_B.flowers.step_2.yellow ||
			Tile == _Tile.id.nature._object.hide.feces.green_A.flowers.step_2.yellow ||
			mag.tile_Sprite._home_Garden.Term__Potting__Flower__Step_2__Yellow(Tile)
		)
		{
			// step_2 flowers map to the step_2 handheld of the same colour, and
			// Pick_Down__Handheld_To_Tile places them back as flower.step_2 ids. Unlike the double
			// form, the growth stage survives a pick-up and set-down.
			Set(ref Convert, _Dressing._id.handheld.flower.step_2.yellow);
		}
		else if (
			Tile == _Tile.id.nature._object.flower.step_2.white ||
			Tile == _Tile.id.nature._object.hide.feces.brown_B.flower.step_2.white ||
			Tile == _Tile.id.nature._object.hide.feces.pink_B.flowers.step_2.white ||
			Tile == _Tile.id.nature._object.hide.feces.green_A.flowers.step_2.white ||
			mag.tile_Sprite._home_Garden.Term__Potting__Flower__Step_2__White(Tile)
		)
		{
			Set(ref Convert, _Dressing._id.handheld.flower.step_2.white);
		}
		else if (
			Tile == _Tile.id.nature._object.flower.step_2.red ||
			Tile == _Tile.id.nature._object.hide.feces.brown_B.flower.step_2.red ||
			Tile == _Tile.id.nature._object.hide.feces.pink_B.flowers.step_2.red ||
			Tile == _Tile.id.nature._object.hide.feces.green_A.flowers.step_2.red ||
			mag.tile_Sprite._home_Garden.Term__Potting__Flower__Step_2__Red(Tile)
		)
		{
			Set(ref Convert, _Dressing._id.handheld.flower.step_2.red);
		}
		else if (
			Tile == _Tile.id.nature._object.flower.step_2.green ||
			Tile == _Tile.id.nature._object.hide.feces.brown_B.flower.step_2.green ||
			Tile == _Tile.id.nature._object.hide.feces.pink_B.flowers.step_2.green ||
			Tile == _Tile.id.nature._object.hide.feces.green_A.flowers.step_2.green ||
			mag.tile_Sprite._home_Garden.Term__Potting__Flower__Step_2__Green(Tile)
		)
		{
			Set(ref Convert, _Dressing._id.handheld.flower.step_2.green);
		}
		else if (
			Tile == _Tile.id.nature._object.flower.step_2.blue ||
			Tile == _Tile.id.nature._object.hide.feces.brown_B.flower.step_2.blue ||
			Tile == _Tile.id.nature._object.hide.feces.pink_B.flowers.step_2.blue ||
			Tile == _Tile.id.nature._object.hide.feces.green_A.flowers.step_2.blue ||
			mag.tile_Sprite._home_Garden.Term__Potting__Flower__Step_2__Blue(Tile)
		)
		{
			Set(ref Convert, _Dressing._id.handheld.flower.step_2.blue);
		}
		else if (
			Tile == _Tile.id.nature._object.flower.step_1.yellow ||
			Tile == _Tile.id.nature._object.hide.feces.brown_B.flower.step_1.yellow ||
			Tile == _Tile.id.nature._object.hide.feces.pink_B.flowers.step_1.yellow ||
			Tile == _Tile.id.nature._object.hide.feces.green_A.flowers.step_1.yellow ||
			mag.tile_Sprite._home_Garden.Term__Potting__Flower__Step_1__Yellow(Tile)
		)
		{
			// step_1 blocks mirror step_2, five colours in the same yellow, white, red, green,
			// blue order, each carrying its stage into the handheld unchanged.
			Set(ref Convert, _Dressing._id.handheld.flower.step_1.yellow);
		}
		else if (
			Tile == _Tile.id.nature._object.flower.step_1.white ||
			Tile == _Tile.id.nature._object.hide.feces.brown_B.flower.step_1.white ||
			Tile == _Tile.id.nature._object.hide.feces.pink_B.flowers.step_1.white ||
			Tile == _Tile.id.nature._object.hide.feces.green_A.flowers.step_1.white ||
			mag.tile_Sprite._home_Garden.Term__Potting__Flower__Step_1__White(Tile)
		)
		{
			Set(ref Convert, _Dressing._id.handheld.flower.step_1.white);
		}
		else if (
			Tile == _Tile.id.nature._object.flower.step_1.red ||
			Tile == _Tile.id.nature._object.hide.feces.brown_B.flower.step_1.red ||
			Tile == _Tile.id.nature._object.hide.feces.pink_B.flowers.step_1.red ||
			Tile == _Tile.id.nature._object.hide.feces.green_A.flowers.step_1.red ||
			mag.tile_Sprite._home_Garden.Term__Potting__Flower__Step_1__Red(Tile)
		)
		{
			Set(ref Convert, _Dressing._id.handheld.flower.step_1.red);
		}
		else if (
			Tile == _Tile.id.nature._object.flower.step_1.green ||
			Tile == _Tile.id.nature._object.hide.feces.brown_B.flower.step_1.green ||
			Tile == _Tile.id.nature._object.hide.feces.pink_B.flowers.step_1.green ||
			Tile == _Tile.id.nature._object.hide.feces.green_A.flowers.step_1.green ||
			mag.tile_Sprite._home_Garden.Term__Potting__Flower__Step_1__Green(Tile)
		)
		{
			Set(ref Convert, _Dressing._id.handheld.flower.step_1.green);
		}
		else if (
			Tile == _Tile.id.nature._object.flower.step_1.blue ||
			Tile == _Tile.id.nature._object.hide.feces.brown_B.flower.step_1.blue ||
			Tile == _Tile.id.nature._object.hide.feces.pink_B.flowers.step_1.blue ||
			Tile == _Tile.id.nature._object.hide.feces.green_A.flowers.step_1.blue ||
			mag.tile_Sprite._home_Garden.Term__Potting__Flower__Step_1__Blue(Tile)
		)
		{
			// A tile that passes the outer flower test but none of the fifteen blocks (five
			// colours in each of three stages) leaves Convert at 0.
			Set(ref Convert, _Dressing._id.handheld.flower.step_1.blue);
		};
	}
	else if (
		mag.tile_Sprite._nature_Object.Term__Rose(Tile) ||
		mag.tile_Sprite._nature_Object.Term__Feces__Combine__Rose(Tile) ||
		mag.tile_Sprite._home_Garden.Term__Potting__Rose(Tile)
	)
	{
		// Rose branch, four colours. Each block compares the free rose id, the brown_B feces rose
		// id, the pink_B and green_A flowers.rose ids, and a potting predicate. Brown_B roses live
		// under hide.feces.brown_B.rose, while the other feces colours use .flowers.rose. That
		// matches the two ways Pick_Down__Change__Handheld_To_Tile builds them: written out for
		// brown_B, through the flowers helper for the rest.
		if (
			Tile == _Tile.id.nature._object.rose.red ||
			Tile == _Tile.id.nature._object.hide.feces.brown_B.rose.red ||
			Tile == _Tile.id.nature._object.hide.feces.pink_B.flowers.rose.red ||
			Tile == _Tile.id.nature._object.hide.feces.green_A.flowers.rose.red ||
			mag.tile_Sprite._home_Garden.Term__Potting__Rose__Red(Tile)
		)
		{
			Set(ref Convert, _Dressing._id.handheld.rose.red);
		}
		else if (
			Tile == _Tile.id.nature._object.rose.pink ||
			Tile == _Tile.id.nature._object.hide.feces.brown_B.rose.pink ||
			Tile == _Tile.id.nature._object.hide.feces.pink_B.flowers.rose.pink ||
			Tile == _Tile.id.nature._object.hide.feces.green_A.flowers.rose.pink ||
			mag.tile_Sprite._home_Garden.Term__Potting__Rose__Pink(Tile)
		)
		{
			Set(ref Convert, _Dressing._id.handheld.rose.pink);
		}
		else if (
			Tile == _Tile.id.nature._object.rose.yellow ||
			Tile == _Tile.id.nature._object.hide.feces.brown_B.rose.yellow ||
			Tile == _Tile.id.nature._object.hide.feces.pink_B.flowers.rose.yellow ||
			Tile == _Tile.id.nature._object.hide.feces.green_A.flowers.rose.yellow ||
			mag.tile_Sprite._home_Garden.Term__Potting__Rose__Yellow(Tile)
		)
		{
			Set(ref Convert, _Dressing._id.handheld.rose.yellow);
		}
		else if (
			Tile == _Tile.id.nature._object.rose.white ||
			Tile == _Tile.id.nature._object.hide.feces.brown_B.rose.white ||
			Tile == _Tile.id.nature._object.hide.feces.pink_B.flowers.rose.white ||
			Tile == _Tile.id.nature._object.hide.feces.green_A.flowers.rose.white ||
			mag.tile_Sprite._home_Garden.Term__Potting__Rose__White(Tile)
		)
		{
			// Rose colours are tried red, pink, yellow, white. A rose tile of any other colour
			// returns 0.
			Set(ref Convert, _Dressing._id.handheld.rose.white);
		};
	}
	else if (mag.tile_Sprite._village.Term__Torch(Tile))
	{
		// Torch colour is read by predicate, not by exact id. When the item is set down,
		// Pick_Down__Handheld_To_Tile always places the torch as the .front id and ignores
		// Direction.
		if (mag.tile_Sprite._village.Term__Torch__Color__Fire__Yellow(Tile))
		{
			Set(ref Convert, _Dressing._id.handheld.torch.yellow);
		}
		else if (mag.tile_Sprite._village.Term__Torch__Color__Fire__Red(Tile))
		{
			Set(ref Convert, _Dressing._id.handheld.torch.red);
		}
		else if (mag.tile_Sprite._village.Term__Torch__Color__Fire__Green(Tile))
		{
			Set(ref Convert, _Dressing._id.handheld.torch.green);
		}
		else if (mag.tile_Sprite._village.Term__Torch__Color__Fire__Blue(Tile))
		{
			Set(ref Convert, _Dressing._id.handheld.torch.blue);
		}
		else if (mag.tile_Sprite._village.Term__Torch__Color__Fire__Purple(Tile))
		{
			Set(ref Convert, _Dressing._id.handheld.torch.purple);
		};
	}
	else if (_Tile.Term_Slot_Type_All(Tile, _Tile.slot_Type.drink))
	{
		// Within the drink slot type, the order of tests decides the result. Cups, cartons and
		// bottles are tried first and Term__Combine last, so the combine branch only sees drink
		// tiles that none of the earlier tests accepted. Mugs, tea cups and beer each give one
		// handheld with no side, so their right and left tiles yield the same id.
		if (mag.tile_Sprite._drink.Term__Cup__Mug(Tile)){
			Set(ref Convert, _Dressing._id.handheld.cup.mug.white);
		}else if (mag.tile_Sprite._drink.Term__Cup__Tea(Tile)){
			Set(ref Convert, _Dressing._id.handheld.cup.tea.white);
		}else if (mag.tile_Sprite._drink.Term__Cup__Eastern(Tile)){
			Set(ref Convert, _Dressing._id.handheld.cup.eastern);
		}else if (mag.tile_Sprite._drink.Term__Cup__Glass__Long(Tile)){

			// Glasses are matched here by exact plain id. A tile that passes
			// Term__Cup__Glass__Long but is none of these eight ids leaves Convert at 0. The
			// Term__Combine branch is not tried for it, because that branch sits further down the
			// same else-if chain.
			if (Tile == _Tile.id.drink.cup.glass_Long.blue_A){
				Set(ref Convert, _Dressing._id.handheld.cup.glass_Long.blue_A);
			}else if (Tile == _Tile.id.drink.cup.glass_Long.white){
				Set(ref Convert, _Dressing._id.handheld.cup.glass_Long.white);
			}else if (Tile == _Tile.id.drink.cup.glass_Long.brown_B){
				Set(ref Convert, _Dressing._id.handheld.cup.glass_Long.brown_B);
			}else if (Tile == _Tile.id.drink.cup.glass_Long.red){
				Set(ref Convert, _Dressing._id.handheld.cup.glass_Long.red);
			}else if (Tile == _Tile.id.drink.cup.glass_Long.orange_B){
				Set(ref Convert, _Dressing._id.handheld.cup.glass_Long.orange_B);
			}else if (Tile == _Tile.id.drink.cup.glass_Long.yellow){
				Set(ref Convert, _Dressing._id.handheld.cup.glass_Long.yellow);
			}else if (Tile == _Tile.id.drink.cup.glass_Long.green_A){
				Set(ref Convert, _Dressing._id.handheld.cup.glass_Long.green_A);
			}else if (Tile == _Tile.id.drink.cup.glass_Long.purple_B){
				Set(ref Convert, _Dressing._id.handheld.cup.glass_Long.purple_B);
			};
		}else if (mag.tile_Sprite._drink.Term__Cup__Beer(Tile)){
			// Beer gives one handheld id whatever side the tile faces. Pick_Down__Handheld_To_Tile
			// restores the side from Direction.
			Set(ref Convert, _Dressing._id.handheld.cup.beer);
		}else if (mag.tile_Sprite._drink.Term__Cup__Glass__Wine(Tile)){

			// Wine glasses follow the long-glass pattern: a term test first, then exact ids. A
			// non-plain id that passes the term test gives 0 and never reaches the combine branch.
			if (Tile == _Tile.id.drink.cup.glass_Wine.red_Dark){
				Set(ref Convert, _Dressing._id.handheld.cup.glass_Wine.red_Dark);
			}else if (Tile == _Tile.id.drink.cup.glass_Wine.red){
				Set(ref Convert, _Dressing._id.handheld.cup.glass_Wine.red);
			}else if (Tile == _Tile.id.drink.cup.glass_Wine.orange_B){
				Set(ref Convert, _Dressing._id.handheld.cup.glass_Wine.orange_B);
			}else if (Tile == _Tile.id.drink.cup.glass_Wine.yellow){
				Set(ref Convert, _Dressing._id.handheld.cup.glass_Wine.yellow);
			}else if (Tile == _Tile.id.drink.cup.glass_Wine.green_A){
				Set(ref Convert, _Dressing._id.handheld.cup.glass_Wine.green_A);
			}else if (Tile == _Tile.id.drink.cup.glass_Wine.purple_B){
				Set(ref Convert, _Dressing._id.handheld.cup.glass_Wine.purple_B);
			};
		}else if (mag.tile_Sprite._drink.Term__Cup__Glass__Juice(Tile)){

			// Juice glasses follow the same pattern, with five exact ids.
			if (Tile == _Tile.id.drink.cup.glass_Juice.red){
				Set(ref Convert, _Dressing._id.handheld.cup.glass_Juice.red);
			}else if (Tile == _Tile.id.drink.cup.glass_Juice.orange_B){
				Set(ref Convert, _Dressing._id.handheld.cup.glass_Juice.orange_B);
			}else if (Tile == _Tile.id.drink.cup.glass_Juice.yellow){
				Set(ref Convert, _Dressing._id.handheld.cup.glass_Juice.yellow);
			}else if (Tile == _Tile.id.drink.cup.glass_Juice.green_A){
				Set(ref Convert, _Dressing._id.handheld.cup.glass_Juice.green_A);
			}else if (Tile == _Tile.id.drink.cup.glass_Juice.purple_B){
				Set(ref Convert, _Dressing._id.handheld.cup.glass_Juice.purple_B);
			};
		}else if (
			Term__Bool__Set(ref Convert, mag.tile_Sprite._drink.Term__Carton__Rectangle__Milk(Tile), _Dressing._id.handheld.carton.rectangle.milk) ||
			Term__Bool__Set(ref Convert, mag.tile_Sprite._drink.Term__Carton__Rectangle__Lemon_Tea(Tile), _Dressing._id.handheld.carton.rectangle.lemon_Tea)
		){
		}else if (mag.tile_Sprite._drink.Term__Bottle(Tile)){
			
			// The carton test just above passes each predicate result straight into
			// Term__Bool__Set. Milk is checked first, and because || stops at the first true, a
			// milk match never evaluates the lemon_Tea predicate. The empty braces remain because
			// the assignment happens inside the call. Bottles after it are matched by exact id.
			if (Tile == _Tile.id.drink.bottle.wine.green_B__White){
				Set(ref Convert, _Dressing._id.handheld.bottle.wine.green_B__White);
			}else if (Tile == _Tile.id.drink.bottle.wine.brown_B__Brown_A){
				Set(ref Convert, _Dressing._id.handheld.bottle.wine.brown_B__Brown_A);
			}else if (Tile == _Tile.id.drink.bottle.wine.red_Dark__Brown_B){
				Set(ref Convert, _Dressing._id.handheld.bottle.wine.red_Dark__Brown_B);
			}else if (Tile == _Tile.id.drink.bottle.wine.yellow__Black){
				Set(ref Convert, _Dressing._id.handheld.bottle.wine.yellow__Black);
			}else if (Tile == _Tile.id.drink.bottle.wine.yellow__Black__White){
				Set(ref Convert, _Dressing._id.handheld.bottle.wine.yellow__Black__White);
			};
		}else if (mag.tile_Sprite._drink.Term__Combine(Tile)){

			// Combined drink tiles give the flower or rose they hold, not the container. Type is
			// tested first (single, step_2, step_1, then rose) and colour second. The same five
			// colour predicates are shared by all three flower types. For example, a tile passing
			// Type__Step_2 and Color__Red gives handheld flower.step_2.red.
			if (mag.tile_Sprite._drink.Term__Combine__Flower__Type__Single(Tile)){

				if (mag.tile_Sprite._drink.Term__Combine__Flower__Color__Yellow(Tile)){
					Set(ref Convert, _Dressing._id.handheld.flower.single.yellow);
				}else if (mag.tile_Sprite._drink.Term__Combine__Flower__Color__White(Tile)){
					Set(ref Convert, _Dressing._id.handheld.flower.single.white);
				}else if (mag.tile_Sprite._drink.Term__Combine__Flower__Color__Red(Tile)){
					Set(ref Convert, _Dressing._id.handheld.flower.single.red);
				}else if (mag.tile_Sprite._drink.Term__Combine__Flower__Color__Green(Tile)){
					Set(ref Convert, _Dressing._id.handheld.flower.single.green);
				}else if (mag.tile_Sprite._drink.Term__Combine__Flower__Color__Blue(Tile)){
					Set(ref Convert, _Dressing._id.handheld.flower.single.blue);
				};
			}else if (mag.tile_Sprite._drink.Term__Combine__Flower__Type__Step_2(Tile)){

				if (mag.tile_Sprite._drink.Term__Combine__Flower__Color__Yellow(Tile)){
					Set(ref Convert, _Dressing._id.handheld.flower.step_2.yellow);
				}else if (mag.tile_Sprite._drink.Term__Combine__Flower__Color__White(Tile)){
					Set(ref Convert, _Dressing._id.handheld.flower.step_2.white);
				}else if (mag.tile_Sprite._drink.Term__Combine__Flower__Color__Red(Tile)){
					Set(ref Convert, _Dressing._id.handheld.flower.step_2.red);
				}else if (mag.tile_Sprite._drink.Term__Combine__Flower__Color__Green(Tile)){
					Set(ref Convert, _Dressing._id.handheld.flower.step_2.green);
				}else if (mag.tile_Sprite._drink.Term__Combine__Flower__Color__Blue(Tile)){
					Set(ref Convert, _Dressing._id.handheld.flower.step_2.blue);
				};
			}else if (mag.tile_Sprite._drink.Term__Combine__Flower__Type__Step_1(Tile)){

				if (mag.tile_Sprite._drink.Term__Combine__Flower__Color__Yellow(Tile)){
					Set(ref Convert, _Dressing._id.handheld.flower.step_1.yellow);
				}else if (mag.tile_Sprite._drink.Term__Combine__Flower__Color__White(Tile)){
					Set(ref Convert, _Dressing._id.handheld.flower.step_1.white);
				}else if (mag.tile_Sprite._drink.Term__Combine__Flower__Color__Red(Tile)){
					Set(ref Convert, _Dressing._id.handheld.flower.step_1.red);
				}else if (mag.tile_Sprite._drink.Term__Combine__Flower__Color__Green(Tile)){
					Set(ref Convert, _Dressing._id.handheld.flower.step_1.green);
				}else if (mag.tile_Sprite._drink.Term__Combine__Flower__Color__Blue(Tile)){
					Set(ref Convert, _Dressing._id.handheld.flower.step_1.blue);
				};
			}else if (mag.tile_Sprite._drink.Term__Combine__Rose(Tile)){

				// Rose colours in a combined drink come from their own Combine__Rose__ predicates,
				// not from the shared flower colour tests.
				if (mag.tile_Sprite._drink.Term__Combine__Rose__Red(Tile)){
					Set(ref Convert, _Dressing._id.handheld.rose.red);
				}else if (mag.tile_Sprite._drink.Term__Combine__Rose__Pink(Tile)){
					Set(ref Convert, _Dressing._id.handheld.rose.pink);
				}else if (mag.tile_Sprite._drink.Term__Combine__Rose__Yellow(Tile)){
					Set(ref Convert, _Dressing._id.handheld.rose.yellow);
				}else if (mag.tile_Sprite._drink.Term__Combine__Rose__White(Tile)){
					Set(ref Convert, _Dressing._id.handheld.rose.white);
				};
			};
		};
	}
	else if (mag.tile_Sprite._home_Kitchen.Term__Broom(Tile)){

		// Brooms are told apart by predicate in three families: hard, soft with two colour names,
		// and _color with one. Each gives a side-free handheld. Pick_Down__Handheld_To_Tile later
		// picks the right tile or the hide left tile from Direction.
		if (mag.tile_Sprite._home_Kitchen.Term__Broom__Hard(Tile)){
			Set(ref Convert, _Dressing._id.handheld.broom.hard.brown_B);
		}else if (mag.tile_Sprite._home_Kitchen.Term__Broom__Soft__Brown_B__Brown_B(Tile)){
			Set(ref Convert, _Dressing._id.handheld.broom.soft.brown_B.brown_B);
		}else if (mag.tile_Sprite._home_Kitchen.Term__Broom__Soft__Brown_B__Red(Tile)){
			Set(ref Convert, _Dressing._id.handheld.broom.soft.brown_B.red);
		}else if (mag.tile_Sprite._home_Kitchen.Term__Broom__Soft__Yellow__Brown_B(Tile)){
			Set(ref Convert, _Dressing._id.handheld.broom.soft.yellow.brown_B);
		}else if (mag.tile_Sprite._home_Kitchen.Term__Broom__Soft__Yellow__Black(Tile)){
			Set(ref Convert, _Dressing._id.handheld.broom.soft.yellow.black);
		}else if (mag.tile_Sprite._home_Kitchen.Term__Broom__Color__Red(Tile)){
			Set(ref Convert, _Dressing._id.handheld.broom._color.red);
		}else if (mag.tile_Sprite._home_Kitchen.Term__Broom__Color__Orange(Tile)){
			Set(ref Convert, _Dressing._id.handheld.broom._color.orange);
		}else if (mag.tile_Sprite._home_Kitchen.Term__Broom__Color__Yellow(Tile)){
			Set(ref Convert, _Dressing._id.handheld.broom._color.yellow);
		}else if (mag.tile_Sprite._home_Kitchen.Term__Broom__Color__Green(Tile)){
			Set(ref Convert, _Dressing._id.handheld.broom._color.green);
		}else if (mag.tile_Sprite._home_Kitchen.Term__Broom__Color__Blue(Tile)){
			Set(ref Convert, _Dressing._id.handheld.broom._color.blue);
		}else if (mag.tile_Sprite._home_Kitchen.Term__Broom__Color__Purple(Tile)){
			Set(ref Convert, _Dressing._id.handheld.broom._color.purple);
		}else if (mag.tile_Sprite._home_Kitchen.Term__Broom__Color__Pink(Tile)){
			Set(ref Convert, _Dressing._id.handheld.broom._color.pink);
		}else if (mag.tile_Sprite._home_Kitchen.Term__Broom__Color__Black(Tile)){
			Set(ref Convert, _Dressing._id.handheld.broom._color.black);
		}else if (mag.tile_Sprite._home_Kitchen.Term__Broom__Color__White(Tile)){
			Set(ref Convert, _Dressing._id.handheld.broom._color.white);
		};
	}
	else if (
		mag.tile_Sprite._home_Entrance.Term__Umberlla__Close(Tile) ||
		mag.tile_Sprite._home_Entrance.Term__Umberlla__Rack__Combine(Tile)
	)
	{
		// Closed umbrellas and rack combines share this branch, so taking from a rack gives a
		// closed umbrella handheld. Pick_Up__Tile__Change also matches the same rack combine and
		// returns the empty rack. The fifteen colour predicates are the same ones the open branch
		// uses, so only the outer test decides between close and open.
		if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Red(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.close.red);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Orange_A(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.close.orange_A);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Orange_B(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.close.orange_B);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Yellow(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.close.yellow);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Green_A(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.close.green_A);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Green_B(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.close.green_B);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Greenblue(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.close.greenblue);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Blue_A(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.close.blue_A);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Blue_B(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.close.blue_B);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Purple_B(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.close.purple_B);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Pink_A(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.close.pink_A);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Brown_A(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.close.brown_A);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Brown_B(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.close.brown_B);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Black(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.close.black);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__White(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.close.white);
		};
	}
	else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Open(Tile))
	{
		// Open umbrellas keep their state: the same colour tests give umberlla.open handheld ids.
		// The rack branch of Pick_Down__Change__Handheld_To_Tile accepts only close ids, so an
		// open handheld leaves a rack tile unchanged there.
		if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Red(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.open.red);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Orange_A(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.open.orange_A);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Orange_B(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.open.orange_B);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Yellow(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.open.yellow);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Green_A(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.open.green_A);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Green_B(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.open.green_B);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Greenblue(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.open.greenblue);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Blue_A(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.open.blue_A);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Blue_B(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.open.blue_B);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Purple_B(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.open.purple_B);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Pink_A(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.open.pink_A);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Brown_A(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.open.brown_A);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Brown_B(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.open.brown_B);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__Black(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.open.black);
		}else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Color__White(Tile)){
			Set(ref Convert, _Dressing._id.handheld.umberlla.open.white);
		};
	}
	else if (mag.tile_Sprite._home_Garden.Term__Watering_Can(Tile))
	{
		// Each watering-can colour has a right id and a left id under home.garden.hide, and both
		// give one handheld. The same pair is handed to Pick_Down__Handheld_To_Tile__Direction on
		// set-down. For example, red restores watering_Can.red.right or
		// hide.watering_Can.red.left.
		if (
			Tile == _Tile.id.home.garden.watering_Can.red.right ||
			Tile == _Tile.id.home.garden.hide.watering_Can.red.left
		)
		{
			Set(ref Convert, _Dressing._id.handheld.watering_Can.red);
		}
		else if (
			Tile == _Tile.id.home.garden.watering_Can.orange_A.right ||
			Tile == _Tile.id.home.garden.hide.watering_Can.orange_A.left
		)
		{
			Set(ref Convert, _Dressing._id.handheld.watering_Can.orange_A);
		}
		else if (
			Tile == _Tile.id.home.garden.watering_Can.yellow.right ||
			Tile == _Tile.id.home.garden.hide.watering_Can.yellow.left
		)
		{
			Set(ref Convert, _Dressing._id.handheld.watering_Can.yellow);
		}
		else if (
			Tile == _Tile.id.home.garden.watering_Can.green_A.right ||
			Tile == _Tile.id.home.garden.hide.watering_Can.green_A.left
		)
		{
			Set(ref Convert, _Dressing._id.handheld.watering_Can.green_A);
		}
		else if (
			Tile == _Tile.id.home.garden.watering_Can.blue_A.right ||
			Tile == _Tile.id.home.garden.hide.watering_Can.blue_A.left
		)
		{
			Set(ref Convert, _Dressing._id.handheld.watering_Can.blue_A);
		}
		else if (
			Tile == _Tile.id.home.garden.watering_Can.purple_B.right ||
			Tile == _Tile.id.home.garden.hide.watering_Can.purple_B.left
		)
		{
			Set(ref Convert, _Dressing._id.handheld.watering_Can.purple_B);
		}
		else if (
			Tile == _Tile.id.home.garden.watering_Can.pink_A.right ||
			Tile == _Tile.id.home.garden.hide.watering_Can.pink_A.left
		)
		{
			Set(ref Convert, _Dressing._id.handheld.watering_Can.pink_A);
		};
	}
	else if (mag.tile_Sprite._shop_Toy.Term__Whistle(Tile))
	{

		// Twelve whistle colours are tested by predicate, grey first. Each gives a side-free
		// handheld that Pick_Down__Handheld_To_Tile turns back into the shop.toy.whistle.right id
		// or the shop.toy.hide.whistle.left id.
		if (mag.tile_Sprite._shop_Toy.Term__Whistle__Color__Grey(Tile)){
			Set(ref Convert, _Dressing._id.handheld.whistle.grey);
		}else if (mag.tile_Sprite._shop_Toy.Term__Whistle__Color__Red(Tile)){
			Set(ref Convert, _Dressing._id.handheld.whistle.red);
		}else if (mag.tile_Sprite._shop_Toy.Term__Whistle__Color__Orange_A(Tile)){
			Set(ref Convert, _Dressing._id.handheld.whistle.orange_A);
		}else if (mag.tile_Sprite._shop_Toy.Term__Whistle__Color__Orange_B(Tile)){
			Set(ref Convert, _Dressing._id.handheld.whistle.orange_B);
		}else if (mag.tile_Sprite._shop_Toy.Term__Whistle__Color__Yellow(Tile)){
			Set(ref Convert, _Dressing._id.handheld.whistle.yellow);
		}else if (mag.tile_Sprite._shop_Toy.Term__Whistle__Color__Green_A(Tile)){
			Set(ref Convert, _Dressing._id.handheld.whistle.green_A);
		}else if (mag.tile_Sprite._shop_Toy.Term__Whistle__Color__Green_B(Tile)){
			Set(ref Convert, _Dressing._id.handheld.whistle.green_B);
		}else if (mag.tile_Sprite._shop_Toy.Term__Whistle__Color__Blue_A(Tile)){
			Set(ref Convert, _Dressing._id.handheld.whistle.blue_A);
		}else if (mag.tile_Sprite._shop_Toy.Term__Whistle__Color__Blue_B(Tile)){
			Set(ref Convert, _Dressing._id.handheld.whistle.blue_B);
		}else if (mag.tile_Sprite._shop_Toy.Term__Whistle__Color__Purple(Tile)){
			Set(ref Convert, _Dressing._id.handheld.whistle.purple);
		}else if (mag.tile_Sprite._shop_Toy.Term__Whistle__Color__Pink(Tile)){
			Set(ref Convert, _Dressing._id.handheld.whistle.pink);
		}else if (mag.tile_Sprite._shop_Toy.Term__Whistle__Color__Black(Tile)){
			Set(ref Convert, _Dressing._id.handheld.whistle.black);
		};
	}
	else if (mag.tile_Sprite._shop_Toy.Term__Bottle_Bubble(Tile))
	{

		// Bubble bottles, light sabers and laser guns have no side and are matched by exact id, so
		// on set-down each handheld maps back to the very tile id it came from. The _color entry
		// is tested before the named colours.
		if (Tile == _Tile.id.shop.toy.bottle_Bubble._color){
			Set(ref Convert, _Dressing._id.handheld.bottle_Bubble._color);
		}else if (Tile == _Tile.id.shop.toy.bottle_Bubble.yellow){
			Set(ref Convert, _Dressing._id.handheld.bottle_Bubble.yellow);
		}else if (Tile == _Tile.id.shop.toy.bottle_Bubble.green){
			Set(ref Convert, _Dressing._id.handheld.bottle_Bubble.green);
		}else if (Tile == _Tile.id.shop.toy.bottle_Bubble.blue){
			Set(ref Convert, _Dressing._id.handheld.bottle_Bubble.blue);
		}else if (Tile == _Tile.id.shop.toy.bottle_Bubble.pink){
			Set(ref Convert, _Dressing._id.handheld.bottle_Bubble.pink);
		}else if (Tile == _Tile.id.shop.toy.bottle_Bubble.white){
			Set(ref Convert, _Dressing._id.handheld.bottle_Bubble.white);
		};
	}
	else if (mag.tile_Sprite._shop_Toy.Term__Light_Saber(Tile))
	{

		// Seven light-saber colours, red through white, each a one-to-one id swap.
		if (Tile == _Tile.id.shop.toy.light_Saber.red){
			Set(ref Convert, _Dressing._id.handheld.light_Saber.red);
		}else if (Tile == _Tile.id.shop.toy.light_Saber.yellow){
			Set(ref Convert, _Dressing._id.handheld.light_Saber.yellow);
		}else if (Tile == _Tile.id.shop.toy.light_Saber.green){
			Set(ref Convert, _Dressing._id.handheld.light_Saber.green);
		}else if (Tile == _Tile.id.shop.toy.light_Saber.blue){
			Set(ref Convert, _Dressing._id.handheld.light_Saber.blue);
		}else if (Tile == _Tile.id.shop.toy.light_Saber.purple){
			Set(ref Convert, _Dressing._id.handheld.light_Saber.purple);
		}else if (Tile == _Tile.id.shop.toy.light_Saber.pink){
			Set(ref Convert, _Dressing._id.handheld.light_Saber.pink);
		}else if (Tile == _Tile.id.shop.toy.light_Saber.white){
			Set(ref Convert, _Dressing._id.handheld.light_Saber.white);
		};
	}
	else if (mag.tile_Sprite._shop_Toy.Term__Laser_Gun(Tile))
	{

		// Laser guns use the same seven colours as light sabers and the same one-to-one swap.
		if (Tile == _Tile.id.shop.toy.laser_Gun.red){
			Set(ref Convert, _Dressing._id.handheld.laser_Gun.red);
		}else if (Tile == _Tile.id.shop.toy.laser_Gun.yellow){
			Set(ref Convert, _Dressing._id.handheld.laser_Gun.yellow);
		}else if (Tile == _Tile.id.shop.toy.laser_Gun.green){
			Set(ref Convert, _Dressing._id.handheld.laser_Gun.green);
		}else if (Tile == _Tile.id.shop.toy.laser_Gun.blue){
			Set(ref Convert, _Dressing._id.handheld.laser_Gun.blue);
		}else if (Tile == _Tile.id.shop.toy.laser_Gun.purple){
			Set(ref Convert, _Dressing._id.handheld.laser_Gun.purple);
		}else if (Tile == _Tile.id.shop.toy.laser_Gun.pink){
			Set(ref Convert, _Dressing._id.handheld.laser_Gun.pink);
		}else if (Tile == _Tile.id.shop.toy.laser_Gun.white){
			Set(ref Convert, _Dressing._id.handheld.laser_Gun.white);
		};
	}
	else if (
		mag.tile_Sprite._stage.Term__Trumpet(Tile) ||
		mag.tile_Sprite._stage.Term__Trumpet_Stand__Joint(Tile)
	)
	{
		// Trumpets and stand joints share this branch, so a trumpet on a stand yields the trumpet
		// handheld. Seventeen colours are tested, single colours first and two-colour ones after.
		// For example, a tile passing Color__Pink_A__Red gives trumpet.pink_A__Red.
		if (mag.tile_Sprite._stage.Term__Trumpet__Color__Golden(Tile)){
			Set(ref Convert, _Dressing._id.handheld.trumpet.golden);
		}else if (mag.tile_Sprite._stage.Term__Trumpet__Color__Silver(Tile)){
			Set(ref Convert, _Dressing._id.handheld.trumpet.silver);
		}else if (mag.tile_Sprite._stage.Term__Trumpet__Color__Green_Light(Tile)){
			Set(ref Convert, _Dressing._id.handheld.trumpet.green_Light);
		}else if (mag.tile_Sprite._stage.Term__Trumpet__Color__Blue_Light(Tile)){
			Set(ref Convert, _Dressing._id.handheld.trumpet.blue_Light);
		}else if (mag.tile_Sprite._stage.Term__Trumpet__Color__Red(Tile)){
			Set(ref Convert, _Dressing._id.handheld.trumpet.red);
		}else if (mag.tile_Sprite._stage.Term__Trumpet__Color__Orange_B(Tile)){
			Set(ref Convert, _Dressing._id.handheld.trumpet.orange_B);
		}else if (mag.tile_Sprite._stage.Term__Trumpet__Color__Green_A(Tile)){
			Set(ref Convert, _Dressing._id.handheld.trumpet.green_A);
		}else if (mag.tile_Sprite._stage.Term__Trumpet__Color__Blue_A(Tile)){
			Set(ref Convert, _Dressing._id.handheld.trumpet.blue_A);
		}else if (mag.tile_Sprite._stage.Term__Trumpet__Color__Purple_B(Tile)){
			Set(ref Convert, _Dressing._id.handheld.trumpet.purple_B);
		}else if (mag.tile_Sprite._stage.Term__Trumpet__Color__Pink_A(Tile)){
			Set(ref Convert, _Dressing._id.handheld.trumpet.pink_A);
		}else if (mag.tile_Sprite._stage.Term__Trumpet__Color__Black(Tile)){
			Set(ref Convert, _Dressing._id.handheld.trumpet.black);
		}else if (mag.tile_Sprite._stage.Term__Trumpet__Color__Yellow__White(Tile)){
			Set(ref Convert, _Dressing._id.handheld.trumpet.yellow__White);
		}else if (mag.tile_Sprite._stage.Term__Trumpet__Color__Yellow__Orange_B(Tile)){
			Set(ref Convert, _Dressing._id.handheld.trumpet.yellow__Orange_B);
		}else if (mag.tile_Sprite._stage.Term__Trumpet__Color__Yellow__Green_Light(Tile)){
			Set(ref Convert, _Dressing._id.handheld.trumpet.yellow__Green_Light);
		}else if (mag.tile_Sprite._stage.Term__Trumpet__Color__Blue_Light__Blue_A(Tile)){
			Set(ref Convert, _Dressing._id.handheld.trumpet.blue_Light__Blue_A);
		}else if (mag.tile_Sprite._stage.Term__Trumpet__Color__Pink_A__Red(Tile)){
			Set(ref Convert, _Dressing._id.handheld.trumpet.pink_A__Red);
		}else if (mag.tile_Sprite._stage.Term__Trumpet__Color__Black__Red(Tile)){
			Set(ref Convert, _Dressing._id.handheld.trumpet.black__Red);
		};
	}
	else if (mag.tile_Sprite._japanese_Object.Term__Reign_Title(Tile))
	{
		// Reign titles use Term__Id__Set in one || chain. Each call compares Tile with one id; on
		// a match it passes the handheld id to Set and returns true, which ends the chain.
		// Eighteen pairs cover neiwa, heisei and silyouwa, each with brown_B _1 to _5 and purple_B
		// _3. The braces are empty because all the work happens inside the calls.
		if (
			Term__Id__Set(ref Convert, Tile, _Tile.id.japanese._object.reign_Title.neiwa.brown_B._1, _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._1) ||
			Term__Id__Set(ref Convert, Tile, _Tile.id.japanese._object.reign_Title.neiwa.brown_B._2, _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._2) ||
			Term__Id__Set(ref Convert, Tile, _Tile.id.japanese._object.reign_Title.neiwa.brown_B._3, _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._3) ||
			Term__Id__Set(ref Convert, Tile, _Tile.id.japanese._object.reign_Title.neiwa.brown_B._4, _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._4) ||
			Term__Id__Set(ref Convert, Tile, _Tile.id.japanese._object.reign_Title.neiwa.brown_B._5, _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._5) ||
			Term__Id__Set(ref Convert, Tile, _Tile.id.japanese._object.reign_Title.neiwa.purple_B._3, _Dressing._id.handheld.japanese_Reign_Title.neiwa.purple_B._3) ||
			Term__Id__Set(ref Convert, Tile, _Tile.id.japanese._object.reign_Title.heisei.brown_B._1, _Dressing._id.handheld.japanese_Reign_Title.heisei.brown_B._1) ||
			Term__Id__Set(ref Convert, Tile, _Tile.id.japanese._object.reign_Title.heisei.brown_B._2, _Dressing._id.handheld.japanese_Reign_Title.heisei.brown_B._2) ||
			Term__Id__Set(ref Convert, Tile, _Tile.id.japanese._object.reign_Title.heisei.brown_B._3, _Dressing._id.handheld.japanese_Reign_Title.heisei.brown_B._3) ||
			Term__Id__Set(ref Convert, Tile, _Tile.id.japanese._object.reign_Title.heisei.brown_B._4, _Dressing._id.handheld.japanese_Reign_Title.heisei.brown_B._4) ||
			Term__Id__Set(ref Convert, Tile, _Tile.id.japanese._object.reign_Title.heisei.brown_B._5, _Dressing._id.handheld.japanese_Reign_Title.heisei.brown_B._5) ||
			Term__Id__Set(ref Convert, Tile, _Tile.id.japanese._object.reign_Title.heisei.purple_B._3, _Dressing._id.handheld.japanese_Reign_Title.heisei.purple_B._3) ||
			Term__Id__Set(ref Convert, Tile, _Tile.id.japanese._object.reign_Title.silyouwa.brown_B._1, _Dressing._id.handheld.japanese_Reign_Title.silyouwa.brown_B._1) ||
			Term__Id__Set(ref Convert, Tile, _Tile.id.japanese._object.reign_Title.silyouwa.brown_B._2, _Dressing._id.handheld.japanese_Reign_Title.silyouwa.brown_B._2) ||
			Term__Id__Set(ref Convert, Tile, _Tile.id.japanese._object.reign_Title.silyouwa.brown_B._3, _Dressing._id.handheld.japanese_Reign_Title.silyouwa.brown_B._3) ||
			Term__Id__Set(ref Convert, Tile, _Tile.id.japanese._object.reign_Title.silyouwa.brown_B._4, _Dressing._id.handheld.japanese_Reign_Title.silyouwa.brown_B._4) ||
			Term__Id__Set(ref Convert, Tile, _Tile.id.japanese._object.reign_Title.silyouwa.brown_B._5, _Dressing._id.handheld.japanese_Reign_Title.silyouwa.brown_B._5) ||
			Term__Id__Set(ref Convert, Tile, _Tile.id.japanese._object.reign_Title.silyouwa.purple_B._3, _Dressing._id.handheld.japanese_Reign_Title.silyouwa.purple_B._3)
		)
		{}
	}

	// 0 comes back when no branch reached Set, including for a reign-title tile that is none of
	// the eighteen listed ids.
	return Convert;
}

/// <summary>
/// Passes to Set, through the ref Tile, the standalone tile for a handheld item being set down.
/// Direction is used only for items whose tiles come in right and left forms. A handheld that
/// matches no branch leaves Tile as the caller passed it, so the caller's starting value is the
/// result for unknown items. Categories come from mag.dressing.handheld.term, and within each
/// category the id is found by equality or by Term__Id__Set.
/// </summary>
public void Pick_Down__Handheld_To_Tile (ref int Tile, int Handheld, int Direction)
{
	// Flowers go back as free nature._object.flower ids of the same stage and colour. The handheld
	// id does not record a feces, potting, cup or double source, so any flower comes back as a
	// plain one.
	if (mag.dressing.handheld.term.Flower(Handheld))
	{
		if (Handheld == _Dressing._id.handheld.flower.single.yellow)
		{
			Set(ref Tile, _Tile.id.nature._object.flower.single.yellow);
		}
		else if (Handheld == _Dressing._id.handheld.flower.single.red)
		{
			Set(ref Tile, _Tile.id.nature._object.flower.single.red);
		}
		else if (Handheld == _Dressing._id.handheld.flower.single.green)
		{
			Set(ref Tile, _Tile.id.nature._object.flower.single.green);
		}
		else if (Handheld == _Dressing._id.handheld.flower.single.blue)
		{
			Set(ref Tile, _Tile.id.nature._object.flower.single.blue);
		}
		else if (Handheld == _Dressing._id.handheld.flower.single.white)
		{
			Set(ref Tile, _Tile.id.nature._object.flower.single.white);
		}
		else if (Handheld == _Dressing._id.handheld.flower.step_2.yellow)
		{
			Set(ref Tile, _Tile.id.nature._object.flower.step_2.yellow);
		}
		else if (Handheld == _Dressing._id.handheld.flower.step_2.red)
		{
			Set(ref Tile, _Tile.id.nature._object.flower.step_2.red);
		}
		else if (Handheld == _Dressing._id.handheld.flower.step_2.green)
		{
			Set(ref Tile, _Tile.id.nature._object.flower.step_2.green);
		}
		else if (Handheld == _Dressing._id.handheld.flower.step_2.blue)
		{
			Set(ref Tile, _Tile.id.nature._object.flower.step_2.blue);
		}
		else if (Handheld == _Dressing._id.handheld.flower.step_2.white)
		{
			Set(ref Tile, _Tile.id.nature._object.flower.step_2.white);
		}
		else if (Handheld == _Dressing._id.handheld.flower.step_1.yellow)
		{
			Set(ref Tile, _Tile.id.nature._object.flower.step_1.yellow);
		}
		else if (Handheld == _Dressing._id.handheld.flower.step_1.red)
		{
			Set(ref Tile, _Tile.id.nature._object.flower.step_1.red);
		}
		else if (Handheld == _Dressing._id.handheld.flower.step_1.green)
		{
			Set(ref Tile, _Tile.id.nature._object.flower.step_1.green);
		}
		else if (Handheld == _Dressing._id.handheld.flower.step_1.blue)
		{
			Set(ref Tile, _Tile.id.nature._object.flower.step_1.blue);
		}
		else if (Handheld == _Dressing._id.handheld.flower.step_1.white)
		{
			Set(ref Tile, _Tile.id.nature._object.flower.step_1.white);
		};
	}
	else if (mag.dressing.handheld.term.Rose(Handheld))
	{
		// Roses use a Term__Id__Set chain instead of if/else. Each of the four handheld ids is
		// paired with its free rose tile id, the first equal pair calls Set, and the rest are
		// skipped.
		if (
			Term__Id__Set(ref Tile, Handheld, _Dressing._id.handheld.rose.red, _Tile.id.nature._object.rose.red) ||
			Term__Id__Set(ref Tile, Handheld, _Dressing._id.handheld.rose.pink, _Tile.id.nature._object.rose.pink) ||
			Term__Id__Set(ref Tile, Handheld, _Dressing._id.handheld.rose.yellow, _Tile.id.nature._object.rose.yellow) ||
			Term__Id__Set(ref Tile, Handheld, _Dressing._id.handheld.rose.white, _Tile.id.nature._object.rose.white)
		)
		{}
	}
	else if (mag.dressing.handheld.term.Torch(Handheld))
	{
		// Each torch colour maps to its .front tile id. Direction is not consulted here.
		if (Handheld == _Dressing._id.handheld.torch.yellow)
		{
			Set(ref Tile, _Tile.id.village.torch.yellow.front);
		}
		else if (Handheld == _Dressing._id.handheld.torch.red)
		{
			Set(ref Tile, _Tile.id.village.torch.red.front);
		}
		else if (Handheld == _Dressing._id.handheld.torch.green)
		{
			Set(ref Tile, _Tile.id.village.torch.green.front);
		}
		else if (Handheld == _Dressing._id.handheld.torch.blue)
		{
			Set(ref Tile, _Tile.id.village.torch.blue.front);
		}
		else if (Handheld == _Dressing._id.handheld.torch.purple)
		{
			Set(ref Tile, _Tile.id.village.torch.purple.front);
		};
	}
	else if (mag.dressing.handheld.term.Drink(Handheld)){

		// Mug, tea, beer and both cartons pick their side through
		// Pick_Down__Handheld_To_Tile__Direction. The eastern cup, glasses and wine bottles have a
		// single id and ignore Direction. For example, a white mug with Direction equal to left
		// becomes hide.cup.mug.white.left.
		if (Handheld == _Dressing._id.handheld.cup.mug.white){
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.drink.cup.mug.white.right,
				_Tile.id.drink.hide.cup.mug.white.left
			);

		}else if (Handheld == _Dressing._id.handheld.cup.tea.white){
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.drink.cup.tea.white.right,
				_Tile.id.drink.hide.cup.tea.white.left
			);

		}else if (Handheld == _Dressing._id.handheld.cup.eastern){
			// The eastern cup has one tile id, so the same tile is produced whatever the
			// Direction.
			Set(ref Tile, _Tile.id.drink.cup.eastern.standard);

		}else if (mag.dressing.handheld.term.Cup_Glass__Long(Handheld)){

			// Long glasses are confirmed by a term test, then matched by exact id to their plain
			// glass tile. No Direction is involved.
			if (Handheld == _Dressing._id.handheld.cup.glass_Long.blue_A){
				Set(ref Tile, _Tile.id.drink.cup.glass_Long.blue_A);
			}else if (Handheld == _Dressing._id.handheld.cup.glass_Long.white){
				Set(ref Tile, _Tile.id.drink.cup.glass_Long.white);
			}else if (Handheld == _Dressing._id.handheld.cup.glass_Long.brown_B){
				Set(ref Tile, _Tile.id.drink.cup.glass_Long.brown_B);
			}else if (Handheld == _Dressing._id.handheld.cup.glass_Long.red){
				Set(ref Tile, _Tile.id.drink.cup.glass_Long.red);
			}else if (Handheld == _Dressing._id.handheld.cup.glass_Long.orange_B){
				Set(ref Tile, _Tile.id.drink.cup.glass_Long.orange_B);
			}else if (Handheld == _Dressing._id.handheld.cup.glass_Long.yellow){
				Set(ref Tile, _Tile.id.drink.cup.glass_Long.yellow);
			}else if (Handheld == _Dressing._id.handheld.cup.glass_Long.green_A){
				Set(ref Tile, _Tile.id.drink.cup.glass_Long.green_A);
			}else if (Handheld == _Dressing._id.handheld.cup.glass_Long.purple_B){
				Set(ref Tile, _Tile.id.drink.cup.glass_Long.purple_B);
			};

		}else if (Handheld == _Dressing._id.handheld.cup.beer){
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.drink.cup.beer.right,
				_Tile.id.drink.hide.cup.beer.left
			);

		}else if (mag.dressing.handheld.term.Cup_Glass__Wine(Handheld)){

			// Wine glasses follow the long-glass pattern with six ids.
			if (Handheld == _Dressing._id.handheld.cup.glass_Wine.red_Dark){
				Set(ref Tile, _Tile.id.drink.cup.glass_Wine.red_Dark);
			}else if (Handheld == _Dressing._id.handheld.cup.glass_Wine.red){
				Set(ref Tile, _Tile.id.drink.cup.glass_Wine.red);
			}else if (Handheld == _Dressing._id.handheld.cup.glass_Wine.orange_B){
				Set(ref Tile, _Tile.id.drink.cup.glass_Wine.orange_B);
			}else if (Handheld == _Dressing._id.handheld.cup.glass_Wine.yellow){
				Set(ref Tile, _Tile.id.drink.cup.glass_Wine.yellow);
			}else if (Handheld == _Dressing._id.handheld.cup.glass_Wine.green_A){
				Set(ref Tile, _Tile.id.drink.cup.glass_Wine.green_A);
			}else if (Handheld == _Dressing._id.handheld.cup.glass_Wine.purple_B){
				Set(ref Tile, _Tile.id.drink.cup.glass_Wine.purple_B);
			};

		}else if (mag.dressing.handheld.term.Cup_Glass__Juice(Handheld)){

			// Juice glasses follow the same pattern with five ids.
			if (Handheld == _Dressing._id.handheld.cup.glass_Juice.red){
				Set(ref Tile, _Tile.id.drink.cup.glass_Juice.red);
			}else if (Handheld == _Dressing._id.handheld.cup.glass_Juice.orange_B){
				Set(ref Tile, _Tile.id.drink.cup.glass_Juice.orange_B);
			}else if (Handheld == _Dressing._id.handheld.cup.glass_Juice.yellow){
				Set(ref Tile, _Tile.id.drink.cup.glass_Juice.yellow);
			}else if (Handheld == _Dressing._id.handheld.cup.glass_Juice.green_A){
				Set(ref Tile, _Tile.id.drink.cup.glass_Juice.green_A);
			}else if (Handheld == _Dressing._id.handheld.cup.glass_Juice.purple_B){
				Set(ref Tile, _Tile.id.drink.cup.glass_Juice.purple_B);
			};

		}else if (Handheld == _Dressing._id.handheld.carton.rectangle.milk){
			// Cartons take the right id from drink.hide and the left id from the plain carton
			// path, the reverse of cups. The arguments must stay in right, left order, because the
			// helper uses the third argument for right and the fourth for left.
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.drink.hide.carton.rectangle.milk.right,
				_Tile.id.drink.carton.rectangle.milk.left
			);

		}else if (Handheld == _Dressing._id.handheld.carton.rectangle.lemon_Tea){
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.drink.hide.carton.rectangle.lemon_Tea.right,
				_Tile.id.drink.carton.rectangle.lemon_Tea.left
			);

		}else if (Handheld == _Dressing._id.handheld.bottle.wine.green_B__White){
			// Each of the five wine bottles maps to its single bottle tile, with no Direction.
			Set(ref Tile, _Tile.id.drink.bottle.wine.green_B__White);

		}else if (Handheld == _Dressing._id.handheld.bottle.wine.brown_B__Brown_A){
			Set(ref Tile, _Tile.id.drink.bottle.wine.brown_B__Brown_A);

		}else if (Handheld == _Dressing._id.handheld.bottle.wine.red_Dark__Brown_B){
			Set(ref Tile, _Tile.id.drink.bottle.wine.red_Dark__Brown_B);

		}else if (Handheld == _Dressing._id.handheld.bottle.wine.yellow__Black){
			Set(ref Tile, _Tile.id.drink.bottle.wine.yellow__Black);

		}else if (Handheld == _Dressing._id.handheld.bottle.wine.yellow__Black__White){
			Set(ref Tile, _Tile.id.drink.bottle.wine.yellow__Black__White);
		};
	}
	else if (mag.dressing.handheld.term.Broom(Handheld))
	{
		// Every broom handheld has a right tile under broom.right and a left tile under
		// hide.broom.left. Fourteen kinds are listed: one hard, four soft and nine _color.
		if (Handheld == _Dressing._id.handheld.broom.hard.brown_B)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.home.kitchen.broom.right.hard.brown_B,
				_Tile.id.home.kitchen.hide.broom.left.hard.brown_B
			);
		}
		else if (Handheld == _Dressing._id.handheld.broom.soft.brown_B.brown_B)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.home.kitchen.broom.right.soft.brown_B.brown_B,
				_Tile.id.home.kitchen.hide.broom.left.soft.brown_B.brown_B
			);
		}
		else if (Handheld == _Dressing._id.handheld.broom.soft.brown_B.red)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.home.kitchen.broom.right.soft.brown_B.red,
				_Tile.id.home.kitchen.hide.broom.left.soft.brown_B.red
			);
		}
		else if (Handheld == _Dressing._id.handheld.broom.soft.yellow.brown_B)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.home.kitchen.broom.right.soft.yellow.brown_B,
				_Tile.id.home.kitchen.hide.broom.left.soft.yellow.brown_B
			);
		}
		else if (Handheld == _Dressing._id.handheld.broom.soft.yellow.black)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.home.kitchen.broom.right.soft.yellow.black,
				_Tile.id.home.kitchen.hide.broom.left.soft.yellow.black
			);
		}
		else if (Handheld == _Dressing._id.handheld.broom._color.red)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.home.kitchen.broom.right._color.red,
				_Tile.id.home.kitchen.hide.broom.left._color.red
			);
		}
		else if (Handheld == _Dressing._id.handheld.broom._color.orange)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.home.kitchen.broom.right._color.orange,
				_Tile.id.home.kitchen.hide.broom.left._color.orange
			);
		}
		else if (Handheld == _Dressing._id.handheld.broom._color.yellow)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.home.kitchen.broom.right._color.yellow,
				_Tile.id.home.kitchen.hide.broom.left._color.yellow
			);
		}
		else if (Handheld == _Dressing._id.handheld.broom._color.green)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.home.kitchen.broom.right._color.green,
				_Tile.id.home.kitchen.hide.broom.left._color.green
			);
		}
		else if (Handheld == _Dressing._id.handheld.broom._color.blue)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.home.kitchen.broom.right._color.blue,
				_Tile.id.home.kitchen.hide.broom.left._color.blue
			);
		}
		else if (Handheld == _Dressing._id.handheld.broom._color.purple)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.home.kitchen.broom.right._color.purple,
				_Tile.id.home.kitchen.hide.broom.left._color.purple
			);
		}
		else if (Handheld == _Dressing._id.handheld.broom._color.pink)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.home.kitchen.broom.right._color.pink,
				_Tile.id.home.kitchen.hide.broom.left._color.pink
			);
		}
		else if (Handheld == _Dressing._id.handheld.broom._color.black)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.home.kitchen.broom.right._color.black,
				_Tile.id.home.kitchen.hide.broom.left._color.black
			);
		}
		else if (Handheld == _Dressing._id.handheld.broom._color.white)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.home.kitchen.broom.right._color.white,
				_Tile.id.home.kitchen.hide.broom.left._color.white
			);
		};
	}
	else if (mag.dressing.handheld.term.Umberlla(Handheld))
	{
		// The outer Umberlla test admits both states, and the inner Close and Open tests split
		// them. A handheld that passes Umberlla but neither inner test changes nothing. Right
		// tiles sit under umberlla.close.right or umberlla.open.right, and left tiles under the
		// matching hide path.
		if (mag.dressing.handheld.term.Umberlla__Close(Handheld)){

			// Close colours run red through white, fifteen in all, in the same order as the rack
			// helper uses.
			if (Handheld == _Dressing._id.handheld.umberlla.close.red){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.close.right.red,
					_Tile.id.home.entrance.hide.umberlla.close.left.red
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.close.orange_A){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.close.right.orange_A,
					_Tile.id.home.entrance.hide.umberlla.close.left.orange_A
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.close.orange_B){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.close.right.orange_B,
					_Tile.id.home.entrance.hide.umberlla.close.left.orange_B
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.close.yellow){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.close.right.yellow,
					_Tile.id.home.entrance.hide.umberlla.close.left.yellow
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.close.green_A){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.close.right.green_A,
					_Tile.id.home.entrance.hide.umberlla.close.left.green_A
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.close.green_B){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.close.right.green_B,
					_Tile.id.home.entrance.hide.umberlla.close.left.green_B
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.close.greenblue){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.close.right.greenblue,
					_Tile.id.home.entrance.hide.umberlla.close.left.greenblue
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.close.blue_A){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.close.right.blue_A,
					_Tile.id.home.entrance.hide.umberlla.close.left.blue_A
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.close.blue_B){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.close.right.blue_B,
					_Tile.id.home.entrance.hide.umberlla.close.left.blue_B
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.close.purple_B){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.close.right.purple_B,
					_Tile.id.home.entrance.hide.umberlla.close.left.purple_B
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.close.pink_A){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.close.right.pink_A,
					_Tile.id.home.entrance.hide.umberlla.close.left.pink_A
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.close.brown_A){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.close.right.brown_A,
					_Tile.id.home.entrance.hide.umberlla.close.left.brown_A
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.close.brown_B){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.close.right.brown_B,
					_Tile.id.home.entrance.hide.umberlla.close.left.brown_B
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.close.black){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.close.right.black,
					_Tile.id.home.entrance.hide.umberlla.close.left.black
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.close.white){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.close.right.white,
					_Tile.id.home.entrance.hide.umberlla.close.left.white
				);
			};

		}else if (mag.dressing.handheld.term.Umberlla__Open(Handheld)){

			// Open colours mirror the close list, fifteen entries with the same left-under-hide
			// layout.
			if (Handheld == _Dressing._id.handheld.umberlla.open.red){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.open.right.red,
					_Tile.id.home.entrance.hide.umberlla.open.left.red
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.open.orange_A){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.open.right.orange_A,
					_Tile.id.home.entrance.hide.umberlla.open.left.orange_A
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.open.orange_B){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.open.right.orange_B,
					_Tile.id.home.entrance.hide.umberlla.open.left.orange_B
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.open.yellow){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.open.right.yellow,
					_Tile.id.home.entrance.hide.umberlla.open.left.yellow
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.open.green_A){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.open.right.green_A,
					_Tile.id.home.entrance.hide.umberlla.open.left.green_A
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.open.green_B){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.open.right.green_B,
					_Tile.id.home.entrance.hide.umberlla.open.left.green_B
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.open.greenblue){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.open.right.greenblue,
					_Tile.id.home.entrance.hide.umberlla.open.left.greenblue
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.open.blue_A){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.open.right.blue_A,
					_Tile.id.home.entrance.hide.umberlla.open.left.blue_A
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.open.blue_B){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.open.right.blue_B,
					_Tile.id.home.entrance.hide.umberlla.open.left.blue_B
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.open.purple_B){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.open.right.purple_B,
					_Tile.id.home.entrance.hide.umberlla.open.left.purple_B
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.open.pink_A){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.open.right.pink_A,
					_Tile.id.home.entrance.hide.umberlla.open.left.pink_A
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.open.brown_A){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.open.right.brown_A,
					_Tile.id.home.entrance.hide.umberlla.open.left.brown_A
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.open.brown_B){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.open.right.brown_B,
					_Tile.id.home.entrance.hide.umberlla.open.left.brown_B
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.open.black){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.open.right.black,
					_Tile.id.home.entrance.hide.umberlla.open.left.black
				);
			}else if (Handheld == _Dressing._id.handheld.umberlla.open.white){
				Pick_Down__Handheld_To_Tile__Direction(
					ref Tile,
					Direction,
					_Tile.id.home.entrance.umberlla.open.right.white,
					_Tile.id.home.entrance.hide.umberlla.open.left.white
				);
			};
		};
	}
	else if (mag.dressing.handheld.term.Watering_Can(Handheld))
	{
		// Seven watering-can colours, each paired as right and hide left. These are the two ids
		// Pick_Up__Tile_To_Handheld accepts for that colour, so the side lost on pick-up is
		// restored here from Direction.
		if (Handheld == _Dressing._id.handheld.watering_Can.red)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.home.garden.watering_Can.red.right,
				_Tile.id.home.garden.hide.watering_Can.red.left
			);
		}
		else if (Handheld == _Dressing._id.handheld.watering_Can.orange_A)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.home.garden.watering_Can.orange_A.right,
				_Tile.id.home.garden.hide.watering_Can.orange_A.left
			);
		}
		else if (Handheld == _Dressing._id.handheld.watering_Can.yellow)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.home.garden.watering_Can.yellow.right,
				_Tile.id.home.garden.hide.watering_Can.yellow.left
			);
		}
		else if (Handheld == _Dressing._id.handheld.watering_Can.green_A)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.home.garden.watering_Can.green_A.right,
				_Tile.id.home.garden.hide.watering_Can.green_A.left
			);
		}
		else if (Handheld == _Dressing._id.handheld.watering_Can.blue_A)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.home.garden.watering_Can.blue_A.right,
				_Tile.id.home.garden.hide.watering_Can.blue_A.left
			);
		}
		else if (Handheld == _Dressing._id.handheld.watering_Can.purple_B)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.home.garden.watering_Can.purple_B.right,
				_Tile.id.home.garden.hide.watering_Can.purple_B.left
			);
		}
		else if (Handheld == _Dressing._id.handheld.watering_Can.pink_A)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.home.garden.watering_Can.pink_A.right,
				_Tile.id.home.garden.hide.watering_Can.pink_A.left
			);
		};
	}
	else if (mag.dressing.handheld.term.Whistle(Handheld)){

		// Whistles pair shop.toy.whistle.right with shop.toy.hide.whistle.left for each of the
		// twelve colours.
		if (Handheld == _Dressing._id.handheld.whistle.grey){
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.shop.toy.whistle.right.grey,
				_Tile.id.shop.toy.hide.whistle.left.grey
			);
		}else if (Handheld == _Dressing._id.handheld.whistle.red){
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.shop.toy.whistle.right.red,
				_Tile.id.shop.toy.hide.whistle.left.red
			);
		}else if (Handheld == _Dressing._id.handheld.whistle.orange_A){
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.shop.toy.whistle.right.orange_A,
				_Tile.id.shop.toy.hide.whistle.left.orange_A
			);
		}else if (Handheld == _Dressing._id.handheld.whistle.orange_B){
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.shop.toy.whistle.right.orange_B,
				_Tile.id.shop.toy.hide.whistle.left.orange_B
			);
		}else if (Handheld == _Dressing._id.handheld.whistle.yellow){
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.shop.toy.whistle.right.yellow,
				_Tile.id.shop.toy.hide.whistle.left.yellow
			);
		}else if (Handheld == _Dressing._id.handheld.whistle.green_A){
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.shop.toy.whistle.right.green_A,
				_Tile.id.shop.toy.hide.whistle.left.green_A
			);
		}else if (Handheld == _Dressing._id.handheld.whistle.green_B){
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.shop.toy.whistle.right.green_B,
				_Tile.id.shop.toy.hide.whistle.left.green_B
			);
		}else if (Handheld == _Dressing._id.handheld.whistle.blue_A){
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.shop.toy.whistle.right.blue_A,
				_Tile.id.shop.toy.hide.whistle.left.blue_A
			);
		}else if (Handheld == _Dressing._id.handheld.whistle.blue_B){
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.shop.toy.whistle.right.blue_B,
				_Tile.id.shop.toy.hide.whistle.left.blue_B
			);
		}else if (Handheld == _Dressing._id.handheld.whistle.purple){
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.shop.toy.whistle.right.purple,
				_Tile.id.shop.toy.hide.whistle.left.purple
			);
		}else if (Handheld == _Dressing._id.handheld.whistle.pink){
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.shop.toy.whistle.right.pink,
				_Tile.id.shop.toy.hide.whistle.left.pink
			);
		}else if (Handheld == _Dressing._id.handheld.whistle.black){
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.shop.toy.whistle.right.black,
				_Tile.id.shop.toy.hide.whistle.left.black
			);
		};
	}
	else if (mag.dressing.handheld.term.Bottle_Bubble(Handheld))
	{

		// Bubble bottles need no side. Each of the six handheld ids maps back to its exact
		// shop.toy.bottle_Bubble id.
		if (Handheld == _Dressing._id.handheld.bottle_Bubble._color){
			Set(ref Tile, _Tile.id.shop.toy.bottle_Bubble._color);
		}else if (Handheld == _Dressing._id.handheld.bottle_Bubble.yellow){
			Set(ref Tile, _Tile.id.shop.toy.bottle_Bubble.yellow);
		}else if (Handheld == _Dressing._id.handheld.bottle_Bubble.green){
			Set(ref Tile, _Tile.id.shop.toy.bottle_Bubble.green);
		}else if (Handheld == _Dressing._id.handheld.bottle_Bubble.blue){
			Set(ref Tile, _Tile.id.shop.toy.bottle_Bubble.blue);
		}else if (Handheld == _Dressing._id.handheld.bottle_Bubble.pink){
			Set(ref Tile, _Tile.id.shop.toy.bottle_Bubble.pink);
		}else if (Handheld == _Dressing._id.handheld.bottle_Bubble.white){
			Set(ref Tile, _Tile.id.shop.toy.bottle_Bubble.white);
		};
	}
	else if (mag.dressing.handheld.term.Trumpet(Handheld))
	{
		// Trumpets take right ids under stage.trumpet.right and left ids under
		// stage.hide.trumpet.left, for seventeen colours in the same order as the stand helper.
		if (Handheld == _Dressing._id.handheld.trumpet.golden)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.stage.trumpet.right.golden,
				_Tile.id.stage.hide.trumpet.left.golden
			);
		}
		else if (Handheld == _Dressing._id.handheld.trumpet.silver)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.stage.trumpet.right.silver,
				_Tile.id.stage.hide.trumpet.left.silver
			);
		}
		else if (Handheld == _Dressing._id.handheld.trumpet.green_Light)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.stage.trumpet.right.green_Light,
				_Tile.id.stage.hide.trumpet.left.green_Light
			);
		}
		else if (Handheld == _Dressing._id.handheld.trumpet.blue_Light)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.stage.trumpet.right.blue_Light,
				_Tile.id.stage.hide.trumpet.left.blue_Light
			);
		}
		else if (Handheld == _Dressing._id.handheld.trumpet.red)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.stage.trumpet.right.red,
				_Tile.id.stage.hide.trumpet.left.red
			);
		}
		else if (Handheld == _Dressing._id.handheld.trumpet.orange_B)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.stage.trumpet.right.orange_B,
				_Tile.id.stage.hide.trumpet.left.orange_B
			);
		}
		else if (Handheld == _Dressing._id.handheld.trumpet.green_A)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.stage.trumpet.right.green_A,
				_Tile.id.stage.hide.trumpet.left.green_A
			);
		}
		else if (Handheld == _Dressing._id.handheld.trumpet.blue_A)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.stage.trumpet.right.blue_A,
				_Tile.id.stage.hide.trumpet.left.blue_A
			);
		}
		else if (Handheld == _Dressing._id.handheld.trumpet.purple_B)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.stage.trumpet.right.purple_B,
				_Tile.id.stage.hide.trumpet.left.purple_B
			);
		}
		else if (Handheld == _Dressing._id.handheld.trumpet.pink_A)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.stage.trumpet.right.pink_A,
				_Tile.id.stage.hide.trumpet.left.pink_A
			);
		}
		else if (Handheld == _Dressing._id.handheld.trumpet.black)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.stage.trumpet.right.black,
				_Tile.id.stage.hide.trumpet.left.black
			);
		}
		else if (Handheld == _Dressing._id.handheld.trumpet.yellow__White)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.stage.trumpet.right.yellow__White,
				_Tile.id.stage.hide.trumpet.left.yellow__White
			);
		}
		else if (Handheld == _Dressing._id.handheld.trumpet.yellow__Orange_B)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.stage.trumpet.right.yellow__Orange_B,
				_Tile.id.stage.hide.trumpet.left.yellow__Orange_B
			);
		}
		else if (Handheld == _Dressing._id.handheld.trumpet.yellow__Green_Light)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.stage.trumpet.right.yellow__Green_Light,
				_Tile.id.stage.hide.trumpet.left.yellow__Green_Light
			);
		}
		else if (Handheld == _Dressing._id.handheld.trumpet.blue_Light__Blue_A)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.stage.trumpet.right.blue_Light__Blue_A,
				_Tile.id.stage.hide.trumpet.left.blue_Light__Blue_A
			);
		}
		else if (Handheld == _Dressing._id.handheld.trumpet.pink_A__Red)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.stage.trumpet.right.pink_A__Red,
				_Tile.id.stage.hide.trumpet.left.pink_A__Red
			);
		}
		else if (Handheld == _Dressing._id.handheld.trumpet.black__Red)
		{
			Pick_Down__Handheld_To_Tile__Direction(
				ref Tile,
				Direction,
				_Tile.id.stage.trumpet.right.black__Red,
				_Tile.id.stage.hide.trumpet.left.black__Red
			);
		};
	}
	else if (mag.dressing.handheld.term.Light_Saber(Handheld))
	{
		// Light sabers and laser guns are placed by a plain one-to-one id swap with no side.
		if (Handheld == _Dressing._id.handheld.light_Saber.red)
		{
			Set(ref Tile, _Tile.id.shop.toy.light_Saber.red);
		}
		else if (Handheld == _Dressing._id.handheld.light_Saber.yellow)
		{
			Set(ref Tile, _Tile.id.shop.toy.light_Saber.yellow);
		}
		else if (Handheld == _Dressing._id.handheld.light_Saber.green)
		{
			Set(ref Tile, _Tile.id.shop.toy.light_Saber.green);
		}
		else if (Handheld == _Dressing._id.handheld.light_Saber.blue)
		{
			Set(ref Tile, _Tile.id.shop.toy.light_Saber.blue);
		}
		else if (Handheld == _Dressing._id.handheld.light_Saber.purple)
		{
			Set(ref Tile, _Tile.id.shop.toy.light_Saber.purple);
		}
		else if (Handheld == _Dressing._id.handheld.light_Saber.pink)
		{
			Set(ref Tile, _Tile.id.shop.toy.light_Saber.pink);
		}
		else if (Handheld == _Dressing._id.handheld.light_Saber.white)
		{
			Set(ref Tile, _Tile.id.shop.toy.light_Saber.white);
		};
	}
	else if (mag.dressing.handheld.term.Laser_Gun(Handheld))
	{
		if (Handheld == _Dressing._id.handheld.laser_Gun.red)
		{
			Set(ref Tile, _Tile.id.shop.toy.laser_Gun.red);
		}
		else if (Handheld == _Dressing._id.handheld.laser_Gun.yellow)
		{
			Set(ref Tile, _Tile.id.shop.toy.laser_Gun.yellow);
		}
		else if (Handheld == _Dressing._id.handheld.laser_Gun.green)
		{
			Set(ref Tile, _Tile.id.shop.toy.laser_Gun.green);
		}
		else if (Handheld == _Dressing._id.handheld.laser_Gun.blue)
		{
			Set(ref Tile, _Tile.id.shop.toy.laser_Gun.blue);
		}
		else if (Handheld == _Dressing._id.handheld.laser_Gun.purple)
		{
			Set(ref Tile, _Tile.id.shop.toy.laser_Gun.purple);
		}
		else if (Handheld == _Dressing._id.handheld.laser_Gun.pink)
		{
			Set(ref Tile, _Tile.id.shop.toy.laser_Gun.pink);
		}
		else if (Handheld == _Dressing._id.handheld.laser_Gun.white)
		{
			Set(ref Tile, _Tile.id.shop.toy.laser_Gun.white);
		};
	}
	else if (mag.dressing.handheld.term.Japanese_Reign_Title(Handheld))
	{
		// The reverse of the pick-up reign chain: the same eighteen pairs with the arguments
		// swapped, the handheld id as Check and the tile id as Set_. A reign title picked up and
		// set down returns to its exact tile id.
		if (
			Term__Id__Set(ref Tile, Handheld, _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._1, _Tile.id.japanese._object.reign_Title.neiwa.brown_B._1) ||
			Term__Id__Set(ref Tile, Handheld, _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._2, _Tile.id.japanese._object.reign_Title.neiwa.brown_B._2) ||
			Term__Id__Set(ref Tile, Handheld, _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._3, _Tile.id.japanese._object.reign_Title.neiwa.brown_B._3) ||
			Term__Id__Set(ref Tile, Handheld, _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._4, _Tile.id.japanese._object.reign_Title.neiwa.brown_B._4) ||
			Term__Id__Set(ref Tile, Handheld, _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._5, _Tile.id.japanese._object.reign_Title.neiwa.brown_B._5) ||
			Term__Id__Set(ref Tile, Handheld, _Dressing._id.handheld.japanese_Reign_Title.neiwa.purple_B._3, _Tile.id.japanese._object.reign_Title.neiwa.purple_B._3) ||
			Term__Id__Set(ref Tile, Handheld, _Dressing._id.handheld.japanese_Reign_Title.heisei.brown_B._1, _Tile.id.japanese._object.reign_Title.heisei.brown_B._1) ||
			Term__Id__Set(ref Tile, Handheld, _Dressing._id.handheld.japanese_Reign_Title.heisei.brown_B._2, _Tile.id.japanese._object.reign_Title.heisei.brown_B._2) ||
			Term__Id__Set(ref Tile, Handheld, _Dressing._id.handheld.japanese_Reign_Title.heisei.brown_B._3, _Tile.id.japanese._object.reign_Title.heisei.brown_B._3) ||
			Term__Id__Set(ref Tile, Handheld, _Dressing._id.handheld.japanese_Reign_Title.heisei.brown_B._4, _Tile.id.japanese._object.reign_Title.heisei.brown_B._4) ||
			Term__Id__Set(ref Tile, Handheld, _Dressing._id.handheld.japanese_Reign_Title.heisei.brown_B._5, _Tile.id.japanese._object.reign_Title.heisei.brown_B._5) ||
			Term__Id__Set(ref Tile, Handheld, _Dressing._id.handheld.japanese_Reign_Title.heisei.purple_B._3, _Tile.id.japanese._object.reign_Title.heisei.purple_B._3) ||
			Term__Id__Set(ref Tile, Handheld, _Dressing._id.handheld.japanese_Reign_Title.silyouwa.brown_B._1, _Tile.id.japanese._object.reign_Title.silyouwa.brown_B._1) ||
			Term__Id__Set(ref Tile, Handheld, _Dressing._id.handheld.japanese_Reign_Title.silyouwa.brown_B._2, _Tile.id.japanese._object.reign_Title.silyouwa.brown_B._2) ||
			Term__Id__Set(ref Tile, Handheld, _Dressing._id.handheld.japanese_Reign_Title.silyouwa.brown_B._3, _Tile.id.japanese._object.reign_Title.silyouwa.brown_B._3) ||
			Term__Id__Set(ref Tile, Handheld, _Dressing._id.handheld.japanese_Reign_Title.silyouwa.brown_B._4, _Tile.id.japanese._object.reign_Title.silyouwa.brown_B._4) ||
			Term__Id__Set(ref Tile, Handheld, _Dressing._id.handheld.japanese_Reign_Title.silyouwa.brown_B._5, _Tile.id.japanese._object.reign_Title.silyouwa.brown_B._5) ||
			Term__Id__Set(ref Tile, Handheld, _Dressing._id.handheld.japanese_Reign_Title.silyouwa.purple_B._3, _Tile.id.japanese._object.reign_Title.silyouwa.purple_B._3)
		)
		{}
	}
}

/// <summary>
/// Chooses between a right and a left tile id. Direction equal to right hands Tile_Right to Set,
/// equal to left hands Tile_Left, and any other value leaves Tile untouched. right and left are
/// compared as ints, so callers must pass Direction in the same values and give the pair in right,
/// left order.
/// </summary>
private void Pick_Down__Handheld_To_Tile__Direction (
	ref int Tile,
	int Direction,
	int Tile_Right,
	int Tile_Left
)
{
	if (Direction == right){
		Set(ref Tile, Tile_Right);
	}else if (Direction == left){
		Set(ref Tile, Tile_Left);
	};
}

/// <summary>
/// Builds the combined tile for setting a handheld into an existing tile, Origin_Tile, and passes
/// it to Set through the ref Tile. Origin_Tile selects the container group and kind, and the
/// handheld then selects the content, mostly through three private helpers that take the
/// container's id group. If the origin or the handheld fits no case, Tile keeps its incoming value.
/// For example, a torch set on a potting tile reaches no Set.
/// </summary>
public void Pick_Down__Change__Handheld_To_Tile (
	ref int Tile,
	int Origin_Tile,
	int Handheld
)
{
	// Feces origins accept flowers and roses. brown_B is written out by hand: its single-yellow id
	// comes from feces._brown_B and the rest from hide.feces.brown_B. pink_B and green_A each pass
	// one .flowers group to the shared helper instead.
	if (mag.tile_Sprite._nature_Object.Term__Feces(Origin_Tile))
	{
		if (Origin_Tile == _Tile.id.nature._object.feces.brown_B)
		{
			// Flowers are tried first, then roses. Any other handheld on brown_B feces reaches no
			// Set.
			if (mag.dressing.handheld.term.Flower(Handheld))
			{
				if (Handheld == _Dressing._id.handheld.flower.single.yellow)
				{
					// Example: Origin_Tile feces.brown_B with handheld flower.single.yellow gives
					// feces._brown_B.flower.single.yellow. Pick_Up__Tile_To_Handheld maps that id
					// back to the same handheld.
					Set(ref Tile, _Tile.id.nature._object.feces._brown_B.flower.single.yellow);
				}
				else if (Handheld == _Dressing._id.handheld.flower.single.white)
				{
					Set(ref Tile, _Tile.id.nature._object.hide.feces.brown_B.flower.single.white);
				}
				else if (Handheld == _Dressing._id.handheld.flower.single.red)
				{
					Set(ref Tile, _Tile.id.nature._object.hide.feces.brown_B.flower.single.red);
				}
				else if (Handheld == _Dressing._id.handheld.flower.single.green)
				{
					Set(ref Tile, _Tile.id.nature._object.hide.feces.brown_B.flower.single.green);
				}
				else if (Handheld == _Dressing._id.handheld.flower.single.blue)
				{
					Set(ref Tile, _Tile.id.nature._object.hide.feces.brown_B.flower.single.blue);
				}
				else if (Handheld == _Dressing._id.handheld.flower.step_2.yellow)
				{
					Set(ref Tile, _Tile.id.nature._object.hide.feces.brown_B.flower.step_2.yellow);
				}
				else if (Handheld == _Dressing._id.handheld.flower.step_2.white)
				{
					Set(ref Tile, _Tile.id.nature._object.hide.feces.brown_B.flower.step_2.white);
				}
				else if (Handheld == _Dressing._id.handheld.flower.step_2.red)
				{
					Set(ref Tile, _Tile.id.nature._object.hide.feces.brown_B.flower.step_2.red);
				}
				else if (Handheld == _Dressing._id.handheld.flower.step_2.green)
				{
					Set(ref Tile, _Tile.id.nature._object.hide.feces.brown_B.flower.step_2.green);
				}
				else if (Handheld == _Dressing._id.handheld.flower.step_2.blue)
				{
					Set(ref Tile, _Tile.id.nature._object.hide.feces.brown_B.flower.step_2.blue);
				}
				else if (Handheld == _Dressing._id.handheld.flower.step_1.yellow)
				{
					Set(ref Tile, _Tile.id.nature._object.hide.feces.brown_B.flower.step_1.yellow);
				}
				else if (Handheld == _Dressing._id.handheld.flower.step_1.white)
				{
					Set(ref Tile, _Tile.id.nature._object.hide.feces.brown_B.flower.step_1.white);
				}
				else if (Handheld == _Dressing._id.handheld.flower.step_1.red)
				{
					Set(ref Tile, _Tile.id.nature._object.hide.feces.brown_B.flower.step_1.red);
				}
				else if (Handheld == _Dressing._id.handheld.flower.step_1.green)
				{
					Set(ref Tile, _Tile.id.nature._object.hide.feces.brown_B.flower.step_1.green);
				}
				else if (Handheld == _Dressing._id.handheld.flower.step_1.blue)
				{
					Set(ref Tile, _Tile.id.nature._object.hide.feces.brown_B.flower.step_1.blue);
				};
			}
			else if (mag.dressing.handheld.term.Rose(Handheld))
			{
				if (Handheld == _Dressing._id.handheld.rose.red)
				{
					// Brown_B roses come from hide.feces.brown_B.rose, the ids the rose branch of
					// Pick_Up__Tile_To_Handheld compares against.
					Set(ref Tile, _Tile.id.nature._object.hide.feces.brown_B.rose.red);
				}
				else if (Handheld == _Dressing._id.handheld.rose.pink)
				{
					Set(ref Tile, _Tile.id.nature._object.hide.feces.brown_B.rose.pink);
				}
				else if (Handheld == _Dressing._id.handheld.rose.yellow)
				{
					Set(ref Tile, _Tile.id.nature._object.hide.feces.brown_B.rose.yellow);
				}
				else if (Handheld == _Dressing._id.handheld.rose.white)
				{
					Set(ref Tile, _Tile.id.nature._object.hide.feces.brown_B.rose.white);
				};
			};
		}
		else if (Origin_Tile == _Tile.id.nature._object.feces.pink_B)
		{
			// pink_B hands hide.feces.pink_B.flowers to the flowers helper, so its nineteen cases
			// (fifteen flowers and four roses) are exactly the helper's cases.
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.nature._object.hide.feces.pink_B.flowers
			);
		}
		else if (Origin_Tile == _Tile.id.nature._object.feces.green_A)
		{
			// green_A works like pink_B, using its own hide.feces.green_A.flowers group.
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.nature._object.hide.feces.green_A.flowers
			);
		};
	}
	else if (mag.tile_Sprite._home_Entrance.Term__Umberlla__Rack__Empty(Origin_Tile))
	{
		// The origin must pass Term__Umberlla__Rack__Empty and then equal one of six rack ids. The
		// black frame is written out: its red entry comes from rack.frame._black, and the other
		// colours come from the hide path. Only closed-umbrella handhelds are matched.
		if (Origin_Tile == _Tile.id.home.entrance.umberlla.rack.frame.black)
		{
			if (Handheld == _Dressing._id.handheld.umberlla.close.red)
			{
				Set(ref Tile, _Tile.id.home.entrance.umberlla.rack.frame._black.umberlla.red);
			}
			else if (Handheld == _Dressing._id.handheld.umberlla.close.orange_A)
			{
				Set(ref Tile, _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.orange_A);
			}
			else if (Handheld == _Dressing._id.handheld.umberlla.close.orange_B)
			{
				Set(ref Tile, _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.orange_B);
			}
			else if (Handheld == _Dressing._id.handheld.umberlla.close.yellow)
			{
				Set(ref Tile, _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.yellow);
			}
			else if (Handheld == _Dressing._id.handheld.umberlla.close.green_A)
			{
				Set(ref Tile, _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.green_A);
			}
			else if (Handheld == _Dressing._id.handheld.umberlla.close.green_B)
			{
				Set(ref Tile, _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.green_B);
			}
			else if (Handheld == _Dressing._id.handheld.umberlla.close.greenblue)
			{
				Set(ref Tile, _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.greenblue);
			}
			else if (Handheld == _Dressing._id.handheld.umberlla.close.blue_A)
			{
				Set(ref Tile, _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.blue_A);
			}
			else if (Handheld == _Dressing._id.handheld.umberlla.close.blue_B)
			{
				Set(ref Tile, _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.blue_B);
			}
			else if (Handheld == _Dressing._id.handheld.umberlla.close.purple_B)
			{
				Set(ref Tile, _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.purple_B);
			}
			else if (Handheld == _Dressing._id.handheld.umberlla.close.pink_A)
			{
				Set(ref Tile, _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.pink_A);
			}
			else if (Handheld == _Dressing._id.handheld.umberlla.close.brown_A)
			{
				Set(ref Tile, _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.brown_A);
			}
			else if (Handheld == _Dressing._id.handheld.umberlla.close.brown_B)
			{
				Set(ref Tile, _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.brown_B);
			}
			else if (Handheld == _Dressing._id.handheld.umberlla.close.black)
			{
				Set(ref Tile, _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.black);
			}
			else if (Handheld == _Dressing._id.handheld.umberlla.close.white)
			{
				Set(ref Tile, _Tile.id.home.entrance.hide.umberlla.rack.frame._black.umberlla.white);
			};
		}
		else if (Origin_Tile == _Tile.id.home.entrance.umberlla.rack.frame.grey)
		{	
			// The other five racks share Pick_Down__Change__Handheld_To_Tile__Umberlla, each
			// passing its own hide rack umberlla group.
			Pick_Down__Change__Handheld_To_Tile__Umberlla(
				ref Tile,
				Handheld,
				_Tile.id.home.entrance.hide.umberlla.rack.frame._grey.umberlla
			);
		}
		else if (Origin_Tile == _Tile.id.home.entrance.umberlla.rack.frame.brown_B_Light)
		{
			Pick_Down__Change__Handheld_To_Tile__Umberlla(
				ref Tile,
				Handheld,
				_Tile.id.home.entrance.hide.umberlla.rack.frame._brown_B_Light.umberlla
			);
		}
		else if (Origin_Tile == _Tile.id.home.entrance.umberlla.rack.frame.brown_B_Dark)
		{
			Pick_Down__Change__Handheld_To_Tile__Umberlla(
				ref Tile,
				Handheld,
				_Tile.id.home.entrance.hide.umberlla.rack.frame._brown_B_Dark.umberlla
			);
		}
		else if (Origin_Tile == _Tile.id.home.entrance.umberlla.rack.bucket.grey_Black)
		{
			Pick_Down__Change__Handheld_To_Tile__Umberlla(
				ref Tile,
				Handheld,
				_Tile.id.home.entrance.hide.umberlla.rack.bucket._grey_Black.umberlla
			);
		}
		else if (Origin_Tile == _Tile.id.home.entrance.umberlla.rack.bucket.black_Yellow)
		{
			Pick_Down__Change__Handheld_To_Tile__Umberlla(
				ref Tile,
				Handheld,
				_Tile.id.home.entrance.hide.umberlla.rack.bucket._black_Yellow.umberlla
			);
		};
	}
	else if (mag.tile_Sprite._home_Garden.Term__Potting__Empty(Origin_Tile))
	{
		// Pots must pass Term__Potting__Empty. The orange_A pot is written out in full, with
		// single yellow from potting._orange_A and everything else from hide.potting.orange_A. It
		// covers the same nineteen flowers and roses as the shared helper used by the other seven
		// pots.
		if (Origin_Tile == _Tile.id.home.garden.potting.orange_A)
		{
			if (Handheld == _Dressing._id.handheld.flower.single.yellow)
			{
				Set(ref Tile, _Tile.id.home.garden.potting._orange_A.flower.single.yellow);
			}
			else if (Handheld == _Dressing._id.handheld.flower.single.white)
			{
				Set(ref Tile, _Tile.id.home.garden.hide.potting.orange_A.flower.single.white);
			}
			else if (Handheld == _Dressing._id.handheld.flower.single.red)
			{
				Set(ref Tile, _Tile.id.home.garden.hide.potting.orange_A.flower.single.red);
			}
			else if (Handheld == _Dressing._id.handheld.flower.single.green)
			{
				Set(ref Tile, _Tile.id.home.garden.hide.potting.orange_A.flower.single.green);
			}
			else if (Handheld == _Dressing._id.handheld.flower.single.blue)
			{
				Set(ref Tile, _Tile.id.home.garden.hide.potting.orange_A.flower.single.blue);
			}
			else if (Handheld == _Dressing._id.handheld.flower.step_2.yellow)
			{
				Set(ref Tile, _Tile.id.home.garden.hide.potting.orange_A.flower.step_2.yellow);
			}
			else if (Handheld == _Dressing._id.handheld.flower.step_2.white)
			{
				Set(ref Tile, _Tile.id.home.garden.hide.potting.orange_A.flower.step_2.white);
			}
			else if (Handheld == _Dressing._id.handheld.flower.step_2.red)
			{
				Set(ref Tile, _Tile.id.home.garden.hide.potting.orange_A.flower.step_2.red);
			}
			else if (Handheld == _Dressing._id.handheld.flower.step_2.green)
			{
				Set(ref Tile, _Tile.id.home.garden.hide.potting.orange_A.flower.step_2.green);
			}
			else if (Handheld == _Dressing._id.handheld.flower.step_2.blue)
			{
				Set(ref Tile, _Tile.id.home.garden.hide.potting.orange_A.flower.step_2.blue);
			}
			else if (Handheld == _Dressing._id.handheld.flower.step_1.yellow)
			{
				Set(ref Tile, _Tile.id.home.garden.hide.potting.orange_A.flower.step_1.yellow);
			}
			else if (Handheld == _Dressing._id.handheld.flower.step_1.white)
			{
				Set(ref Tile, _Tile.id.home.garden.hide.potting.orange_A.flower.step_1.white);
			}
			else if (Handheld == _Dressing._id.handheld.flower.step_1.red)
			{
				Set(ref Tile, _Tile.id.home.garden.hide.potting.orange_A.flower.step_1.red);
			}
			else if (Handheld == _Dressing._id.handheld.flower.step_1.green)
			{
				Set(ref Tile, _Tile.id.home.garden.hide.potting.orange_A.flower.step_1.green);
			}
			else if (Handheld == _Dressing._id.handheld.flower.step_1.blue)
			{
				Set(ref Tile, _Tile.id.home.garden.hide.potting.orange_A.flower.step_1.blue);
			}
			else if (Handheld == _Dressing._id.handheld.rose.red)
			{
				Set(ref Tile, _Tile.id.home.garden.hide.potting.orange_A.rose.red);
			}
			else if (Handheld == _Dressing._id.handheld.rose.pink)
			{
				Set(ref Tile, _Tile.id.home.garden.hide.potting.orange_A.rose.pink);
			}
			else if (Handheld == _Dressing._id.handheld.rose.yellow)
			{
				Set(ref Tile, _Tile.id.home.garden.hide.potting.orange_A.rose.yellow);
			}
			else if (Handheld == _Dressing._id.handheld.rose.white)
			{
				Set(ref Tile, _Tile.id.home.garden.hide.potting.orange_A.rose.white);
			};
		}
		else if (Origin_Tile == _Tile.id.home.garden.potting.red)
		{
			// The remaining seven pots each pass their hide.potting colour group to the flowers
			// helper. Since its parameter is _Tile.Id.Nature.Object.Flowers_, each of these groups
			// has that type.
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.home.garden.hide.potting.red
			);
		}
		else if (Origin_Tile == _Tile.id.home.garden.potting.orange_B)
		{
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.home.garden.hide.potting.orange_B
			);
		}
		else if (Origin_Tile == _Tile.id.home.garden.potting.green_A)
		{
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.home.garden.hide.potting.green_A
			);
		}
		else if (Origin_Tile == _Tile.id.home.garden.potting.blue_A)
		{
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.home.garden.hide.potting.blue_A
			);
		}
		else if (Origin_Tile == _Tile.id.home.garden.potting.purple_B)
		{
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.home.garden.hide.potting.purple_B
			);
		}
		else if (Origin_Tile == _Tile.id.home.garden.potting.pink_A)
		{
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.home.garden.hide.potting.pink_A
			);
		}
		else if (Origin_Tile == _Tile.id.home.garden.potting.white)
		{
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.home.garden.hide.potting.white
			);
		};
	}
	else if (mag.tile_Sprite._drink.Term__Cup__Mug(Origin_Tile)){

		// Mugs keep their side: the Right or Left predicate on Origin_Tile chooses between the
		// _right.flowers and _left.flowers groups. A mug passing neither predicate leaves Tile
		// unchanged.
		if (mag.tile_Sprite._drink.Term__Cup__Mug__Right(Origin_Tile)){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.cup.mug.white._right.flowers
			);
		}else if (mag.tile_Sprite._drink.Term__Cup__Mug__Left(Origin_Tile)){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.cup.mug.white._left.flowers
			);
		};
	}
	else if (mag.tile_Sprite._drink.Term__Cup__Tea(Origin_Tile)){

		// Tea cups split the same way, using _right.flowers or _left.flowers under
		// hide.cup.tea.white.
		if (mag.tile_Sprite._drink.Term__Cup__Tea__Right(Origin_Tile)){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.cup.tea.white._right.flowers
			);
		}else if (mag.tile_Sprite._drink.Term__Cup__Tea__Left(Origin_Tile)){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.cup.tea.white._left.flowers
			);
		};
	}
	else if (mag.tile_Sprite._drink.Term__Cup__Eastern(Origin_Tile)){
		// The eastern cup has one flowers group, so there is no side test.
		Pick_Down__Change__Handheld_To_Tile__Flowers(
			ref Tile,
			Handheld,
			_Tile.id.drink.hide.cup.eastern.flowers
		);
	}
	else if (mag.tile_Sprite._drink.Term__Cup__Glass__Long(Origin_Tile)){

		// Long glasses are matched by exact plain id, eight colours, each with its own hide
		// flowers group.
		if (Origin_Tile == _Tile.id.drink.cup.glass_Long.blue_A){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.cup.glass_Long.blue_A.flowers
			);
		}else if (Origin_Tile == _Tile.id.drink.cup.glass_Long.white){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.cup.glass_Long.white.flowers
			);
		}else if (Origin_Tile == _Tile.id.drink.cup.glass_Long.brown_B){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.cup.glass_Long.brown_B.flowers
			);
		}else if (Origin_Tile == _Tile.id.drink.cup.glass_Long.red){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.cup.glass_Long.red.flowers
			);
		}else if (Origin_Tile == _Tile.id.drink.cup.glass_Long.orange_B){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.cup.glass_Long.orange_B.flowers
			);
		}else if (Origin_Tile == _Tile.id.drink.cup.glass_Long.yellow){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.cup.glass_Long.yellow.flowers
			);
		}else if (Origin_Tile == _Tile.id.drink.cup.glass_Long.green_A){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.cup.glass_Long.green_A.flowers
			);
		}else if (Origin_Tile == _Tile.id.drink.cup.glass_Long.purple_B){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.cup.glass_Long.purple_B.flowers
			);
		};
	}
	else if (mag.tile_Sprite._drink.Term__Cup__Beer(Origin_Tile)){

		// Beer is matched by exact id, cup.beer.right or hide.cup.beer.left. These are the two
		// values Pick_Up__Tile__Change returns for beer combines and Pick_Down__Handheld_To_Tile
		// writes for beer.
		if (Origin_Tile == _Tile.id.drink.cup.beer.right){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.cup.beer._right.flowers
			);
		}else if (Origin_Tile == _Tile.id.drink.hide.cup.beer.left){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.cup.beer._left.flowers
			);
		};
	}
	else if (mag.tile_Sprite._drink.Term__Cup__Glass__Wine(Origin_Tile)){
	
		// Wine glasses, six exact ids, each handing its own hide glass_Wine flowers group to the
		// helper.
		if (Origin_Tile == _Tile.id.drink.cup.glass_Wine.red_Dark){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.cup.glass_Wine.red_Dark.flowers
			);
		}else if (Origin_Tile == _Tile.id.drink.cup.glass_Wine.red){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.cup.glass_Wine.red.flowers
			);
		}else if (Origin_Tile == _Tile.id.drink.cup.glass_Wine.orange_B){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.cup.glass_Wine.orange_B.flowers
			);
		}else if (Origin_Tile == _Tile.id.drink.cup.glass_Wine.yellow){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.cup.glass_Wine.yellow.flowers
			);
		}else if (Origin_Tile == _Tile.id.drink.cup.glass_Wine.green_A){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.cup.glass_Wine.green_A.flowers
			);
		}else if (Origin_Tile == _Tile.id.drink.cup.glass_Wine.purple_B){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.cup.glass_Wine.purple_B.flowers
			);
		};
	}
	else if (mag.tile_Sprite._drink.Term__Cup__Glass__Juice(Origin_Tile)){

		// Juice glasses, five exact ids, same pattern as wine.
		if (Origin_Tile == _Tile.id.drink.cup.glass_Juice.red){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.cup.glass_Juice.red.flowers
			);
		}else if (Origin_Tile == _Tile.id.drink.cup.glass_Juice.orange_B){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.cup.glass_Juice.orange_B.flowers
			);
		}else if (Origin_Tile == _Tile.id.drink.cup.glass_Juice.yellow){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.cup.glass_Juice.yellow.flowers
			);
		}else if (Origin_Tile == _Tile.id.drink.cup.glass_Juice.green_A){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.cup.glass_Juice.green_A.flowers
			);
		}else if (Origin_Tile == _Tile.id.drink.cup.glass_Juice.purple_B){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.cup.glass_Juice.purple_B.flowers
			);
		};
	}
	else if (mag.tile_Sprite._drink.Term__Bottle(Origin_Tile)){

		// Wine bottles, five exact ids, each with a hide bottle.wine flowers group.
		if (Origin_Tile == _Tile.id.drink.bottle.wine.green_B__White){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.bottle.wine.green_B__White.flowers
			);
		}else if (Origin_Tile == _Tile.id.drink.bottle.wine.brown_B__Brown_A){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.bottle.wine.brown_B__Brown_A.flowers
			);
		}else if (Origin_Tile == _Tile.id.drink.bottle.wine.red_Dark__Brown_B){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.bottle.wine.red_Dark__Brown_B.flowers
			);
		}else if (Origin_Tile == _Tile.id.drink.bottle.wine.yellow__Black){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.bottle.wine.yellow__Black.flowers
			);
		}else if (Origin_Tile == _Tile.id.drink.bottle.wine.yellow__Black__White){
			Pick_Down__Change__Handheld_To_Tile__Flowers(
				ref Tile,
				Handheld,
				_Tile.id.drink.hide.bottle.wine.yellow__Black__White.flowers
			);
		};
	}
	else if (mag.tile_Sprite._stage.Term__Trumpet_Stand(Origin_Tile))
	{
		// Stands must pass Term__Trumpet_Stand. The column stand is written out, with golden from
		// stand._column and the others under hide.trumpet.stand._column. ball_Yellow and rocket
		// use the trumpet helper.
		if (Origin_Tile == _Tile.id.stage.trumpet.stand.column)
		{
			if (Handheld == _Dressing._id.handheld.trumpet.golden)
			{
				Set(ref Tile, _Tile.id.stage.trumpet.stand._column.trumpet.golden);
			}
			else if (Handheld == _Dressing._id.handheld.trumpet.silver)
			{
				Set(ref Tile, _Tile.id.stage.hide.trumpet.stand._column.trumpet.silver);
			}
			else if (Handheld == _Dressing._id.handheld.trumpet.green_Light)
			{
				Set(ref Tile, _Tile.id.stage.hide.trumpet.stand._column.trumpet.green_Light);
			}
			else if (Handheld == _Dressing._id.handheld.trumpet.blue_Light)
			{
				Set(ref Tile, _Tile.id.stage.hide.trumpet.stand._column.trumpet.blue_Light);
			}
			else if (Handheld == _Dressing._id.handheld.trumpet.red)
			{
				Set(ref Tile, _Tile.id.stage.hide.trumpet.stand._column.trumpet.red);
			}
			else if (Handheld == _Dressing._id.handheld.trumpet.orange_B)
			{
				Set(ref Tile, _Tile.id.stage.hide.trumpet.stand._column.trumpet.orange_B);
			}
			else if (Handheld == _Dressing._id.handheld.trumpet.green_A)
			{
				Set(ref Tile, _Tile.id.stage.hide.trumpet.stand._column.trumpet.green_A);
			}
			else if (Handheld == _Dressing._id.handheld.trumpet.blue_A)
			{
				Set(ref Tile, _Tile.id.stage.hide.trumpet.stand._column.trumpet.blue_A);
			}
			else if (Handheld == _Dressing._id.handheld.trumpet.purple_B)
			{
				Set(ref Tile, _Tile.id.stage.hide.trumpet.stand._column.trumpet.purple_B);
			}
			else if (Handheld == _Dressing._id.handheld.trumpet.pink_A)
			{
				Set(ref Tile, _Tile.id.stage.hide.trumpet.stand._column.trumpet.pink_A);
			}
			else if (Handheld == _Dressing._id.handheld.trumpet.black)
			{
				Set(ref Tile, _Tile.id.stage.hide.trumpet.stand._column.trumpet.black);
			}
			else if (Handheld == _Dressing._id.handheld.trumpet.yellow__White)
			{
				Set(ref Tile, _Tile.id.stage.hide.trumpet.stand._column.trumpet.yellow__White);
			}
			else if (Handheld == _Dressing._id.handheld.trumpet.yellow__Orange_B)
			{
				Set(ref Tile, _Tile.id.stage.hide.trumpet.stand._column.trumpet.yellow__Orange_B);
			}
			else if (Handheld == _Dressing._id.handheld.trumpet.yellow__Green_Light)
			{
				Set(ref Tile, _Tile.id.stage.hide.trumpet.stand._column.trumpet.yellow__Green_Light);
			}
			else if (Handheld == _Dressing._id.handheld.trumpet.blue_Light__Blue_A)
			{
				Set(ref Tile, _Tile.id.stage.hide.trumpet.stand._column.trumpet.blue_Light__Blue_A);
			}
			else if (Handheld == _Dressing._id.handheld.trumpet.pink_A__Red)
			{
				Set(ref Tile, _Tile.id.stage.hide.trumpet.stand._column.trumpet.pink_A__Red);
			}
			else if (Handheld == _Dressing._id.handheld.trumpet.black__Red)
			{
				Set(ref Tile, _Tile.id.stage.hide.trumpet.stand._column.trumpet.black__Red);
			};
		}
		else if (Origin_Tile == _Tile.id.stage.trumpet.stand.ball_Yellow)
		{
			// ball_Yellow and rocket differ only in the Trumpet_ group passed, so all seventeen
			// colours come from the helper.
			Pick_Down__Change__Handheld_To_Tile__Trumpet(
				ref Tile,
				Handheld,
				_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet
			);
		}
		else if (Origin_Tile == _Tile.id.stage.trumpet.stand.rocket)
		{
			Pick_Down__Change__Handheld_To_Tile__Trumpet(
				ref Tile,
				Handheld,
				_Tile.id.stage.hide.trumpet.stand._rocket.trumpet
			);
		};
	}
}

/// <summary>
/// Picks the entry of a flowers group that matches the handheld: fifteen flower ids (single, step_2
/// and step_1, each in five colours) plus four roses. Any other handheld, such as a torch or an
/// umbrella, reaches no Set, so Tile keeps its value and the set-down changes nothing.
/// </summary>
private void Pick_Down__Change__Handheld_To_Tile__Flowers (
	ref int Tile,
	int Handheld,
	_Tile.Id.Nature.Object.Flowers_ Flowers
)
{
	if (Handheld == _Dressing._id.handheld.flower.single.yellow)
	{
		Set(ref Tile, Flowers.single.yellow);
	}
	else if (Handheld == _Dressing._id.handheld.flower.single.white)
	{
		Set(ref Tile, Flowers.single.white);
	}
	else if (Handheld == _Dressing._id.handheld.flower.single.red)
	{
		Set(ref Tile, Flowers.single.red);
	}
	else if (Handheld == _Dressing._id.handheld.flower.single.green)
	{
		Set(ref Tile, Flowers.single.green);
	}
	else if (Handheld == _Dressing._id.handheld.flower.single.blue)
	{
		Set(ref Tile, Flowers.single.blue);
	}
	else if (Handheld == _Dressing._id.handheld.flower.step_2.yellow)
	{
		Set(ref Tile, Flowers.step_2.yellow);
	}
	else if (Handheld == _Dressing._id.handheld.flower.step_2.white)
	{
		Set(ref Tile, Flowers.step_2.white);
	}
	else if (Handheld == _Dressing._id.handheld.flower.step_2.red)
	{
		Set(ref Tile, Flowers.step_2.red);
	}
	else if (Handheld == _Dressing._id.handheld.flower.step_2.green)
	{
		Set(ref Tile, Flowers.step_2.green);
	}
	else if (Handheld == _Dressing._id.handheld.flower.step_2.blue)
	{
		Set(ref Tile, Flowers.step_2.blue);
	}
	else if (Handheld == _Dressing._id.handheld.flower.step_1.yellow)
	{
		Set(ref Tile, Flowers.step_1.yellow);
	}
	else if (Handheld == _Dressing._id.handheld.flower.step_1.white)
	{
		Set(ref Tile, Flowers.step_1.white);
	}
	else if (Handheld == _Dressing._id.handheld.flower.step_1.red)
	{
		Set(ref Tile, Flowers.step_1.red);
	}
	else if (Handheld == _Dressing._id.handheld.flower.step_1.green)
	{
		Set(ref Tile, Flowers.step_1.green);
	}
	else if (Handheld == _Dressing._id.handheld.flower.step_1.blue)
	{
		Set(ref Tile, Flowers.step_1.blue);
	}
	else if (Handheld == _Dressing._id.handheld.rose.red)
	{
		// Roses are read from the same group object through Flowers.rose, so every container group
		// passed in has to provide rose entries as well as the three flower stages.
		Set(ref Tile, Flowers.rose.red);
	}
	else if (Handheld == _Dressing._id.handheld.rose.pink)
	{
		Set(ref Tile, Flowers.rose.pink);
	}
	else if (Handheld == _Dressing._id.handheld.rose.yellow)
	{
		Set(ref Tile, Flowers.rose.yellow);
	}
	else if (Handheld == _Dressing._id.handheld.rose.white)
	{
		Set(ref Tile, Flowers.rose.white);
	};
}

/// <summary>
/// Maps a closed-umbrella handheld to the matching entry of one rack's umbrella group, fifteen
/// colours. Open umbrella ids are not listed, so they leave Tile unchanged.
/// </summary>
private void Pick_Down__Change__Handheld_To_Tile__Umberlla (
	ref int Tile,
	int Handheld,
	_Tile.Id.Home.Entrance.Umberlla_ Umberlla
)
{
	if (Handheld == _Dressing._id.handheld.umberlla.close.red)
	{
		Set(ref Tile, Umberlla.red);
	}
	else if (Handheld == _Dressing._id.handheld.umberlla.close.orange_A)
	{
		Set(ref Tile, Umberlla.orange_A);
	}
	else if (Handheld == _Dressing._id.handheld.umberlla.close.orange_B)
	{
		Set(ref Tile, Umberlla.orange_B);
	}
	else if (Handheld == _Dressing._id.handheld.umberlla.close.yellow)
	{
		Set(ref Tile, Umberlla.yellow);
	}
	else if (Handheld == _Dressing._id.handheld.umberlla.close.green_A)
	{
		Set(ref Tile, Umberlla.green_A);
	}
	else if (Handheld == _Dressing._id.handheld.umberlla.close.green_B)
	{
		Set(ref Tile, Umberlla.green_B);
	}
	else if (Handheld == _Dressing._id.handheld.umberlla.close.greenblue)
	{
		Set(ref Tile, Umberlla.greenblue);
	}
	else if (Handheld == _Dressing._id.handheld.umberlla.close.blue_A)
	{
		Set(ref Tile, Umberlla.blue_A);
	}
	else if (Handheld == _Dressing._id.handheld.umberlla.close.blue_B)
	{
		Set(ref Tile, Umberlla.blue_B);
	}
	else if (Handheld == _Dressing._id.handheld.umberlla.close.purple_B)
	{
		Set(ref Tile, Umberlla.purple_B);
	}
	else if (Handheld == _Dressing._id.handheld.umberlla.close.pink_A)
	{
		Set(ref Tile, Umberlla.pink_A);
	}
	else if (Handheld == _Dressing._id.handheld.umberlla.close.brown_A)
	{
		Set(ref Tile, Umberlla.brown_A);
	}
	else if (Handheld == _Dressing._id.handheld.umberlla.close.brown_B)
	{
		Set(ref Tile, Umberlla.brown_B);
	}
	else if (Handheld == _Dressing._id.handheld.umberlla.close.black)
	{
		Set(ref Tile, Umberlla.black);
	}
	else if (Handheld == _Dressing._id.handheld.umberlla.close.white)
	{
		Set(ref Tile, Umberlla.white);
	};
}

/// <summary>
/// Maps each of the seventeen trumpet handheld ids to the same-named entry of one stand's Trumpet_
/// group. Any other handheld leaves Tile unchanged.
/// </summary>
private void Pick_Down__Change__Handheld_To_Tile__Trumpet (
	ref int Tile,
	int Handheld,
	_Tile.Id.Stage.Trumpet_ Trumpet
)
{
	if (Handheld == _Dressing._id.handheld.trumpet.golden)
	{
		Set(ref Tile, Trumpet.golden);
	}
	else if (Handheld == _Dressing._id.handheld.trumpet.silver)
	{
		Set(ref Tile, Trumpet.silver);
	}
	else if (Handheld == _Dressing._id.handheld.trumpet.green_Light)
	{
		Set(ref Tile, Trumpet.green_Light);
	}
	else if (Handheld == _Dressing._id.handheld.trumpet.blue_Light)
	{
		Set(ref Tile, Trumpet.blue_Light);
	}
	else if (Handheld == _Dressing._id.handheld.trumpet.red)
	{
		Set(ref Tile, Trumpet.red);
	}
	else if (Handheld == _Dressing._id.handheld.trumpet.orange_B)
	{
		Set(ref Tile, Trumpet.orange_B);
	}
	else if (Handheld == _Dressing._id.handheld.trumpet.green_A)
	{
		Set(ref Tile, Trumpet.green_A);
	}
	else if (Handheld == _Dressing._id.handheld.trumpet.blue_A)
	{
		Set(ref Tile, Trumpet.blue_A);
	}
	else if (Handheld == _Dressing._id.handheld.trumpet.purple_B)
	{
		Set(ref Tile, Trumpet.purple_B);
	}
	else if (Handheld == _Dressing._id.handheld.trumpet.pink_A)
	{
		Set(ref Tile, Trumpet.pink_A);
	}
	else if (Handheld == _Dressing._id.handheld.trumpet.black)
	{
		Set(ref Tile, Trumpet.black);
	}
	else if (Handheld == _Dressing._id.handheld.trumpet.yellow__White)
	{
		Set(ref Tile, Trumpet.yellow__White);
	}
	else if (Handheld == _Dressing._id.handheld.trumpet.yellow__Orange_B)
	{
		Set(ref Tile, Trumpet.yellow__Orange_B);
	}
	else if (Handheld == _Dressing._id.handheld.trumpet.yellow__Green_Light)
	{
		Set(ref Tile, Trumpet.yellow__Green_Light);
	}
	else if (Handheld == _Dressing._id.handheld.trumpet.blue_Light__Blue_A)
	{
		Set(ref Tile, Trumpet.blue_Light__Blue_A);
	}
	else if (Handheld == _Dressing._id.handheld.trumpet.pink_A__Red)
	{
		Set(ref Tile, Trumpet.pink_A__Red);
	}
	else if (Handheld == _Dressing._id.handheld.trumpet.black__Red)
	{
		Set(ref Tile, Trumpet.black__Red);
	};
}

/// <summary>
/// Lets a test and its assignment sit inside an || chain. When Bool is true it hands Set_ to Set
/// for Value and returns true, which ends the chain; otherwise it returns false and the next term
/// runs. Bool is computed by the caller before the call, so that predicate runs even when it turns
/// out false.
/// </summary>
private bool Term__Bool__Set (ref int Value, bool Bool, int Set_)
{
	if (Bool){
		Set(ref Value, Set_);
		return true;
	};

	return false;
}

/// <summary>
/// The same pattern keyed on equality: Id == Check triggers Set and returns true. Example: with Id
/// 7 and Check 7, Value receives Set_ and true stops the caller's || chain. With Check 8 it returns
/// false and the next pair is tried.
/// </summary>
private bool Term__Id__Set (ref int Value, int Id, int Check, int Set_)
{
	if (Id == Check){
		Set(ref Value, Set_);
		return true;
	};

	// false passes control to the next term of the caller's || chain, leaving Value as it was.
	return false;
}

}
