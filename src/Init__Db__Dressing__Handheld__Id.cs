/*
 * Gives every handheld dressing item its own numeric id in a fixed order. It also records, for
 * each handheld slot group (hand, nature, food, daily, weapon, other), the first and last id that
 * group covers. Init passes one shared counter by ref through the item fields, and the helpers
 * Flower, Umberlla and Japanese_Reign_Title hand out the same colour or number run to structures
 * that occur more than once. After the last item the counter gives the total handheld count. The
 * ids depend only on call order, so moving, adding or removing any line shifts every id after it
 * and the group bounds with them.
 */
using UnityEngine;

//プログラム用IDの初期化
public class Init__Db__Dressing__Handheld__Id : MyBehaviour
{
    //初期化
    public void Init()
    {
        //ID順番用の変数
        int order = -1;

        //すっぴん
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.empty.standard);
        //始まり番号修正：ハンド
        MyBehaviour.Set(ref _Dressing.slot_Types[_Dressing._type.handheld][_Dressing.handheld_Slot_Type.hand].start, order);
        // Order runs before start is set, so start takes the id just given to empty.standard. With
        // order starting at -1 and each Order step moving it up by one (the step the closing count
        // relies on), the hand group runs from 0 (standard) to 7 (fart) and ends up holding 8
        // items.
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.empty.kiss);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.empty.air_Kiss);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.empty.hand_In_Hand);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.empty.clapping);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.empty.slap);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.empty.rock_Paper_Scissors);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.empty.fart);
        //終わり番号修正：ハンド
        MyBehaviour.Set(ref _Dressing.slot_Types[_Dressing._type.handheld][_Dressing.handheld_Slot_Type.hand].end, order);

        //始まり番号修正：自然
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.flower.single.yellow);
        // Every later group follows the same pattern: its first item is ordered, then start is
        // read from the counter, so start equals that item's id. Here yellow gets 8, right after
        // fart's 7. Setting start before the Order call would make it 7 and pull fart into this
        // group.
        MyBehaviour.Set(ref _Dressing.slot_Types[_Dressing._type.handheld][_Dressing.handheld_Slot_Type.nature].start, order);

        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.flower.single.red);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.flower.single.green);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.flower.single.blue);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.flower.single.white);
        // Each Flower call hands out five ids in its own colour order, so step_2 takes 13 to 17
        // and step_1 takes 18 to 22. Because step_2 is called first, swapping the two calls would
        // swap their id blocks.
        Flower(ref order, ref _Dressing._id.handheld.flower.step_2);
        Flower(ref order, ref _Dressing._id.handheld.flower.step_1);

        // The roses continue straight after step_1 and take 23 to 26.
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.rose.red);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.rose.pink);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.rose.yellow);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.rose.white);

        // The torches take 27 to 31, so the nature group ends at 31 and holds 31 - 8 + 1 = 24
        // items.
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.torch.yellow);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.torch.red);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.torch.green);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.torch.blue);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.torch.purple);
        //終わり番号修正：自然
        MyBehaviour.Set(ref _Dressing.slot_Types[_Dressing._type.handheld][_Dressing.handheld_Slot_Type.nature].end, order);

        //始まり番号修正：食べ物
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.cup.mug.white);
        // The food group starts at mug.white's id, 32.
        MyBehaviour.Set(ref _Dressing.slot_Types[_Dressing._type.handheld][_Dressing.handheld_Slot_Type.food].start, order);

        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.cup.tea.white);

        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.cup.eastern);

        // The eight long glasses take 35 to 42, after tea (33) and eastern (34).
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.cup.glass_Long.blue_A);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.cup.glass_Long.white);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.cup.glass_Long.brown_B);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.cup.glass_Long.red);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.cup.glass_Long.orange_B);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.cup.glass_Long.yellow);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.cup.glass_Long.green_A);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.cup.glass_Long.purple_B);

        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.cup.beer);

        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.cup.glass_Wine.red_Dark);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.cup.glass_Wine.red);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.cup.glass_Wine.orange_B);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.cup.glass_Wine.yellow);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.cup.glass_Wine.green_A);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.cup.glass_Wine.purple_B);

        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.cup.glass_Juice.red);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.cup.glass_Juice.orange_B);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.cup.glass_Juice.yellow);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.cup.glass_Juice.green_A);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.cup.glass_Juice.purple_B);

        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.carton.rectangle.milk);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.carton.rectangle.lemon_Tea);

        // The wine bottles take 57 to 61 and close the food group at 61, for 30 items.
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.bottle.wine.green_B__White);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.bottle.wine.brown_B__Brown_A);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.bottle.wine.red_Dark__Brown_B);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.bottle.wine.yellow__Black);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.bottle.wine.yellow__Black__White);
        //終わり番号修正：食べ物
        MyBehaviour.Set(ref _Dressing.slot_Types[_Dressing._type.handheld][_Dressing.handheld_Slot_Type.food].end, order);

        // Tissue sits outside any start/end comment pair, but the daily start below is read from
        // the counter right after this call. That makes tissue (62) the first item of the daily
        // group rather than an id left between food and daily.
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.tissue.white);

        //始まり番号修正：日用
        MyBehaviour.Set(ref _Dressing.slot_Types[_Dressing._type.handheld][_Dressing.handheld_Slot_Type.daily].start, order);

        // Each Umberlla call hands out fifteen ids, so close takes 63 to 77 and open takes 78 to
        // 92.
        Umberlla(ref order, ref _Dressing._id.handheld.umberlla.close);
        Umberlla(ref order, ref _Dressing._id.handheld.umberlla.open);

        // The hard broom takes 93, and the four soft brooms after it take 94 to 97.
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.broom.hard.brown_B);

        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.broom.soft.brown_B.brown_B);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.broom.soft.brown_B.red);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.broom.soft.yellow.brown_B);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.broom.soft.yellow.black);

        // The nine colour brooms take 98 to 106, and the watering cans after them take 107 to 113.
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.broom._color.red);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.broom._color.orange);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.broom._color.yellow);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.broom._color.green);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.broom._color.blue);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.broom._color.purple);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.broom._color.pink);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.broom._color.black);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.broom._color.white);

        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.watering_Can.red);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.watering_Can.orange_A);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.watering_Can.yellow);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.watering_Can.green_A);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.watering_Can.blue_A);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.watering_Can.purple_B);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.watering_Can.pink_A);

        // _color here is an id field like its siblings, ordered first of the six bubble bottles,
        // which take 114 to 119.
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.bottle_Bubble._color);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.bottle_Bubble.yellow);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.bottle_Bubble.green);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.bottle_Bubble.blue);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.bottle_Bubble.pink);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.bottle_Bubble.white);

        // The twelve whistles take 120 to 131.
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.whistle.grey);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.whistle.red);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.whistle.orange_A);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.whistle.orange_B);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.whistle.yellow);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.whistle.green_A);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.whistle.green_B);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.whistle.blue_A);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.whistle.blue_B);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.whistle.purple);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.whistle.pink);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.whistle.black);
        
        // The seventeen trumpets take 132 to 148, so the daily group ends at 148 with 87 items,
        // the largest group.
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.trumpet.golden);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.trumpet.silver);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.trumpet.green_Light);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.trumpet.blue_Light);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.trumpet.red);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.trumpet.orange_B);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.trumpet.green_A);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.trumpet.blue_A);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.trumpet.purple_B);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.trumpet.pink_A);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.trumpet.black);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.trumpet.yellow__White);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.trumpet.yellow__Orange_B);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.trumpet.yellow__Green_Light);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.trumpet.blue_Light__Blue_A);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.trumpet.pink_A__Red);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.trumpet.black__Red);
        //終わり番号修正：日用
        MyBehaviour.Set(ref _Dressing.slot_Types[_Dressing._type.handheld][_Dressing.handheld_Slot_Type.daily].end, order);

        //始まり番号修正：武器
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.light_Saber.red);
        // The weapon group starts at the red light saber's 149. The light sabers take 149 to 155
        // and the laser guns 156 to 162, giving 14 items.
        MyBehaviour.Set(ref _Dressing.slot_Types[_Dressing._type.handheld][_Dressing.handheld_Slot_Type.weapon].start, order);

        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.light_Saber.yellow);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.light_Saber.green);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.light_Saber.blue);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.light_Saber.purple);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.light_Saber.pink);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.light_Saber.white);

        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.laser_Gun.red);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.laser_Gun.yellow);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.laser_Gun.green);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.laser_Gun.blue);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.laser_Gun.purple);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.laser_Gun.pink);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.laser_Gun.white);
        //終わり番号修正：武器
        MyBehaviour.Set(ref _Dressing.slot_Types[_Dressing._type.handheld][_Dressing.handheld_Slot_Type.weapon].end, order);

        //始まり番号修正：その他

        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._1);
        // Start is set right after brown_B._1, so the other group begins at 163.
        MyBehaviour.Set(ref _Dressing.slot_Types[_Dressing._type.handheld][_Dressing.handheld_Slot_Type.other].start, order);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._2);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._3);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._4);
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.japanese_Reign_Title.neiwa.brown_B._5);
        // After the five brown_B ids, purple_B has only _3, so this written-out run takes six ids,
        // 163 to 168, the same shape the helper produces.
        MyBehaviour.Order(ref order, ref _Dressing._id.handheld.japanese_Reign_Title.neiwa.purple_B._3);

        // Each call adds six ids, so heisei takes 169 to 174 and silyouwa 175 to 180. The other
        // group therefore ends at 180 with 18 items.
        Japanese_Reign_Title(ref order, ref _Dressing._id.handheld.japanese_Reign_Title.heisei);
        Japanese_Reign_Title(ref order, ref _Dressing._id.handheld.japanese_Reign_Title.silyouwa);
        //終わり番号修正：その他
        MyBehaviour.Set(ref _Dressing.slot_Types[_Dressing._type.handheld][_Dressing.handheld_Slot_Type.other].end, order);

        // This runs after the last end was recorded, so numbers[handheld] becomes 181, one past
        // the highest id. That equals 8+24+30+87+14+18. An item ordered after this line would get
        // an id equal to the stored count.
        MyBehaviour.Order(ref order, ref _Dressing._id.numbers[_Dressing._type.handheld]);

        //種類数設定
        for (int i = 0; i < _Dressing.slot_Types[_Dressing._type.handheld].Length; i++)
        {
            // Ranges include both ends, hence the +1: hand gives 7 - 0 + 1 = 8. The loop reads
            // whatever start and end each entry holds, so it has to come after all the Set calls
            // above.
            _Dressing.slot_Types[_Dressing._type.handheld][i].number = _Dressing.slot_Types[_Dressing._type.handheld][i].end - _Dressing.slot_Types[_Dressing._type.handheld][i].start + 1;
        }
    }

    //花
    private void Flower(ref int i, ref _Dressing._Id.Handheld.Flower_ Flower_)
    {
        // i is the caller's counter passed by ref, so the five fields get ids that continue where
        // Init left off, and Init sees the advanced value when the call returns.
        MyBehaviour.Order(ref i, ref Flower_.yellow);

        MyBehaviour.Order(ref i, ref Flower_.red);
        MyBehaviour.Order(ref i, ref Flower_.green);
        MyBehaviour.Order(ref i, ref Flower_.blue);

        MyBehaviour.Order(ref i, ref Flower_.white);
    }

    //雨傘
    private void Umberlla(ref int i, ref _Dressing._Id.Handheld.Umberlla_ Umberlla_)
    {
        // Close and open both use this same fifteen-colour order, so any colour of open has
        // close's id plus 15; red, for example, is 63 and 78.
        MyBehaviour.Order(ref i, ref Umberlla_.red);
        MyBehaviour.Order(ref i, ref Umberlla_.orange_A);
        MyBehaviour.Order(ref i, ref Umberlla_.orange_B);
        MyBehaviour.Order(ref i, ref Umberlla_.yellow);

        MyBehaviour.Order(ref i, ref Umberlla_.green_A);
        MyBehaviour.Order(ref i, ref Umberlla_.green_B);
        MyBehaviour.Order(ref i, ref Umberlla_.greenblue);
        MyBehaviour.Order(ref i, ref Umberlla_.blue_A);

        MyBehaviour.Order(ref i, ref Umberlla_.blue_B);
        MyBehaviour.Order(ref i, ref Umberlla_.purple_B);
        MyBehaviour.Order(ref i, ref Umberlla_.pink_A);
        MyBehaviour.Order(ref i, ref Umberlla_.brown_A);

        MyBehaviour.Order(ref i, ref Umberlla_.brown_B);
        MyBehaviour.Order(ref i, ref Umberlla_.black);
        MyBehaviour.Order(ref i, ref Umberlla_.white);
    }

    //日本元号
    private void Japanese_Reign_Title(ref int i, ref _Dressing._Id.Handheld.Japanese_Reign_Title_ Japanese_Reign_Title_)
    {
        // The ids are four brown_B numbers, then _5, then purple_B._3, six in all, matching the
        // neiwa run that Init writes out by hand.
        MyBehaviour.Order(ref i, ref Japanese_Reign_Title_.brown_B._1);
        MyBehaviour.Order(ref i, ref Japanese_Reign_Title_.brown_B._2);
        MyBehaviour.Order(ref i, ref Japanese_Reign_Title_.brown_B._3);
        MyBehaviour.Order(ref i, ref Japanese_Reign_Title_.brown_B._4);

        MyBehaviour.Order(ref i, ref Japanese_Reign_Title_.brown_B._5);
        MyBehaviour.Order(ref i, ref Japanese_Reign_Title_.purple_B._3);
    }
}
