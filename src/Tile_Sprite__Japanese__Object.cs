/*
 * Picks the sprites, name suffixes, colours, colliders and shake motion for a family of decorative
 * object tiles from a tile id. _Set is the entry point: it runs a fixed chain of Term__ predicates
 * on the id and hands the tile array, position and id to the first builder that matches. Most
 * builders work on the per-tile state under ts.tp in the same order: Tile_Reset_Multi with a
 * sprite count and base name, then suffixes through _String_Add or _Strings_Add, then a refresh
 * with a step, then _Sprite_Color. Neighbour flags in ts.tp.term decide joins, shapes and motion
 * for lanterns, carp flags and poles; container checks or direct reads of adjacent tiles set them.
 * The nested classes hold only read-only name pieces and shake constants.
 */
using UnityEngine;

// 和物体
public class Tile_Sprite__Japanese__Object : MyBehaviour
{
    public Manager             mag;
    public Tile_Sprite__Manager ts;
    // 招き猫
    // 招き猫（白・黄・黒）
    public _Maneki_Neko _maneki_Neko = new _Maneki_Neko();

    // 招き猫
    public class _Maneki_Neko
    {
        /// <summary>
        /// Maneki_Neko__Standard sets this base name on sprite 0 and then appends a colour suffix
        /// to it.
        /// </summary>
        public readonly string sprite_Name = "Tile_Maneki_Neko";
    }
    // 座布団（跪き）
    // 座布団（跪き・単体）（各色）
    // 座布団（跪き・積む）（各色）
    public _Cushion_Kneel _cushion_Kneel = new _Cushion_Kneel();
    // 跪き
    public class _Cushion_Kneel
    {
        /// <summary>
        /// single is the base name that Cushion_Kneel__Single__Set passes to Tile_Reset_Multi.
        /// stack_Up is the one that Cushion_Kneel__Stack_Up passes to ts.Sprite_Multi.
        /// </summary>
        public Sprite_Name sprite_Name = new Sprite_Name();

        // 座布団（跪き）
        public class Sprite_Name
        {
            // 単体
            public readonly string single   = "Tile_Cushion_Kneel_Single";
            // 積む
            public readonly string stack_Up = "Tile_Cushion_Kneel_Stack_Up";
        }
    }
    // 連年号（白塗）
    // 連年号（白塗）（大）（茶）（各年号）
    // 連年号（白塗）（紫）（大）（AD）
    public _Reign_Title _reign_Title = new _Reign_Title();

    // 年号
    public class _Reign_Title
    {
        /// <summary>
        /// standard is the base name that Reign_Title passes to Tile_Reset_Multi. The other three
        /// strings are suffixes, and Reign_Title adds one of them to sprite 1 depending on which id
        /// group the tile belongs to.
        /// </summary>
        public Sprite_Name sprite_Name = new Sprite_Name();

        // 連年号（白塗）
        public class Sprite_Name
        {
            // 標準
            public readonly string standard = "Tile_Japanese_Reign_Title";
            // 年号
            public readonly string neiwa   = "_Neiwa";
            public readonly string heisei  = "_Heisei";
            public readonly string silyouwa = "_Silyouwa";
        }
    }
    // 提灯
    // 提灯（標準）（各色・赤／白）
    // 提灯（雷門）
    public _Lantern _lantern = new _Lantern();

    // 提灯
    public class _Lantern
    {
        /// <summary>
        /// Lantern__Standard__Set joins this with str_Standard to form the base name for all three
        /// sprites of a standard lantern.
        /// </summary>
        public readonly string sprite_Name = "Tile_Japanese_Lantern";
        /// <summary>
        /// Lantern__Standard__Shake reads these limits. It copies them into locals, may pass them
        /// through MyExtension.Half on the easing steps, and may flip their sign by tile parity and
        /// again in the second half of the cycle.
        /// </summary>
        public Shake shake = new Shake();

        // 揺れ
        public class Shake
        {
            // 角度
            public readonly float angle             = 2.5f;
            // 位置オフセットＸ
            public readonly float position_Offset_X = 0.5f;
        }
    }
    // 太鼓
    // 太鼓（標準）（赤・橙〜赤／赤・白〜赤／赤・白〜橙Ｂ）
    // 太鼓（魂）（黒・赤〜茶Ｂ）
    public _Taiko _taiko = new _Taiko();

    // 太鼓
    public class _Taiko
    {
        /// <summary>
        /// Taiko uses frame and stand unchanged, and drum supplies the back and front names. Taiko
        /// assigns all four names itself because it resets with an empty base name.
        /// </summary>
        public Sprite_Name sprite_Name = new Sprite_Name();

        // 太鼓
        public class Sprite_Name
        {
            // 枠
            public readonly string frame = "Tile_Taiko_Frame";
            // 胴
            public Drum drum = new Drum();

            // 胴
            public class Drum
            {
                // 側
                public readonly string back   = "Tile_Taiko_Drum_Back";
                // 面
                public readonly string front = "Tile_Taiko_Drum_Front";
            }
            // 台
            public readonly string stand = "Tile_Taiko_Stand";
        }
    }
    // 鯉幟
    // 鯉幟（標・単体）（黄）
    public _Flag_Carp _flag_Carp = new _Flag_Carp();

    // 鯉幟
    public class _Flag_Carp
    {
        /// <summary>
        /// _color and carp are the base names of the flag and carp tiles. pole is split into the
        /// pole sprite and the line sprite drawn toward neighbours.
        /// </summary>
        public Sprite_Name sprite_Name = new Sprite_Name();

        // 鯉幟
        public class Sprite_Name
        {
            // 傍
            public class Pole
            {
                // 柱
                public readonly string pole = "Tile_Flag_Carp_Pole_Pole";
                /// <summary>
                /// This is used as sprite 0 only when the pole has a flag or carp neighbour on
                /// either side. Without one, the pole is a single sprite.
                /// </summary>
                public readonly string line = "Tile_Flag_Carp_Pole_Line";
            }

            public Pole pole = new Pole();
            // 旗
            public readonly string _color   = "Tile_Flag_Carp_Color";
            // 鯉
            public readonly string carp = "Tile_Flag_Carp_Carp";
        }
    }

