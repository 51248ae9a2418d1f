/*
 * Picks, names and tints the sprite layers of a home wallpaper or batten tile from its id, doing
 * all sprite work through the Tile_Sprite__Manager in ts. _Set routes wallpaper ids to Wallpaper,
 * batten ids to Batten, and any other id only to ts._Sprite_Refresh. Wallpaper puts a back sprite
 * on layer 0 and a pattern sprite on layer 1, turns or mirrors layer 1 for the half and triangle
 * variants, and tints both layers with a pair of palette shades. Batten has ts check for same-id
 * neighbours, adds a string chosen from the neighbour flags, then tints the sprite with one
 * palette colour.
 */
using UnityEngine;

/// <summary>
/// Sprite_Color, AngleSet, ScaleSet, ScaleSetX, ScaleSetY and ScaleMultiplyX are called without a
/// receiver, and str_Single, str_Middle and str_Left are used the same way. None of them is
/// declared in this class body, so they are inherited through MyBehaviour. Any change to those
/// members changes how every wallpaper and batten here is drawn.
/// </summary>
public class Tile_Sprite__Home__Wallpaper : MyBehaviour
{
    public Manager mag;
    /// <summary>
    /// All sprite state lives behind ts. ts.tp.sprites and ts.tp.objs are indexed by layer, and
    /// ts.tp.term holds the flags that the batten code reads at the x_Left, x_Right, y_Top and
    /// y_Bottom indices. ts has to be assigned before _Set, Wallpaper or Batten__Slot is called,
    /// because every path through this class dereferences it on its first step.
    /// </summary>
    public Tile_Sprite__Manager ts;

    /// <summary>
    /// Holds only the wallpaper sprite names. It is built in the field initializer, so Wallpaper
    /// can read the names with no separate setup call.
    /// </summary>
    public _Wallpaper _wallpaper = new _Wallpaper();
    /// <summary>
    /// Holds the single base sprite name that Batten__Set puts on layer 0. Like _wallpaper, it is
    /// created in the initializer.
    /// </summary>
    public _Batten _batten = new _Batten();

    /// <summary>
    /// The batten id predicates are stateless methods reached through this one instance.
    /// Term__Batten, Batten and Batten__Set all query it. It is public, so other code can reach the
    /// same predicates through this component.
    /// </summary>
    public Term__Batten_ term__Batten = new Term__Batten_();

    public void _Set(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        // Term__Wallpaper tries all ten wallpaper ranges. Only a miss here lets the id reach the
        // two batten ranges.
        if (Term__Wallpaper(Id) == true)
        {
            Wallpaper(Id);
        }
        else if (Term__Batten(Id) == true)
        {
            // This is the only call to Batten in the class. Batten can therefore rely on Id being
            // a horizontal or a vertical batten id, so one of its two neighbour checks always
            // runs.
            Batten(Tiles, Depth, X, Y, I, J, Id);
        }
        else
        {
            // For an id of neither kind, this class sets no sprite name, colour or transform, and
            // the refresh is the only effect.
            ts._Sprite_Refresh();
        }
    }

    /// <summary>
    /// Public, and also used by _Set. Returns true when Id falls in any of ten ranges: one rhombus,
    /// one square_Four, four half variants and four triangle variants. Wallpaper runs the same
    /// predicates again, in its own order, to choose the sprite. A new pattern family therefore has
    /// to be added both here and as a branch in Wallpaper. If it were added here only, the tile
    /// would get the back sprite and nothing else.
    /// </summary>
    public bool Term__Wallpaper(int Id)
    {
        // The tests short-circuit in the order rhombus, square_Four, half, triangle. The first
        // true test ends the evaluation, which affects only cost, since the boolean is the same
        // either way.
        if (Term__Wallpaper__Rhombus(Id) == true ||
            Term__Wallpaper__Square__Four(Id) == true ||
            Term__Wallpaper__Half(Id) == true ||
            Term__Wallpaper__Triangle(Id) == true)
        {
            // Reached as soon as any one family accepts the id. The caller learns only that the id
            // is a wallpaper id, not which pattern it is.
            return true;
        }
        return false;
    }

    /// <summary>
    /// Each single-range predicate passes MyExtension.Inside_Equal the Id, the pattern's red._2 id
    /// as one bound and its black id as the other. No wallpaper pattern refers to a red._1 id,
    /// while both batten ranges start at red._1. These bounds are the first and last ids that the
    /// colour predicates below test for each pattern.
    /// </summary>
    bool Term__Wallpaper__Rhombus(int Id) { if (MyExtension.Inside_Equal(Id, _Tile.id.home.wallpaper.rhombus.red._2, _Tile.id.home.wallpaper.rhombus.black) == true) { return true; } return false; }
    /// <summary>
    /// Square_Four has its own red._2 and black bounds. Wallpaper gives it the default layer order,
    /// with the first shade on layer 0, and applies no transform.
    /// </summary>
    bool Term__Wallpaper__Square__Four(int Id) { if (MyExtension.Inside_Equal(Id, _Tile.id.home.wallpaper.square_Four.red._2, _Tile.id.home.wallpaper.square_Four.black) == true) { return true; } return false; }
    /// <summary>
    /// All four half variants share one sprite, Tile_Wallpaper_Half. They are split into separate
    /// ranges only so that Wallpaper can give each variant its own rotation or mirror.
    /// </summary>
    bool Term__Wallpaper__Half(int Id) { if (Term__Wallpaper__Horizontal__A(Id) == true || Term__Wallpaper__Horizontal__B(Id) == true || Term__Wallpaper__Vertical__A(Id) == true || Term__Wallpaper__Vertical__B(Id) == true) { return true; } return false; }
    /// <summary>
    /// Horizontal A ids get layer 1 turned by 90 and then mirrored on X.
    /// </summary>
    bool Term__Wallpaper__Horizontal__A(int Id) { if (MyExtension.Inside_Equal(Id, _Tile.id.home.wallpaper.horizontal.a.red._2, _Tile.id.home.wallpaper.horizontal.a.black) == true) { return true; } return false; }
    /// <summary>
    /// Horizontal B ids get the same 90 turn with no mirror, so they differ from horizontal A only
    /// by the X mirror.
    /// </summary>
    bool Term__Wallpaper__Horizontal__B(int Id) { if (MyExtension.Inside_Equal(Id, _Tile.id.home.wallpaper.horizontal.b.red._2, _Tile.id.home.wallpaper.horizontal.b.black) == true) { return true; } return false; }
    /// <summary>
    /// Vertical A ids use the half sprite as drawn, with no transform.
    /// </summary>
    bool Term__Wallpaper__Vertical__A(int Id) { if (MyExtension.Inside_Equal(Id, _Tile.id.home.wallpaper.vertical.a.red._2, _Tile.id.home.wallpaper.vertical.a.black) == true) { return true; } return false; }
    /// <summary>
    /// Vertical B ids are mirrored on X only, making them the X-mirror of vertical A.
    /// </summary>
    bool Term__Wallpaper__Vertical__B(int Id) { if (MyExtension.Inside_Equal(Id, _Tile.id.home.wallpaper.vertical.b.red._2, _Tile.id.home.wallpaper.vertical.b.black) == true) { return true; } return false; }
    /// <summary>
    /// All four triangle variants share Tile_Wallpaper_Triangle and differ only in how Wallpaper
    /// mirrors layer 1. None of them is rotated.
    /// </summary>
    bool Term__Wallpaper__Triangle(int Id) { if (Term__Wallpaper__Triangle__A(Id) == true || Term__Wallpaper__Triangle__B(Id) == true || Term__Wallpaper__Triangle__C(Id) == true || Term__Wallpaper__Triangle__D(Id) == true) { return true; } return false; }
    /// <summary>
    /// Triangle A ids keep the sprite as drawn.
    /// </summary>
    bool Term__Wallpaper__Triangle__A(int Id) { if (MyExtension.Inside_Equal(Id, _Tile.id.home.wallpaper.triangle.a.red._2, _Tile.id.home.wallpaper.triangle.a.black) == true) { return true; } return false; }
    /// <summary>
    /// Triangle B ids are mirrored on X through ScaleSetX.
    /// </summary>
    bool Term__Wallpaper__Triangle__B(int Id) { if (MyExtension.Inside_Equal(Id, _Tile.id.home.wallpaper.triangle.b.red._2, _Tile.id.home.wallpaper.triangle.b.black) == true) { return true; } return false; }
    /// <summary>
    /// Triangle C ids are mirrored on Y through ScaleSetY.
    /// </summary>
    bool Term__Wallpaper__Triangle__C(int Id) { if (MyExtension.Inside_Equal(Id, _Tile.id.home.wallpaper.triangle.c.red._2, _Tile.id.home.wallpaper.triangle.c.black) == true) { return true; } return false; }
    /// <summary>
    /// Triangle D ids go through ScaleSet with -1. This is the only case that uses the setter with
    /// no axis in its name.
    /// </summary>
    bool Term__Wallpaper__Triangle__D(int Id) { if (MyExtension.Inside_Equal(Id, _Tile.id.home.wallpaper.triangle.d.red._2, _Tile.id.home.wallpaper.triangle.d.black) == true) { return true; } return false; }

