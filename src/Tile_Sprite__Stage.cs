/*
 * Builds the layered sprites for stage instrument tiles: vibraphones, drum kits and trumpets
 * seated on stands. _Set is the entry point. It tests a tile id with the Term__ predicates and
 * hands a match to one builder; any other id gets only ts._Sprite_Refresh. Each builder follows
 * the same order: call ts.Tile_Reset_Multi with the id and a slot count, name each slot, call
 * ts._Sprites_Refresh, then color the slots. The local counter a carries the slot index through
 * those passes, so the slot each call reaches depends on the exact call sequence.
 */
using UnityEngine;

public class Tile_Sprite__Stage:MyBehaviour {
    /// <summary>
    /// mag is read only by the drum kit code, which takes a tile's state id and step from it along
    /// with the state id constants they are compared against.
    /// </summary>
    public Manager mag;
    /// <summary>
    /// ts receives every naming, refresh and coloring call made here, always with a slot index
    /// chosen by the builders.
    /// </summary>
    public Tile_Sprite__Manager ts;

    /// <summary>
    /// These nested settings objects hold sprite names and the trumpet pose. They are created when
    /// the field initializers run, so the builders can read them on their first call.
    /// </summary>
    public _Vibraphone _vibraphone=new _Vibraphone();
    public _Drum_Kit _drum_Kit=new _Drum_Kit();
    public _Trumpet _trumpet=new _Trumpet();

    /// <summary>
    /// The first matching test wins, so the test order only matters if two id groups overlap. Only
    /// the drum kit path receives the tile array and coordinates, because only it reads live tile
    /// state. Vibraphone and trumpet ids are handled from the id alone.
    /// </summary>
    public void _Set(Tile__Manager.Tile[,,] Tiles,int Depth,int X,int Y,int I,int J,int Id) {
        if(Term__Vibraphone(Id)) {
            Vibraphone(Id);
        }
        else if(Term__Drum_Kit(Id)) {
            Drum_Kit(Tiles,Depth,X,Y,I,J,Id);
        }
        else if(Term__Trumpet_Stand__Joint(Id)) {
            Trumpet_Stand__Joint(Id);
        }
        else {
            // Ids that none of the three tests accepts, including free trumpets and pianos, get no
            // layered layout here and only this single refresh on ts.
            ts._Sprite_Refresh();
        }
    }

    /// <summary>
    /// Accepts the single front black piano id plus two id spans through MyExtension.Inside_Equal.
    /// One span is the visible right-facing span, from standard black right to triangle black
    /// right. The other is the hidden left-facing span with the matching left-side bounds.
    /// </summary>
    public bool Term__Piano(int Id) {
        if(Id==_Tile.id.stage.piano.standard_Black_Front||
            MyExtension.Inside_Equal(Id,_Tile.id.stage.piano.standard.black.right,_Tile.id.stage.piano.triangle.black.right)||
            MyExtension.Inside_Equal(Id,_Tile.id.stage.hide.piano.standard.black.left,_Tile.id.stage.hide.piano.triangle.black.left)) {

            return true;
        }
        return false;
    }
    /// <summary>
    /// This is narrower than Term__Piano. It accepts exactly three triangle black ids, one for each
    /// facing: front, right and hidden left.
    /// </summary>
    public bool Term__Piano__Triangle(int Id) {
        if(Id==_Tile.id.stage.piano.triangle.black.front||
            Id==_Tile.id.stage.piano.triangle.black.right||
            Id==_Tile.id.stage.hide.piano.triangle.black.left) {

            return true;
        }
        return false;
    }