    /// <summary>
    /// The tests run in a fixed order and the first match wins. A new tile kind needs its own
    /// Term__ branch here, or it falls through to the last branch. Every builder is called with the
    /// same argument list, but several of them read only Id.
    /// </summary>
    public void _Set(
        Tile__Manager.Tile[,,] Tiles,
        int                    Depth,
        int                    X,
        int                    Y,
        int                    I,
        int                    J,
        int                    Id
    ) {
        if (Term__Maneki_Neko__Standard(Id) == true) {
            Maneki_Neko__Standard(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Maneki_Neko__Tokonyann(Id) == true) {
            Maneki_Neko__Tokonyann(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Cushion_Kneel__Single(Id) == true) {
            Cushion_Kneel__Single(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Cushion_Kneel__Stack_Up(Id) == true) {
            // The stack-up, reign-title and taiko builders depend only on the id. No toggle state,
            // neighbour flag or position is consulted for them.
            Cushion_Kneel__Stack_Up(Id);
        }
        else if (Term__Reign_Title(Id) == true) {
            Reign_Title(Id);
        }
        else if (Term__Taiko(Id) == true) {
            Taiko(Id);
        }
        else if (Term__Lantern__Standard(Id) == true) {
            Lantern__Standard(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Lantern__Kaminarimon(Id) == true) {
            Lantern__Kaminarimon(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Flag_Carp__Pole(Id) == true) {
            Flag_Carp__Pole(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Flag_Carp__Color(Id) == true) {
            Flag_Carp__Color(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Flag_Carp__Carp(Id) == true) {
            Flag_Carp__Carp(Tiles, Depth, X, Y, I, J, Id);
        }
        else {
            // An id that none of the tests accepts ends here, with step 0 applied to sprite 0 and
            // no name set by this class.
            ts._Sprite_Refresh(0, 0);
        }
    }

    // 招き猫
    // 基本
    public bool Term__Maneki_Neko__Standard(int Id) {
        // The white and black ids are passed to MyExtension.Inside_Equal as bounds, so the yellow
        // id and any other id between those bounds also passes. Maneki_Neko__Standard then picks
        // the colour suffix by exact match.
        if (MyExtension.Inside_Equal(
            Id, _Tile.id.japanese._object.maneki_Neko.white, _Tile.id.japanese._object.maneki_Neko.black
        ) == true) {
            return true; 
        }
        return false;
    }
    void Maneki_Neko__Standard(
        Tile__Manager.Tile[,,] Tiles,
        int                    Depth,
        int                    X,
        int                    Y,
        int                    I,
        int                    J,
        int                    Id
    ) {
        // When the toggle is off, sprite 0 shows step 0 and no name is set. Only the on state
        // builds the coloured name and follows the animation.
        if (Tiles[X, Y, Depth].toggle.state == off) {
            ts._Sprite_Refresh(0, 0);
        }
        else {
            ts._Set_Sprite_Name(
                _maneki_Neko.
                sprite_Name,
                0
            );
            // Only these three exact ids add a colour suffix. An id inside the range that matches
            // none of them keeps the bare base name.
            if (Id == _Tile.id.japanese._object.maneki_Neko.white) {
                ts._String_Add(str_White, 0);
            }
            else if (Id == _Tile.id.japanese._object.maneki_Neko.yellow) {
                ts._String_Add(str_Yellow, 0);
            }
            else if (Id == _Tile.id.japanese._object.maneki_Neko.black) {
                ts._String_Add(str_Black, 0);
            }
            // The step comes from the shared maneki_Neko animation type, so every tile that takes
            // this path in the same frame reads the same step value.
            Set(
                ref ts.tp.step,
                ts.animation.types[ts.animation._id.maneki_Neko].step
            );
            // This maps the animation step to a sprite frame. Steps 2, 3, 4 and 6 give frames 2,
            // 3, 2 and 4, steps 1 and 5 go through One, and any other step keeps the starting
            // value 1. For example, at step 4 the second branch sets frame 2, and sprite 0 is
            // refreshed with 2.
            int sprite_Refresh__Step = 1;
            if (ts.tp.step == 1 || ts.tp.step == 5) {
                One(ref sprite_Refresh__Step);
            }
            else if (ts.tp.step == 2 || ts.tp.step == 4) {
                Set(ref sprite_Refresh__Step, 2);
            }
            else if (ts.tp.step == 3) {
                Set(ref sprite_Refresh__Step, 3);
            }
            else if (ts.tp.step == 6) {
                Set(ref sprite_Refresh__Step, 4);
            }
            ts._Sprite_Refresh(sprite_Refresh__Step, 0);
        }
    }
    // トコニャン
    bool Term__Maneki_Neko__Tokonyann(int Id) {
        if (Id == _Tile.id.japanese._object.maneki_Neko.tokonyann) {
            return true; 
        }
        return false;
    }
    /// <summary>
    /// This builder only sets colliders. It places platform colliders at columns X and X+2 on the
    /// tile's own row and a full platform row across the tile width on the row returned by
    /// ts.Y__Bottom, then shows step 0 on sprite 0. Every column passes through mag.tile.X__Loop
    /// before use.
    /// </summary>
    void Maneki_Neko__Tokonyann(
        Tile__Manager.Tile[,,] Tiles,
        int                    Depth,
        int                    X,
        int                    Y,
        int                    I,
        int                    J,
        int                    Id
    ) {
        //                              親Ｙ
        mag.tile.Collider__Set(X    , Y, Depth, mag.tile._collider.platform);
        // Column X+1 gets no collider on this row. Only X and X+2 are set.
        mag.tile.Collider__Set(mag.tile.X__Loop(X + 2), Y, Depth, mag.tile._collider.platform);
        //                              子Ｙ
        int child_Y = ts.Y__Bottom(Y, Id);
        // Example: with a tile width of 3 and X = 10, the bottom row gets colliders at
        // X__Loop(10), X__Loop(11) and X__Loop(12).
        for(int x = 0; x < _Tile.tiles[Id].size.width; x++) {
            int loop_X = mag.tile.X__Loop(X + x);
            mag.tile.Collider__Set(loop_X, child_Y, Depth, mag.tile._collider.platform);
        }
        ts._Sprite_Refresh(0, 0);
    }

    // 座布団（跪き）
    // 共通
    // 色
    void Cushion_Kneel__Color(int Id) {
        // Each Term__ test accepts both the single and the stack-up id of one colour, so both
        // forms get the same pair of palette entries on sprite 0. The first matching branch wins,
        // and an id that matches none of them leaves the sprite colour as it was.
        if (Term__Cushion_Kneel__Red(Id) == true) {
            ts._Sprite_Color(_Palette._red._3,          _Palette._red._4,          0);
        }
        else if (Term__Cushion_Kneel__Orange_A(Id) == true) {
            ts._Sprite_Color(_Palette._orange.a._3,    _Palette._orange.a._3_75,  0);
        }
        else if (Term__Cushion_Kneel__Orange_B(Id) == true) {
            ts._Sprite_Color(_Palette._orange.b._3,    _Palette._orange.b._3_75,  0);
        }
        else if (Term__Cushion_Kneel__Green_A(Id)  == true) {
            ts._Sprite_Color(_Palette._green.a._3,     _Palette._green.a._3_75,   0);
        }
        else if (Term__Cushion_Kneel__Green_B(Id)  == true) {
            ts._Sprite_Color(_Palette._green.b._3,     _Palette._green.b._3_75,   0);
        }
        else if (Term__Cushion_Kneel__Greenblue(Id) == true) {
            ts._Sprite_Color(_Palette._greenblue._2_75, _Palette._greenblue._3_75, 0);
        }
        else if (Term__Cushion_Kneel__Blue_B(Id)   == true) {
            ts._Sprite_Color(_Palette._blue.b._2_75,   _Palette._blue.b._3_5,     0);
        }
        else if (Term__Cushion_Kneel__Purple_B(Id) == true) {
            ts._Sprite_Color(_Palette._purple.b._2_5,  _Palette._purple.b._3_25,  0);
        }
        else if (Term__Cushion_Kneel__Pink_B(Id)   == true) {
            ts._Sprite_Color(_Palette._pink.b._1_75,   _Palette._pink.b._2_5,     0);
        }
        else if (Term__Cushion_Kneel__Brown_B(Id)  == true) {
            ts._Sprite_Color(_Palette._brown.b._3,     _Palette._brown.b._4,      0);
        }
        else if (Term__Cushion_Kneel__Black(Id)    == true) {
            ts._Sprite_Color(_Palette._grey._75,       _Palette._grey._85,        0);
        }
        else if (Term__Cushion_Kneel__Grey(Id)    == true) {
            ts._Sprite_Color(_Palette._grey._50,       _Palette._grey._65,        0);
        }
    }
    /// <summary>
    /// All twelve colour tests below share this shape. Each returns true only for the single or the
    /// stack_Up id of its own colour.
    /// </summary>
    public bool Term__Cushion_Kneel__Red(int Id) {
        if (Id ==      _Tile.id.japanese._object.cushion_Kneel.single.red
         || Id == _Tile.id.japanese._object.cushion_Kneel.stack_Up.red
        ) {
            return true; 
        }
        return false;
    }
    public bool Term__Cushion_Kneel__Orange_A(int Id) {
        if (Id ==      _Tile.id.japanese._object.cushion_Kneel.single.orange_A
         || Id == _Tile.id.japanese._object.cushion_Kneel.stack_Up.orange_A
        ) {
            return true; 
        }
        return false;
    }
    public bool Term__Cushion_Kneel__Orange_B(int Id) {
        if (Id ==      _Tile.id.japanese._object.cushion_Kneel.single.orange_B
         || Id == _Tile.id.japanese._object.cushion_Kneel.stack_Up.orange_B
        ) {
            return true; 
        }
        return false;
    }
    public bool Term__Cushion_Kneel__Green_A(int Id) {
        if (Id ==      _Tile.id.japanese._object.cushion_Kneel.single.green_A
         || Id == _Tile.id.japanese._object.cushion_Kneel.stack_Up.green_A
        ) {
            return true; 
        }
        return false;
    }
    public bool Term__Cushion_Kneel__Green_B(int Id) {
        if (Id ==      _Tile.id.japanese._object.cushion_Kneel.single.green_B
         || Id == _Tile.id.japanese._object.cushion_Kneel.stack_Up.green_B
        ) {
            return true; 
        }
        return false;
    }
    public bool Term__Cushion_Kneel__Greenblue(int Id) {
        if (Id ==      _Tile.id.japanese._object.cushion_Kneel.single.greenblue
         || Id == _Tile.id.japanese._object.cushion_Kneel.stack_Up.greenblue
        ) {
            return true; 
        }
        return false;
    }
    public bool Term__Cushion_Kneel__Blue_B(int Id) {
        if (Id ==      _Tile.id.japanese._object.cushion_Kneel.single.blue_B
         || Id == _Tile.id.japanese._object.cushion_Kneel.stack_Up.blue_B
        ) {
            return true; 
        }
        return false;
    }
    public bool Term__Cushion_Kneel__Purple_B(int Id) {
        if (Id ==      _Tile.id.japanese._object.cushion_Kneel.single.purple_B
         || Id == _Tile.id.japanese._object.cushion_Kneel.stack_Up.purple_B
        ) {
            return true; 
        }
        return false;
    }
    public bool Term__Cushion_Kneel__Pink_B(int Id) {
        if (Id ==      _Tile.id.japanese._object.cushion_Kneel.single.pink_B
         || Id == _Tile.id.japanese._object.cushion_Kneel.stack_Up.pink_B
        ) {
            return true; 
        }
        return false;
    }
    public bool Term__Cushion_Kneel__Brown_B(int Id) {
        if (Id ==      _Tile.id.japanese._object.cushion_Kneel.single.brown_B
         || Id == _Tile.id.japanese._object.cushion_Kneel.stack_Up.brown_B
        ) {
            return true; 
        }
        return false;
    }
    public bool Term__Cushion_Kneel__Black(int Id) {
        if (Id ==      _Tile.id.japanese._object.cushion_Kneel.single.black
         || Id == _Tile.id.japanese._object.cushion_Kneel.stack_Up.black
        ) {
            return true; 
        }
        return false;
    }
    public bool Term__Cushion_Kneel__Grey(int Id) {
        if (Id ==      _Tile.id.japanese._object.cushion_Kneel.single.grey
         || Id == _Tile.id.japanese._object.cushion_Kneel.stack_Up.grey
        ) {
            return true; 
        }
        return false;
    }
    // 座布団（跪き）（単体）
    public bool Term__Cushion_Kneel__Single(int Id) {
        // The single red and single grey ids are the bounds given to Inside_Equal, so every single
        // colour id between them is routed to Cushion_Kneel__Single.
        if (MyExtension.Inside_Equal(
            Id, _Tile.id.japanese._object.cushion_Kneel.single.red, _Tile.id.japanese._object.cushion_Kneel.single.grey
        ) == true) {
            return true;
        }
        return false;
    }
    void Cushion_Kneel__Single(
        Tile__Manager.Tile[,,] Tiles,
        int                    Depth,
        int                    X,
        int                    Y,
        int                    I,
        int                    J,
        int                    Id
    ) {
        // The toggle state is shifted up by one to form the refresh step for sprite 1. State 0
        // gives step 1, and state 1 gives step 2.
        Cushion_Kneel__Single__Set(Id, Tiles[X, Y, Depth].toggle.state + 1);
    }
    /// <summary>
    /// This version takes no tile array. Its fixed step 1 equals what a tile with toggle state 0
    /// would produce through Cushion_Kneel__Single.
    /// </summary>
    public void Cushion_Kneel__Single__Slot(int Id) {
        Cushion_Kneel__Single__Set(Id, 1);
    }
    void Cushion_Kneel__Single__Set(
        int Id,
        int Step
    ) {
        // Both sprites take the single base name. Sprite 0 is refreshed at step 0 and sprite 1 at
        // Step, and Cushion_Kneel__Color then colours sprite 0.
        ts.Tile_Reset_Multi(Id, 2, _cushion_Kneel.sprite_Name.single, true);
        int sprite_Index = 0;
        Sprite_Refresh(ref ts.tp.sprites[sprite_Index], ts.tp.sprite_Names[sprite_Index], 0);
        // 台
        sprite_Index += 1;
        Sprite_Refresh(ref ts.tp.sprites[sprite_Index], ts.tp.sprite_Names[sprite_Index], Step);
        // 蒲団
        sprite_Index += 1;
        Cushion_Kneel__Color(Id);
    }
    // 座布団（跪き）（積む）
    public bool Term__Cushion_Kneel__Stack_Up(int Id) {
        // The stack_Up red and grey ids bound the range in the same way as the single test, so
        // each stack-up colour between them reaches Cushion_Kneel__Stack_Up.
        if (MyExtension.Inside_Equal(
            Id, _Tile.id.japanese._object.cushion_Kneel.stack_Up.red, _Tile.id.japanese._object.cushion_Kneel.stack_Up.grey
        ) == true) {
            return true;
        }
        return false;
    }
    public void Cushion_Kneel__Stack_Up(int Id) {
        // Stack-up tiles take no toggle or step input. ts.Sprite_Multi is given two sprites and
        // step 0, and then the shared colour routine runs.
        ts.Sprite_Multi(Id, 2, _cushion_Kneel.sprite_Name.stack_Up, 0);
        Cushion_Kneel__Color(Id);
    }

    // 連年号（標白塗）
    // 年号
    public bool Term__Reign_Title(int Id) {
        // 新元号
        if (Term__Reign_Title__Type__Neiwa(Id) == true
        // 平成
         || Term__Reign_Title__Type__Heisei(Id) == true
         || Term__Reign_Title__Type__Silyouwa(Id) == true
        ) {
            return true; 
        }
        return false;
    }
    /// <summary>
    /// This accepts the six ids of one reign group: brown_B shades 1 to 5 and purple_B shade 3.
    /// Each of the three Type tests below passes in its own group, so an id belongs to a group only
    /// if it is one of that group's six members.
    /// </summary>
    bool Term__Reign_Title__Type_(int Id, _Tile.Id.Japanese.Object.Reign_Title_ Reign_Title) {
        if (Id == Reign_Title.brown_B._1
         || Id == Reign_Title.brown_B._2
         || Id == Reign_Title.brown_B._3
         || Id == Reign_Title.brown_B._4
         || Id == Reign_Title.brown_B._5
         || Id == Reign_Title.purple_B._3
        ) {
            return true;
        }
        return false;
    }
    bool Term__Reign_Title__Type__Neiwa(int Id) {
        if (Term__Reign_Title__Type_(Id, _Tile.id.japanese._object.reign_Title.neiwa) == true) {
            return true;
        }
        return false;
    }
    bool Term__Reign_Title__Type__Heisei(int Id) {
        if (Term__Reign_Title__Type_(Id, _Tile.id.japanese._object.reign_Title.heisei) == true) {
            return true;
        }
        return false;
    }
    bool Term__Reign_Title__Type__Silyouwa(int Id) {
        if (Term__Reign_Title__Type_(Id, _Tile.id.japanese._object.reign_Title.silyouwa) == true) {
            return true;
        }
        return false;
    }
    // 色
    // 茶Ｂ
    bool Term__Reign_Title__Color__Brown_B_1(int Id) {
        // The shade tests cut across the groups. Each accepts the same shade from neiwa, heisei
        // and silyouwa, so the colour is chosen independently of the group suffix.
        if (Id ==      _Tile.id.japanese._object.reign_Title.neiwa.brown_B._1
         || Id == _Tile.id.japanese._object.reign_Title.heisei.brown_B._1
         || Id == _Tile.id.japanese._object.reign_Title.silyouwa.brown_B._1
        ) {
            return true; 
        }
        return false;
    }
    bool Term__Reign_Title__Color__Brown_B_2(int Id) {
        if (Id ==      _Tile.id.japanese._object.reign_Title.neiwa.brown_B._2
         || Id == _Tile.id.japanese._object.reign_Title.heisei.brown_B._2
         || Id == _Tile.id.japanese._object.reign_Title.silyouwa.brown_B._2
        ) {
            return true; 
        }
        return false;
    }
    bool Term__Reign_Title__Color__Brown_B_3(int Id) {
        if (Id ==      _Tile.id.japanese._object.reign_Title.neiwa.brown_B._3
         || Id == _Tile.id.japanese._object.reign_Title.heisei.brown_B._3
         || Id == _Tile.id.japanese._object.reign_Title.silyouwa.brown_B._3
        ) {
            return true; 
        }
        return false;
    }
    bool Term__Reign_Title__Color__Brown_B_4(int Id) {
        if (Id ==      _Tile.id.japanese._object.reign_Title.neiwa.brown_B._4
         || Id == _Tile.id.japanese._object.reign_Title.heisei.brown_B._4
         || Id == _Tile.id.japanese._object.reign_Title.silyouwa.brown_B._4
        ) {
            return true; 
        }
        return false;
    }
    bool Term__Reign_Title__Color__Brown_B_5(int Id) {
        if (Id ==      _Tile.id.japanese._object.reign_Title.neiwa.brown_B._5
         || Id == _Tile.id.japanese._object.reign_Title.heisei.brown_B._5
         || Id == _Tile.id.japanese._object.reign_Title.silyouwa.brown_B._5
        ) {
            return true; 
        }
        return false;
    }
    // 紫Ｂ
    bool Term__Reign_Title__Color__Purple_B_3(int Id) {
        if (Id ==      _Tile.id.japanese._object.reign_Title.neiwa.purple_B._3
         || Id == _Tile.id.japanese._object.reign_Title.heisei.purple_B._3
         || Id == _Tile.id.japanese._object.reign_Title.silyouwa.purple_B._3
        ) {
            return true;
        }
        return false;
    }
    public void Reign_Title(int Id) {
        // Example: for the heisei brown_B._3 id, sprite 1 gets the heisei suffix and all sprites
        // are refreshed at step 0. Sprite 0 is then coloured with brown b shade 3, and sprite 1 is
        // set to white. The colours are applied after the refresh.
        ts.Tile_Reset_Multi(Id, 2, _reign_Title.sprite_Name.standard, true);
        // 台
        int sprite_Index = 1;
        if (Term__Reign_Title__Type__Neiwa(Id) == true) {
            ts._String_Add(_reign_Title.sprite_Name.neiwa, sprite_Index);
        }
        else if (Term__Reign_Title__Type__Heisei(Id) == true) {
            ts._String_Add(_reign_Title.sprite_Name.heisei, sprite_Index);
        }
        else if (Term__Reign_Title__Type__Silyouwa(Id) == true) {
            ts._String_Add(_reign_Title.sprite_Name.silyouwa, sprite_Index);
        }
        ts._Sprites_Refresh(0);
        // 年号
        Zero(ref sprite_Index);
        // The index was reset to 0, so the shade goes to sprite 0, while the group suffix went to
        // sprite 1.
        if (Term__Reign_Title__Color__Brown_B_1(Id) == true) {
            ts._Sprite_Color(_Palette._brown.b._1, sprite_Index);
        }
        else if (Term__Reign_Title__Color__Brown_B_2(Id) == true) {
            ts._Sprite_Color(_Palette._brown.b._2, sprite_Index);
        }
        else if (Term__Reign_Title__Color__Brown_B_3(Id) == true) {
            ts._Sprite_Color(_Palette._brown.b._3, sprite_Index);
        }
        else if (Term__Reign_Title__Color__Brown_B_4(Id) == true) {
            ts._Sprite_Color(_Palette._brown.b._4, sprite_Index);
        }
        else if (Term__Reign_Title__Color__Brown_B_5(Id) == true) {
            ts._Sprite_Color(_Palette._brown.b._5, sprite_Index);
        }
        else if (Term__Reign_Title__Color__Purple_B_3(Id) == true) {
            ts._Sprite_Color(_Palette._purple.b._3, sprite_Index);
        }
        sprite_Index += 1;
        ts._Sprite_Color(_Palette.white, sprite_Index);
    }

    // 提灯
    // 標準（各色・赤／白）
    public bool Term__Lantern__Standard(int Id) {
        // Coloured lanterns are found by range and the red-white lantern by exact id. Either one
        // routes to Lantern__Standard.
        if (Term__Lantern__Standard__Color(Id) == true 
        ||  Term__Lantern__Standard__Red_White(Id) == true
        ) {
            return true;
        }
        return false;
    }
    public bool Term__Lantern__Standard__Color(int Id) {
        // The red and pink standard ids bound the colour range for Inside_Equal. red_White is
        // tested separately, and Lantern__Standard__Set relies on that split to choose between
        // str_Color and str_Red + str_White.
        if (MyExtension.Inside_Equal(
            Id, _Tile.id.japanese._object.lantern.standard.red, _Tile.id.japanese._object.lantern.standard.pink 
        ) == true) {
            return true;
        }
        return false;
    }
    public bool Term__Lantern__Standard__Red_White(int Id) {
        if (Id == _Tile.id.japanese._object.lantern.standard.red_White) {
            return true;
        }
        return false;
    }
    void Lantern__Standard(
        Tile__Manager.Tile[,,] Tiles,
        int                    Depth,
        int                    X,
        int                    Y,
        int                    I,
        int                    J,
        int                    Id
    ) {
        // 光添字
        Active(ref Tiles[X, Y, Depth].effect, ts.effect.Term__Light__Tile_Effect(Y));
        // 包容
        ts.Same__Container__Slot__Check__Vertical(Tiles, Depth, X, Y, Id);
        // 設定
        Lantern__Standard__Set(
            X,
            Y,
            Id,
            Tiles[X,Y,Depth].toggle.state,
            ts.animation.types[ts.animation._id.lantern].step
        );
    }
    /// <summary>
    /// In this version there is no tile, so X and Y are 0, Toggle_State defaults to 0 and
    /// Animation_Step to 1. Lantern__Standard__Shake acts only when Toggle_State is 2, so it does
    /// nothing here. The candle colour follows the off test in Lantern__Standard__Set.
    /// </summary>
    public void Lantern__Standard__Slot(int Id) {
        ts.Same__Container__Slot__Vertical();
        Lantern__Standard__Set(0, 0, Id);
    }
    void Lantern__Standard__Set(
        int X,
        int Y,
        int Id,
        int Toggle_State = 0,
        int Animation_Step = 1
    ) {
        // Three sprites: 0 candle, 1 candle flame, 2 body, the last carrying the colour or
        // red-white suffix. Every name from index 1 on gets the suffix.
        ts.Tile_Reset_Multi(Id, 3, _lantern.sprite_Name + str_Standard, true);
        // 台
        int sprite_Index = 1;
        // Because of the else-if, only one suffix is appended, and the colour suffix takes
        // precedence if an id passed both tests.
        if (Term__Lantern__Standard__Color(Id) == true) {
            ts._Strings_Add(str_Color, sprite_Index);
        }
        else if (Term__Lantern__Standard__Red_White(Id) == true) {
            ts._Strings_Add(str_Red + str_White, sprite_Index);
        }
        // All sprites are refreshed at step 0. The lantern's animation comes from the shake
        // positions and the candle colour alternation, not from sprite frames.
        ts.name.Directions_Vertical();
        ts._Sprites_Refresh(0);
        Lantern__Standard__Shake(X, Y, Id, Toggle_State, Animation_Step);
        // 蝋燭
        if (Toggle_State == off) {
            Lantern__Standard__Color(Id, 1);
        }
        else {
            // While lit, the candle alternates between its two colour sets on every animation
            // step: odd steps give 1, the darker set, and even steps give 0, the lighter set.
            // When unlit it is fixed on set 1.
            Lantern__Standard__Color(Id, Animation_Step % 2);
        }
    }
    // 色
    void Lantern__Standard__Color(int Id, int Step = 1) {
        int sprite_Index = 0;
        // Only Step == 1 takes the first table. Any other value, including the 0 that an even
        // animation step produces, takes the second table. Sprite 0 gets a single grey, and sprite
        // 1 gets a colour pair chosen by the exact lantern id. An id that matches none of the
        // branches leaves sprite 1 uncoloured by this call.
        if (Step == 1) {
            // 蝋燭
            ts._Sprite_Color(      _Palette._grey._80,    sprite_Index);
            // 蝋燭（炎）
            sprite_Index += 1;
            if (Id == _Tile.id.japanese._object.lantern.standard.red) {
                ts._Sprite_Color(_Palette._red._3, _Palette._red._1_75, sprite_Index);
            }
            else if (Id == _Tile.id.japanese._object.lantern.standard.white) {
                ts._Sprite_Color(_Palette._grey._10, _Palette.white, sprite_Index);
            }
            else if (Id == _Tile.id.japanese._object.lantern.standard.ornage_A) {
                ts._Sprite_Color(_Palette._orange.a._2_75, _Palette._orange.a._1_75, sprite_Index);
            }
            else if (Id == _Tile.id.japanese._object.lantern.standard.ornage_B) {
                ts._Sprite_Color(_Palette._orange.b._2_75, _Palette._orange.b._1_75, sprite_Index);
            }
            else if (Id == _Tile.id.japanese._object.lantern.standard.green_A) {
                ts._Sprite_Color(_Palette._green.a._3_25,  _Palette._green.a._2_25,  sprite_Index);
            }
            else if (Id == _Tile.id.japanese._object.lantern.standard.blue_B) {
                ts._Sprite_Color(_Palette._blue.b._2,      _Palette._blue.b._1_25,   sprite_Index);
            }
            else if (Id == _Tile.id.japanese._object.lantern.standard.purple_B) {
                ts._Sprite_Color(_Palette._purple.b._2,  _Palette._purple.b._1,  sprite_Index);
            }
            else if (Id == _Tile.id.japanese._object.lantern.standard.pink) {
                ts._Sprite_Color(_Palette._pink.a._1_75, _Palette._pink.a._0_75, sprite_Index);
            }
            else if (Id == _Tile.id.japanese._object.lantern.standard.red_White) {
                ts._Sprite_Color(_Palette._grey._10, _Palette._grey._5, sprite_Index);
            }
        }
        else {
            // 蝋燭
            ts._Sprite_Color(      _Palette._grey._75, sprite_Index);
            // 蝋燭（炎）
            sprite_Index += 1;
            if (Id == _Tile.id.japanese._object.lantern.standard.red) {
                ts._Sprite_Color(_Palette._red._2_75, _Palette._red._1_5, sprite_Index);
            }
            else if (Id == _Tile.id.japanese._object.lantern.standard.white) {
                ts._Sprite_Color(_Palette._grey._5, _Palette.white, sprite_Index);
            }
            else if (Id == _Tile.id.japanese._object.lantern.standard.ornage_A) {
                ts._Sprite_Color(_Palette._orange.a._2_5, _Palette._orange.a._1_5, sprite_Index);
            }
            else if (Id == _Tile.id.japanese._object.lantern.standard.ornage_B) {
                ts._Sprite_Color(_Palette._orange.b._2_5, _Palette._orange.b._1_5, sprite_Index);
            }
            else if (Id == _Tile.id.japanese._object.lantern.standard.green_A) {
                ts._Sprite_Color(_Palette._green.a._3,  _Palette._green.a._2, sprite_Index);
            }
            else if (Id == _Tile.id.japanese._object.lantern.standard.blue_B) {
                ts._Sprite_Color(_Palette._blue.b._1_75,   _Palette._blue.b._1,    sprite_Index);
            }
            else if (Id == _Tile.id.japanese._object.lantern.standard.purple_B) {
                ts._Sprite_Color(_Palette._purple.b._1_75,  _Palette._purple.b._0_75,  sprite_Index);
            }
            else if (Id == _Tile.id.japanese._object.lantern.standard.pink) {
                ts._Sprite_Color(_Palette._pink.a._1_5, _Palette._pink.a._0_5, sprite_Index);
            }
            else if (Id == _Tile.id.japanese._object.lantern.standard.red_White) {
                ts._Sprite_Color(_Palette._grey._5, _Palette.white, sprite_Index);
            }
        }
    }
    // 揺れ
    void Lantern__Standard__Shake(
        int X,
        int Y,
        int Id,
        int Toggle_State,
        int Animation_Step
    ) {
        // The lantern moves only when Toggle_State is exactly 2 and neither the y_Top nor the
        // y_Bottom flag in ts.tp.term is set. In every other case, positions and angles are left
        // as they are.
        if (Toggle_State == 2
         && ts.tp.term[ts.tp.y_Top] == false
         && ts.tp.term[ts.tp.y_Bottom] == false
        ) {
            // The cycle is read by step. Steps 1–2 and 11–12 return every object to the tile
            // sprite position with zero angle. Steps 3–4, 9–10, 13–14 and 19–20 use the limits
            // after MyExtension.Half, and the remaining steps use the full limits. Steps 13 to 20
            // also take the opposite sign. A step above 20 falls into the full-limit branch
            // without that extra sign change.
            if (MyExtension.Inside_Equal(Animation_Step, 1, 2) == true || MyExtension.Inside_Equal(Animation_Step, 11, 12) == true) {
                PosSets(ts.tp.objs, MyExtension.TPS(new Vector2(_Tile.tiles[Id].sprite.position.x, _Tile.tiles[Id].sprite.position.y)), 0);
                AnglesZero(ts.tp.objs);
            }
            else {
                // Local copies are needed because the shake constants are readonly and are changed
                // by ref below.
                float position_Offset_X = _lantern.shake.position_Offset_X;
                float angle             = _lantern.shake.angle;
                if (  MyExtension.Inside_Equal(Animation_Step,  3,  4) == true || MyExtension.Inside_Equal(Animation_Step,  9, 10) == true
                   || MyExtension.Inside_Equal(Animation_Step, 13, 14) == true || MyExtension.Inside_Equal(Animation_Step, 19, 20) == true
                ) {
                    Set(ref position_Offset_X, MyExtension.Half(position_Offset_X));
                    Set(ref angle,             MyExtension.Half(angle));
                }
                // The parity flip runs before the second-half flip, so both can apply. For
                // example, at X = 3, Y = 4 and step 5, the parity differs and Opposite is applied
                // once. At step 15 on the same tile, Opposite is applied twice. The tile at X = 4,
                // Y = 4 gets no parity flip, so at the same step it swings opposite to its
                // neighbour.
                Lantern__Standard__Shake_(ref position_Offset_X, ref angle, X, Y);
                if (MyExtension.Inside_Equal(Animation_Step, 13, 20) == true) {
                    Set(ref position_Offset_X, MyExtension.Opposite(position_Offset_X));
                    Set(ref angle,             MyExtension.Opposite(angle));
                }
                // 位置
                Vector2 position = MyExtension.TPS(new Vector2(_Tile.tiles[Id].sprite.position.x, _Tile.tiles[Id].sprite.position.y))
                 + new Vector2(position_Offset_X, 0);
                // The offset is added only on x, on top of the tile's sprite position after
                // MyExtension.TPS. Every object in ts.tp.objs receives the same position and
                // angle.
                PosSets(ts.tp.objs, position, 0);
                // 角度
                AngleSets(ts.tp.objs, angle);
            }
        }
    }
    void Lantern__Standard__Shake_(ref float Position_Offset_X, ref float Angle, int X, int Y) {
        // The C# remainder keeps the sign of the dividend, so a negative odd X gives -1. The test
        // below compares only against 0, so that value is still treated as odd.
        int remain_X = X % 2;
        int remain_Y = Y % 2;
        if (Term__Lantern__Standard__Shake__Opposite(remain_X, remain_Y) == true) {
            Set(ref Position_Offset_X, MyExtension.Opposite(Position_Offset_X));
            Set(ref Angle,             MyExtension.Opposite(Angle));
        }
    }
    bool Term__Lantern__Standard__Shake__Opposite(int Remain_X, int Remain_Y) {
        // This returns true when exactly one remainder is 0, that is, when X and Y have different
        // parity. For example, (2, 3) and (3, 4) flip, while (2, 4) and (3, 5) do not, which lays
        // the swing directions out as a checkerboard.
        if (Remain_X == 0) {
            if (Remain_Y != 0) {
                return true;
            }
        }
        else {
            if (Remain_Y == 0) {
                return true;
            }
        }
        return false;
    }
    // 雷門
    bool Term__Lantern__Kaminarimon(int Id) {
        if (Id == _Tile.id.japanese._object.lantern.kaminarimon) {
            return true;
        }
        return false;
    }
    void Lantern__Kaminarimon(
        Tile__Manager.Tile[,,] Tiles,
        int                    Depth,
        int                    X,
        int                    Y,
        int                    I,
        int                    J,
        int                    Id
    ) {
        // Platform colliders go on columns X+1 and X+2 of the tile's own row, each passed through
        // X__Loop, and column X gets none. The sprite is then refreshed using the name stored for
        // this id in _Tile.tiles, not a name from this class.
        int loop_X = mag.tile.X__Loop(X + 1);
        mag.tile.Collider__Set(loop_X, Y, Depth, mag.tile._collider.platform);
        Set(ref loop_X, mag.tile.X__Loop(X + 2));
        mag.tile.Collider__Set(loop_X, Y, Depth, mag.tile._collider.platform);
        ts._Sprite_Refresh(_Tile.tiles[Id].sprite_Name, 0);
    }

    // 木魚
    public bool Term__Temple_Block(int Id) {
        // 右
        if (Term__Temple_Block__Right(Id) == true
        // 左
         || Term__Temple_Block__Left(Id) == true
        ) {
            return true;
        }
        return false;
    }
    bool Term__Temple_Block__Right(int Id) {
        // The right-facing ids come from the temple_Block group and are bounded by
        // brown_B_Light.right and pink.right. The left-facing ids come from the hide group and are
        // range-tested the same way in Term__Temple_Block__Left.
        if (MyExtension.Inside_Equal(Id, _Tile.id.japanese._object.temple_Block.brown_B_Light.right, _Tile.id.japanese._object.temple_Block.pink.right) == true) {
            return true;
        }
        return false;
    }
    // 左
    bool Term__Temple_Block__Left(int Id) {
        if (MyExtension.Inside_Equal(Id, _Tile.id.japanese._object.hide.temple_Block.brown_B_Light.left, _Tile.id.japanese._object.hide.temple_Block.pink.left) == true) {
            return true;
        }
        return false;
    }
    // 橙Ｂ
    public bool Term__Temple_Block__Bell__Orange_B(int Id) {
        // The bell, block and base tests below each pair a right id with its left counterpart from
        // the hide group. The bells group five block colours (three browns, black and red) under
        // one bell test, while golden and pink each get their own.
        if (Id == _Tile.id.japanese._object.temple_Block.brown_B_Light.right
         || Id == _Tile.id.japanese._object.hide.temple_Block.brown_B_Light.left
         || Id == _Tile.id.japanese._object.temple_Block.brown_B.right
         || Id == _Tile.id.japanese._object.hide.temple_Block.brown_B.left
         || Id == _Tile.id.japanese._object.temple_Block.brown_B_Dark.right
         || Id == _Tile.id.japanese._object.hide.temple_Block.brown_B_Dark.left
         || Id == _Tile.id.japanese._object.temple_Block.black.right
         || Id == _Tile.id.japanese._object.hide.temple_Block.black.left
         || Id == _Tile.id.japanese._object.temple_Block.red.right
         || Id == _Tile.id.japanese._object.hide.temple_Block.red.left
        ) {
            return true;
        }
        return false;
    }
    // 黄
    public bool Term__Temple_Block__Bell__Yellow(int Id) {
        if (Id == _Tile.id.japanese._object.temple_Block.golden.right
         || Id == _Tile.id.japanese._object.hide.temple_Block.golden.left
        ) {
            return true;
        }
        return false;
    }
    // 薄
    public bool Term__Temple_Block__Bell__Pink(int Id) {
        if (Id == _Tile.id.japanese._object.temple_Block.pink.right
         || Id == _Tile.id.japanese._object.hide.temple_Block.pink.left
        ) {
            return true;
        }
        return false;
    }
    public bool Term__Temple_Block__Block__Brown_B_Light(int Id) {
        if (Id == _Tile.id.japanese._object.temple_Block.brown_B_Light.right
         || Id == _Tile.id.japanese._object.hide.temple_Block.brown_B_Light.left
        ) {
            return true;
        }
        return false;
    }
    // 茶Ｂ
    public bool Term__Temple_Block__Block__Brown_B(int Id) {
        if (Id == _Tile.id.japanese._object.temple_Block.brown_B.right
         || Id == _Tile.id.japanese._object.hide.temple_Block.brown_B.left
        ) {
            return true;
        }
        return false;
    }
    // 茶Ｂ濃
    public bool Term__Temple_Block__Block__Brown_B_Dark(int Id) {
        if (Id == _Tile.id.japanese._object.temple_Block.brown_B_Dark.right
         || Id == _Tile.id.japanese._object.hide.temple_Block.brown_B_Dark.left
        ) {
            return true;
        }
        return false;
    }
    // 黒
    public bool Term__Temple_Block__Block__Black(int Id) {
        if (Id == _Tile.id.japanese._object.temple_Block.black.right
         || Id == _Tile.id.japanese._object.hide.temple_Block.black.left
        ) {
            return true;
        }
        return false;
    }
    // 赤
    public bool Term__Temple_Block__Block__Red(int Id) {
        if (Id == _Tile.id.japanese._object.temple_Block.red.right
         || Id == _Tile.id.japanese._object.hide.temple_Block.red.left
        ) {
            return true;
        }
        return false;
    }
    // 金
    public bool Term__Temple_Block__Block__Golden(int Id) {
        if (Id == _Tile.id.japanese._object.temple_Block.golden.right
         || Id == _Tile.id.japanese._object.hide.temple_Block.golden.left
        ) {
            return true;
        }
        return false;
    }
    public bool Term__Temple_Block__Block__Pink(int Id) {
        if (Id == _Tile.id.japanese._object.temple_Block.pink.right
         || Id == _Tile.id.japanese._object.hide.temple_Block.pink.left
        ) {
            return true;
        }
        return false;
    }
    //     台
    //         赤
    public bool Term__Temple_Block__Base__Red(int Id) {
        // The bases group differently from the bells. The three browns and black share one base,
        // red gets its own, and golden and pink each get a separate one.
        if (Id == _Tile.id.japanese._object.temple_Block.brown_B_Light.right
         || Id == _Tile.id.japanese._object.hide.temple_Block.brown_B_Light.left
         || Id == _Tile.id.japanese._object.temple_Block.brown_B.right
         || Id == _Tile.id.japanese._object.hide.temple_Block.brown_B.left
         || Id == _Tile.id.japanese._object.temple_Block.brown_B_Dark.right
         || Id == _Tile.id.japanese._object.hide.temple_Block.brown_B_Dark.left
         || Id == _Tile.id.japanese._object.temple_Block.black.right
         || Id == _Tile.id.japanese._object.hide.temple_Block.black.left
        ) {
            return true;
        }
        return false;
    }
    //         黒
    public bool Term__Temple_Block__Base__Black(int Id) {
        if (Id == _Tile.id.japanese._object.temple_Block.red.right
         || Id == _Tile.id.japanese._object.hide.temple_Block.red.left
        ) {
            return true;
        }
        return false;
    }
    //         赤薄
    public bool Term__Temple_Block__Base__Red_Light(int Id) {
        if (Id == _Tile.id.japanese._object.temple_Block.golden.right
         || Id == _Tile.id.japanese._object.hide.temple_Block.golden.left
        ) {
            return true;
        }
        return false;
    }
    //         薄
    public bool Term__Temple_Block__Base__Pink(int Id) {
        if (Id == _Tile.id.japanese._object.temple_Block.pink.right
         || Id == _Tile.id.japanese._object.hide.temple_Block.pink.left
        ) {
            return true;
        }
        return false;
    }

    // 太鼓
    public bool Term__Taiko(int Id) {
        // Standard red_Orange_Red and soul black_Red_Brown_B are the bounds passed to
        // Inside_Equal, so every standard or soul drum id between them reaches Taiko.
        if (MyExtension.Inside_Equal(Id, _Tile.id.japanese._object.taiko.standard.red_Orange_Red, _Tile.id.japanese._object.taiko.soul.black_Red_Brown_B) == true) {
            return true;
        }
        return false;
    }
    // 側
    public bool Term__Taiko__Side__Red(int Id) {
        // The side, surface and stand tests each sort the same drum ids by one part. Example:
        // standard.red_Orange_Red passes the red side test and the orange surface test, and in
        // Taiko it also takes the Red branch of the last suffix chain.
        if (Id == _Tile.id.japanese._object.taiko.standard.red_Orange_Red
         || Id == _Tile.id.japanese._object.taiko.standard.red_White_Red
         || Id == _Tile.id.japanese._object.taiko.soul.red_White_Red
        ) {
            return true;
        }
        return false;
    }
    public bool Term__Taiko__Side__Brown_B(int Id) {
        if (Id == _Tile.id.japanese._object.taiko.standard.brown_B_White_Brown_B
         || Id == _Tile.id.japanese._object.taiko.soul.brown_B_White_Brown_B
        ) {
            return true;
        }
        return false;
    }
    public bool Term__Taiko__Side__Black(int Id) {
        if (Id == _Tile.id.japanese._object.taiko.standard.black_White_Brown_B
         || Id == _Tile.id.japanese._object.taiko.soul.black_White_Brown_B
        ) {
            return true;
        }
        return false;
    }
    public bool Term__Taiko__Side__Soul(int Id) {
        // Only soul.black_Red_Brown_B passes here, and Taiko tests it last in the side chain.
        if (Id == _Tile.id.japanese._object.taiko.soul.black_Red_Brown_B) {
            return true;
        }
        return false;
    }
    // 面
    public bool Term__Taiko__Surface__Orange(int Id) {
        if (Id == _Tile.id.japanese._object.taiko.standard.red_Orange_Red) {
            return true;
        }
        return false;
    }
    public bool Term__Taiko__Surface__White(int Id) {
        if (Id == _Tile.id.japanese._object.taiko.standard.red_White_Red
         || Id == _Tile.id.japanese._object.taiko.standard.brown_B_White_Brown_B
         || Id == _Tile.id.japanese._object.taiko.standard.black_White_Brown_B
        ) {
            return true;
        }
        return false;
    }
    public bool Term__Taiko__Surface__Soul(int Id) {
        // This covers three soul ids but not soul.black_Red_Brown_B. That id matches no surface
        // test, so its front sprite in Taiko gets no suffix.
        if (Id == _Tile.id.japanese._object.taiko.soul.red_White_Red
         || Id == _Tile.id.japanese._object.taiko.soul.brown_B_White_Brown_B
         || Id == _Tile.id.japanese._object.taiko.soul.black_White_Brown_B
        ) {
            return true;
        }
        return false;
    }
    // 設定
    public void Taiko(int Id) {
        // The base name is empty and the last argument is false, so Taiko assigns the four names
        // itself: 0 is the drum back, 1 the drum front, 2 the frame and 3 the stand. The suffix
        // chains below write only to indices 0, 1 and 2.
        ts.Tile_Reset_Multi(Id, 4, string.Empty, false);
        int sprite_Index = 0;
        // 胴
        //     側
        ts._Set_Sprite_Name(_taiko.sprite_Name.drum.back, sprite_Index);
        sprite_Index += 1;
        //     面
        ts._Set_Sprite_Name(_taiko.sprite_Name.drum.front, sprite_Index);
        sprite_Index += 1;
        ts._Set_Sprite_Name(_taiko.sprite_Name.frame, sprite_Index);
        sprite_Index += 1;
        ts._Set_Sprite_Name(_taiko.sprite_Name.stand, sprite_Index);
        // The index is returned to 0 just after this line, so the suffixes follow the same order
        // as the names.
        sprite_Index += 1;
        // 胴
        Zero(ref sprite_Index);
        //     側
        if (Term__Taiko__Side__Red(Id) == true) {
            ts._String_Add(str_Red, sprite_Index);
        }
        else if (Term__Taiko__Side__Brown_B(Id) == true) {
            ts._String_Add(str_Brown + str_B, sprite_Index);
        }
        else if (Term__Taiko__Side__Black(Id) == true) {
            ts._String_Add(str_Black, sprite_Index);
        }
        else if (Term__Taiko__Side__Soul(Id) == true) {
            ts._String_Add(str_Soul, sprite_Index);
        }
        sprite_Index += 1;
        //     面
        if (Term__Taiko__Surface__Orange(Id) == true) {
            ts._String_Add(str_Orange + str_B, sprite_Index);
        }
        else if (Term__Taiko__Surface__White(Id) == true) {
            ts._String_Add(str_White, sprite_Index);
        }
        else if (Term__Taiko__Surface__Soul(Id) == true) {
            ts._String_Add(str_Soul, sprite_Index);
        }
        // After this increment the index is 2, so the Red or Brown + B suffix below lands on the
        // sprite named with the frame, and index 3, the stand, keeps its bare name. Example:
        // standard.red_Orange_Red ends with back Red, front Orange B and frame Red.
        sprite_Index += 1;
        // 台
        if (Id == _Tile.id.japanese._object.taiko.standard.red_Orange_Red
         || Id == _Tile.id.japanese._object.taiko.standard.red_White_Red
         || Id == _Tile.id.japanese._object.taiko.soul.red_White_Red
        ) {
            ts._String_Add(str_Red, sprite_Index);
        }
        else if (Id == _Tile.id.japanese._object.taiko.standard.brown_B_White_Brown_B
         || Id == _Tile.id.japanese._object.taiko.standard.black_White_Brown_B
         || Id == _Tile.id.japanese._object.taiko.soul.brown_B_White_Brown_B
         || Id == _Tile.id.japanese._object.taiko.soul.black_White_Brown_B
         || Id == _Tile.id.japanese._object.taiko.soul.black_Red_Brown_B
        ) {
            ts._String_Add(str_Brown + str_B, sprite_Index);
        }
        // All four sprites are refreshed at step 0 once their names are final, and then
        // _Sprites_Color is called with white, 1 and 0.
        ts._Sprites_Refresh(0);
        ts._Sprites_Color(_Palette.white, 1, 0);
    }

    // 鯉幟
    public bool Term__Flag_Carp(int Id) {
        // This combines all three flag-carp tests, while _Set checks them one at a time and sends
        // each to its own builder.
        if (Term__Flag_Carp__Pole(Id) == true || Term__Flag_Carp__Color(Id) == true || Term__Flag_Carp__Carp(Id) == true) {
            return true;
        }
        return false;
    }
    public bool Term__Flag_Carp__Pole(int Id) {
        if (Id == _Tile.id.japanese._object.flag_Carp.pole.yellow) {
            return true;
        }
        return false;
    }
    void Flag_Carp__Pole(
        Tile__Manager.Tile[,,] Tiles,
        int                    Depth,
        int                    X,
        int                    Y,
        int                    I,
        int                    J,
        int                    Id
    ) {
        ts.Same__Container__Slot__Omni();
        ts.Check_Same_Vertical(Tiles, Depth, X, Y, Id);
        // The next lines read tp.loop.x_Right._1 and x_Left._1, so Horizontal__Loop__Tile must run
        // before them.
        ts.Horizontal__Loop__Tile(X, Id);
        // A right neighbour counts only if it is a right-facing flag or carp, and a left neighbour
        // only if it is left-facing. A piece facing the other way beside the pole sets no flag.
        int id = Tiles[ts.tp.loop.x_Right._1, Y, Depth].id;
        if (Term__Flag_Carp__Color__Right(id) == true || Term__Flag_Carp__Carp__Right(id) == true) {
            True(ref ts.tp.term[ts.tp.x_Right]);
        }
        id = Tiles[ts.tp.loop.x_Left._1, Y, Depth].id;
        if (Term__Flag_Carp__Color__Left(id) == true || Term__Flag_Carp__Carp__Left(id) == true) {
            True(ref ts.tp.term[ts.tp.x_Left]);
        }
        // 柱・桁配線
        int sprite_Index = 0;
        // With no neighbour, the pole is a single sprite named pole plus Yellow at index 0. With a
        // neighbour, it is two sprites: the line at 0 and the yellow pole at 1. sprite_Index then
        // becomes 1, so the later Top or Bottom suffix lands on the pole sprite in both layouts.
        if (Term__Flag_Carp__Pole__Line() == false) {
            ts.Tile_Reset_Multi(Id, 1, _flag_Carp.sprite_Name.pole.pole, false);
            ts._String_Add(str_Yellow, 0);
        }
        else {
            ts.Tile_Reset_Multi(Id, 2, string.Empty, false);
            ts._Set_Sprite_Name(_flag_Carp.sprite_Name.pole.line, 0);
            ts._Set_Sprite_Name(_flag_Carp.sprite_Name.pole.pole, 1);
            Set(ref sprite_Index, 1);
            ts._String_Add(str_Yellow, sprite_Index);
            // Neighbours on both sides give a Double line, and a right neighbour alone gives a
            // Single line; both are animated by Flag_Carp__Pole__Sprite__Line__Single. A left
            // neighbour alone mirrors the line on x and uses the reverse mapping: step 2 on
            // cup_Hot steps 1–2 and step 1 otherwise.
            if (ts.tp.term[ts.tp.x_Right] == true && ts.tp.term[ts.tp.x_Left] == true) {
                ts._String_Add(str_Double, 0);
                Flag_Carp__Pole__Sprite__Line__Single();
            }
            else if (ts.tp.term[ts.tp.x_Right] == true && ts.tp.term[ts.tp.x_Left] == false) {
                ts._String_Add(str_Single, 0);
                Flag_Carp__Pole__Sprite__Line__Single();
            }
            else if (ts.tp.term[ts.tp.x_Right] == false && ts.tp.term[ts.tp.x_Left] == true) {
                ScaleSetX(ts.tp.objs[0], -1f);
                ts._String_Add(str_Single, 0);
                int shake_Step = 1;
                if (MyExtension.Inside_Equal(ts.animation.types[ts.animation._id.cup_Hot].step, 1, 2) == true) {
                    Set(ref shake_Step, 2);
                }
                else {
                    Set(ref shake_Step, 1);
                }
                ts._Sprite_Refresh(shake_Step, 0);
            }
            // The pole sprite is whitened after the line frame has been chosen. On the
            // no-neighbour path this call is not made.
            ts._Sprite_Color(_Palette.white, sprite_Index);
        }
        // With the y_Top flag from ts.Check_Same_Vertical set, the pole takes the Bottom suffix
        // and step 0. Without it, the pole takes the Top suffix, which is static when there is no
        // line and animated when there is one.
        if (ts.tp.term[ts.tp.y_Top] == true) {
            ts._String_Add(str_Bottom, sprite_Index);
            Sprite_Refresh(ref ts.tp.sprites[sprite_Index], ts.tp.sprite_Names[sprite_Index], 0);
        }
        else {
            ts._String_Add(str_Top, sprite_Index);
            if (Term__Flag_Carp__Pole__Line() == false) {
                ts._String_Add(str_Static, sprite_Index);
                Sprite_Refresh(ref ts.tp.sprites[sprite_Index], ts.tp.sprite_Names[sprite_Index], 0);
            }
            else {
                // The cup_Hot step modulo 2 plus 1 gives 2, 1, 2, 1 for steps 1 to 4, so the top
                // piece switches frame on every step while a line is attached.
                int step = ts.animation.types[ts.animation._id.cup_Hot].step % 2 + 1;
                Sprite_Refresh(ref ts.tp.sprites[sprite_Index], ts.tp.sprite_Names[sprite_Index], step);
            }
        }
    }
    // 桁配線
    bool Term__Flag_Carp__Pole__Line() {
        // This returns true when either horizontal flag is set. Flag_Carp__Pole uses the result to
        // choose the sprite count and whether the top piece animates.
        if (ts.tp.term[ts.tp.x_Right] == false && ts.tp.term[ts.tp.x_Left] == false) {
            return false;
        }
        return true;
    }
    void Flag_Carp__Pole__Sprite__Line__Single() {
        // cup_Hot steps 1–2 give frame 1 and all other steps give frame 2, so each frame is held
        // for two steps. The left-only branch in Flag_Carp__Pole uses the reverse mapping.
        int shake_Step = 1;
        if (MyExtension.Inside_Equal(ts.animation.types[ts.animation._id.cup_Hot].step, 1, 2) == true) {
            One(ref shake_Step);
        }
        else {
            Set(ref shake_Step, 2);
        }
        ts._Sprite_Refresh(shake_Step, 0);
    }

    // 旗
    public bool Term__Flag_Carp__Color(int Id) {
        if (Term__Flag_Carp__Color__Right(Id) == true || Term__Flag_Carp__Color__Left(Id) == true) {
            return true;
        }
        return false;
    }
    // 右
    bool Term__Flag_Carp__Color__Right(int Id) {
        // The right-facing flag id comes from the main flag_Carp group, and the left-facing one
        // from the hide group.
        if (Id == _Tile.id.japanese._object.flag_Carp._color.right) {
            return true;
        }
        return false;
    }
    // 左
    bool Term__Flag_Carp__Color__Left(int Id) {
        if (Id == _Tile.id.japanese._object.hide.flag_Carp._color.left) {
            return true;
        }
        return false;
    }
    void Flag_Carp__Color(
        Tile__Manager.Tile[,,] Tiles,
        int                    Depth,
        int                    X,
        int                    Y,
        int                    I,
        int                    J,
        int                    Id
    ) {
        // The horizontal container check comes first, and the x_Right and x_Left flags read below
        // are tested only after it. Then one sprite is reset with the flag base name.
        ts.Same__Container__Slot__Check__Horizontal(Tiles, Depth, X, Y, Id);
        ts.Tile_Reset_Multi(Id, 1, _flag_Carp.sprite_Name._color, false);
        // A right-facing flag is named by its neighbours: none gives Single, both give Middle, a
        // right neighbour only gives Start and a left neighbour only gives End. The cup_Hot step
        // is used directly as the frame. For example, a flag with only a right neighbour becomes
        // the flag name plus Start at the current step.
        if (Term__Flag_Carp__Color__Right(Id) == true) {
            if (ts.tp.term[ts.tp.x_Right] == false && ts.tp.term[ts.tp.x_Left] == false) {
                ts._String_Add(str_Single, 0);
            }
            else if (ts.tp.term[ts.tp.x_Right] == true && ts.tp.term[ts.tp.x_Left] == true) {
                ts._String_Add(str_Middle, 0);
            }
            else if (ts.tp.term[ts.tp.x_Right] == true && ts.tp.term[ts.tp.x_Left] == false) {
                ts._String_Add(str_Start, 0);
            }
            else if (ts.tp.term[ts.tp.x_Right] == false && ts.tp.term[ts.tp.x_Left] == true) {
                ts._String_Add(str_End, 0);
            }
            ts._Sprite_Refresh(ts.animation.types[ts.animation._id.cup_Hot].step, 0);
        }
        else if (Term__Flag_Carp__Color__Left(Id) == true) {
            // A left-facing flag is mirrored on x, so Start and End swap compared with the
            // right-facing case. Its frame is shifted: steps 1, 2, 3 and 4 give frames 3, 4, 1 and
            // 2, and any other step gives 1.
            ScaleSetX(ts.tp.objs[0], -1f);
            if (ts.tp.term[ts.tp.x_Right] == false && ts.tp.term[ts.tp.x_Left] == false) {
                ts._String_Add(str_Single, 0);
            }
            else if (ts.tp.term[ts.tp.x_Right] == true && ts.tp.term[ts.tp.x_Left] == true) {
                ts._String_Add(str_Middle, 0);
            }
            else if (ts.tp.term[ts.tp.x_Right] == true && ts.tp.term[ts.tp.x_Left] == false) {
                ts._String_Add(str_End, 0);
            }
            else if (ts.tp.term[ts.tp.x_Right] == false && ts.tp.term[ts.tp.x_Left] == true) {
                ts._String_Add(str_Start, 0);
            }
            int shake_Step = 1;
            if (ts.animation.types[ts.animation._id.cup_Hot].step == 1) {
                Set(ref shake_Step, 3);
            }
            else if (ts.animation.types[ts.animation._id.cup_Hot].step == 2) {
                Set(ref shake_Step, 4);
            }
            else if (ts.animation.types[ts.animation._id.cup_Hot].step == 3) {
                Set(ref shake_Step, 1);
            }
            else if (ts.animation.types[ts.animation._id.cup_Hot].step == 4) {
                Set(ref shake_Step, 2);
            }
            ts._Sprite_Refresh(shake_Step, 0);
        }
    }

    // 鯉
    public bool Term__Flag_Carp__Carp(int Id) {
        if (Term__Flag_Carp__Carp__Right(Id) == true || Term__Flag_Carp__Carp__Left(Id) == true) {
            return true;
        }
        return false;
    }
    //     右
    public bool Term__Flag_Carp__Carp__Right(int Id) {
        // Each of the eight colours has a right id in the main group and a left id in the hide
        // group. The colour tests below accept both.
        if (Id == _Tile.id.japanese._object.flag_Carp.carp.black.right
         || Id == _Tile.id.japanese._object.flag_Carp.carp.red.right
         || Id == _Tile.id.japanese._object.flag_Carp.carp.orange_B.right
         || Id == _Tile.id.japanese._object.flag_Carp.carp.yellow.right
         || Id == _Tile.id.japanese._object.flag_Carp.carp.blue_A.right
         || Id == _Tile.id.japanese._object.flag_Carp.carp.green_A.right
         || Id == _Tile.id.japanese._object.flag_Carp.carp.purple_B.right
         || Id == _Tile.id.japanese._object.flag_Carp.carp.pink_B.right
        ) {
            return true;
        }
        return false;
    }
    //     左
    public bool Term__Flag_Carp__Carp__Left(int Id) {
        if (Id == _Tile.id.japanese._object.hide.flag_Carp.carp.black.left
         || Id == _Tile.id.japanese._object.hide.flag_Carp.carp.red.left
         || Id == _Tile.id.japanese._object.hide.flag_Carp.carp.orange_B.left
         || Id == _Tile.id.japanese._object.hide.flag_Carp.carp.yellow.left
         || Id == _Tile.id.japanese._object.hide.flag_Carp.carp.blue_A.left
         || Id == _Tile.id.japanese._object.hide.flag_Carp.carp.green_A.left
         || Id == _Tile.id.japanese._object.hide.flag_Carp.carp.purple_B.left
         || Id == _Tile.id.japanese._object.hide.flag_Carp.carp.pink_B.left
        ) {
            return true;
        }
        return false;
    }
    // 色
    //     黒
    public bool Term__Flag_Carp__Carp__Black(int Id) {
        if (Id == _Tile.id.japanese._object.flag_Carp.carp.black.right
         || Id == _Tile.id.japanese._object.hide.flag_Carp.carp.black.left
        ) {
            return true;
        }
        return false;
    }
    //     赤
    public bool Term__Flag_Carp__Carp__Red(int Id) {
        if (Id == _Tile.id.japanese._object.flag_Carp.carp.red.right
         || Id == _Tile.id.japanese._object.hide.flag_Carp.carp.red.left
        ) {
            return true;
        }
        return false;
    }
    //     橙Ｂ
    public bool Term__Flag_Carp__Carp__Orange_B(int Id) {
        if (Id == _Tile.id.japanese._object.flag_Carp.carp.orange_B.right
         || Id == _Tile.id.japanese._object.hide.flag_Carp.carp.orange_B.left
        ) {
            return true;
        }
        return false;
    }
    //     黄
    public bool Term__Flag_Carp__Carp__Yellow(int Id) {
        if (Id == _Tile.id.japanese._object.flag_Carp.carp.yellow.right
         || Id == _Tile.id.japanese._object.hide.flag_Carp.carp.yellow.left
        ) {
            return true;
        }
        return false;
    }
    //     青Ａ
    public bool Term__Flag_Carp__Carp__Blue_A(int Id) {
        if (Id == _Tile.id.japanese._object.flag_Carp.carp.blue_A.right
         || Id == _Tile.id.japanese._object.hide.flag_Carp.carp.blue_A.left
        ) {
            return true;
        }
        return false;
    }
    //     緑Ａ
    public bool Term__Flag_Carp__Carp__Green_A(int Id) {
        if (Id == _Tile.id.japanese._object.flag_Carp.carp.green_A.right
         || Id == _Tile.id.japanese._object.hide.flag_Carp.carp.green_A.left
        ) {
            return true;
        }
        return false;
    }
    //     紫Ｂ
    public bool Term__Flag_Carp__Carp__Purple_B(int Id) {
        if (Id == _Tile.id.japanese._object.flag_Carp.carp.purple_B.right
         || Id == _Tile.id.japanese._object.hide.flag_Carp.carp.purple_B.left
        ) {
            return true;
        }
        return false;
    }
    //     桃Ｂ
    public bool Term__Flag_Carp__Carp__Pink_B(int Id) {
        if (Id == _Tile.id.japanese._object.flag_Carp.carp.pink_B.right
         || Id == _Tile.id.japanese._object.hide.flag_Carp.carp.pink_B.left
        ) {
            return true;
        }
        return false;
    }
    // 設定
    void Flag_Carp__Carp(
        Tile__Manager.Tile[,,] Tiles,
        int                    Depth,
        int                    X,
        int                    Y,
        int                    I,
        int                    J,
        int                    Id
    ) {
        // This is called with 4, matching the four flag indices that are filled below.
        ts.Same__Container(4);
        // 状態
        int sprite_Index = 0;
        // Four neighbour flags are packed into tp.term at indices 0..3: the tiles to the right are
        // recorded in the _Right slots and those to the left in the _Left slots.
        int _Right_1  = sprite_Index;
        sprite_Index += 1;
        int _Right_2     = sprite_Index;
        sprite_Index += 1;
        int _Left_1  = sprite_Index;
        sprite_Index += 1;
        int _Left_2     = sprite_Index;
        sprite_Index += 1;
        ts.Horizontal__Loop__Tile(X, Id);
        // Horizontal__Loop__Tile supplies the first neighbour columns and Horizontal__Loop__2 the
        // second ones. All four columns are read below, so both calls must come first.
        ts.Horizontal__Loop__2(X);
        // Only carps facing the same way as this tile count as neighbours. A right carp next to a
        // left carp sets no flag, and each draws as a single head unless a same-facing carp joins
        // it.
        if (Term__Flag_Carp__Carp__Right(Id) == true) {
            if (Term__Flag_Carp__Carp__Right(Tiles[ts.tp.loop.x_Right._1, Y, Depth].id) == true) {
                True(ref ts.tp.term[_Right_1]);
            }
            if (Term__Flag_Carp__Carp__Right(Tiles[ts.tp.loop.x_Right._2, Y, Depth].id) == true) {
                True(ref ts.tp.term[_Right_2]);
            }
            if (Term__Flag_Carp__Carp__Right(Tiles[ts.tp.loop.x_Left._1, Y, Depth].id) == true) {
                True(ref ts.tp.term[_Left_1]);
            }
            if (Term__Flag_Carp__Carp__Right(Tiles[ts.tp.loop.x_Left._2, Y, Depth].id) == true) {
                True(ref ts.tp.term[_Left_2]);
            }
        }
        else if (Term__Flag_Carp__Carp__Left(Id) == true) {
            if (Term__Flag_Carp__Carp__Left(Tiles[ts.tp.loop.x_Right._1, Y, Depth].id) == true) {
                True(ref ts.tp.term[_Right_1]);
            }
            if (Term__Flag_Carp__Carp__Left(Tiles[ts.tp.loop.x_Right._2, Y, Depth].id) == true) {
                True(ref ts.tp.term[_Right_2]);
            }
            if (Term__Flag_Carp__Carp__Left(Tiles[ts.tp.loop.x_Left._1, Y, Depth].id) == true) {
                True(ref ts.tp.term[_Left_1]);
            }
            if (Term__Flag_Carp__Carp__Left(Tiles[ts.tp.loop.x_Left._2, Y, Depth].id) == true) {
                True(ref ts.tp.term[_Left_2]);
            }
        }
        // The reset comes after the flags are set. The colour suffix is added before the shape
        // suffix, so a red right carp in a body position ends up as carp, Red, Body, then Start or
        // Middle.
        ts.Tile_Reset_Multi(Id, 1, _flag_Carp.sprite_Name.carp, false);
        // 色
        if (Term__Flag_Carp__Carp__Black(Id) == true) {
            ts._String_Add(str_Black, 0);
        }
        else if (Term__Flag_Carp__Carp__Red(Id) == true) {
            ts._String_Add(str_Red, 0);
        }
        else if (Term__Flag_Carp__Carp__Orange_B(Id) == true) {
            ts._String_Add(str_Orange + str_B, 0);
        }
        else if (Term__Flag_Carp__Carp__Yellow(Id) == true) {
            ts._String_Add(str_Yellow, 0);
        }
        else if (Term__Flag_Carp__Carp__Green_A(Id) == true) {
            ts._String_Add(str_Green + str_A, 0);
        }
        else if (Term__Flag_Carp__Carp__Blue_A(Id) == true) {
            ts._String_Add(str_Blue + str_A, 0);
        }
        else if (Term__Flag_Carp__Carp__Purple_B(Id) == true) {
            ts._String_Add(str_Purple + str_B, 0);
        }
        else if (Term__Flag_Carp__Carp__Pink_B(Id) == true) {
            ts._String_Add(str_Pink + str_B, 0);
        }
        // 形態
        if (Term__Flag_Carp__Carp__Right(Id) == true) {
            // For a right carp, no neighbour on either side gives a lone head; a neighbour only on
            // the _Right side gives a head joined to its body; neighbours on both sides give a
            // body, which is Start when the second slot on the _Left side is empty and Middle
            // otherwise; a neighbour only on the _Left side gives the tail.
            if (ts.tp.term[_Left_1] == false && ts.tp.term[_Right_1] == false) {
                ts._String_Add(str_Head + str_Single, 0);
                Flag_Carp__Carp__Right__Head();
            }
            else if (ts.tp.term[_Left_1] == false && ts.tp.term[_Right_1] == true) {
                ts._String_Add(str_Head + str_Joint, 0);
                Flag_Carp__Carp__Right__Head();
            }
            else if (ts.tp.term[_Left_1] == true && ts.tp.term[_Right_1] == true) {
                // Example: in a run of three right carps, the middle carp has both _1 flags and
                // becomes Body Start when its second _Left slot is empty. The end with only a
                // _Right neighbour becomes Head Joint, and the end with only a _Left neighbour
                // becomes Tail. Body Middle needs a matching carp two slots away on the _Left
                // side.
                ts._String_Add(str_Body, 0);
                if (ts.tp.term[_Left_2] == false) {
                    ts._String_Add(str_Start, 0);
                }
                else {
                    ts._String_Add(str_Middle, 0);
                }
                // Right-facing body and tail pieces use the cup_Hot step itself as the frame,
                // whereas heads use only two frames.
                ts._Sprite_Refresh(ts.animation.types[ts.animation._id.cup_Hot].step, 0);
            }
            else if (ts.tp.term[_Left_1] == true && ts.tp.term[_Right_1] == false) {
                ts._String_Add(str_Tail, 0);
                ts._Sprite_Refresh(ts.animation.types[ts.animation._id.cup_Hot].step, 0);
            }
        }
        else if (Term__Flag_Carp__Carp__Left(Id) == true) {
            // A left carp is mirrored, and the roles of the two sides are swapped. A neighbour
            // only on the _Left side gives Head Joint, one only on the _Right side gives Tail, and
            // a body is Start when _Right_2 is empty. Heads take their frame from
            // Flag_Carp__Carp__Left__Head, and bodies and tails from Flag_Carp__Carp__Left__Body.
            ScaleSetX(ts.tp.objs[0], -1f);
            if (ts.tp.term[_Right_1] == false && ts.tp.term[_Left_1] == false) {
                ts._String_Add(str_Head + str_Single, 0);
                Flag_Carp__Carp__Left__Head();
            }
            else if (ts.tp.term[_Right_1] == false && ts.tp.term[_Left_1] == true) {
                ts._String_Add(str_Head + str_Joint, 0);
                Flag_Carp__Carp__Left__Head();
            }
            else if (ts.tp.term[_Right_1] == true && ts.tp.term[_Left_1] == true) {
                ts._String_Add(str_Body, 0);
                if (ts.tp.term[_Right_2] == false) {
                    ts._String_Add(str_Start, 0);
                }
                else {
                    ts._String_Add(str_Middle, 0);
                }
                Flag_Carp__Carp__Left__Body();
            }
            else if (ts.tp.term[_Right_1] == true && ts.tp.term[_Left_1] == false) {
                ts._String_Add(str_Tail, 0);
                Flag_Carp__Carp__Left__Body();
            }
        }
    }
    void Flag_Carp__Carp__Right__Head() {
        // Right heads take frame 1 on cup_Hot steps 1–2 and frame 2 otherwise.
        // Flag_Carp__Carp__Left__Head gives frame 1 on steps 3–4 instead, so mirrored heads switch
        // two steps apart.
        int shake_Step = 1;
        if (MyExtension.Inside_Equal(ts.animation.types[ts.animation._id.cup_Hot].step, 1, 2) == true) {
            Set(ref shake_Step, 1);
        }
        else {
            Set(ref shake_Step, 2);
        }
        ts._Sprite_Refresh(shake_Step, 0);
    }
    void Flag_Carp__Carp__Left__Head() {
        int shake_Step = 1;
        // This is the right-head rule shifted by two steps: frame 1 on cup_Hot steps 3–4 and frame
        // 2 on every other step.
        if (MyExtension.Inside_Equal(ts.animation.types[ts.animation._id.cup_Hot].step, 3, 4) == true) {
            Set(ref shake_Step, 1);
        }
        else {
            Set(ref shake_Step, 2);
        }
        ts._Sprite_Refresh(shake_Step, 0);
    }
    void Flag_Carp__Carp__Left__Body() {
        int shake_Step = 1;
        // This uses the same shifted table as left-facing flags: steps 1, 2, 3 and 4 give frames
        // 3, 4, 1 and 2, and any other step keeps frame 1. Right bodies use the step itself, so a
        // mirrored body shows the frame two steps away.
        if (ts.animation.types[ts.animation._id.cup_Hot].step == 1) {
            Set(ref shake_Step, 3);
        }
        else if (ts.animation.types[ts.animation._id.cup_Hot].step == 2) {
            Set(ref shake_Step, 4);
        }
        else if (ts.animation.types[ts.animation._id.cup_Hot].step == 3) {
            Set(ref shake_Step, 1);
        }
        else if (ts.animation.types[ts.animation._id.cup_Hot].step == 4) {
            Set(ref shake_Step, 2);
        }
        ts._Sprite_Refresh(shake_Step, 0);
    }
}
