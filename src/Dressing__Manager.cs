/*
 * Answers yes-or-no questions about dressing ids without keeping any state, so each answer depends
 * only on the id and the static id tables. Hat lamps are asked of the manager directly; held-item
 * questions go through handheld.term. Many checks test that an id lies between the first and last
 * id of a family, so they stay right only while Init__Db__Dressing__Handheld__Id keeps each
 * family's ids together and in the order the bounds assume. The colour checks instead list exact
 * ids, one per state or type, so one colour is found whatever form the item takes.
 */
using UnityEngine;

/// <summary>
/// What a figure wears, asked by kind (mag.dressing): whether a hat carries a lamp, and which family a held item
/// belongs to. Each family's ids are numbered together by Init__Db__Dressing__Handheld__Id, so a family is a range.
/// </summary>
public class Dressing__Manager : MyBehaviour {
	public Manager mag;

	/// <summary>
	/// The miner's hats carry a lamp.
	/// </summary>
	public bool Term__Hat__Light (int Id) {
		// Any hat id numbered from the orange miner's hat through the pink one counts, so a hat
		// given an id inside that span would also carry a lamp.
		return Inside_Equal(Id, _Dressing._id.hat.miner.orange, _Dressing._id.hat.miner.pink);
	}

	/// <summary>
	/// The held-item checks, reached as handheld.term; they hold no data of their own.
	/// </summary>
	public _Handheld handheld = new _Handheld();
	public class _Handheld {
		public Term term = new Term();
		public class Term {
			public bool Flower (int Id) {
				// Counts every id numbered from the first single flower to the last step-1 flower;
				// a flower stage numbered outside those two ends would be missed here, though its
				// own stage check below would still find it.
				return MyBehaviour.Inside_Equal(Id, _Dressing._id.handheld.flower.single.yellow, _Dressing._id.handheld.flower.step_1.white);
			}
			public bool Flower__Single (int Id) {
				return MyBehaviour.Inside_Equal(Id, _Dressing._id.handheld.flower.single.yellow, _Dressing._id.handheld.flower.single.white);
			}
			public bool Flower__Step_2 (int Id) {
				return MyBehaviour.Inside_Equal(Id, _Dressing._id.handheld.flower.step_2.yellow, _Dressing._id.handheld.flower.step_2.white);
			}
			public bool Flower__Step_1 (int Id) {
				return MyBehaviour.Inside_Equal(Id, _Dressing._id.handheld.flower.step_1.yellow, _Dressing._id.handheld.flower.step_1.white);
			}
			public bool Flower__Light (int Id) {
				// Only the green and blue single flowers match, by exact id, so their step-1 and
				// step-2 forms do not count.
				return Id == _Dressing._id.handheld.flower.single.green || Id == _Dressing._id.handheld.flower.single.blue;
			}
			public bool Flower__Smell_Flower (int Id) {
				// A rose is its own family outside the flower span, so it is joined here as a
				// second check rather than by widening Flower.
				return Flower(Id) || Rose(Id);
			}
			public bool Rose (int Id) {
				return MyBehaviour.Inside_Equal(Id, _Dressing._id.handheld.rose.red, _Dressing._id.handheld.rose.white);
			}
			public bool Torch (int Id) {
				return MyBehaviour.Inside_Equal(Id, _Dressing._id.handheld.torch.yellow, _Dressing._id.handheld.torch.purple);
			}
			public bool Drink (int Id) {
				// The span starts in the cups and ends in the wine bottles, so every id numbered
				// between counts as a drink whatever its family: with mug.white at, say, 40 and
				// the last wine bottle at 75, id 60 is a drink.
				return MyBehaviour.Inside_Equal(Id, _Dressing._id.handheld.cup.mug.white, _Dressing._id.handheld.bottle.wine.yellow__Black__White);
			}
			public bool Cup_Glass__Long (int Id) {
				return MyBehaviour.Inside_Equal(Id, _Dressing._id.handheld.cup.glass_Long.blue_A, _Dressing._id.handheld.cup.glass_Long.purple_B);
			}
			public bool Cup_Glass__Wine (int Id) {
				return MyBehaviour.Inside_Equal(Id, _Dressing._id.handheld.cup.glass_Wine.red_Dark, _Dressing._id.handheld.cup.glass_Wine.purple_B);
			}
			public bool Cup_Glass__Juice (int Id) {
				return MyBehaviour.Inside_Equal(Id, _Dressing._id.handheld.cup.glass_Juice.red, _Dressing._id.handheld.cup.glass_Juice.purple_B);
			}
			public bool Umberlla (int Id) {
				// Takes closed and open umbrellas together, so all of the family fits only while
				// the closed ids come first and the open ids last.
				return MyBehaviour.Inside_Equal(Id, _Dressing._id.handheld.umberlla.close.red, _Dressing._id.handheld.umberlla.open.white);
			}
			public bool Umberlla__Close (int Id) {
				return MyBehaviour.Inside_Equal(Id, _Dressing._id.handheld.umberlla.close.red, _Dressing._id.handheld.umberlla.close.white);
			}
			public bool Umberlla__Open (int Id) {
				return MyBehaviour.Inside_Equal(Id, _Dressing._id.handheld.umberlla.open.red, _Dressing._id.handheld.umberlla.open.white);
			}
			public bool Umberlla__Color__Red (int Id) {
				// Each colour check matches that colour in both states, so an umbrella keeps its
				// colour as it opens or closes; a new colour needs both of its ids listed.
				return Id == _Dressing._id.handheld.umberlla.close.red || Id == _Dressing._id.handheld.umberlla.open.red;
			}
			public bool Umberlla__Color__Orange_A (int Id) {
				return Id == _Dressing._id.handheld.umberlla.close.orange_A || Id == _Dressing._id.handheld.umberlla.open.orange_A;
			}
			public bool Umberlla__Color__Orange_B (int Id) {
				return Id == _Dressing._id.handheld.umberlla.close.orange_B || Id == _Dressing._id.handheld.umberlla.open.orange_B;
			}
			public bool Umberlla__Color__Yellow (int Id) {
				return Id == _Dressing._id.handheld.umberlla.close.yellow || Id == _Dressing._id.handheld.umberlla.open.yellow;
			}
			public bool Umberlla__Color__Green_A (int Id) {
				return Id == _Dressing._id.handheld.umberlla.close.green_A || Id == _Dressing._id.handheld.umberlla.open.green_A;
			}
			public bool Umberlla__Color__Green_B (int Id) {
				return Id == _Dressing._id.handheld.umberlla.close.green_B || Id == _Dressing._id.handheld.umberlla.open.green_B;
			}
			public bool Umberlla__Color__Greenblue (int Id) {
				return Id == _Dressing._id.handheld.umberlla.close.greenblue || Id == _Dressing._id.handheld.umberlla.open.greenblue;
			}
			public bool Umberlla__Color__Blue_A (int Id) {
				return Id == _Dressing._id.handheld.umberlla.close.blue_A || Id == _Dressing._id.handheld.umberlla.open.blue_A;
			}
			public bool Umberlla__Color__Blue_B (int Id) {
				return Id == _Dressing._id.handheld.umberlla.close.blue_B || Id == _Dressing._id.handheld.umberlla.open.blue_B;
			}
			public bool Umberlla__Color__Purple_B (int Id) {
				return Id == _Dressing._id.handheld.umberlla.close.purple_B || Id == _Dressing._id.handheld.umberlla.open.purple_B;
			}
			public bool Umberlla__Color__Pink_A (int Id) {
				return Id == _Dressing._id.handheld.umberlla.close.pink_A || Id == _Dressing._id.handheld.umberlla.open.pink_A;
			}
			public bool Umberlla__Color__Brown_A (int Id) {
				return Id == _Dressing._id.handheld.umberlla.close.brown_A || Id == _Dressing._id.handheld.umberlla.open.brown_A;
			}
			public bool Umberlla__Color__Brown_B (int Id) {
				return Id == _Dressing._id.handheld.umberlla.close.brown_B || Id == _Dressing._id.handheld.umberlla.open.brown_B;
			}
			public bool Umberlla__Color__Black (int Id) {
				return Id == _Dressing._id.handheld.umberlla.close.black || Id == _Dressing._id.handheld.umberlla.open.black;
			}
			public bool Umberlla__Color__White (int Id) {
				return Id == _Dressing._id.handheld.umberlla.close.white || Id == _Dressing._id.handheld.umberlla.open.white;
			}
			public bool Broom (int Id) {
				// Runs from the hard broom to the last coloured broom; the soft brooms count here
				// only while they are numbered between those two ends.
				return MyBehaviour.Inside_Equal(Id, _Dressing._id.handheld.broom.hard.brown_B, _Dressing._id.handheld.broom._color.white);
			}
			public bool Broom__Hard (int Id) {
				// The hard broom has a single id, so this is an exact match rather than a span.
				return Id == _Dressing._id.handheld.broom.hard.brown_B;
			}
			public bool Broom__Soft (int Id) {
				return MyBehaviour.Inside_Equal(Id, _Dressing._id.handheld.broom.soft.brown_B.brown_B, _Dressing._id.handheld.broom.soft.yellow.black);
			}
			public bool Broom__Color (int Id) {
				return MyBehaviour.Inside_Equal(Id, _Dressing._id.handheld.broom._color.red, _Dressing._id.handheld.broom._color.white);
			}
			public bool Watering_Can (int Id) {
				return MyBehaviour.Inside_Equal(Id, _Dressing._id.handheld.watering_Can.red, _Dressing._id.handheld.watering_Can.pink_A);
			}
			public bool Bottle_Bubble (int Id) {
				// The lower bound is the family's _color id itself, so that id counts as a bubble
				// bottle along with every id up to white.
				return MyBehaviour.Inside_Equal(Id, _Dressing._id.handheld.bottle_Bubble._color, _Dressing._id.handheld.bottle_Bubble.white);
			}
			public bool Whistle (int Id) {
				return MyBehaviour.Inside_Equal(Id, _Dressing._id.handheld.whistle.grey, _Dressing._id.handheld.whistle.black);
			}
			public bool Trumpet (int Id) {
				return MyBehaviour.Inside_Equal(Id, _Dressing._id.handheld.trumpet.golden, _Dressing._id.handheld.trumpet.black__Red);
			}
			public bool Light_Saber (int Id) {
				return MyBehaviour.Inside_Equal(Id, _Dressing._id.handheld.light_Saber.red, _Dressing._id.handheld.light_Saber.white);
			}
			public bool Laser_Gun (int Id) {
				return MyBehaviour.Inside_Equal(Id, _Dressing._id.handheld.laser_Gun.red, _Dressing._id.handheld.laser_Gun.white);
			}
			public bool Japanese_Reign_Title (int Id) {
				// Spans all three reign types at once, from the first neiwa id to the last
				// silyouwa id; each type check below covers only its own part.
				return MyBehaviour.Inside_Equal(Id, _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._1, _Dressing._id.handheld.japanese_Reign_Title.silyouwa.purple_B._3);
			}
			public bool Japanese_Reign_Title__Type__Neiwa (int Id) {
				return MyBehaviour.Inside_Equal(Id, _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._1, _Dressing._id.handheld.japanese_Reign_Title.neiwa.purple_B._3);
			}
			public bool Japanese_Reign_Title__Type__Heisei (int Id) {
				return MyBehaviour.Inside_Equal(Id, _Dressing._id.handheld.japanese_Reign_Title.heisei.brown_B._1, _Dressing._id.handheld.japanese_Reign_Title.heisei.purple_B._3);
			}
			public bool Japanese_Reign_Title__Type__Silyouwa (int Id) {
				return MyBehaviour.Inside_Equal(Id, _Dressing._id.handheld.japanese_Reign_Title.silyouwa.brown_B._1, _Dressing._id.handheld.japanese_Reign_Title.silyouwa.purple_B._3);
			}
			public bool Japanese_Reign_Title__Color__Brown_B_1 (int Id) {
				// Matches one shade in any of the three types, so a new type needs its id added to
				// every shade check.
				return Id == _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._1 || Id == _Dressing._id.handheld.japanese_Reign_Title.heisei.brown_B._1 || Id == _Dressing._id.handheld.japanese_Reign_Title.silyouwa.brown_B._1;
			}
			public bool Japanese_Reign_Title__Color__Brown_B_2 (int Id) {
				return Id == _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._2 || Id == _Dressing._id.handheld.japanese_Reign_Title.heisei.brown_B._2 || Id == _Dressing._id.handheld.japanese_Reign_Title.silyouwa.brown_B._2;
			}
			public bool Japanese_Reign_Title__Color__Brown_B_3 (int Id) {
				return Id == _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._3 || Id == _Dressing._id.handheld.japanese_Reign_Title.heisei.brown_B._3 || Id == _Dressing._id.handheld.japanese_Reign_Title.silyouwa.brown_B._3;
			}
			public bool Japanese_Reign_Title__Color__Brown_B_4 (int Id) {
				return Id == _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._4 || Id == _Dressing._id.handheld.japanese_Reign_Title.heisei.brown_B._4 || Id == _Dressing._id.handheld.japanese_Reign_Title.silyouwa.brown_B._4;
			}
			public bool Japanese_Reign_Title__Color__Brown_B_5 (int Id) {
				return Id == _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._5 || Id == _Dressing._id.handheld.japanese_Reign_Title.heisei.brown_B._5 || Id == _Dressing._id.handheld.japanese_Reign_Title.silyouwa.brown_B._5;
			}
			public bool Japanese_Reign_Title__Color__Purple_B_3 (int Id) {
				// Like the brown shades, the third purple shade is found in all three types by
				// exact ids, not by a span.
				return Id == _Dressing._id.handheld.japanese_Reign_Title.neiwa.purple_B._3 || Id == _Dressing._id.handheld.japanese_Reign_Title.heisei.purple_B._3 || Id == _Dressing._id.handheld.japanese_Reign_Title.silyouwa.purple_B._3;
			}
		}
	}
}
