/*
 * Chooses and builds the sprites for office furniture tiles from a tile id, leaving the sprite
 * work to the shared Tile_Sprite__Manager held in ts. _Set tests the id against each family's
 * Term__ predicate in a fixed order and hands it to the builder of the first match; every Term__
 * check is a plain comparison against _Tile.id constants. Builders follow one order: set neighbour
 * state, reset or name the sprites, append suffix strings, refresh the sprites, then colour them.
 * Light tubes and blinds also have public _Slot entry points that take only an id and never read
 * the world grid. Chair takes only the id, so its sprites depend on nothing around the tile.
 */
using UnityEngine;

public class Tile_Sprite__Office : MyBehaviour {
    public Manager                     mag;
    /// <summary>
    /// Shared sprite builder; every method here writes names, flags and colours into ts.tp and
    /// relies on ts to load the resulting sprites.
    /// </summary>
    public Tile_Sprite__Manager        ts;
    /// <summary>
    /// Each nested instance holds only the base sprite name its builder hands to ts before suffixes
    /// are appended.
    /// </summary>
    public _Water_Bucket     _water_Bucket = new _Water_Bucket();
    public _Chair                   _chair = new _Chair();
    public _Whiteboard         _whiteboard = new _Whiteboard();
    public _Light_Tube         _light_Tube = new _Light_Tube();
    public _Blinds                 _blinds = new _Blinds();