    /// <summary>
    /// Depth_1 gets the first shade and Depth_2 gets the second. The caller chooses which sprite
    /// layer each index is, so the same pair can land on overlay or background. For red shade 2 the
    /// shades are _Palette._red._1 then _0_75, so the second is a quarter step lighter. An id that
    /// matches no colour leaves both layers' colours untouched.
    /// </summary>
    void Wallpaper__Color(int Id, int Depth_1, int Depth_2)
    {
        // There are fifty branches, tried in order, and the first match wins. The colour
        // predicates are exact equality tests, so at most one can be true as long as the ids are
        // distinct. Each predicate compares Id with the same colour and shade across all ten
        // pattern variants, which lets one table serve every pattern. Example: a square_Four
        // green_B shade 3 id reaches the green_B 3 branch and passes _green.b._2_25 and _2. Black
        // is tested last, so a black id first fails 49 predicates of ten comparisons each.
        if (Term__Wallpaper__Color__Red__2(Id) == true) { Wallpaper__Color_(_Palette._red._1, _Palette._red._0_75, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Red__3(Id) == true) { Wallpaper__Color_(_Palette._red._2, _Palette._red._1_75, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Red__4(Id) == true) { Wallpaper__Color_(_Palette._red._3, _Palette._red._2_75, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Orange_A__2(Id) == true) { Wallpaper__Color_(_Palette._orange.a._1_25, _Palette._orange.a._1, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Orange_A__3(Id) == true) { Wallpaper__Color_(_Palette._orange.a._2_25, _Palette._orange.a._2, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Orange_A__4(Id) == true) { Wallpaper__Color_(_Palette._orange.a._3_25, _Palette._orange.a._3, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Orange_B__2(Id) == true) { Wallpaper__Color_(_Palette._orange.b._1_5, _Palette._orange.b._1, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Orange_B__3(Id) == true) { Wallpaper__Color_(_Palette._orange.b._2_5, _Palette._orange.b._2, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Orange_B__4(Id) == true) { Wallpaper__Color_(_Palette._orange.b._3_5, _Palette._orange.b._3_25, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Yellow__2(Id) == true) { Wallpaper__Color_(_Palette._yellow._1_5, _Palette._yellow._0_5, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Yellow__3(Id) == true) { Wallpaper__Color_(_Palette._yellow._2_75, _Palette._yellow._2, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Yellow__4(Id) == true) { Wallpaper__Color_(_Palette._yellow._3_5, _Palette._yellow._3_25, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Green_A__2(Id) == true) { Wallpaper__Color_(_Palette._green.a._1, _Palette._green.a._0_5, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Green_A__3(Id) == true) { Wallpaper__Color_(_Palette._green.a._2, _Palette._green.a._1_75, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Green_A__4(Id) == true) { Wallpaper__Color_(_Palette._green.a._3, _Palette._green.a._2_75, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Green_B__2(Id) == true) { Wallpaper__Color_(_Palette._green.b._1, _Palette._green.b._0_75, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Green_B__3(Id) == true) { Wallpaper__Color_(_Palette._green.b._2_25, _Palette._green.b._2, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Green_B__4(Id) == true) { Wallpaper__Color_(_Palette._green.b._3_5, _Palette._green.b._3_25, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Greenblue__2(Id) == true) { Wallpaper__Color_(_Palette._greenblue._0_5, _Palette._greenblue._0_25, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Greenblue__3(Id) == true) { Wallpaper__Color_(_Palette._greenblue._1_5, _Palette._greenblue._1_25, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Greenblue__4(Id) == true) { Wallpaper__Color_(_Palette._greenblue._2_75, _Palette._greenblue._2_25, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Blue_A__2(Id) == true) { Wallpaper__Color_(_Palette._blue.a._0_5, _Palette._blue.a._0_25, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Blue_A__3(Id) == true) { Wallpaper__Color_(_Palette._blue.a._1_5, _Palette._blue.a._1_25, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Blue_A__4(Id) == true) { Wallpaper__Color_(_Palette._blue.a._3, _Palette._blue.a._2_5, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Blue_B__2(Id) == true) { Wallpaper__Color_(_Palette._blue.b._0_25, _Palette._blue.b._0, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Blue_B__3(Id) == true) { Wallpaper__Color_(_Palette._blue.b._1_75, _Palette._blue.b._1_5, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Blue_B__4(Id) == true) { Wallpaper__Color_(_Palette._blue.b._3, _Palette._blue.b._2_75, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Purple_A__2(Id) == true) { Wallpaper__Color_(_Palette._purple.a._0_25, _Palette._purple.a._0, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Purple_A__3(Id) == true) { Wallpaper__Color_(_Palette._purple.a._1_25, _Palette._purple.a._1, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Purple_A__4(Id) == true) { Wallpaper__Color_(_Palette._purple.a._2_25, _Palette._purple.a._2, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Purple_B__2(Id) == true) { Wallpaper__Color_(_Palette._purple.b._0_25, _Palette._purple.b._0, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Purple_B__3(Id) == true) { Wallpaper__Color_(_Palette._purple.b._1_5, _Palette._purple.b._1_25, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Purple_B__4(Id) == true) { Wallpaper__Color_(_Palette._purple.b._2_5, _Palette._purple.b._2_25, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Pink_A__2(Id) == true) { Wallpaper__Color_(_Palette._pink.a._0_25, _Palette._pink.a._0, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Pink_A__3(Id) == true) { Wallpaper__Color_(_Palette._pink.a._1_25, _Palette._pink.a._1, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Pink_A__4(Id) == true) { Wallpaper__Color_(_Palette._pink.a._2_25, _Palette._pink.a._2, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Pink_B__2(Id) == true) { Wallpaper__Color_(_Palette._pink.b._0_25, _Palette._pink.b._0, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Pink_B__3(Id) == true) { Wallpaper__Color_(_Palette._pink.b._1_5, _Palette._pink.b._1_25, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Pink_B__4(Id) == true) { Wallpaper__Color_(_Palette._pink.b._2_5, _Palette._pink.b._2_25, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Brown_A__2(Id) == true) { Wallpaper__Color_(_Palette._brown.a._0_5, _Palette._brown.a._0_25, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Brown_A__3(Id) == true) { Wallpaper__Color_(_Palette._brown.a._1_75, _Palette._brown.a._1_5, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Brown_A__4(Id) == true) { Wallpaper__Color_(_Palette._brown.a._3, _Palette._brown.a._2_75, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Brown_B__2(Id) == true) { Wallpaper__Color_(_Palette._brown.b._0_25, _Palette._brown.b._0, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Brown_B__3(Id) == true) { Wallpaper__Color_(_Palette._brown.b._2, _Palette._brown.b._1_75, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Brown_B__4(Id) == true) { Wallpaper__Color_(_Palette._brown.b._3_25, _Palette._brown.b._2_75, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__White(Id) == true) { Wallpaper__Color_(_Palette._grey._5, _Palette.white, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Grey__2(Id) == true) { Wallpaper__Color_(_Palette._grey._35, _Palette._grey._30, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Grey__3(Id) == true) { Wallpaper__Color_(_Palette._grey._55, _Palette._grey._50, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Grey__4(Id) == true) { Wallpaper__Color_(_Palette._grey._75, _Palette._grey._70, Depth_1, Depth_2); }
        else if (Term__Wallpaper__Color__Black(Id) == true) { Wallpaper__Color_(_Palette._grey._90, _Palette._grey._85, Depth_1, Depth_2); }
    }
    /// <summary>
    /// A small writer shared by every branch of Wallpaper__Color. It does no lookups of its own,
    /// only the two writes into ts.tp.sprites.
    /// </summary>
    void Wallpaper__Color_(Color Color_1, Color Color_2, int Depth_1, int Depth_2)
    {
        // The array element is passed by ref, so Sprite_Color can write its result straight into
        // ts.tp.sprites at Depth_1. Depth_1 must be a valid index into that array.
        Sprite_Color(ref ts.tp.sprites[Depth_1], Color_1);
        // This write comes second, so if both indices were equal, Color_2 would be the colour
        // left. The callers in Wallpaper always pass 0 and 1, in one order or the other.
        Sprite_Color(ref ts.tp.sprites[Depth_2], Color_2);
    }

    /// <summary>
    /// All fifty colour predicates share this layout: ten equality tests, one per pattern variant,
    /// in the order rhombus, square_Four, horizontal a and b, vertical a and b, and triangle a to
    /// d. A new pattern variant needs one more test in every one of the fifty.
    /// </summary>
    bool Term__Wallpaper__Color__Red__2(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.red._2 || Id == _Tile.id.home.wallpaper.square_Four.red._2 || Id == _Tile.id.home.wallpaper.horizontal.a.red._2 || Id == _Tile.id.home.wallpaper.horizontal.b.red._2 || Id == _Tile.id.home.wallpaper.vertical.a.red._2 || Id == _Tile.id.home.wallpaper.vertical.b.red._2 || Id == _Tile.id.home.wallpaper.triangle.a.red._2 || Id == _Tile.id.home.wallpaper.triangle.b.red._2 || Id == _Tile.id.home.wallpaper.triangle.c.red._2 || Id == _Tile.id.home.wallpaper.triangle.d.red._2) { return true; } return false; }
    /// <summary>
    /// Red shade 3 pairs _red._2 with _red._1_75, and red shade 4 pairs _red._3 with _red._2_75.
    /// Each red pair sits one whole palette entry above the pair for the shade before it.
    /// </summary>
    bool Term__Wallpaper__Color__Red__3(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.red._3 || Id == _Tile.id.home.wallpaper.square_Four.red._3 || Id == _Tile.id.home.wallpaper.horizontal.a.red._3 || Id == _Tile.id.home.wallpaper.horizontal.b.red._3 || Id == _Tile.id.home.wallpaper.vertical.a.red._3 || Id == _Tile.id.home.wallpaper.vertical.b.red._3 || Id == _Tile.id.home.wallpaper.triangle.a.red._3 || Id == _Tile.id.home.wallpaper.triangle.b.red._3 || Id == _Tile.id.home.wallpaper.triangle.c.red._3 || Id == _Tile.id.home.wallpaper.triangle.d.red._3) { return true; } return false; }
    bool Term__Wallpaper__Color__Red__4(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.red._4 || Id == _Tile.id.home.wallpaper.square_Four.red._4 || Id == _Tile.id.home.wallpaper.horizontal.a.red._4 || Id == _Tile.id.home.wallpaper.horizontal.b.red._4 || Id == _Tile.id.home.wallpaper.vertical.a.red._4 || Id == _Tile.id.home.wallpaper.vertical.b.red._4 || Id == _Tile.id.home.wallpaper.triangle.a.red._4 || Id == _Tile.id.home.wallpaper.triangle.b.red._4 || Id == _Tile.id.home.wallpaper.triangle.c.red._4 || Id == _Tile.id.home.wallpaper.triangle.d.red._4) { return true; } return false; }
    /// <summary>
    /// Orange A pairs an entry ending in _25 with the whole entry of the same base. Shade 2 gives
    /// _orange.a._1_25 then _1, shade 3 gives _2_25 then _2, and shade 4 gives _3_25 then _3.
    /// </summary>
    bool Term__Wallpaper__Color__Orange_A__2(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.orange_A._2 || Id == _Tile.id.home.wallpaper.square_Four.orange_A._2 || Id == _Tile.id.home.wallpaper.horizontal.a.orange_A._2 || Id == _Tile.id.home.wallpaper.horizontal.b.orange_A._2 || Id == _Tile.id.home.wallpaper.vertical.a.orange_A._2 || Id == _Tile.id.home.wallpaper.vertical.b.orange_A._2 || Id == _Tile.id.home.wallpaper.triangle.a.orange_A._2 || Id == _Tile.id.home.wallpaper.triangle.b.orange_A._2 || Id == _Tile.id.home.wallpaper.triangle.c.orange_A._2 || Id == _Tile.id.home.wallpaper.triangle.d.orange_A._2) { return true; } return false; }
    bool Term__Wallpaper__Color__Orange_A__3(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.orange_A._3 || Id == _Tile.id.home.wallpaper.square_Four.orange_A._3 || Id == _Tile.id.home.wallpaper.horizontal.a.orange_A._3 || Id == _Tile.id.home.wallpaper.horizontal.b.orange_A._3 || Id == _Tile.id.home.wallpaper.vertical.a.orange_A._3 || Id == _Tile.id.home.wallpaper.vertical.b.orange_A._3 || Id == _Tile.id.home.wallpaper.triangle.a.orange_A._3 || Id == _Tile.id.home.wallpaper.triangle.b.orange_A._3 || Id == _Tile.id.home.wallpaper.triangle.c.orange_A._3 || Id == _Tile.id.home.wallpaper.triangle.d.orange_A._3) { return true; } return false; }
    bool Term__Wallpaper__Color__Orange_A__4(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.orange_A._4 || Id == _Tile.id.home.wallpaper.square_Four.orange_A._4 || Id == _Tile.id.home.wallpaper.horizontal.a.orange_A._4 || Id == _Tile.id.home.wallpaper.horizontal.b.orange_A._4 || Id == _Tile.id.home.wallpaper.vertical.a.orange_A._4 || Id == _Tile.id.home.wallpaper.vertical.b.orange_A._4 || Id == _Tile.id.home.wallpaper.triangle.a.orange_A._4 || Id == _Tile.id.home.wallpaper.triangle.b.orange_A._4 || Id == _Tile.id.home.wallpaper.triangle.c.orange_A._4 || Id == _Tile.id.home.wallpaper.triangle.d.orange_A._4) { return true; } return false; }
    /// <summary>
    /// Orange B is uneven. Shade 2 pairs _1_5 with _1 and shade 3 pairs _2_5 with _2, but shade 4
    /// pairs _3_5 with _3_25.
    /// </summary>
    bool Term__Wallpaper__Color__Orange_B__2(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.orange_B._2 || Id == _Tile.id.home.wallpaper.square_Four.orange_B._2 || Id == _Tile.id.home.wallpaper.horizontal.a.orange_B._2 || Id == _Tile.id.home.wallpaper.horizontal.b.orange_B._2 || Id == _Tile.id.home.wallpaper.vertical.a.orange_B._2 || Id == _Tile.id.home.wallpaper.vertical.b.orange_B._2 || Id == _Tile.id.home.wallpaper.triangle.a.orange_B._2 || Id == _Tile.id.home.wallpaper.triangle.b.orange_B._2 || Id == _Tile.id.home.wallpaper.triangle.c.orange_B._2 || Id == _Tile.id.home.wallpaper.triangle.d.orange_B._2) { return true; } return false; }
    bool Term__Wallpaper__Color__Orange_B__3(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.orange_B._3 || Id == _Tile.id.home.wallpaper.square_Four.orange_B._3 || Id == _Tile.id.home.wallpaper.horizontal.a.orange_B._3 || Id == _Tile.id.home.wallpaper.horizontal.b.orange_B._3 || Id == _Tile.id.home.wallpaper.vertical.a.orange_B._3 || Id == _Tile.id.home.wallpaper.vertical.b.orange_B._3 || Id == _Tile.id.home.wallpaper.triangle.a.orange_B._3 || Id == _Tile.id.home.wallpaper.triangle.b.orange_B._3 || Id == _Tile.id.home.wallpaper.triangle.c.orange_B._3 || Id == _Tile.id.home.wallpaper.triangle.d.orange_B._3) { return true; } return false; }
    bool Term__Wallpaper__Color__Orange_B__4(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.orange_B._4 || Id == _Tile.id.home.wallpaper.square_Four.orange_B._4 || Id == _Tile.id.home.wallpaper.horizontal.a.orange_B._4 || Id == _Tile.id.home.wallpaper.horizontal.b.orange_B._4 || Id == _Tile.id.home.wallpaper.vertical.a.orange_B._4 || Id == _Tile.id.home.wallpaper.vertical.b.orange_B._4 || Id == _Tile.id.home.wallpaper.triangle.a.orange_B._4 || Id == _Tile.id.home.wallpaper.triangle.b.orange_B._4 || Id == _Tile.id.home.wallpaper.triangle.c.orange_B._4 || Id == _Tile.id.home.wallpaper.triangle.d.orange_B._4) { return true; } return false; }
    /// <summary>
    /// Yellow shade 2 gives _yellow._1_5 and _0_5, shade 3 gives _2_75 and _2, and shade 4 gives
    /// _3_5 and _3_25. The gap inside a yellow pair is therefore not the same for every shade.
    /// </summary>
    bool Term__Wallpaper__Color__Yellow__2(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.yellow._2 || Id == _Tile.id.home.wallpaper.square_Four.yellow._2 || Id == _Tile.id.home.wallpaper.horizontal.a.yellow._2 || Id == _Tile.id.home.wallpaper.horizontal.b.yellow._2 || Id == _Tile.id.home.wallpaper.vertical.a.yellow._2 || Id == _Tile.id.home.wallpaper.vertical.b.yellow._2 || Id == _Tile.id.home.wallpaper.triangle.a.yellow._2 || Id == _Tile.id.home.wallpaper.triangle.b.yellow._2 || Id == _Tile.id.home.wallpaper.triangle.c.yellow._2 || Id == _Tile.id.home.wallpaper.triangle.d.yellow._2) { return true; } return false; }
    bool Term__Wallpaper__Color__Yellow__3(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.yellow._3 || Id == _Tile.id.home.wallpaper.square_Four.yellow._3 || Id == _Tile.id.home.wallpaper.horizontal.a.yellow._3 || Id == _Tile.id.home.wallpaper.horizontal.b.yellow._3 || Id == _Tile.id.home.wallpaper.vertical.a.yellow._3 || Id == _Tile.id.home.wallpaper.vertical.b.yellow._3 || Id == _Tile.id.home.wallpaper.triangle.a.yellow._3 || Id == _Tile.id.home.wallpaper.triangle.b.yellow._3 || Id == _Tile.id.home.wallpaper.triangle.c.yellow._3 || Id == _Tile.id.home.wallpaper.triangle.d.yellow._3) { return true; } return false; }
    bool Term__Wallpaper__Color__Yellow__4(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.yellow._4 || Id == _Tile.id.home.wallpaper.square_Four.yellow._4 || Id == _Tile.id.home.wallpaper.horizontal.a.yellow._4 || Id == _Tile.id.home.wallpaper.horizontal.b.yellow._4 || Id == _Tile.id.home.wallpaper.vertical.a.yellow._4 || Id == _Tile.id.home.wallpaper.vertical.b.yellow._4 || Id == _Tile.id.home.wallpaper.triangle.a.yellow._4 || Id == _Tile.id.home.wallpaper.triangle.b.yellow._4 || Id == _Tile.id.home.wallpaper.triangle.c.yellow._4 || Id == _Tile.id.home.wallpaper.triangle.d.yellow._4) { return true; } return false; }
    /// <summary>
    /// Green A gives _green.a._1 and _0_5 for shade 2, _2 and _1_75 for shade 3, and _3 and _2_75
    /// for shade 4.
    /// </summary>
    bool Term__Wallpaper__Color__Green_A__2(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.green_A._2 || Id == _Tile.id.home.wallpaper.square_Four.green_A._2 || Id == _Tile.id.home.wallpaper.horizontal.a.green_A._2 || Id == _Tile.id.home.wallpaper.horizontal.b.green_A._2 || Id == _Tile.id.home.wallpaper.vertical.a.green_A._2 || Id == _Tile.id.home.wallpaper.vertical.b.green_A._2 || Id == _Tile.id.home.wallpaper.triangle.a.green_A._2 || Id == _Tile.id.home.wallpaper.triangle.b.green_A._2 || Id == _Tile.id.home.wallpaper.triangle.c.green_A._2 || Id == _Tile.id.home.wallpaper.triangle.d.green_A._2) { return true; } return false; }
    bool Term__Wallpaper__Color__Green_A__3(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.green_A._3 || Id == _Tile.id.home.wallpaper.square_Four.green_A._3 || Id == _Tile.id.home.wallpaper.horizontal.a.green_A._3 || Id == _Tile.id.home.wallpaper.horizontal.b.green_A._3 || Id == _Tile.id.home.wallpaper.vertical.a.green_A._3 || Id == _Tile.id.home.wallpaper.vertical.b.green_A._3 || Id == _Tile.id.home.wallpaper.triangle.a.green_A._3 || Id == _Tile.id.home.wallpaper.triangle.b.green_A._3 || Id == _Tile.id.home.wallpaper.triangle.c.green_A._3 || Id == _Tile.id.home.wallpaper.triangle.d.green_A._3) { return true; } return false; }
    bool Term__Wallpaper__Color__Green_A__4(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.green_A._4 || Id == _Tile.id.home.wallpaper.square_Four.green_A._4 || Id == _Tile.id.home.wallpaper.horizontal.a.green_A._4 || Id == _Tile.id.home.wallpaper.horizontal.b.green_A._4 || Id == _Tile.id.home.wallpaper.vertical.a.green_A._4 || Id == _Tile.id.home.wallpaper.vertical.b.green_A._4 || Id == _Tile.id.home.wallpaper.triangle.a.green_A._4 || Id == _Tile.id.home.wallpaper.triangle.b.green_A._4 || Id == _Tile.id.home.wallpaper.triangle.c.green_A._4 || Id == _Tile.id.home.wallpaper.triangle.d.green_A._4) { return true; } return false; }
    /// <summary>
    /// Green B gives _green.b._1 and _0_75, then _2_25 and _2, then _3_5 and _3_25, for shades 2 to
    /// 4.
    /// </summary>
    bool Term__Wallpaper__Color__Green_B__2(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.green_B._2 || Id == _Tile.id.home.wallpaper.square_Four.green_B._2 || Id == _Tile.id.home.wallpaper.horizontal.a.green_B._2 || Id == _Tile.id.home.wallpaper.horizontal.b.green_B._2 || Id == _Tile.id.home.wallpaper.vertical.a.green_B._2 || Id == _Tile.id.home.wallpaper.vertical.b.green_B._2 || Id == _Tile.id.home.wallpaper.triangle.a.green_B._2 || Id == _Tile.id.home.wallpaper.triangle.b.green_B._2 || Id == _Tile.id.home.wallpaper.triangle.c.green_B._2 || Id == _Tile.id.home.wallpaper.triangle.d.green_B._2) { return true; } return false; }
    bool Term__Wallpaper__Color__Green_B__3(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.green_B._3 || Id == _Tile.id.home.wallpaper.square_Four.green_B._3 || Id == _Tile.id.home.wallpaper.horizontal.a.green_B._3 || Id == _Tile.id.home.wallpaper.horizontal.b.green_B._3 || Id == _Tile.id.home.wallpaper.vertical.a.green_B._3 || Id == _Tile.id.home.wallpaper.vertical.b.green_B._3 || Id == _Tile.id.home.wallpaper.triangle.a.green_B._3 || Id == _Tile.id.home.wallpaper.triangle.b.green_B._3 || Id == _Tile.id.home.wallpaper.triangle.c.green_B._3 || Id == _Tile.id.home.wallpaper.triangle.d.green_B._3) { return true; } return false; }
    bool Term__Wallpaper__Color__Green_B__4(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.green_B._4 || Id == _Tile.id.home.wallpaper.square_Four.green_B._4 || Id == _Tile.id.home.wallpaper.horizontal.a.green_B._4 || Id == _Tile.id.home.wallpaper.horizontal.b.green_B._4 || Id == _Tile.id.home.wallpaper.vertical.a.green_B._4 || Id == _Tile.id.home.wallpaper.vertical.b.green_B._4 || Id == _Tile.id.home.wallpaper.triangle.a.green_B._4 || Id == _Tile.id.home.wallpaper.triangle.b.green_B._4 || Id == _Tile.id.home.wallpaper.triangle.c.green_B._4 || Id == _Tile.id.home.wallpaper.triangle.d.green_B._4) { return true; } return false; }
    /// <summary>
    /// Greenblue gives _greenblue._0_5 and _0_25, then _1_5 and _1_25, then _2_75 and _2_25, for
    /// shades 2 to 4.
    /// </summary>
    bool Term__Wallpaper__Color__Greenblue__2(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.greenblue._2 || Id == _Tile.id.home.wallpaper.square_Four.greenblue._2 || Id == _Tile.id.home.wallpaper.horizontal.a.greenblue._2 || Id == _Tile.id.home.wallpaper.horizontal.b.greenblue._2 || Id == _Tile.id.home.wallpaper.vertical.a.greenblue._2 || Id == _Tile.id.home.wallpaper.vertical.b.greenblue._2 || Id == _Tile.id.home.wallpaper.triangle.a.greenblue._2 || Id == _Tile.id.home.wallpaper.triangle.b.greenblue._2 || Id == _Tile.id.home.wallpaper.triangle.c.greenblue._2 || Id == _Tile.id.home.wallpaper.triangle.d.greenblue._2) { return true; } return false; }
    bool Term__Wallpaper__Color__Greenblue__3(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.greenblue._3 || Id == _Tile.id.home.wallpaper.square_Four.greenblue._3 || Id == _Tile.id.home.wallpaper.horizontal.a.greenblue._3 || Id == _Tile.id.home.wallpaper.horizontal.b.greenblue._3 || Id == _Tile.id.home.wallpaper.vertical.a.greenblue._3 || Id == _Tile.id.home.wallpaper.vertical.b.greenblue._3 || Id == _Tile.id.home.wallpaper.triangle.a.greenblue._3 || Id == _Tile.id.home.wallpaper.triangle.b.greenblue._3 || Id == _Tile.id.home.wallpaper.triangle.c.greenblue._3 || Id == _Tile.id.home.wallpaper.triangle.d.greenblue._3) { return true; } return false; }
    bool Term__Wallpaper__Color__Greenblue__4(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.greenblue._4 || Id == _Tile.id.home.wallpaper.square_Four.greenblue._4 || Id == _Tile.id.home.wallpaper.horizontal.a.greenblue._4 || Id == _Tile.id.home.wallpaper.horizontal.b.greenblue._4 || Id == _Tile.id.home.wallpaper.vertical.a.greenblue._4 || Id == _Tile.id.home.wallpaper.vertical.b.greenblue._4 || Id == _Tile.id.home.wallpaper.triangle.a.greenblue._4 || Id == _Tile.id.home.wallpaper.triangle.b.greenblue._4 || Id == _Tile.id.home.wallpaper.triangle.c.greenblue._4 || Id == _Tile.id.home.wallpaper.triangle.d.greenblue._4) { return true; } return false; }
    /// <summary>
    /// Blue A gives _blue.a._0_5 and _0_25, then _1_5 and _1_25, then _3 and _2_5, for shades 2 to
    /// 4.
    /// </summary>
    bool Term__Wallpaper__Color__Blue_A__2(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.blue_A._2 || Id == _Tile.id.home.wallpaper.square_Four.blue_A._2 || Id == _Tile.id.home.wallpaper.horizontal.a.blue_A._2 || Id == _Tile.id.home.wallpaper.horizontal.b.blue_A._2 || Id == _Tile.id.home.wallpaper.vertical.a.blue_A._2 || Id == _Tile.id.home.wallpaper.vertical.b.blue_A._2 || Id == _Tile.id.home.wallpaper.triangle.a.blue_A._2 || Id == _Tile.id.home.wallpaper.triangle.b.blue_A._2 || Id == _Tile.id.home.wallpaper.triangle.c.blue_A._2 || Id == _Tile.id.home.wallpaper.triangle.d.blue_A._2) { return true; } return false; }
    bool Term__Wallpaper__Color__Blue_A__3(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.blue_A._3 || Id == _Tile.id.home.wallpaper.square_Four.blue_A._3 || Id == _Tile.id.home.wallpaper.horizontal.a.blue_A._3 || Id == _Tile.id.home.wallpaper.horizontal.b.blue_A._3 || Id == _Tile.id.home.wallpaper.vertical.a.blue_A._3 || Id == _Tile.id.home.wallpaper.vertical.b.blue_A._3 || Id == _Tile.id.home.wallpaper.triangle.a.blue_A._3 || Id == _Tile.id.home.wallpaper.triangle.b.blue_A._3 || Id == _Tile.id.home.wallpaper.triangle.c.blue_A._3 || Id == _Tile.id.home.wallpaper.triangle.d.blue_A._3) { return true; } return false; }
    bool Term__Wallpaper__Color__Blue_A__4(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.blue_A._4 || Id == _Tile.id.home.wallpaper.square_Four.blue_A._4 || Id == _Tile.id.home.wallpaper.horizontal.a.blue_A._4 || Id == _Tile.id.home.wallpaper.horizontal.b.blue_A._4 || Id == _Tile.id.home.wallpaper.vertical.a.blue_A._4 || Id == _Tile.id.home.wallpaper.vertical.b.blue_A._4 || Id == _Tile.id.home.wallpaper.triangle.a.blue_A._4 || Id == _Tile.id.home.wallpaper.triangle.b.blue_A._4 || Id == _Tile.id.home.wallpaper.triangle.c.blue_A._4 || Id == _Tile.id.home.wallpaper.triangle.d.blue_A._4) { return true; } return false; }
    /// <summary>
    /// Blue B gives _blue.b._0_25 and _0, then _1_75 and _1_5, then _3 and _2_75, for shades 2 to
    /// 4.
    /// </summary>
    bool Term__Wallpaper__Color__Blue_B__2(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.blue_B._2 || Id == _Tile.id.home.wallpaper.square_Four.blue_B._2 || Id == _Tile.id.home.wallpaper.horizontal.a.blue_B._2 || Id == _Tile.id.home.wallpaper.horizontal.b.blue_B._2 || Id == _Tile.id.home.wallpaper.vertical.a.blue_B._2 || Id == _Tile.id.home.wallpaper.vertical.b.blue_B._2 || Id == _Tile.id.home.wallpaper.triangle.a.blue_B._2 || Id == _Tile.id.home.wallpaper.triangle.b.blue_B._2 || Id == _Tile.id.home.wallpaper.triangle.c.blue_B._2 || Id == _Tile.id.home.wallpaper.triangle.d.blue_B._2) { return true; } return false; }
    bool Term__Wallpaper__Color__Blue_B__3(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.blue_B._3 || Id == _Tile.id.home.wallpaper.square_Four.blue_B._3 || Id == _Tile.id.home.wallpaper.horizontal.a.blue_B._3 || Id == _Tile.id.home.wallpaper.horizontal.b.blue_B._3 || Id == _Tile.id.home.wallpaper.vertical.a.blue_B._3 || Id == _Tile.id.home.wallpaper.vertical.b.blue_B._3 || Id == _Tile.id.home.wallpaper.triangle.a.blue_B._3 || Id == _Tile.id.home.wallpaper.triangle.b.blue_B._3 || Id == _Tile.id.home.wallpaper.triangle.c.blue_B._3 || Id == _Tile.id.home.wallpaper.triangle.d.blue_B._3) { return true; } return false; }
    bool Term__Wallpaper__Color__Blue_B__4(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.blue_B._4 || Id == _Tile.id.home.wallpaper.square_Four.blue_B._4 || Id == _Tile.id.home.wallpaper.horizontal.a.blue_B._4 || Id == _Tile.id.home.wallpaper.horizontal.b.blue_B._4 || Id == _Tile.id.home.wallpaper.vertical.a.blue_B._4 || Id == _Tile.id.home.wallpaper.vertical.b.blue_B._4 || Id == _Tile.id.home.wallpaper.triangle.a.blue_B._4 || Id == _Tile.id.home.wallpaper.triangle.b.blue_B._4 || Id == _Tile.id.home.wallpaper.triangle.c.blue_B._4 || Id == _Tile.id.home.wallpaper.triangle.d.blue_B._4) { return true; } return false; }
    /// <summary>
    /// Purple A gives _purple.a._0_25 and _0, then _1_25 and _1, then _2_25 and _2, for shades 2 to
    /// 4.
    /// </summary>
    bool Term__Wallpaper__Color__Purple_A__2(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.purple_A._2 || Id == _Tile.id.home.wallpaper.square_Four.purple_A._2 || Id == _Tile.id.home.wallpaper.horizontal.a.purple_A._2 || Id == _Tile.id.home.wallpaper.horizontal.b.purple_A._2 || Id == _Tile.id.home.wallpaper.vertical.a.purple_A._2 || Id == _Tile.id.home.wallpaper.vertical.b.purple_A._2 || Id == _Tile.id.home.wallpaper.triangle.a.purple_A._2 || Id == _Tile.id.home.wallpaper.triangle.b.purple_A._2 || Id == _Tile.id.home.wallpaper.triangle.c.purple_A._2 || Id == _Tile.id.home.wallpaper.triangle.d.purple_A._2) { return true; } return false; }
    bool Term__Wallpaper__Color__Purple_A__3(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.purple_A._3 || Id == _Tile.id.home.wallpaper.square_Four.purple_A._3 || Id == _Tile.id.home.wallpaper.horizontal.a.purple_A._3 || Id == _Tile.id.home.wallpaper.horizontal.b.purple_A._3 || Id == _Tile.id.home.wallpaper.vertical.a.purple_A._3 || Id == _Tile.id.home.wallpaper.vertical.b.purple_A._3 || Id == _Tile.id.home.wallpaper.triangle.a.purple_A._3 || Id == _Tile.id.home.wallpaper.triangle.b.purple_A._3 || Id == _Tile.id.home.wallpaper.triangle.c.purple_A._3 || Id == _Tile.id.home.wallpaper.triangle.d.purple_A._3) { return true; } return false; }
    bool Term__Wallpaper__Color__Purple_A__4(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.purple_A._4 || Id == _Tile.id.home.wallpaper.square_Four.purple_A._4 || Id == _Tile.id.home.wallpaper.horizontal.a.purple_A._4 || Id == _Tile.id.home.wallpaper.horizontal.b.purple_A._4 || Id == _Tile.id.home.wallpaper.vertical.a.purple_A._4 || Id == _Tile.id.home.wallpaper.vertical.b.purple_A._4 || Id == _Tile.id.home.wallpaper.triangle.a.purple_A._4 || Id == _Tile.id.home.wallpaper.triangle.b.purple_A._4 || Id == _Tile.id.home.wallpaper.triangle.c.purple_A._4 || Id == _Tile.id.home.wallpaper.triangle.d.purple_A._4) { return true; } return false; }
    /// <summary>
    /// Purple B gives _purple.b._0_25 and _0, then _1_5 and _1_25, then _2_5 and _2_25, for shades
    /// 2 to 4.
    /// </summary>
    bool Term__Wallpaper__Color__Purple_B__2(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.purple_B._2 || Id == _Tile.id.home.wallpaper.square_Four.purple_B._2 || Id == _Tile.id.home.wallpaper.horizontal.a.purple_B._2 || Id == _Tile.id.home.wallpaper.horizontal.b.purple_B._2 || Id == _Tile.id.home.wallpaper.vertical.a.purple_B._2 || Id == _Tile.id.home.wallpaper.vertical.b.purple_B._2 || Id == _Tile.id.home.wallpaper.triangle.a.purple_B._2 || Id == _Tile.id.home.wallpaper.triangle.b.purple_B._2 || Id == _Tile.id.home.wallpaper.triangle.c.purple_B._2 || Id == _Tile.id.home.wallpaper.triangle.d.purple_B._2) { return true; } return false; }
    bool Term__Wallpaper__Color__Purple_B__3(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.purple_B._3 || Id == _Tile.id.home.wallpaper.square_Four.purple_B._3 || Id == _Tile.id.home.wallpaper.horizontal.a.purple_B._3 || Id == _Tile.id.home.wallpaper.horizontal.b.purple_B._3 || Id == _Tile.id.home.wallpaper.vertical.a.purple_B._3 || Id == _Tile.id.home.wallpaper.vertical.b.purple_B._3 || Id == _Tile.id.home.wallpaper.triangle.a.purple_B._3 || Id == _Tile.id.home.wallpaper.triangle.b.purple_B._3 || Id == _Tile.id.home.wallpaper.triangle.c.purple_B._3 || Id == _Tile.id.home.wallpaper.triangle.d.purple_B._3) { return true; } return false; }
    bool Term__Wallpaper__Color__Purple_B__4(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.purple_B._4 || Id == _Tile.id.home.wallpaper.square_Four.purple_B._4 || Id == _Tile.id.home.wallpaper.horizontal.a.purple_B._4 || Id == _Tile.id.home.wallpaper.horizontal.b.purple_B._4 || Id == _Tile.id.home.wallpaper.vertical.a.purple_B._4 || Id == _Tile.id.home.wallpaper.vertical.b.purple_B._4 || Id == _Tile.id.home.wallpaper.triangle.a.purple_B._4 || Id == _Tile.id.home.wallpaper.triangle.b.purple_B._4 || Id == _Tile.id.home.wallpaper.triangle.c.purple_B._4 || Id == _Tile.id.home.wallpaper.triangle.d.purple_B._4) { return true; } return false; }
    /// <summary>
    /// Pink A uses the same entry names as purple A on the pink a scale: _0_25 and _0, _1_25 and
    /// _1, and _2_25 and _2.
    /// </summary>
    bool Term__Wallpaper__Color__Pink_A__2(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.pink_A._2 || Id == _Tile.id.home.wallpaper.square_Four.pink_A._2 || Id == _Tile.id.home.wallpaper.horizontal.a.pink_A._2 || Id == _Tile.id.home.wallpaper.horizontal.b.pink_A._2 || Id == _Tile.id.home.wallpaper.vertical.a.pink_A._2 || Id == _Tile.id.home.wallpaper.vertical.b.pink_A._2 || Id == _Tile.id.home.wallpaper.triangle.a.pink_A._2 || Id == _Tile.id.home.wallpaper.triangle.b.pink_A._2 || Id == _Tile.id.home.wallpaper.triangle.c.pink_A._2 || Id == _Tile.id.home.wallpaper.triangle.d.pink_A._2) { return true; } return false; }
    bool Term__Wallpaper__Color__Pink_A__3(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.pink_A._3 || Id == _Tile.id.home.wallpaper.square_Four.pink_A._3 || Id == _Tile.id.home.wallpaper.horizontal.a.pink_A._3 || Id == _Tile.id.home.wallpaper.horizontal.b.pink_A._3 || Id == _Tile.id.home.wallpaper.vertical.a.pink_A._3 || Id == _Tile.id.home.wallpaper.vertical.b.pink_A._3 || Id == _Tile.id.home.wallpaper.triangle.a.pink_A._3 || Id == _Tile.id.home.wallpaper.triangle.b.pink_A._3 || Id == _Tile.id.home.wallpaper.triangle.c.pink_A._3 || Id == _Tile.id.home.wallpaper.triangle.d.pink_A._3) { return true; } return false; }
    bool Term__Wallpaper__Color__Pink_A__4(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.pink_A._4 || Id == _Tile.id.home.wallpaper.square_Four.pink_A._4 || Id == _Tile.id.home.wallpaper.horizontal.a.pink_A._4 || Id == _Tile.id.home.wallpaper.horizontal.b.pink_A._4 || Id == _Tile.id.home.wallpaper.vertical.a.pink_A._4 || Id == _Tile.id.home.wallpaper.vertical.b.pink_A._4 || Id == _Tile.id.home.wallpaper.triangle.a.pink_A._4 || Id == _Tile.id.home.wallpaper.triangle.b.pink_A._4 || Id == _Tile.id.home.wallpaper.triangle.c.pink_A._4 || Id == _Tile.id.home.wallpaper.triangle.d.pink_A._4) { return true; } return false; }
    /// <summary>
    /// Pink B mirrors purple B on the pink b scale: _0_25 and _0, _1_5 and _1_25, and _2_5 and
    /// _2_25.
    /// </summary>
    bool Term__Wallpaper__Color__Pink_B__2(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.pink_B._2 || Id == _Tile.id.home.wallpaper.square_Four.pink_B._2 || Id == _Tile.id.home.wallpaper.horizontal.a.pink_B._2 || Id == _Tile.id.home.wallpaper.horizontal.b.pink_B._2 || Id == _Tile.id.home.wallpaper.vertical.a.pink_B._2 || Id == _Tile.id.home.wallpaper.vertical.b.pink_B._2 || Id == _Tile.id.home.wallpaper.triangle.a.pink_B._2 || Id == _Tile.id.home.wallpaper.triangle.b.pink_B._2 || Id == _Tile.id.home.wallpaper.triangle.c.pink_B._2 || Id == _Tile.id.home.wallpaper.triangle.d.pink_B._2) { return true; } return false; }
    bool Term__Wallpaper__Color__Pink_B__3(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.pink_B._3 || Id == _Tile.id.home.wallpaper.square_Four.pink_B._3 || Id == _Tile.id.home.wallpaper.horizontal.a.pink_B._3 || Id == _Tile.id.home.wallpaper.horizontal.b.pink_B._3 || Id == _Tile.id.home.wallpaper.vertical.a.pink_B._3 || Id == _Tile.id.home.wallpaper.vertical.b.pink_B._3 || Id == _Tile.id.home.wallpaper.triangle.a.pink_B._3 || Id == _Tile.id.home.wallpaper.triangle.b.pink_B._3 || Id == _Tile.id.home.wallpaper.triangle.c.pink_B._3 || Id == _Tile.id.home.wallpaper.triangle.d.pink_B._3) { return true; } return false; }
    bool Term__Wallpaper__Color__Pink_B__4(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.pink_B._4 || Id == _Tile.id.home.wallpaper.square_Four.pink_B._4 || Id == _Tile.id.home.wallpaper.horizontal.a.pink_B._4 || Id == _Tile.id.home.wallpaper.horizontal.b.pink_B._4 || Id == _Tile.id.home.wallpaper.vertical.a.pink_B._4 || Id == _Tile.id.home.wallpaper.vertical.b.pink_B._4 || Id == _Tile.id.home.wallpaper.triangle.a.pink_B._4 || Id == _Tile.id.home.wallpaper.triangle.b.pink_B._4 || Id == _Tile.id.home.wallpaper.triangle.c.pink_B._4 || Id == _Tile.id.home.wallpaper.triangle.d.pink_B._4) { return true; } return false; }
    /// <summary>
    /// Brown A gives _brown.a._0_5 and _0_25, then _1_75 and _1_5, then _3 and _2_75, for shades 2
    /// to 4.
    /// </summary>
    bool Term__Wallpaper__Color__Brown_A__2(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.brown_A._2 || Id == _Tile.id.home.wallpaper.square_Four.brown_A._2 || Id == _Tile.id.home.wallpaper.horizontal.a.brown_A._2 || Id == _Tile.id.home.wallpaper.horizontal.b.brown_A._2 || Id == _Tile.id.home.wallpaper.vertical.a.brown_A._2 || Id == _Tile.id.home.wallpaper.vertical.b.brown_A._2 || Id == _Tile.id.home.wallpaper.triangle.a.brown_A._2 || Id == _Tile.id.home.wallpaper.triangle.b.brown_A._2 || Id == _Tile.id.home.wallpaper.triangle.c.brown_A._2 || Id == _Tile.id.home.wallpaper.triangle.d.brown_A._2) { return true; } return false; }
    bool Term__Wallpaper__Color__Brown_A__3(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.brown_A._3 || Id == _Tile.id.home.wallpaper.square_Four.brown_A._3 || Id == _Tile.id.home.wallpaper.horizontal.a.brown_A._3 || Id == _Tile.id.home.wallpaper.horizontal.b.brown_A._3 || Id == _Tile.id.home.wallpaper.vertical.a.brown_A._3 || Id == _Tile.id.home.wallpaper.vertical.b.brown_A._3 || Id == _Tile.id.home.wallpaper.triangle.a.brown_A._3 || Id == _Tile.id.home.wallpaper.triangle.b.brown_A._3 || Id == _Tile.id.home.wallpaper.triangle.c.brown_A._3 || Id == _Tile.id.home.wallpaper.triangle.d.brown_A._3) { return true; } return false; }
    bool Term__Wallpaper__Color__Brown_A__4(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.brown_A._4 || Id == _Tile.id.home.wallpaper.square_Four.brown_A._4 || Id == _Tile.id.home.wallpaper.horizontal.a.brown_A._4 || Id == _Tile.id.home.wallpaper.horizontal.b.brown_A._4 || Id == _Tile.id.home.wallpaper.vertical.a.brown_A._4 || Id == _Tile.id.home.wallpaper.vertical.b.brown_A._4 || Id == _Tile.id.home.wallpaper.triangle.a.brown_A._4 || Id == _Tile.id.home.wallpaper.triangle.b.brown_A._4 || Id == _Tile.id.home.wallpaper.triangle.c.brown_A._4 || Id == _Tile.id.home.wallpaper.triangle.d.brown_A._4) { return true; } return false; }
    /// <summary>
    /// Brown B gives _brown.b._0_25 and _0, then _2 and _1_75, then _3_25 and _2_75, for shades 2
    /// to 4.
    /// </summary>
    bool Term__Wallpaper__Color__Brown_B__2(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.brown_B._2 || Id == _Tile.id.home.wallpaper.square_Four.brown_B._2 || Id == _Tile.id.home.wallpaper.horizontal.a.brown_B._2 || Id == _Tile.id.home.wallpaper.horizontal.b.brown_B._2 || Id == _Tile.id.home.wallpaper.vertical.a.brown_B._2 || Id == _Tile.id.home.wallpaper.vertical.b.brown_B._2 || Id == _Tile.id.home.wallpaper.triangle.a.brown_B._2 || Id == _Tile.id.home.wallpaper.triangle.b.brown_B._2 || Id == _Tile.id.home.wallpaper.triangle.c.brown_B._2 || Id == _Tile.id.home.wallpaper.triangle.d.brown_B._2) { return true; } return false; }
    bool Term__Wallpaper__Color__Brown_B__3(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.brown_B._3 || Id == _Tile.id.home.wallpaper.square_Four.brown_B._3 || Id == _Tile.id.home.wallpaper.horizontal.a.brown_B._3 || Id == _Tile.id.home.wallpaper.horizontal.b.brown_B._3 || Id == _Tile.id.home.wallpaper.vertical.a.brown_B._3 || Id == _Tile.id.home.wallpaper.vertical.b.brown_B._3 || Id == _Tile.id.home.wallpaper.triangle.a.brown_B._3 || Id == _Tile.id.home.wallpaper.triangle.b.brown_B._3 || Id == _Tile.id.home.wallpaper.triangle.c.brown_B._3 || Id == _Tile.id.home.wallpaper.triangle.d.brown_B._3) { return true; } return false; }
    bool Term__Wallpaper__Color__Brown_B__4(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.brown_B._4 || Id == _Tile.id.home.wallpaper.square_Four.brown_B._4 || Id == _Tile.id.home.wallpaper.horizontal.a.brown_B._4 || Id == _Tile.id.home.wallpaper.horizontal.b.brown_B._4 || Id == _Tile.id.home.wallpaper.vertical.a.brown_B._4 || Id == _Tile.id.home.wallpaper.vertical.b.brown_B._4 || Id == _Tile.id.home.wallpaper.triangle.a.brown_B._4 || Id == _Tile.id.home.wallpaper.triangle.b.brown_B._4 || Id == _Tile.id.home.wallpaper.triangle.c.brown_B._4 || Id == _Tile.id.home.wallpaper.triangle.d.brown_B._4) { return true; } return false; }
    /// <summary>
    /// White is the only colour with no shade number. Its pair is _grey._5 for the first shade and
    /// _Palette.white for the second.
    /// </summary>
    bool Term__Wallpaper__Color__White(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.white || Id == _Tile.id.home.wallpaper.square_Four.white || Id == _Tile.id.home.wallpaper.horizontal.a.white || Id == _Tile.id.home.wallpaper.horizontal.b.white || Id == _Tile.id.home.wallpaper.vertical.a.white || Id == _Tile.id.home.wallpaper.vertical.b.white || Id == _Tile.id.home.wallpaper.triangle.a.white || Id == _Tile.id.home.wallpaper.triangle.b.white || Id == _Tile.id.home.wallpaper.triangle.c.white || Id == _Tile.id.home.wallpaper.triangle.d.white) { return true; } return false; }
    /// <summary>
    /// The greys start at shade 2, since no grey._1 id is referenced. Shade 2 gives _grey._35 and
    /// _30, shade 3 gives _55 and _50, and shade 4 gives _75 and _70, so each pair is five grey
    /// steps apart.
    /// </summary>
    bool Term__Wallpaper__Color__Grey__2(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.grey._2 || Id == _Tile.id.home.wallpaper.square_Four.grey._2 || Id == _Tile.id.home.wallpaper.horizontal.a.grey._2 || Id == _Tile.id.home.wallpaper.horizontal.b.grey._2 || Id == _Tile.id.home.wallpaper.vertical.a.grey._2 || Id == _Tile.id.home.wallpaper.vertical.b.grey._2 || Id == _Tile.id.home.wallpaper.triangle.a.grey._2 || Id == _Tile.id.home.wallpaper.triangle.b.grey._2 || Id == _Tile.id.home.wallpaper.triangle.c.grey._2 || Id == _Tile.id.home.wallpaper.triangle.d.grey._2) { return true; } return false; }
    bool Term__Wallpaper__Color__Grey__3(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.grey._3 || Id == _Tile.id.home.wallpaper.square_Four.grey._3 || Id == _Tile.id.home.wallpaper.horizontal.a.grey._3 || Id == _Tile.id.home.wallpaper.horizontal.b.grey._3 || Id == _Tile.id.home.wallpaper.vertical.a.grey._3 || Id == _Tile.id.home.wallpaper.vertical.b.grey._3 || Id == _Tile.id.home.wallpaper.triangle.a.grey._3 || Id == _Tile.id.home.wallpaper.triangle.b.grey._3 || Id == _Tile.id.home.wallpaper.triangle.c.grey._3 || Id == _Tile.id.home.wallpaper.triangle.d.grey._3) { return true; } return false; }
    bool Term__Wallpaper__Color__Grey__4(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.grey._4 || Id == _Tile.id.home.wallpaper.square_Four.grey._4 || Id == _Tile.id.home.wallpaper.horizontal.a.grey._4 || Id == _Tile.id.home.wallpaper.horizontal.b.grey._4 || Id == _Tile.id.home.wallpaper.vertical.a.grey._4 || Id == _Tile.id.home.wallpaper.vertical.b.grey._4 || Id == _Tile.id.home.wallpaper.triangle.a.grey._4 || Id == _Tile.id.home.wallpaper.triangle.b.grey._4 || Id == _Tile.id.home.wallpaper.triangle.c.grey._4 || Id == _Tile.id.home.wallpaper.triangle.d.grey._4) { return true; } return false; }
    /// <summary>
    /// Black is the last predicate in the chain and gives _grey._90 and _85. The black ids are also
    /// the upper bounds of the ten pattern ranges.
    /// </summary>
    bool Term__Wallpaper__Color__Black(int Id) { if (Id == _Tile.id.home.wallpaper.rhombus.black || Id == _Tile.id.home.wallpaper.square_Four.black || Id == _Tile.id.home.wallpaper.horizontal.a.black || Id == _Tile.id.home.wallpaper.horizontal.b.black || Id == _Tile.id.home.wallpaper.vertical.a.black || Id == _Tile.id.home.wallpaper.vertical.b.black || Id == _Tile.id.home.wallpaper.triangle.a.black || Id == _Tile.id.home.wallpaper.triangle.b.black || Id == _Tile.id.home.wallpaper.triangle.c.black || Id == _Tile.id.home.wallpaper.triangle.d.black) { return true; } return false; }

    /// <summary>
    /// Public, and called by _Set for every wallpaper id. It builds the tile in a fixed order:
    /// reset through ts, back sprite on layer 0, pattern sprite and tint through Wallpaper_, then
    /// the transform of layer 1. The family branches test the same predicates as Term__Wallpaper,
    /// so any id that passed there is handled by the first branch here that accepts it. Called with
    /// any other id, this method would still reset the tile and set the back sprite, but it would
    /// add no pattern and no tint.
    /// </summary>
    public void Wallpaper(int Id)
    {
        // Resets the tile through ts before any name, colour or transform below is applied.
        ts.Tile_Reset_Multi(Id, 2, string.Empty, false);

        // Layer 0 always gets the back sprite, whatever the pattern.
        ts._Set_Sprite_Name(_wallpaper.sprite_Name.back, 0);

        // Index of the pattern object. Every rotation and mirror below targets ts.tp.objs[1] and
        // never touches the back object at index 0.
        int i = 1;

        // Rhombus passes depths (1, 0), the reverse of every other pattern. Its first, darker
        // shade colours the overlay and its second, lighter shade colours the background. The other
        // patterns put the first shade on the background.
        if (Term__Wallpaper__Rhombus(Id) == true) { Wallpaper_(Id, _wallpaper.sprite_Name.rhombus, 1, 0); }
        else if (Term__Wallpaper__Square__Four(Id) == true) { Wallpaper_(Id, _wallpaper.sprite_Name.square_Four, 0, 1); }
        else if (Term__Wallpaper__Half(Id) == true)
        {
            // All half variants draw Tile_Wallpaper_Half with the first shade on layer 0. The
            // orientation is set afterwards, on the object that is already named and coloured.
            Wallpaper_(Id, _wallpaper.sprite_Name.half, 0, 1);

            // Example: a horizontal B id gets AngleSet 90 only, while a horizontal A id gets the
            // same turn plus ScaleSetX -1. The transforms run after Wallpaper_, so they act on the
            // object that carries the sprite just set.
            if (Term__Wallpaper__Horizontal__A(Id) == true) { AngleSet(ts.tp.objs[i], 90); ScaleSetX(ts.tp.objs[i], -1); }
            else if (Term__Wallpaper__Horizontal__B(Id) == true) { AngleSet(ts.tp.objs[i], 90); }
            else if (Term__Wallpaper__Vertical__A(Id) == true) { }
            else if (Term__Wallpaper__Vertical__B(Id) == true) { ScaleSetX(ts.tp.objs[i], -1); }
        }
        else if (Term__Wallpaper__Triangle(Id) == true)
        {
            // The triangle variants use the same tint order as the halves, then take one of four
            // mirror settings.
            Wallpaper_(Id, _wallpaper.sprite_Name.triangle, 0, 1);

            // Triangle A keeps the sprite as drawn, B mirrors X, C mirrors Y, and D goes through
            // ScaleSet with -1.
            if (Term__Wallpaper__Triangle__A(Id) == true) { }
            else if (Term__Wallpaper__Triangle__B(Id) == true) { ScaleSetX(ts.tp.objs[i], -1); }
            else if (Term__Wallpaper__Triangle__C(Id) == true) { ScaleSetY(ts.tp.objs[i], -1); }
            else if (Term__Wallpaper__Triangle__D(Id) == true) { ScaleSet(ts.tp.objs[i], -1); }
        }
    }
    /// <summary>
    /// The step shared by all four families: name layer 1, refresh every sprite, then tint. Depth_1
    /// and Depth_2 are passed straight to Wallpaper__Color, so the caller's argument order decides
    /// which layer receives the first shade.
    /// </summary>
    void Wallpaper_(int Id, string Sprite_Name, int Depth_1, int Depth_2)
    {
        // Layer 1 receives the pattern sprite, while layer 0 already holds the back sprite set by
        // Wallpaper.
        ts._Set_Sprite_Name(Sprite_Name, 1);
        // The plural refresh is used here, not the _Sprite_Refresh called from _Set and
        // Batten__Set. It runs after both layer names are in place and before the colours are
        // written.
        ts._Sprites_Refresh();

        // Tinting is the last step in this method, and Wallpaper adds the rotation or mirror only
        // after it returns.
        Wallpaper__Color(Id, Depth_1, Depth_2);
    }

    /// <summary>
    /// A container for the wallpaper sprite names, which Wallpaper reads through the _wallpaper
    /// field.
    /// </summary>
    public class _Wallpaper
    {
        /// <summary>
        /// Created once in the initializer, so the names are ready as soon as _wallpaper exists.
        /// </summary>
        public Sprite_Name sprite_Name = new Sprite_Name();

        /// <summary>
        /// Holds five readonly names: one back sprite and four pattern sprites. The half and
        /// triangle names each serve four id variants, which Wallpaper tells apart only by
        /// transforms.
        /// </summary>
        public class Sprite_Name
        {
            /// <summary>
            /// Set on layer 0 for every wallpaper pattern, rhombus included.
            /// </summary>
            public readonly string back = "Tile_Wallpaper_Back";
            public readonly string rhombus = "Tile_Wallpaper_Rhombus";
            /// <summary>
            /// Used as drawn, because Wallpaper applies no transform to square_Four ids.
            /// </summary>
            public readonly string square_Four = "Tile_Wallpaper_Square_Four";
            public readonly string half = "Tile_Wallpaper_Half";
            public readonly string triangle = "Tile_Wallpaper_Triangle";
        }
    }

    /// <summary>
    /// Public, and used by _Set. Returns true for any id in either batten range. Battens have only
    /// these two ranges, each running from red._1 to black of its orientation.
    /// </summary>
    public bool Term__Batten(int Id) { if (term__Batten.Horizontal(Id) == true || term__Batten.Vertical(Id) == true) { return true; } return false; }
    /// <summary>
    /// Reached only from _Set once Term__Batten holds. The steps run in order: the ts call, the
    /// neighbour check for the batten's own direction, then Batten__Set, which reads the resulting
    /// flags and builds the sprite.
    /// </summary>
    void Batten(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        // Runs first, ahead of the neighbour check and ahead of the point where Batten__Set reads
        // ts.tp.term. Batten__Slot makes the same call in the same position.
        ts.Same__Container__Slot__Omni();

        // Horizontal ids go to Check_Same_Horizontal and vertical ids to Check_Same_Vertical, each
        // given Tiles, Depth, X, Y and Id. Batten__Set then reads ts.tp.term at the matching pair
        // of indices: x_Left and x_Right, or y_Top and y_Bottom.
        if (term__Batten.Horizontal(Id) == true) { ts.Check_Same_Horizontal(Tiles, Depth, X, Y, Id); }
        else if (term__Batten.Vertical(Id) == true) { ts.Check_Same_Vertical(Tiles, Depth, X, Y, Id); }

        // Builds the sprite from whatever flags the two steps above left in ts.tp.term.
        Batten__Set(Id);
    }
    /// <summary>
    /// A public entry that builds a batten with no grid check, since it has no Tiles or
    /// coordinates. Batten__Set reads ts.tp.term as it stands after Same__Container__Slot__Omni.
    /// </summary>
    public void Batten__Slot(int Id)
    {
        // Same first call as in Batten, kept ahead of Batten__Set.
        ts.Same__Container__Slot__Omni();

        // Id is not checked here. An id in neither batten range takes the vertical branch of
        // Batten__Set and matches no colour, so it gets no tint.
        Batten__Set(Id);
    }
    /// <summary>
    /// The common builder: base name on layer 0, a string chosen from the two neighbour flags, a
    /// refresh, then a single tint. Both Batten and Batten__Slot end here.
    /// </summary>
    void Batten__Set(int Id)
    {
        // Both orientations start from the same base name, Tile_Batten_Horizontal. Batten__Set_
        // then adds a string to it through ts._String_Add.
        ts._Set_Sprite_Name(_batten.sprite_Name, 0);

        // Horizontal ids read the x_Left and x_Right flags, and every other id reads y_Top and
        // y_Bottom. Example: a vertical batten whose flag is true at y_Top and false at y_Bottom
        // takes the last case of Batten__Set_, str_Left with an X mirror.
        if (term__Batten.Horizontal(Id) == true) { Batten__Set_(ts.tp.x_Left, ts.tp.x_Right); }
        else { Batten__Set_(ts.tp.y_Top, ts.tp.y_Bottom); }

        // The refresh comes after the name and the added string and before the colour, so the tint
        // is the final step for a batten.
        ts._Sprite_Refresh();

        #region
        // There are sixty-five branches, and the first match wins. With no match, no tint call is
        // made. Most colours map shade n to the entry _n of the same colour, but purple, pink and
        // brown A differ. Grey shades 2 to 4 map to _grey._30, _50 and _70 and black maps to
        // _grey._85, the same entries the wallpaper greys use for their second shade. Example: a
        // vertical orange_B shade 3 id reaches the orange_B._3 branch and is tinted
        // _Palette._orange.b._3.
        if (term__Batten.color.red._1(Id) == true) { ts._Sprite_Color(_Palette._red._1); }
        else if (term__Batten.color.red._2(Id) == true) { ts._Sprite_Color(_Palette._red._2); }
        else if (term__Batten.color.red._3(Id) == true) { ts._Sprite_Color(_Palette._red._3); }
        else if (term__Batten.color.red._4(Id) == true) { ts._Sprite_Color(_Palette._red._4); }
        else if (term__Batten.color.orange_A._1(Id) == true) { ts._Sprite_Color(_Palette._orange.a._1); }
        else if (term__Batten.color.orange_A._2(Id) == true) { ts._Sprite_Color(_Palette._orange.a._2); }
        else if (term__Batten.color.orange_A._3(Id) == true) { ts._Sprite_Color(_Palette._orange.a._3); }
        else if (term__Batten.color.orange_A._4(Id) == true) { ts._Sprite_Color(_Palette._orange.a._4); }
        else if (term__Batten.color.orange_B._1(Id) == true) { ts._Sprite_Color(_Palette._orange.b._1); }
        else if (term__Batten.color.orange_B._2(Id) == true) { ts._Sprite_Color(_Palette._orange.b._2); }
        else if (term__Batten.color.orange_B._3(Id) == true) { ts._Sprite_Color(_Palette._orange.b._3); }
        else if (term__Batten.color.orange_B._4(Id) == true) { ts._Sprite_Color(_Palette._orange.b._4); }
        else if (term__Batten.color.yellow._1(Id) == true) { ts._Sprite_Color(_Palette._yellow._1); }
        else if (term__Batten.color.yellow._2(Id) == true) { ts._Sprite_Color(_Palette._yellow._2); }
        else if (term__Batten.color.yellow._3(Id) == true) { ts._Sprite_Color(_Palette._yellow._3); }
        else if (term__Batten.color.yellow._4(Id) == true) { ts._Sprite_Color(_Palette._yellow._4); }
        else if (term__Batten.color.green_A._1(Id) == true) { ts._Sprite_Color(_Palette._green.a._1); }
        else if (term__Batten.color.green_A._2(Id) == true) { ts._Sprite_Color(_Palette._green.a._2); }
        else if (term__Batten.color.green_A._3(Id) == true) { ts._Sprite_Color(_Palette._green.a._3); }
        else if (term__Batten.color.green_A._4(Id) == true) { ts._Sprite_Color(_Palette._green.a._4); }
        else if (term__Batten.color.green_B._1(Id) == true) { ts._Sprite_Color(_Palette._green.b._1); }
        else if (term__Batten.color.green_B._2(Id) == true) { ts._Sprite_Color(_Palette._green.b._2); }
        else if (term__Batten.color.green_B._3(Id) == true) { ts._Sprite_Color(_Palette._green.b._3); }
        else if (term__Batten.color.green_B._4(Id) == true) { ts._Sprite_Color(_Palette._green.b._4); }
        else if (term__Batten.color.greenblue._1(Id) == true) { ts._Sprite_Color(_Palette._greenblue._1); }
        else if (term__Batten.color.greenblue._2(Id) == true) { ts._Sprite_Color(_Palette._greenblue._2); }
        else if (term__Batten.color.greenblue._3(Id) == true) { ts._Sprite_Color(_Palette._greenblue._3); }
        else if (term__Batten.color.greenblue._4(Id) == true) { ts._Sprite_Color(_Palette._greenblue._4); }
        else if (term__Batten.color.blue_A._1(Id) == true) { ts._Sprite_Color(_Palette._blue.a._1); }
        else if (term__Batten.color.blue_A._2(Id) == true) { ts._Sprite_Color(_Palette._blue.a._2); }
        else if (term__Batten.color.blue_A._3(Id) == true) { ts._Sprite_Color(_Palette._blue.a._3); }
        else if (term__Batten.color.blue_A._4(Id) == true) { ts._Sprite_Color(_Palette._blue.a._4); }
        else if (term__Batten.color.blue_B._1(Id) == true) { ts._Sprite_Color(_Palette._blue.b._1); }
        else if (term__Batten.color.blue_B._2(Id) == true) { ts._Sprite_Color(_Palette._blue.b._2); }
        else if (term__Batten.color.blue_B._3(Id) == true) { ts._Sprite_Color(_Palette._blue.b._3); }
        else if (term__Batten.color.blue_B._4(Id) == true) { ts._Sprite_Color(_Palette._blue.b._4); }
        else if (term__Batten.color.purple_A._1(Id) == true) { ts._Sprite_Color(_Palette._purple.a._1); }
        else if (term__Batten.color.purple_A._2(Id) == true) { ts._Sprite_Color(_Palette._purple.a._2); }
        else if (term__Batten.color.purple_A._3(Id) == true) { ts._Sprite_Color(_Palette._purple.a._2_5); }
        else if (term__Batten.color.purple_A._4(Id) == true) { ts._Sprite_Color(_Palette._purple.a._3); }
        else if (term__Batten.color.purple_B._1(Id) == true) { ts._Sprite_Color(_Palette._purple.b._1); }
        else if (term__Batten.color.purple_B._2(Id) == true) { ts._Sprite_Color(_Palette._purple.b._2); }
        else if (term__Batten.color.purple_B._3(Id) == true) { ts._Sprite_Color(_Palette._purple.b._2_5); }
        else if (term__Batten.color.purple_B._4(Id) == true) { ts._Sprite_Color(_Palette._purple.b._3_25); }
        else if (term__Batten.color.pink_A._1(Id) == true) { ts._Sprite_Color(_Palette._pink.a._0_5); }
        else if (term__Batten.color.pink_A._2(Id) == true) { ts._Sprite_Color(_Palette._pink.a._1_5); }
        else if (term__Batten.color.pink_A._3(Id) == true) { ts._Sprite_Color(_Palette._pink.a._2_5); }
        else if (term__Batten.color.pink_A._4(Id) == true) { ts._Sprite_Color(_Palette._pink.a._3_5); }
        else if (term__Batten.color.pink_B._1(Id) == true) { ts._Sprite_Color(_Palette._pink.b._0_5); }
        else if (term__Batten.color.pink_B._2(Id) == true) { ts._Sprite_Color(_Palette._pink.b._1_5); }
        else if (term__Batten.color.pink_B._3(Id) == true) { ts._Sprite_Color(_Palette._pink.b._2_5); }
        else if (term__Batten.color.pink_B._4(Id) == true) { ts._Sprite_Color(_Palette._pink.b._3_5); }
        else if (term__Batten.color.brown_A._1(Id) == true) { ts._Sprite_Color(_Palette._brown.a._1); }
        else if (term__Batten.color.brown_A._2(Id) == true) { ts._Sprite_Color(_Palette._brown.a._2); }
        else if (term__Batten.color.brown_A._3(Id) == true) { ts._Sprite_Color(_Palette._brown.a._2_75); }
        else if (term__Batten.color.brown_A._4(Id) == true) { ts._Sprite_Color(_Palette._brown.a._3_5); }
        else if (term__Batten.color.brown_B._1(Id) == true) { ts._Sprite_Color(_Palette._brown.b._1); }
        else if (term__Batten.color.brown_B._2(Id) == true) { ts._Sprite_Color(_Palette._brown.b._2); }
        else if (term__Batten.color.brown_B._3(Id) == true) { ts._Sprite_Color(_Palette._brown.b._3); }
        else if (term__Batten.color.brown_B._4(Id) == true) { ts._Sprite_Color(_Palette._brown.b._4); }
        else if (term__Batten.color.White(Id) == true) { ts._Sprite_Color(_Palette.white); }
        else if (term__Batten.color.grey._2(Id) == true) { ts._Sprite_Color(_Palette._grey._30); }
        else if (term__Batten.color.grey._3(Id) == true) { ts._Sprite_Color(_Palette._grey._50); }
        else if (term__Batten.color.grey._4(Id) == true) { ts._Sprite_Color(_Palette._grey._70); }
        else if (term__Batten.color.Black(Id) == true) { ts._Sprite_Color(_Palette._grey._85); }
        #endregion
    }
    /// <summary>
    /// Picks the string from two flags, Term_1 and Term_2, which are the x_Left and x_Right or the
    /// y_Top and y_Bottom indices into ts.tp.term. The four branches cover every combination of two
    /// booleans, so each call adds exactly one string.
    /// </summary>
    void Batten__Set_(int Term_1, int Term_2)
    {
        // Neither flag gives str_Single, both give str_Middle, only Term_2 gives str_Left, and
        // only Term_1 gives str_Left with objs[0] mirrored on X. Example: a horizontal batten with
        // term[x_Left] true and term[x_Right] false takes the last case. That mirror goes through
        // ScaleMultiplyX, unlike the ScaleSetX calls in Wallpaper, and it is applied before the
        // refresh in Batten__Set.
        if (ts.tp.term[Term_1] == false && ts.tp.term[Term_2] == false) { ts._String_Add(str_Single); }
        else if (ts.tp.term[Term_1] == true && ts.tp.term[Term_2] == true) { ts._String_Add(str_Middle); }
        else if (ts.tp.term[Term_1] == false && ts.tp.term[Term_2] == true) { ts._String_Add(str_Left); }
        else if (ts.tp.term[Term_1] == true && ts.tp.term[Term_2] == false) { ts._String_Add(str_Left); ScaleMultiplyX(ts.tp.objs[0], -1); }
    }

    /// <summary>
    /// Holds the single base sprite name shared by horizontal and vertical battens.
    /// </summary>
    public class _Batten
    {
        /// <summary>
        /// Read by Batten__Set for layer 0 on every batten, vertical ones included.
        /// </summary>
        public readonly string sprite_Name = "Tile_Batten_Horizontal";
    }

    /// <summary>
    /// Stateless batten id predicates, of which term__Batten holds the one instance this class
    /// uses. Horizontal and Vertical test the two id ranges. color groups the exact-id tests by
    /// colour and shade, and each test accepts the id from either orientation.
    /// </summary>
    public class Term__Batten_
    {
        /// <summary>
        /// Built once along with term__Batten. Batten__Set reaches every colour test through it.
        /// </summary>
        public Color_ color = new Color_();

        /// <summary>
        /// A range test through MyExtension.Inside_Equal, with the horizontal red._1 and black ids
        /// as its bounds. It decides both the neighbour check Batten runs and the pair of flags
        /// Batten__Set_ reads.
        /// </summary>
        public bool Horizontal(int Id) { if (MyExtension.Inside_Equal(Id, _Tile.id.home.wallpaper.batten.horizontal.red._1, _Tile.id.home.wallpaper.batten.horizontal.black) == true) { return true; } return false; }
        /// <summary>
        /// Same shape for vertical ids. Batten__Set has no explicit vertical test and treats every
        /// id that is not horizontal as vertical.
        /// </summary>
        public bool Vertical(int Id) { if (MyExtension.Inside_Equal(Id, _Tile.id.home.wallpaper.batten.vertical.red._1, _Tile.id.home.wallpaper.batten.vertical.black) == true) { return true; } return false; }

        /// <summary>
        /// Each nested class groups one colour's shades, and each method returns true when Id
        /// equals that shade in either orientation, using two equality tests. White and Black have
        /// no shades, so they sit directly in this class.
        /// </summary>
        public class Color_
        {
            /// <summary>
            /// Sixteen predicate groups are created here: fifteen colours with shades 1 to 4, and
            /// grey with shades 2 to 4.
            /// </summary>
            public Red red = new Red();
            public Orange_A orange_A = new Orange_A();
            public Orange_B orange_B = new Orange_B();
            public Yellow yellow = new Yellow();
            public Green_A green_A = new Green_A();
            public Green_B green_B = new Green_B();
            public Greenblue greenblue = new Greenblue();
            public Blue_A blue_A = new Blue_A();
            public Blue_B blue_B = new Blue_B();
            public Purple_A purple_A = new Purple_A();
            public Purple_B purple_B = new Purple_B();
            public Pink_A pink_A = new Pink_A();
            public Pink_B pink_B = new Pink_B();
            public Brown_A brown_A = new Brown_A();
            public Brown_B brown_B = new Brown_B();
            /// <summary>
            /// Grey has only shades 2 to 4, and Batten__Set tests exactly those three.
            /// </summary>
            public Grey grey = new Grey();

            /// <summary>
            /// Covers white ids of both orientations, which Batten__Set tints with _Palette.white.
            /// </summary>
            public bool White(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.white || Id == _Tile.id.home.wallpaper.batten.vertical.white) { return true; } return false; }
            /// <summary>
            /// Black ids are also the upper bounds of both batten ranges. Batten__Set tints them
            /// with _grey._85 in the last branch of its chain.
            /// </summary>
            public bool Black(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.black || Id == _Tile.id.home.wallpaper.batten.vertical.black) { return true; } return false; }

            /// <summary>
            /// Red shade n maps to _Palette._red._n in Batten__Set, so a horizontal red._3 id gets
            /// _red._3.
            /// </summary>
            public class Red
            {
                /// <summary>
                /// The red._1 ids are also the lower bounds of both batten ranges in Horizontal and
                /// Vertical.
                /// </summary>
                public bool _1(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.red._1 || Id == _Tile.id.home.wallpaper.batten.vertical.red._1) { return true; } return false; }
                public bool _2(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.red._2 || Id == _Tile.id.home.wallpaper.batten.vertical.red._2) { return true; } return false; }
                public bool _3(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.red._3 || Id == _Tile.id.home.wallpaper.batten.vertical.red._3) { return true; } return false; }
                public bool _4(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.red._4 || Id == _Tile.id.home.wallpaper.batten.vertical.red._4) { return true; } return false; }
            }
            /// <summary>
            /// Orange A maps shade n straight to _orange.a._n.
            /// </summary>
            public class Orange_A
            {
                public bool _1(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.orange_A._1 || Id == _Tile.id.home.wallpaper.batten.vertical.orange_A._1) { return true; } return false; }
                public bool _2(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.orange_A._2 || Id == _Tile.id.home.wallpaper.batten.vertical.orange_A._2) { return true; } return false; }
                public bool _3(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.orange_A._3 || Id == _Tile.id.home.wallpaper.batten.vertical.orange_A._3) { return true; } return false; }
                public bool _4(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.orange_A._4 || Id == _Tile.id.home.wallpaper.batten.vertical.orange_A._4) { return true; } return false; }
            }
            /// <summary>
            /// Orange B maps shade n straight to _orange.b._n.
            /// </summary>
            public class Orange_B
            {
                public bool _1(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.orange_B._1 || Id == _Tile.id.home.wallpaper.batten.vertical.orange_B._1) { return true; } return false; }
                public bool _2(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.orange_B._2 || Id == _Tile.id.home.wallpaper.batten.vertical.orange_B._2) { return true; } return false; }
                public bool _3(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.orange_B._3 || Id == _Tile.id.home.wallpaper.batten.vertical.orange_B._3) { return true; } return false; }
                public bool _4(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.orange_B._4 || Id == _Tile.id.home.wallpaper.batten.vertical.orange_B._4) { return true; } return false; }
            }
            /// <summary>
            /// Yellow maps shade n straight to _yellow._n.
            /// </summary>
            public class Yellow
            {
                public bool _1(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.yellow._1 || Id == _Tile.id.home.wallpaper.batten.vertical.yellow._1) { return true; } return false; }
                public bool _2(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.yellow._2 || Id == _Tile.id.home.wallpaper.batten.vertical.yellow._2) { return true; } return false; }
                public bool _3(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.yellow._3 || Id == _Tile.id.home.wallpaper.batten.vertical.yellow._3) { return true; } return false; }
                public bool _4(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.yellow._4 || Id == _Tile.id.home.wallpaper.batten.vertical.yellow._4) { return true; } return false; }
            }
            /// <summary>
            /// Green A maps shade n straight to _green.a._n.
            /// </summary>
            public class Green_A
            {
                public bool _1(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.green_A._1 || Id == _Tile.id.home.wallpaper.batten.vertical.green_A._1) { return true; } return false; }
                public bool _2(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.green_A._2 || Id == _Tile.id.home.wallpaper.batten.vertical.green_A._2) { return true; } return false; }
                public bool _3(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.green_A._3 || Id == _Tile.id.home.wallpaper.batten.vertical.green_A._3) { return true; } return false; }
                public bool _4(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.green_A._4 || Id == _Tile.id.home.wallpaper.batten.vertical.green_A._4) { return true; } return false; }
            }
            /// <summary>
            /// Green B maps shade n straight to _green.b._n.
            /// </summary>
            public class Green_B
            {
                public bool _1(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.green_B._1 || Id == _Tile.id.home.wallpaper.batten.vertical.green_B._1) { return true; } return false; }
                public bool _2(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.green_B._2 || Id == _Tile.id.home.wallpaper.batten.vertical.green_B._2) { return true; } return false; }
                public bool _3(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.green_B._3 || Id == _Tile.id.home.wallpaper.batten.vertical.green_B._3) { return true; } return false; }
                public bool _4(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.green_B._4 || Id == _Tile.id.home.wallpaper.batten.vertical.green_B._4) { return true; } return false; }
            }
            /// <summary>
            /// Greenblue maps shade n straight to _greenblue._n.
            /// </summary>
            public class Greenblue
            {
                public bool _1(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.greenblue._1 || Id == _Tile.id.home.wallpaper.batten.vertical.greenblue._1) { return true; } return false; }
                public bool _2(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.greenblue._2 || Id == _Tile.id.home.wallpaper.batten.vertical.greenblue._2) { return true; } return false; }
                public bool _3(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.greenblue._3 || Id == _Tile.id.home.wallpaper.batten.vertical.greenblue._3) { return true; } return false; }
                public bool _4(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.greenblue._4 || Id == _Tile.id.home.wallpaper.batten.vertical.greenblue._4) { return true; } return false; }
            }
            /// <summary>
            /// Blue A maps shade n straight to _blue.a._n.
            /// </summary>
            public class Blue_A
            {
                public bool _1(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.blue_A._1 || Id == _Tile.id.home.wallpaper.batten.vertical.blue_A._1) { return true; } return false; }
                public bool _2(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.blue_A._2 || Id == _Tile.id.home.wallpaper.batten.vertical.blue_A._2) { return true; } return false; }
                public bool _3(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.blue_A._3 || Id == _Tile.id.home.wallpaper.batten.vertical.blue_A._3) { return true; } return false; }
                public bool _4(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.blue_A._4 || Id == _Tile.id.home.wallpaper.batten.vertical.blue_A._4) { return true; } return false; }
            }
            /// <summary>
            /// Blue B maps shade n straight to _blue.b._n.
            /// </summary>
            public class Blue_B
            {
                public bool _1(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.blue_B._1 || Id == _Tile.id.home.wallpaper.batten.vertical.blue_B._1) { return true; } return false; }
                public bool _2(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.blue_B._2 || Id == _Tile.id.home.wallpaper.batten.vertical.blue_B._2) { return true; } return false; }
                public bool _3(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.blue_B._3 || Id == _Tile.id.home.wallpaper.batten.vertical.blue_B._3) { return true; } return false; }
                public bool _4(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.blue_B._4 || Id == _Tile.id.home.wallpaper.batten.vertical.blue_B._4) { return true; } return false; }
            }
            /// <summary>
            /// Purple A shades 1, 2 and 4 map to _purple.a._1, _2 and _3, but shade 3 maps to _2_5.
            /// Shade 3 therefore uses the entry named between those of shades 2 and 4.
            /// </summary>
            public class Purple_A
            {
                public bool _1(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.purple_A._1 || Id == _Tile.id.home.wallpaper.batten.vertical.purple_A._1) { return true; } return false; }
                public bool _2(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.purple_A._2 || Id == _Tile.id.home.wallpaper.batten.vertical.purple_A._2) { return true; } return false; }
                public bool _3(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.purple_A._3 || Id == _Tile.id.home.wallpaper.batten.vertical.purple_A._3) { return true; } return false; }
                public bool _4(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.purple_A._4 || Id == _Tile.id.home.wallpaper.batten.vertical.purple_A._4) { return true; } return false; }
            }
            /// <summary>
            /// Purple B shades 1 to 4 map to _purple.b._1, _2, _2_5 and _3_25.
            /// </summary>
            public class Purple_B
            {
                public bool _1(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.purple_B._1 || Id == _Tile.id.home.wallpaper.batten.vertical.purple_B._1) { return true; } return false; }
                public bool _2(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.purple_B._2 || Id == _Tile.id.home.wallpaper.batten.vertical.purple_B._2) { return true; } return false; }
                public bool _3(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.purple_B._3 || Id == _Tile.id.home.wallpaper.batten.vertical.purple_B._3) { return true; } return false; }
                public bool _4(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.purple_B._4 || Id == _Tile.id.home.wallpaper.batten.vertical.purple_B._4) { return true; } return false; }
            }
            /// <summary>
            /// Pink A uses only entries ending in _5: _pink.a._0_5, _1_5, _2_5 and _3_5 for shades
            /// 1 to 4.
            /// </summary>
            public class Pink_A
            {
                public bool _1(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.pink_A._1 || Id == _Tile.id.home.wallpaper.batten.vertical.pink_A._1) { return true; } return false; }
                public bool _2(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.pink_A._2 || Id == _Tile.id.home.wallpaper.batten.vertical.pink_A._2) { return true; } return false; }
                public bool _3(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.pink_A._3 || Id == _Tile.id.home.wallpaper.batten.vertical.pink_A._3) { return true; } return false; }
                public bool _4(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.pink_A._4 || Id == _Tile.id.home.wallpaper.batten.vertical.pink_A._4) { return true; } return false; }
            }
            /// <summary>
            /// Pink B uses the same _5 entry names on the pink b scale.
            /// </summary>
            public class Pink_B
            {
                public bool _1(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.pink_B._1 || Id == _Tile.id.home.wallpaper.batten.vertical.pink_B._1) { return true; } return false; }
                public bool _2(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.pink_B._2 || Id == _Tile.id.home.wallpaper.batten.vertical.pink_B._2) { return true; } return false; }
                public bool _3(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.pink_B._3 || Id == _Tile.id.home.wallpaper.batten.vertical.pink_B._3) { return true; } return false; }
                public bool _4(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.pink_B._4 || Id == _Tile.id.home.wallpaper.batten.vertical.pink_B._4) { return true; } return false; }
            }
            /// <summary>
            /// Brown A shades 1 to 4 map to _brown.a._1, _2, _2_75 and _3_5.
            /// </summary>
            public class Brown_A
            {
                public bool _1(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.brown_A._1 || Id == _Tile.id.home.wallpaper.batten.vertical.brown_A._1) { return true; } return false; }
                public bool _2(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.brown_A._2 || Id == _Tile.id.home.wallpaper.batten.vertical.brown_A._2) { return true; } return false; }
                public bool _3(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.brown_A._3 || Id == _Tile.id.home.wallpaper.batten.vertical.brown_A._3) { return true; } return false; }
                public bool _4(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.brown_A._4 || Id == _Tile.id.home.wallpaper.batten.vertical.brown_A._4) { return true; } return false; }
            }
            /// <summary>
            /// Brown B maps shade n straight to _brown.b._n.
            /// </summary>
            public class Brown_B
            {
                public bool _1(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.brown_B._1 || Id == _Tile.id.home.wallpaper.batten.vertical.brown_B._1) { return true; } return false; }
                public bool _2(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.brown_B._2 || Id == _Tile.id.home.wallpaper.batten.vertical.brown_B._2) { return true; } return false; }
                public bool _3(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.brown_B._3 || Id == _Tile.id.home.wallpaper.batten.vertical.brown_B._3) { return true; } return false; }
                public bool _4(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.brown_B._4 || Id == _Tile.id.home.wallpaper.batten.vertical.brown_B._4) { return true; } return false; }
            }
            /// <summary>
            /// Grey batten ids come in shades 2 to 4 only. Batten__Set maps them to _grey._30, _50
            /// and _70.
            /// </summary>
            public class Grey
            {
                /// <summary>
                /// A grey shade 2 id, horizontal or vertical, reaches the grey._2 branch and is
                /// tinted _grey._30.
                /// </summary>
                public bool _2(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.grey._2 || Id == _Tile.id.home.wallpaper.batten.vertical.grey._2) { return true; } return false; }
                public bool _3(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.grey._3 || Id == _Tile.id.home.wallpaper.batten.vertical.grey._3) { return true; } return false; }
                public bool _4(int Id) { if (Id == _Tile.id.home.wallpaper.batten.horizontal.grey._4 || Id == _Tile.id.home.wallpaper.batten.vertical.grey._4) { return true; } return false; }
            }
        }
    }
}