    /// <summary>
    /// All vibraphone ids are tested as a single span, bounded by brown_B and pink_A, through
    /// MyExtension.Inside_Equal.
    /// </summary>
    public bool Term__Vibraphone(int Id) {
        if(MyExtension.Inside_Equal(Id,_Tile.id.stage.vibraphone.brown_B,_Tile.id.stage.vibraphone.pink_A)) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Fills four slots in this order: holder, keyboard, back frame and front frame. The two frame
    /// layers share one base name and differ only by str_Back or str_Front added to it.
    /// </summary>
    public void Vibraphone(int Id) {
        // The count 4 here matches the four _Set_Sprite_Name calls below. Adding a layer means
        // raising this count together with the naming calls.
        ts.Tile_Reset_Multi(Id,4);

        // a is the slot index. It goes up by one after each slot is named, so the call order fixes
        // which slot gets which sprite.
        int a=0;
        ts._Set_Sprite_Name(_vibraphone.sprite_Name.holder,a);
        a++;
        ts._Set_Sprite_Name(_vibraphone.sprite_Name.keyboard,a);
        a++;
        ts._Set_Sprite_Name(_vibraphone.sprite_Name.frame+str_Back,a);
        a++;
        ts._Set_Sprite_Name(_vibraphone.sprite_Name.frame+str_Front,a);
        a++;

        // All names are set before this refresh, and all colors are applied after it. The drum kit
        // and trumpet builders keep the same order.
        ts._Sprites_Refresh();

        // The color pass restarts the slot index through Zero, so it walks the slots from the
        // holder again. The holder color depends only on the family: brown_B, green_A, blue_A and
        // pink_A share _brown.b._3, white uses _brown.b._1, and black uses _grey._90.
        Zero(ref a);
        if(Id==_Tile.id.stage.vibraphone.brown_B||
            Id==_Tile.id.stage.vibraphone.green_A||
            Id==_Tile.id.stage.vibraphone.blue_A||
            Id==_Tile.id.stage.vibraphone.pink_A) {

            ts._Sprite_Color(_Palette._brown.b._3,a);
        }
        else if(Id==_Tile.id.stage.vibraphone.white) {
            ts._Sprite_Color(_Palette._brown.b._1,a);
        }
        else if(Id==_Tile.id.stage.vibraphone.black) {
            ts._Sprite_Color(_Palette._grey._90,a);
        }
        // The keyboard slot is white for every vibraphone id.
        a++;
        ts._Sprite_Color(_Palette.white,a);
        a++;

        // The back frame slot takes a pair of colors that depend on the id. For example, green_A
        // ends with the holder at _brown.b._3, the keyboard white, and the back frame at
        // _green.a._3_5 with _green.a._2.
        if(Id==_Tile.id.stage.vibraphone.brown_B) {
            ts._Sprite_Color(_Palette._brown.b._1_25,_Palette.skin,a);
        }
        else if(Id==_Tile.id.stage.vibraphone.white) {
            ts._Sprite_Color(_Palette._grey._40,_Palette.white,a);
        }
        else if(Id==_Tile.id.stage.vibraphone.black) {
            ts._Sprite_Color(_Palette._grey._95,_Palette._grey._80,a);
        }
        else if(Id==_Tile.id.stage.vibraphone.green_A) {
            ts._Sprite_Color(_Palette._green.a._3_5,_Palette._green.a._2,a);
        }
        else if(Id==_Tile.id.stage.vibraphone.blue_A) {
            ts._Sprite_Color(_Palette._blue.a._2_75,_Palette._blue.a._1,a);
        }
        else if(Id==_Tile.id.stage.vibraphone.pink_A) {
            ts._Sprite_Color(_Palette._pink.a._2,_Palette._pink.a._1,a);
        }
    }

    /// <summary>
    /// Drum kit ids are tested as one span from red to forest. The two background predicates below
    /// then split that span into Standard and Forest.
    /// </summary>
    public bool Term__Drum_Kit(int Id) {
        if(MyExtension.Inside_Equal(Id,_Tile.id.stage.drum_Kit.red,_Tile.id.stage.drum_Kit.forest)) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// These nine ids get the Standard background word on the back and seat layers in
    /// Drum_Kit__Set.
    /// </summary>
    public bool Term__Drum_Kit__Back__Standard(int Id) {
        if(Id==_Tile.id.stage.drum_Kit.red||
            Id==_Tile.id.stage.drum_Kit.orange_A||
            Id==_Tile.id.stage.drum_Kit.yellow||
            Id==_Tile.id.stage.drum_Kit.green_B||
            Id==_Tile.id.stage.drum_Kit.blue_B||
            Id==_Tile.id.stage.drum_Kit.purple_B||
            Id==_Tile.id.stage.drum_Kit.pink_A||
            Id==_Tile.id.stage.drum_Kit.black||
            Id==_Tile.id.stage.drum_Kit.color) {

            return true;
        }
        return false;
    }
    /// <summary>
    /// Forest is the only id that takes the Forest background word.
    /// </summary>
    public bool Term__Drum_Kit__Back__Forest(int Id) {
        if(Id==_Tile.id.stage.drum_Kit.forest) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Reads the live state id and step from mag.tile.tiles, indexed [X, Y, Depth], so the front
    /// layer follows the tile's current hit state.
    /// </summary>
    void Drum_Kit(Tile__Manager.Tile[,,] Tiles,int Depth,int X,int Y,int I,int J,int Id) {
        Drum_Kit__Set(Id,mag.tile.tiles[X,Y,Depth].state.id,mag.tile.tiles[X,Y,Depth].state.step);
    }
    /// <summary>
    /// Builds a drum kit without tile state, so State_Id and Step take their defaults of 0. Step 0
    /// has even parity. Which front frame appears then depends on which state id constant, if any,
    /// equals 0.
    /// </summary>
    public void Drum_Kit__Slot(int Id) {
        Drum_Kit__Set(Id);
    }
    /// <summary>
    /// All four slots share the base name _drum_Kit.sprite_Name, which is handed to
    /// Tile_Reset_Multi. Each slot then gets two _String_Add calls: first its part word, then one
    /// variant word. The part words are Back, Middle, Front and Sit.
    /// </summary>
    void Drum_Kit__Set(int Id,int State_Id=0,int Step=0) {
        ts.Tile_Reset_Multi(Id,4,_drum_Kit.sprite_Name);

        int a=0;
        ts._String_Add(str_Back,a);
        a++;
        ts._String_Add(str_Middle,a);
        a++;
        ts._String_Add(str_Front,a);
        a++;
        ts._String_Add(str_Sit,a);
        a++;

        // Second pass over the slots. Slot 0 (Back) gets the background word, slot 1 (Middle) the
        // color word, slot 2 (Front) the hit frame, and slot 3 (Sit) the background word again.
        // For example, red in the null state gives Back then Standard, Middle then Red, Front then
        // Static, and Sit then Standard.
        Zero(ref a);
        if(Term__Drum_Kit__Back__Standard(Id)) {
            ts._String_Add(str_Standard,a);
        }
        else if(Term__Drum_Kit__Back__Forest(Id)) {
            ts._String_Add(str_Forest,a);
        }
        a++;
        // Lettered variants are built from a color word followed by str_A or str_B. For example,
        // orange_A adds str_Orange+str_A and green_B adds str_Green+str_B.
        if(Id==_Tile.id.stage.drum_Kit.red) {
            ts._String_Add(str_Red,a);
        }
        else if(Id==_Tile.id.stage.drum_Kit.orange_A) {
            ts._String_Add(str_Orange+str_A,a);
        }
        else if(Id==_Tile.id.stage.drum_Kit.yellow) {
            ts._String_Add(str_Yellow,a);
        }
        else if(Id==_Tile.id.stage.drum_Kit.green_B) {
            ts._String_Add(str_Green+str_B,a);
        }
        else if(Id==_Tile.id.stage.drum_Kit.blue_B) {
            ts._String_Add(str_Blue+str_B,a);
        }
        else if(Id==_Tile.id.stage.drum_Kit.purple_B) {
            ts._String_Add(str_Purple+str_B,a);
        }
        else if(Id==_Tile.id.stage.drum_Kit.pink_A) {
            ts._String_Add(str_Pink+str_A,a);
        }
        else if(Id==_Tile.id.stage.drum_Kit.black) {
            ts._String_Add(str_Black,a);
        }
        else if(Id==_Tile.id.stage.drum_Kit.color) {
            ts._String_Add(str_Color,a);
        }
        a++;
        int Step_Parity=Step%2;
        // Hit states alternate on Step parity. Hi-hats flip between two frames, crash and ride
        // show their hit frame on even steps and fall back to static on odd ones, and snare and
        // floor always use a single frame. For example, Step 7 gives Step_Parity=1: a hi-hat state
        // gets str_3+str_2 and a crash state gets str_Static. In C#, a negative odd Step gives
        // Step_Parity=-1, which also takes the odd branch.
        if(State_Id==mag.tile.__state.id._null) {
            ts._String_Add(str_Static,a);
        }
        else if(State_Id==mag.tile.__state.id.drum_Kit.hi_Hats) {
            if(Step_Parity==0) {
                ts._String_Add(str_3+str_1,a);
            }
            else {
                ts._String_Add(str_3+str_2,a);
            }
        }
        else if(State_Id==mag.tile.__state.id.drum_Kit.crash) {
            if(Step_Parity==0) {
                ts._String_Add(str_1,a);
            }
            else {
                ts._String_Add(str_Static,a);
            }
        }
        else if(State_Id==mag.tile.__state.id.drum_Kit.snare) {
            ts._String_Add(str_4,a);
        }
        else if(State_Id==mag.tile.__state.id.drum_Kit.floor) {
            ts._String_Add(str_5,a);
        }
        else if(State_Id==mag.tile.__state.id.drum_Kit.ride) {
            if(Step_Parity==0) {
                ts._String_Add(str_2,a);
            }
            else {
                ts._String_Add(str_Static,a);
            }
        }
        // Slot 3 repeats the background test used for slot 0, so the seat layer and the back layer
        // always get the same Standard or Forest word.
        a++;
        if(Term__Drum_Kit__Back__Standard(Id)) {
            ts._String_Add(str_Standard,a);
        }
        else if(Term__Drum_Kit__Back__Forest(Id)) {
            ts._String_Add(str_Forest,a);
        }

        // All four slot names are complete before this refresh, which is why both passes must run
        // first.
        ts._Sprites_Refresh();

        // Coloring starts at the index One leaves in a and applies white through the plural
        // _Sprites_Color call. The trumpet builder instead passes index 0 directly.
        One(ref a);
        ts._Sprites_Color(_Palette.white,a);
    }

    /// <summary>
    /// Each Term__Trumpet__Color__ predicate merges two groups of the same color. The first is free
    /// trumpets, in right-facing and hidden left-facing ids. The second is trumpets seated on any
    /// stand joint. The per-color joint tests are private, so these merged forms are the public way
    /// to ask a trumpet's color.
    /// </summary>
    public bool Term__Trumpet__Color__Golden(int Id) {
        if(Term__Trumpet__Golden(Id)||
            Term__Trumpet_Stand__Joint__Trumpet__Golden(Id)) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Color__Silver(int Id) {
        if(Term__Trumpet__Silver(Id)||
            Term__Trumpet_Stand__Joint__Trumpet__Silver(Id)) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Color__Green_Light(int Id) {
        if(Term__Trumpet__Green_Light(Id)||
            Term__Trumpet_Stand__Joint__Trumpet__Green_Light(Id)) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Color__Blue_Light(int Id) {
        if(Term__Trumpet__Blue_Light(Id)||
            Term__Trumpet_Stand__Joint__Trumpet__Blue_Light(Id)) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Color__Red(int Id) {
        if(Term__Trumpet__Red(Id)||
            Term__Trumpet_Stand__Joint__Trumpet__Red(Id)) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Color__Orange_B(int Id) {
        if(Term__Trumpet__Orange_B(Id)||
            Term__Trumpet_Stand__Joint__Trumpet__Orange_B(Id)) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Color__Green_A(int Id) {
        if(Term__Trumpet__Green_A(Id)||
            Term__Trumpet_Stand__Joint__Trumpet__Green_A(Id)) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Color__Blue_A(int Id) {
        if(Term__Trumpet__Blue_A(Id)||
            Term__Trumpet_Stand__Joint__Trumpet__Blue_A(Id)) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Color__Purple_B(int Id) {
        if(Term__Trumpet__Purple_B(Id)||
            Term__Trumpet_Stand__Joint__Trumpet__Purple_B(Id)) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Color__Pink_A(int Id) {
        if(Term__Trumpet__Pink_A(Id)||
            Term__Trumpet_Stand__Joint__Trumpet__Pink_A(Id)) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Color__Black(int Id) {
        if(Term__Trumpet__Black(Id)||
            Term__Trumpet_Stand__Joint__Trumpet__Black(Id)) {

            return true;
        }
        return false;
    }
    /// <summary>
    /// Two-color variants such as Yellow__White are tested against their own ids. They are not
    /// built from the Yellow or White single-color predicates.
    /// </summary>
    public bool Term__Trumpet__Color__Yellow__White(int Id) {
        if(Term__Trumpet__Yellow__White(Id)||
            Term__Trumpet_Stand__Joint__Trumpet__Yellow__White(Id)) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Color__Yellow__Orange_B(int Id) {
        if(Term__Trumpet__Yellow__Orange_B(Id)||
            Term__Trumpet_Stand__Joint__Trumpet__Yellow__Orange_B(Id)) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Color__Yellow__Green_Light(int Id) {
        if(Term__Trumpet__Yellow__Green_Light(Id)||
            Term__Trumpet_Stand__Joint__Trumpet__Yellow__Green_Light(Id)) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Color__Blue_Light__Blue_A(int Id) {
        if(Term__Trumpet__Blue_Light__Blue_A(Id)||
            Term__Trumpet_Stand__Joint__Trumpet__Blue_Light__Blue_A(Id)) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Color__Pink_A__Red(int Id) {
        if(Term__Trumpet__Pink_A__Red(Id)||
            Term__Trumpet_Stand__Joint__Trumpet__Pink_A__Red(Id)) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Color__Black__Red(int Id) {
        if(Term__Trumpet__Black__Red(Id)||
            Term__Trumpet_Stand__Joint__Trumpet__Black__Red(Id)) {

            return true;
        }
        return false;
    }

    /// <summary>
    /// Free trumpets occupy two spans with the same color bounds, golden to black__Red: one
    /// right-facing and one hidden left-facing. Stand joint ids are outside this test, and _Set
    /// does not call it.
    /// </summary>
    public bool Term__Trumpet(int Id) {
        if(MyExtension.Inside_Equal(Id,_Tile.id.stage.trumpet.right.golden,_Tile.id.stage.trumpet.right.black__Red)||
            MyExtension.Inside_Equal(Id,_Tile.id.stage.hide.trumpet.left.golden,_Tile.id.stage.hide.trumpet.left.black__Red)) {

            return true;
        }
        return false;
    }
    /// <summary>
    /// Each per-color free-trumpet test accepts exactly two ids, one for each facing.
    /// </summary>
    public bool Term__Trumpet__Golden(int Id) {
        if(Id==_Tile.id.stage.trumpet.right.golden||
            Id==_Tile.id.stage.hide.trumpet.left.golden) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Silver(int Id) {
        if(Id==_Tile.id.stage.trumpet.right.silver||
            Id==_Tile.id.stage.hide.trumpet.left.silver) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Green_Light(int Id) {
        if(Id==_Tile.id.stage.trumpet.right.green_Light||
            Id==_Tile.id.stage.hide.trumpet.left.green_Light) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Blue_Light(int Id) {
        if(Id==_Tile.id.stage.trumpet.right.blue_Light||
            Id==_Tile.id.stage.hide.trumpet.left.blue_Light) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Red(int Id) {
        if(Id==_Tile.id.stage.trumpet.right.red||
            Id==_Tile.id.stage.hide.trumpet.left.red) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Orange_B(int Id) {
        if(Id==_Tile.id.stage.trumpet.right.orange_B||
            Id==_Tile.id.stage.hide.trumpet.left.orange_B) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Green_A(int Id) {
        if(Id==_Tile.id.stage.trumpet.right.green_A||
            Id==_Tile.id.stage.hide.trumpet.left.green_A) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Blue_A(int Id) {
        if(Id==_Tile.id.stage.trumpet.right.blue_A||
            Id==_Tile.id.stage.hide.trumpet.left.blue_A) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Purple_B(int Id) {
        if(Id==_Tile.id.stage.trumpet.right.purple_B||
            Id==_Tile.id.stage.hide.trumpet.left.purple_B) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Pink_A(int Id) {
        if(Id==_Tile.id.stage.trumpet.right.pink_A||
            Id==_Tile.id.stage.hide.trumpet.left.pink_A) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Black(int Id) {
        if(Id==_Tile.id.stage.trumpet.right.black||
            Id==_Tile.id.stage.hide.trumpet.left.black) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Yellow__White(int Id) {
        if(Id==_Tile.id.stage.trumpet.right.yellow__White||
            Id==_Tile.id.stage.hide.trumpet.left.yellow__White) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Yellow__Orange_B(int Id) {
        if(Id==_Tile.id.stage.trumpet.right.yellow__Orange_B||
            Id==_Tile.id.stage.hide.trumpet.left.yellow__Orange_B) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Yellow__Green_Light(int Id) {
        if(Id==_Tile.id.stage.trumpet.right.yellow__Green_Light||
            Id==_Tile.id.stage.hide.trumpet.left.yellow__Green_Light) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Blue_Light__Blue_A(int Id) {
        if(Id==_Tile.id.stage.trumpet.right.blue_Light__Blue_A||
            Id==_Tile.id.stage.hide.trumpet.left.blue_Light__Blue_A) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Pink_A__Red(int Id) {
        if(Id==_Tile.id.stage.trumpet.right.pink_A__Red||
            Id==_Tile.id.stage.hide.trumpet.left.pink_A__Red) {

            return true;
        }
        return false;
    }
    public bool Term__Trumpet__Black__Red(int Id) {
        if(Id==_Tile.id.stage.trumpet.right.black__Red||
            Id==_Tile.id.stage.hide.trumpet.left.black__Red) {

            return true;
        }
        return false;
    }
    /// <summary>
    /// Matches the three bare stand ids. Stands that carry a trumpet use separate joint ids, tested
    /// by Term__Trumpet_Stand__Joint.
    /// </summary>
    public bool Term__Trumpet_Stand(int Id) {
        if(Id==_Tile.id.stage.trumpet.stand.column||
            Id==_Tile.id.stage.trumpet.stand.ball_Yellow||
            Id==_Tile.id.stage.trumpet.stand.rocket) {

            return true;
        }
        return false;
    }
    /// <summary>
    /// True for any column, ball yellow or rocket stand that carries a trumpet. _Set sends these
    /// ids to Trumpet_Stand__Joint.
    /// </summary>
    public bool Term__Trumpet_Stand__Joint(int Id) {
        if(Term__Trumpet_Stand__Joint__Column(Id)||
            Term__Trumpet_Stand__Joint__Ball_Yellow(Id)||
            Term__Trumpet_Stand__Joint__Rocket(Id)) {

            return true;
        }
        return false;
    }
    /// <summary>
    /// The golden column joint id sits outside the hidden column span. It is matched by its own id,
    /// and the other column colors by the span from silver to black__Red.
    /// </summary>
    public bool Term__Trumpet_Stand__Joint__Column(int Id) {
        if(Id==_Tile.id.stage.trumpet.stand._column.trumpet.golden||
            MyExtension.Inside_Equal(Id,_Tile.id.stage.hide.trumpet.stand._column.trumpet.silver,_Tile.id.stage.hide.trumpet.stand._column.trumpet.black__Red)) {

            return true;
        }
        return false;
    }
    /// <summary>
    /// Every ball yellow joint id lies in one hidden span, golden to black__Red. The same holds for
    /// the rocket joints below.
    /// </summary>
    public bool Term__Trumpet_Stand__Joint__Ball_Yellow(int Id) {
        if(MyExtension.Inside_Equal(Id,_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.golden,_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.black__Red)) {
            return true;
        }
        return false;
    }
    public bool Term__Trumpet_Stand__Joint__Rocket(int Id) {
        if(MyExtension.Inside_Equal(Id,_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.golden,_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.black__Red)) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Each private per-color joint test lists the three stand types' ids for one color.
    /// Trumpet_Stand__Joint uses them to pick the color word, and the public color predicates above
    /// merge them with the free trumpet ids.
    /// </summary>
    bool Term__Trumpet_Stand__Joint__Trumpet__Golden(int Id) {
        if(Id==_Tile.id.stage.trumpet.stand._column.trumpet.golden||
            Id==_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.golden||
            Id==_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.golden) {

            return true;
        }
        return false;
    }
    bool Term__Trumpet_Stand__Joint__Trumpet__Silver(int Id) {
        if(Id==_Tile.id.stage.hide.trumpet.stand._column.trumpet.silver||
            Id==_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.silver||
            Id==_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.silver) {

            return true;
        }
        return false;
    }
    bool Term__Trumpet_Stand__Joint__Trumpet__Green_Light(int Id) {
        if(Id==_Tile.id.stage.hide.trumpet.stand._column.trumpet.green_Light||
            Id==_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.green_Light||
            Id==_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.green_Light) {

            return true;
        }
        return false;
    }
    bool Term__Trumpet_Stand__Joint__Trumpet__Blue_Light(int Id) {
        if(Id==_Tile.id.stage.hide.trumpet.stand._column.trumpet.blue_Light||
            Id==_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.blue_Light||
            Id==_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.blue_Light) {

            return true;
        }
        return false;
    }
    bool Term__Trumpet_Stand__Joint__Trumpet__Red(int Id) {
        if(Id==_Tile.id.stage.hide.trumpet.stand._column.trumpet.red||
            Id==_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.red||
            Id==_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.red) {

            return true;
        }
        return false;
    }
    bool Term__Trumpet_Stand__Joint__Trumpet__Orange_B(int Id) {
        if(Id==_Tile.id.stage.hide.trumpet.stand._column.trumpet.orange_B||
            Id==_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.orange_B||
            Id==_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.orange_B) {

            return true;
        }
        return false;
    }
    bool Term__Trumpet_Stand__Joint__Trumpet__Green_A(int Id) {
        if(Id==_Tile.id.stage.hide.trumpet.stand._column.trumpet.green_A||
            Id==_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.green_A||
            Id==_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.green_A) {

            return true;
        }
        return false;
    }
    bool Term__Trumpet_Stand__Joint__Trumpet__Blue_A(int Id) {
        if(Id==_Tile.id.stage.hide.trumpet.stand._column.trumpet.blue_A||
            Id==_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.blue_A||
            Id==_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.blue_A) {

            return true;
        }
        return false;
    }
    bool Term__Trumpet_Stand__Joint__Trumpet__Purple_B(int Id) {
        if(Id==_Tile.id.stage.hide.trumpet.stand._column.trumpet.purple_B||
            Id==_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.purple_B||
            Id==_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.purple_B) {

            return true;
        }
        return false;
    }
    bool Term__Trumpet_Stand__Joint__Trumpet__Pink_A(int Id) {
        if(Id==_Tile.id.stage.hide.trumpet.stand._column.trumpet.pink_A||
            Id==_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.pink_A||
            Id==_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.pink_A) {

            return true;
        }
        return false;
    }
    bool Term__Trumpet_Stand__Joint__Trumpet__Black(int Id) {
        if(Id==_Tile.id.stage.hide.trumpet.stand._column.trumpet.black||
            Id==_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.black||
            Id==_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.black) {

            return true;
        }
        return false;
    }
    bool Term__Trumpet_Stand__Joint__Trumpet__Yellow__White(int Id) {
        if(Id==_Tile.id.stage.hide.trumpet.stand._column.trumpet.yellow__White||
            Id==_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.yellow__White||
            Id==_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.yellow__White) {

            return true;
        }
        return false;
    }
    bool Term__Trumpet_Stand__Joint__Trumpet__Yellow__Orange_B(int Id) {
        if(Id==_Tile.id.stage.hide.trumpet.stand._column.trumpet.yellow__Orange_B||
            Id==_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.yellow__Orange_B||
            Id==_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.yellow__Orange_B) {

            return true;
        }
        return false;
    }
    bool Term__Trumpet_Stand__Joint__Trumpet__Yellow__Green_Light(int Id) {
        if(Id==_Tile.id.stage.hide.trumpet.stand._column.trumpet.yellow__Green_Light||
            Id==_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.yellow__Green_Light||
            Id==_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.yellow__Green_Light) {

            return true;
        }
        return false;
    }
    bool Term__Trumpet_Stand__Joint__Trumpet__Blue_Light__Blue_A(int Id) {
        if(Id==_Tile.id.stage.hide.trumpet.stand._column.trumpet.blue_Light__Blue_A||
            Id==_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.blue_Light__Blue_A||
            Id==_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.blue_Light__Blue_A) {

            return true;
        }
        return false;
    }
    bool Term__Trumpet_Stand__Joint__Trumpet__Pink_A__Red(int Id) {
        if(Id==_Tile.id.stage.hide.trumpet.stand._column.trumpet.pink_A__Red||
            Id==_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.pink_A__Red||
            Id==_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.pink_A__Red) {

            return true;
        }
        return false;
    }
    bool Term__Trumpet_Stand__Joint__Trumpet__Black__Red(int Id) {
        if(Id==_Tile.id.stage.hide.trumpet.stand._column.trumpet.black__Red||
            Id==_Tile.id.stage.hide.trumpet.stand._ball_Yellow.trumpet.black__Red||
            Id==_Tile.id.stage.hide.trumpet.stand._rocket.trumpet.black__Red) {

            return true;
        }
        return false;
    }
    /// <summary>
    /// Fills two slots. Slot 0 is the trumpet, named from _trumpet.sprite_Name.trumpet plus a color
    /// word. Slot 1 is the stand, named by stand type plus str_Joint.
    /// </summary>
    public void Trumpet_Stand__Joint(int Id) {
        ts.Tile_Reset_Multi(Id,2);

        int a=0;
        // The color chain runs in the same order as the joint color predicates and stops at the
        // first match. Multi-color words add their parts in sequence, so blue_Light__Blue_A adds
        // str_Blue+str_Light+str_Blue+str_A.
        ts._Set_Sprite_Name(_trumpet.sprite_Name.trumpet,a);
        if(Term__Trumpet_Stand__Joint__Trumpet__Golden(Id)) {
            ts._String_Add(str_Golden,a);
        }
        else if(Term__Trumpet_Stand__Joint__Trumpet__Silver(Id)) {
            ts._String_Add(str_Silver,a);
        }
        else if(Term__Trumpet_Stand__Joint__Trumpet__Green_Light(Id)) {
            ts._String_Add(str_Green+str_Light,a);
        }
        else if(Term__Trumpet_Stand__Joint__Trumpet__Blue_Light(Id)) {
            ts._String_Add(str_Blue+str_Light,a);
        }
        else if(Term__Trumpet_Stand__Joint__Trumpet__Red(Id)) {
            ts._String_Add(str_Red,a);
        }
        else if(Term__Trumpet_Stand__Joint__Trumpet__Orange_B(Id)) {
            ts._String_Add(str_Orange+str_B,a);
        }
        else if(Term__Trumpet_Stand__Joint__Trumpet__Green_A(Id)) {
            ts._String_Add(str_Green+str_A,a);
        }
        else if(Term__Trumpet_Stand__Joint__Trumpet__Blue_A(Id)) {
            ts._String_Add(str_Blue+str_A,a);
        }
        else if(Term__Trumpet_Stand__Joint__Trumpet__Purple_B(Id)) {
            ts._String_Add(str_Purple+str_B,a);
        }
        else if(Term__Trumpet_Stand__Joint__Trumpet__Pink_A(Id)) {
            ts._String_Add(str_Pink+str_A,a);
        }
        else if(Term__Trumpet_Stand__Joint__Trumpet__Black(Id)) {
            ts._String_Add(str_Black,a);
        }
        else if(Term__Trumpet_Stand__Joint__Trumpet__Yellow__White(Id)) {
            ts._String_Add(str_Yellow+str_White,a);
        }
        else if(Term__Trumpet_Stand__Joint__Trumpet__Yellow__Orange_B(Id)) {
            ts._String_Add(str_Yellow+str_Orange+str_B,a);
        }
        else if(Term__Trumpet_Stand__Joint__Trumpet__Yellow__Green_Light(Id)) {
            ts._String_Add(str_Yellow+str_Green+str_Light,a);
        }
        else if(Term__Trumpet_Stand__Joint__Trumpet__Blue_Light__Blue_A(Id)) {
            ts._String_Add(str_Blue+str_Light+str_Blue+str_A,a);
        }
        else if(Term__Trumpet_Stand__Joint__Trumpet__Pink_A__Red(Id)) {
            ts._String_Add(str_Pink+str_A+str_Red,a);
        }
        else if(Term__Trumpet_Stand__Joint__Trumpet__Black__Red(Id)) {
            ts._String_Add(str_Black+str_Red,a);
        }
        // a is still 0 here, so only the trumpet object in ts.tp.objs takes the fixed angle and
        // position from _trumpet.trumpet. The stand keeps its own placement.
        AngleSet(ts.tp.objs[a],_trumpet.trumpet.angle);
        PosSet(ts.tp.objs[a],_trumpet.trumpet.position);

        // The stand type is chosen independently of color, testing column first, then ball yellow,
        // then rocket. The same joint id therefore sets both the color word and the stand name.
        One(ref a);
        if(Term__Trumpet_Stand__Joint__Column(Id)) {
            ts._Set_Sprite_Name(_trumpet.sprite_Name.stand.column,a);
        }
        else if(Term__Trumpet_Stand__Joint__Ball_Yellow(Id)) {
            ts._Set_Sprite_Name(_trumpet.sprite_Name.stand.ball_Yellow,a);
        }
        else if(Term__Trumpet_Stand__Joint__Rocket(Id)) {
            ts._Set_Sprite_Name(_trumpet.sprite_Name.stand.rocket,a);
        }
        // Every stand name gets str_Joint added, whichever stand type was chosen above.
        ts._String_Add(str_Joint,a);

        ts._Sprites_Refresh();

        // Coloring starts from an explicit index 0 rather than the counter, so white is applied
        // from the trumpet slot onward.
        ts._Sprites_Color(_Palette.white,0);
    }

    /// <summary>
    /// Holds sprite names for the three vibraphone pieces. frame is a base name that Vibraphone
    /// extends with str_Back and str_Front, which gives two layers from one entry.
    /// </summary>
    public class _Vibraphone {
        public Sprite_Name sprite_Name=new Sprite_Name();
        public class Sprite_Name {
            public readonly string holder="Tile_Vibraphone_Holder";
            public readonly string keyboard="Tile_Vibraphone_Keyboard";
            public readonly string frame="Tile_Vibraphone_Frame";
        }
    }
    /// <summary>
    /// Holds the single base name shared by all four drum kit slots. The part and variant words
    /// come from the str_ values added in Drum_Kit__Set.
    /// </summary>
    public class _Drum_Kit {
        public readonly string sprite_Name="Tile_Drum_Kit";
    }
    /// <summary>
    /// Holds the pose and names for a trumpet on a stand joint. The pose goes to AngleSet and
    /// PosSet for slot 0 only. The stand names are full names that Trumpet_Stand__Joint extends
    /// with str_Joint.
    /// </summary>
    public class _Trumpet {
        public Trumpet trumpet=new Trumpet();
        public Sprite_Name sprite_Name=new Sprite_Name();
        public class Trumpet {
            /// <summary>
            /// The angle and position are readonly, fixed once the object is built. Every joint
            /// trumpet therefore gets the same 270f angle and the same (12.5, -8) offset, whatever
            /// its color or stand.
            /// </summary>
            public readonly float angle=270f;
            public readonly Vector2 position=new Vector2(12.5f,-8f);
        }
        public class Sprite_Name {
            public readonly string trumpet="Tile_Trumpet";
            public Stand stand=new Stand();
            public class Stand {
                public readonly string column="Tile_Trumpet_Stand_Column";
                public readonly string ball_Yellow="Tile_Trumpet_Stand_Ball_Yellow";
                public readonly string rocket="Tile_Trumpet_Stand_Rocket";
            }
        }
    }
}