    public void _Set(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {
        // The first matching predicate wins. An id that matches none gets a bare
        // ts._Sprite_Refresh with no name set by this class.
        if      (Term__Water_Bucket(Id))  Water_Bucket(Tiles, Depth, X, Y, I, J, Id);
        else if (Term__Chair(Id))                Chair(                            Id);
        else if (Term__Whiteboard(Id))        Whiteboard(Tiles, Depth, X, Y, I, J, Id);
        else if (Term__Light_Tube(Id))        Light_Tube(Tiles, Depth, X, Y, I, J, Id);
        else if (Term__Blinds__Close(Id))      Blinds__Close(Tiles, Depth, X, Y, I, J, Id);
        else if (Term__Blinds__Open(Id))        Blinds__Open(Tiles, Depth, X, Y, I, J, Id);
        else                                    ts._Sprite_Refresh();
    }

    bool Term__Water_Bucket(int Id) {
        if (Id == _Tile.id.office.water_Bucket) return true;
        else                                    return false;
    }
    void Water_Bucket(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {
        // Sets up vertical neighbour state first; the bottom flag it leaves in ts.tp.term is then
        // read, and possibly set, below.
        ts.Same__Container__Slot__Vertical();
        int y_Bottom = ts.Y__Bottom(Y, Id);
        // The world-range check comes first so a bucket on the bottom edge never indexes Tiles
        // outside the grid; && skips the array read when the check fails.
        if (mag.tile.Inside__World__Y(y_Bottom)
            && Tiles[X, y_Bottom, Depth].id == _Tile.id.office.water_Cooler.white)
            True(ref ts.tp.term[ts.tp.y_Bottom]);
        ts._Set_Sprite_Name(    _water_Bucket.sprite_Name);
        // Example: a bucket whose tile at y_Bottom is a white water cooler gets the base name plus
        // str_Down. Over any other tile, or at the world edge, it gets str_Up unless the flag was
        // already set.
        if (ts.tp.term[ts.tp.y_Bottom]) ts._String_Add(str_Down);
        else                            ts._String_Add(str_Up);
        ts._Sprite_Refresh();
    }

    /// <summary>
    /// True for any of the seven chair colours facing right, left or front. Left-facing ids sit
    /// under _Tile.id.office.hide, not under office.chair.
    /// </summary>
    public bool Term__Chair(int Id) {
        if (Term__Chair__Direction__Right(Id) || Term__Chair__Direction__Left(Id) || Term__Chair__Direction__Front(Id)) return true;
        else                                                                                                            return false;
    }
    bool Term__Chair__Direction__Right(int Id) {
        if (Id == _Tile.id.office.chair.        grey.right ||
            Id == _Tile.id.office.chair.          red.right ||
            Id == _Tile.id.office.chair.     orange_B.right ||
            Id == _Tile.id.office.chair.      green_A.right ||
            Id == _Tile.id.office.chair.       blue_B.right ||
            Id == _Tile.id.office.chair.     purple_B.right ||
            Id == _Tile.id.office.chair.       pink_B.right) 
            return true;
        else
            return false;
    }
    bool Term__Chair__Direction__Left(int Id) {
        if (Id == _Tile.id.office.hide.chair.        grey.left ||
            Id == _Tile.id.office.hide.chair.          red.left ||
            Id == _Tile.id.office.hide.chair.     orange_B.left ||
            Id == _Tile.id.office.hide.chair.      green_A.left ||
            Id == _Tile.id.office.hide.chair.       blue_B.left ||
            Id == _Tile.id.office.hide.chair.     purple_B.left ||
            Id == _Tile.id.office.hide.chair.       pink_B.left) 
            return  true;
        else
            return false;
    }
    bool Term__Chair__Direction__Front(int Id) {
        if (Id == _Tile.id.office.chair.        grey.front  ||
            Id == _Tile.id.office.chair.          red.front  ||
            Id == _Tile.id.office.chair.     orange_B.front ||
            Id == _Tile.id.office.chair.      green_A.front ||
            Id == _Tile.id.office.chair.       blue_B.front ||
            Id == _Tile.id.office.chair.     purple_B.front ||
            Id == _Tile.id.office.chair.       pink_B.front)
            return  true;
        else
            return false;
    }

    /// <summary>
    /// Each colour predicate covers the three facings of one colour, mixing office.chair and
    /// office.hide.chair ids, so Chair can pick a palette whatever the direction.
    /// </summary>
    public bool Term__Chair__Color__Grey(int Id) {
        if (Id == _Tile.id.office.        chair.grey.right ||
            Id == _Tile.id.office.hide.   chair.grey.left  ||
            Id == _Tile.id.office.        chair.grey.front)
            return true;
        else
            return false;
    }
    public bool Term__Chair__Color__Red(int Id) {
        if (Id == _Tile.id.office.        chair.  red.right ||
            Id == _Tile.id.office.hide.   chair.  red.left ||
            Id == _Tile.id.office.        chair.  red.front)
            return true;
        else
            return false;
    }
    public bool Term__Chair__Color__Orange_B(int Id) {
        if (Id == _Tile.id.office.        chair.orange_B.right ||
            Id == _Tile.id.office.hide.   chair.orange_B.left ||
            Id == _Tile.id.office.        chair.orange_B.front)
            return true;
        else
            return false;
    }
    public bool Term__Chair__Color__Green_A(int Id) {
        if (Id == _Tile.id.office.        chair. green_A.right  ||
            Id == _Tile.id.office.hide.   chair. green_A.left  ||
            Id == _Tile.id.office.        chair. green_A.front)
            return true;
        else
            return false;
    }
    public bool Term__Chair__Color__Blue_B(int Id) {
        if (Id == _Tile.id.office.        chair.  blue_B.right ||
            Id == _Tile.id.office.hide.   chair.  blue_B.left  ||
            Id == _Tile.id.office.        chair.  blue_B.front)
            return true;
        else
            return false;
    }
    public bool Term__Chair__Color__Purple_B(int Id) {
        if (Id == _Tile.id.office.        chair.purple_B.right ||
            Id == _Tile.id.office.hide.   chair.purple_B.left  ||
            Id == _Tile.id.office.        chair.purple_B.front)
            return true;
        else
            return false;
    }
    public bool Term__Chair__Color__Pink_B(int Id) {
        if (Id == _Tile.id.office.        chair.pink_B.right ||
            Id == _Tile.id.office.hide.   chair.pink_B.left  ||
            Id == _Tile.id.office.        chair.pink_B.front)
            return true;
        else
            return false;
    }
    /// <summary>
    /// Builds a three-sprite chair: the first sprite is always coloured dark grey, the second and
    /// third get the colour pair of the chair's colour.
    /// </summary>
    public void Chair(int Id) {
        // Resets the tile to three sprites that share the chair base name. The direction suffix
        // added next goes onto all of them through _Strings_Add.
        ts.Tile_Reset_Multi(Id, 3, _chair.sprite_Name);
        if      (Term__Chair__Direction__Right(Id)) ts._Strings_Add(str_Right);
        else if (Term__Chair__Direction__Left(Id))  ts._Strings_Add(str_Right);
        else if (Term__Chair__Direction__Front(Id)) ts._Strings_Add(str_Front); 
        
        int i = 0;
        // Suffixes per sprite: sprite 0 ends in str_Back, sprite 1 in str_Front + str_Back, and
        // sprite 2 in str_Front twice. All names must be complete before _Sprites_Refresh loads
        // them.
        String_Add(ref ts.tp.sprite_Names[i],   str_Back);                     i++;
        String_Add(ref ts.tp.sprite_Names[i],   str_Front +     str_Back);     i++;
        String_Add(ref ts.tp.sprite_Names[i],   str_Front +     str_Front);    i++;
        ts._Sprites_Refresh();
        // The index restarts at 0 so colouring lines up with the sprites named above; after the
        // first call i is 1, and the colour pair is applied from there.
        Zero(ref i);
        ts._Sprite_Color(_Palette._grey._85,                                    i);    i++;
        // A chair id that fails every colour check keeps the second and third sprites uncoloured.
        if      (Term__Chair__Color__Grey(   Id)) ts._Sprite_Color(_Palette._grey.    _55,     _Palette._grey.     _45,    i);
        else if (Term__Chair__Color__Red(    Id)) ts._Sprite_Color(_Palette._red.       _2_5,    _Palette._red.      _2,     i);
        else if (Term__Chair__Color__Orange_B(Id))ts._Sprite_Color(_Palette._orange.  b._2_75,     _Palette._orange. b._2,    i);
        else if (Term__Chair__Color__Green_A( Id))ts._Sprite_Color(_Palette._green.   a._2_75,     _Palette._green.  a._2,    i);
        else if (Term__Chair__Color__Blue_B( Id)) ts._Sprite_Color(_Palette._blue.    b._2,      _Palette._blue.   b._1_25, i);
        else if (Term__Chair__Color__Purple_B(Id))ts._Sprite_Color(_Palette._purple.  b._1_75,     _Palette._purple. b._1,    i);
        else if (Term__Chair__Color__Pink_B( Id)) ts._Sprite_Color(_Palette._pink.    b._1_75,     _Palette._pink.   b._1,    i);
    }

    public bool Term__Whiteboard(int Id) {
        if (Id == _Tile.id.office.whiteboard) return true;
        else                                  return false;
    }
    /// <summary>
    /// Checks same-container neighbours in every direction against the world grid, then
    /// ts.name.Omni builds the name from that slot state before the sprite refresh.
    /// </summary>
    void Whiteboard(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {
        ts.Same__Container__Slot__Check__Omni(Tiles, Depth, X, Y, Id);
        ts._Set_Sprite_Name(_whiteboard.sprite_Name);
        ts.name.Omni();
        ts._Sprite_Refresh();
    }

    public bool Term__Light_Tube(int Id) {
        // Accepts the white and yellow ids and any id lying between them, as bounded by
        // MyExtension.Inside_Equal.
        if (MyExtension.Inside_Equal(Id, _Tile.id.office.light_Tube.white, _Tile.id.office.light_Tube.yellow)) return true;
        else                                                                                                   return false;
    }
    public void Light_Tube(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {
        // Reads horizontal neighbours of the same tube from the grid, then builds with the tile's
        // own toggle state as the step, so a switched-off tube is drawn unlit.
        ts.Same__Container__Slot__Check__Horizontal(Tiles, Depth, X, Y, Id);
        Light_Tube__Set(Id, Tiles[X, Y, Depth].toggle.state);
    }
    /// <summary>
    /// Slot entry: no grid is read, neighbour state comes from the unchecked horizontal helper, and
    /// the omitted step falls back to the on default, so the tube is drawn lit.
    /// </summary>
    public void Light_Tube__Slot(int Id) {
        ts.Same__Container__Slot__Horizontal();
        Light_Tube__Set(Id);
    }
    void Light_Tube__Set(int Id, int Step = on) {
        // Two sprites share the tube base name. The colour suffix goes only on sprite 1, and the
        // horizontal direction name is appended after it.
        ts.Tile_Reset_Multi(Id, 2, _light_Tube.sprite_Name, true);
        
        int s = 1;
        // An off tube gets str_White whatever its colour, so an off yellow tube is named the same
        // as an off white one. When the step is not off, the id alone picks white or yellow.
        if      (Step == off)                             ts._String_Add(str_White,  s);
        else if (Id   == _Tile.id.office.light_Tube.white)ts._String_Add(str_White,  s);
        else if (Id   == _Tile.id.office.light_Tube.yellow)ts._String_Add(str_Yellow, s);
        ts.name.Directions_Horizontal();
        ts._Sprites_Refresh();
        
        // Off tubes take the grey 60 / grey 15 pair and lit tubes grey 50 / white. No index is
        // passed, so _Sprite_Color decides which sprites receive the two colours.
        if (Step == off) ts._Sprite_Color(_Palette._grey.  _60,     _Palette._grey.  _15);
        else             ts._Sprite_Color(_Palette._grey.  _50,     _Palette.white);
    }

    /// <summary>
    /// Maps each of the 17 blind colours, open or closed, to a palette pair. Depth_1 receives the
    /// first colour and Depth_2 the second. An id matching no colour leaves the sprite colours as
    /// they were after the refresh.
    /// </summary>
    void Blinds__Color(int Id, int Depth_1, int Depth_2) {
        if      (Term__Blinds__Color__White(      Id)) Blinds__Color__Set(_Palette._grey.    _30,    _Palette.white,          Depth_1, Depth_2);
        else if (Term__Blinds__Color__Grey(       Id)) Blinds__Color__Set(_Palette._grey.    _50,    _Palette._grey.    _25,  Depth_1, Depth_2);
        else if (Term__Blinds__Color__Brown_B_Light( Id))  Blinds__Color__Set(_Palette._brown. b._2,     _Palette._brown.   b._1,    Depth_1, Depth_2);
        else if (Term__Blinds__Color__Brown_B_Middle(Id))  Blinds__Color__Set(_Palette._brown. b._2_75 , _Palette._brown.   b._1_75,  Depth_1, Depth_2);
        else if (Term__Blinds__Color__Brown_B_Dark(  Id))  Blinds__Color__Set(_Palette._brown. b._3_75 , _Palette._brown.   b._2_75,  Depth_1, Depth_2);
        else if (Term__Blinds__Color__Red(        Id)) Blinds__Color__Set(_Palette._red.       _2_5,   _Palette._red.       _2,     Depth_1, Depth_2);
        else if (Term__Blinds__Color__Orange_A(   Id)) Blinds__Color__Set(_Palette._orange.  a._2_75 , _Palette._orange.  a._2,    Depth_1, Depth_2);
        else if (Term__Blinds__Color__Orange_B(   Id)) Blinds__Color__Set(_Palette._orange.  b._3    , _Palette._orange.  b._2,    Depth_1, Depth_2);
        else if (Term__Blinds__Color__Yellow(     Id)) Blinds__Color__Set(_Palette._yellow.    _3    , _Palette._yellow.    _0_5,  Depth_1, Depth_2);
        else if (Term__Blinds__Color__Green_A(    Id)) Blinds__Color__Set(_Palette._green.   a._3    , _Palette._green.   a._2,    Depth_1, Depth_2);
        else if (Term__Blinds__Color__Green_B(    Id)) Blinds__Color__Set(_Palette._green.   b._2_75 , _Palette._green.   b._2_25,  Depth_1, Depth_2);
        else if (Term__Blinds__Color__Greenblue(  Id)) Blinds__Color__Set(_Palette._greenblue.   _2    , _Palette._greenblue.   _1_5,  Depth_1, Depth_2);
        else if (Term__Blinds__Color__Blue_A(     Id)) Blinds__Color__Set(_Palette._blue.    a._1_5  , _Palette._blue.    a._1  ,  Depth_1, Depth_2);
        else if (Term__Blinds__Color__Blue_B(     Id)) Blinds__Color__Set(_Palette._blue.    b._2    , _Palette._blue.    b._1_25, Depth_1, Depth_2);
        else if (Term__Blinds__Color__Purple_A(   Id)) Blinds__Color__Set(_Palette._purple.  a._1_25 , _Palette._purple.  a._0_75, Depth_1, Depth_2);
        else if (Term__Blinds__Color__Pink_A(     Id)) Blinds__Color__Set(_Palette._pink.    a._1_75 , _Palette._pink.    a._1  ,  Depth_1, Depth_2);
        else if (Term__Blinds__Color__Black(      Id)) Blinds__Color__Set(_Palette._grey.    _85,    _Palette._grey.    _75,  Depth_1, Depth_2);
    }
    /// <summary>
    /// Depth_1 and Depth_2 index ts.tp.sprites directly, so both must fall within the sprite count
    /// the caller set up. Both blind builders pass 0 and 1.
    /// </summary>
    void Blinds__Color__Set(Color Color_1, Color Color_2, int Depth_1, int Depth_2) {
        Sprite_Color(ref ts.tp.sprites[Depth_1], Color_1);
        Sprite_Color(ref ts.tp.sprites[Depth_2], Color_2);
    }
    /// <summary>
    /// Each colour predicate accepts both the close and the open id of one colour, so one colour
    /// table serves both blind states.
    /// </summary>
    bool Term__Blinds__Color__White(int Id) {
        if (Id == _Tile.id.office.blinds.white.close || Id == _Tile.id.office.blinds.white.open) return true;
        else                                                                                     return false;
    }
    bool Term__Blinds__Color__Grey(int Id) {
        if (Id == _Tile.id.office.blinds.grey. close || Id == _Tile.id.office.blinds.grey. open) return true;
        else                                                                                     return false;
    }
    bool Term__Blinds__Color__Brown_B_Light(int Id) {
        if (Id == _Tile.id.office.blinds.brown_B.light.close || Id == _Tile.id.office.blinds.brown_B.light.open) return true;
        else                                                                                                      return false;
    }
    bool Term__Blinds__Color__Brown_B_Middle(int Id) {
        if (Id == _Tile.id.office.blinds.brown_B.middle.close || Id == _Tile.id.office.blinds.brown_B.middle.open) return true;
        else                                                                                                       return false;
    }
    bool Term__Blinds__Color__Brown_B_Dark(int Id) {
        if (Id == _Tile.id.office.blinds.brown_B.dark.close || Id == _Tile.id.office.blinds.brown_B.dark.open) return true;
        else                                                                                                    return false;
    }
    bool Term__Blinds__Color__Red(int Id) {
        if (Id == _Tile.id.office.blinds.red.close || Id == _Tile.id.office.blinds.red.open) return true;
        else                                                                                 return false;
    }
    bool Term__Blinds__Color__Orange_A(int Id) {
        if (Id == _Tile.id.office.blinds.orange_A.close || Id == _Tile.id.office.blinds.orange_A.open) return true;
        else                                                                                           return false;
    }
    bool Term__Blinds__Color__Orange_B(int Id) {
        if (Id == _Tile.id.office.blinds.orange_B.close || Id == _Tile.id.office.blinds.orange_B.open) return true;
        else                                                                                           return false;
    }
    bool Term__Blinds__Color__Yellow(int Id) {
        if (Id == _Tile.id.office.blinds.yellow.close || Id == _Tile.id.office.blinds.yellow.open) return true;
        else                                                                                       return false;
    }
    bool Term__Blinds__Color__Green_A(int Id) {
        if (Id == _Tile.id.office.blinds.green_A.close || Id == _Tile.id.office.blinds.green_A.open) return true;
        else                                                                                         return false;
    }
    bool Term__Blinds__Color__Green_B(int Id) {
        if (Id == _Tile.id.office.blinds.green_B.close || Id == _Tile.id.office.blinds.green_B.open) return true;
        else                                                                                         return false;
    }
    bool Term__Blinds__Color__Greenblue(int Id) {
        if (Id == _Tile.id.office.blinds.greenblue.close || Id == _Tile.id.office.blinds.greenblue.open) return true;
        else                                                                                             return false;
    }
    bool Term__Blinds__Color__Blue_A(int Id) {
        if (Id == _Tile.id.office.blinds.blue_A.close || Id == _Tile.id.office.blinds.blue_A.open) return true;
        else                                                                                       return false;
    }
    bool Term__Blinds__Color__Blue_B(int Id) {
        if (Id == _Tile.id.office.blinds.blue_B.close || Id == _Tile.id.office.blinds.blue_B.open) return true;
        else                                                                                       return false;
    }
    bool Term__Blinds__Color__Purple_A(int Id) {
        if (Id == _Tile.id.office.blinds.purple_A.close || Id == _Tile.id.office.blinds.purple_A.open) return true;
        else                                                                                           return false;
    }
    bool Term__Blinds__Color__Pink_A(int Id) {
        if (Id == _Tile.id.office.blinds.pink_A.close || Id == _Tile.id.office.blinds.pink_A.open) return true;
        else                                                                                       return false;
    }
    bool Term__Blinds__Color__Black(int Id) {
        if (Id == _Tile.id.office.blinds.black.close || Id == _Tile.id.office.blinds.black.open) return true;
        else                                                                                     return false;
    }

    /// <summary>
    /// True for the close id of each of the 17 colours; Term__Blinds__Open checks the matching open
    /// ids.
    /// </summary>
    public bool Term__Blinds__Close(int Id) {
        if (Id == _Tile.id.office.blinds.white.close      || Id == _Tile.id.office.blinds.grey.close        ||
            Id == _Tile.id.office.blinds.brown_B.light.close || Id == _Tile.id.office.blinds.brown_B.middle.close || Id == _Tile.id.office.blinds.brown_B.dark.close   ||
            Id == _Tile.id.office.blinds.red.close        || Id == _Tile.id.office.blinds.orange_A.close    ||
            Id == _Tile.id.office.blinds.orange_B.close   || Id == _Tile.id.office.blinds.yellow.close       ||
            Id == _Tile.id.office.blinds.green_A.close    || Id == _Tile.id.office.blinds.green_B.close     ||
            Id == _Tile.id.office.blinds.greenblue.close  || Id == _Tile.id.office.blinds.blue_A.close      ||
            Id == _Tile.id.office.blinds.blue_B.close     || Id == _Tile.id.office.blinds.purple_A.close    ||
            Id == _Tile.id.office.blinds.pink_A.close     || Id == _Tile.id.office.blinds.black.close) return true;
        else                                                                                               return false;               
    }
    /// <summary>
    /// World path: neighbours in every direction are checked against the grid before the shared
    /// builder runs.
    /// </summary>
    void Blinds__Close(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {
        ts.Same__Container__Slot__Check__Omni(Tiles, Depth, X, Y, Id);
        Blinds__Close__Set(Id);
    }
    /// <summary>
    /// Slot path: the unchecked all-direction helper replaces the grid check, and then the same
    /// builder as the world path runs.
    /// </summary>
    public void Blinds__Close__Slot(int Id) {
        ts.Same__Container__Slot__Omni();
        Blinds__Close__Set(Id);
    }
    void Blinds__Close__Set(int Id) {
        // Two sprites share the closed base name; the last argument is passed as true, as in the
        // light tube and open blind builders.
        ts.Tile_Reset_Multi(Id, 2, _blinds.sprite_Name.close, true);
        
        int s = 0;
        // Sprite 0 takes str_Top when the y_Top flag left by the neighbour step is false and
        // str_Bottom when it is true.
        if (ts.tp.term[ts.tp.y_Top] == false) ts._String_Add(str_Top,    s);
        else                                  ts._String_Add(str_Bottom, s);
        s++;
        // Sprite 1 takes the horizontal suffix and then the vertical one, in that order.
        ts.name.Direction_Horizontal(ref ts.tp.sprite_Names[s]);
        ts.name.Direction_Vertical(  ref ts.tp.sprite_Names[s]);
        
        ts._Sprites_Refresh();
        // Colouring comes after the refresh. Closed blinds put the first colour of the pair on
        // sprite 0 and the second on sprite 1.
        Blinds__Color(Id, 0, 1);
    }

    public bool Term__Blinds__Open(int Id) {
        if (Id == _Tile.id.office.blinds.white.open      || Id == _Tile.id.office.blinds.grey.open        ||
            Id == _Tile.id.office.blinds.brown_B.light.open || Id == _Tile.id.office.blinds.brown_B.middle.open || Id == _Tile.id.office.blinds.brown_B.dark.open   ||
            Id == _Tile.id.office.blinds.red.open        || Id == _Tile.id.office.blinds.orange_A.open    ||
            Id == _Tile.id.office.blinds.orange_B.open   || Id == _Tile.id.office.blinds.yellow.open       ||
            Id == _Tile.id.office.blinds.green_A.open    || Id == _Tile.id.office.blinds.green_B.open     ||
            Id == _Tile.id.office.blinds.greenblue.open  || Id == _Tile.id.office.blinds.blue_A.open      ||
            Id == _Tile.id.office.blinds.blue_B.open     || Id == _Tile.id.office.blinds.purple_A.open    ||
            Id == _Tile.id.office.blinds.pink_A.open     || Id == _Tile.id.office.blinds.black.open) return true;
        else                                                                                           return false;               
    }
    /// <summary>
    /// Same world path as closed blinds, ending in the open builder.
    /// </summary>
    void Blinds__Open(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {
        ts.Same__Container__Slot__Check__Omni(Tiles, Depth, X, Y, Id);
        Blinds__Open__Set(Id);
    }
    /// <summary>
    /// Slot path for open blinds, built without reading the grid.
    /// </summary>
    public void Blinds__Open__Slot(int Id) {
        ts.Same__Container__Slot__Omni();
        Blinds__Open__Set(Id);
    }
    void Blinds__Open__Set(int Id) {
        ts.Tile_Reset_Multi(Id, 2, _blinds.sprite_Name.open, true);
        
        int s = 0;
        // Open blinds swap the closed layout: sprite 0 takes both direction suffixes, sprite 1
        // only the vertical one, and neither takes a top or bottom suffix.
        ts.name.Direction_Horizontal(ref ts.tp.sprite_Names[s]);
        ts.name.Direction_Vertical(  ref ts.tp.sprite_Names[s]);
        s++;
        ts.name.Direction_Vertical(  ref ts.tp.sprite_Names[s]);
        
        ts._Sprites_Refresh();
        // Indices are swapped relative to closed blinds so the second colour of the pair still
        // lands on the joined piece.
        Blinds__Color(Id, 1, 0);
    }

    public class _Water_Bucket {
        public readonly string sprite_Name = "Tile_Water_Bucket";
    }
    public class _Chair {
        public readonly string sprite_Name = "Tile_Office_Chair";
    }
    public class _Whiteboard {
        public readonly string sprite_Name = "Tile_Whiteboard";
    }
    public class _Light_Tube {
        public readonly string sprite_Name = "Tile_Light_Tube";
    }
    public class _Blinds {
        /// <summary>
        /// Open and closed blinds have separate base names, chosen by Blinds__Open__Set and
        /// Blinds__Close__Set.
        /// </summary>
        public Sprite_Name sprite_Name = new Sprite_Name();

        public class Sprite_Name {
            public readonly string close = "Tile_Blinds_Close";
            public readonly string open  = "Tile_Blinds_Open";
        }
    }
}
