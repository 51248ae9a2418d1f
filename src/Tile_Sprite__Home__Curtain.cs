/*
 * Sets the sprite, collider and tint of one curtain tile from its integer id. There are three
 * kinds: fully open, partly open (half or quarter) and closed (full, left or right). _Set sorts
 * the id into one kind. That kind's path then sets a slot mode on ts, checks cells of the Tiles
 * grid to raise flags in the shared ts.tp.term array, and derives the collider from the y_Top
 * flag. Last, it builds a sprite name from those flags, refreshes the sprite and tints it. The Set
 * helpers only read ts.tp.term, so the checks must run before them; the public Slot methods skip
 * the checks and collider and use whatever flags are already there.
 */
using UnityEngine;

/// <summary>
/// Calls True, Set and String_Add and reads the str_ suffix values without declaring them here, so
/// they come from the MyBehaviour base. Every Term__ method is a pure id test with no side effects,
/// while the Check methods write into ts.tp.term.
/// </summary>
public class Tile_Sprite__Home__Curtain : MyBehaviour {

    /// <summary>
    /// Tile-grid services used here: Collider__Set with its empty and platform kinds, and
    /// Inside__World__Y, which guards every neighbour read so that no out-of-world row indexes the
    /// Tiles array.
    /// </summary>
    public Manager mag;
    /// <summary>
    /// Sprite helper for this tile. Its tp.term array holds the y_Top, y_Bottom, x_Left and x_Right
    /// flags. The checks raise them and the collider and Set methods read them, so these flags
    /// carry state from one step to the next within a call.
    /// </summary>
    public Tile_Sprite__Manager ts;

    /// <summary>
    /// Holds the open and close sprite-name prefixes; each open or close Set method starts the
    /// sprite name from one of them.
    /// </summary>
    public _Curtain _curtain = new _Curtain();

    /// <summary>
    /// Entry point for one tile. The tests run in the order open-full, partly open, closed, and the
    /// first true test picks the path. An id that passes none of them gets only a sprite refresh:
    /// no slot mode, neighbour check, collider or tint is set here.
    /// </summary>
    public void _Set(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {
        // Fully open ids of every family shade, plus the single-shade white and black, go to the
        // open-full path.
        if (Term__Curtain__Open__Full (Id)) {
            Curtain__Open__Full (Tiles, Depth, X, Y, I, J, Id);
        } else if (Term__Curtain__Open__Partly (Id)) {
            // Half or quarter open ids go to the partly open path, which checks only the Y__Top
            // row.
            Curtain__Open__Partly (Tiles, Depth, X, Y, I, J, Id);
        } else if (Term__Curtain__Close (Id)) {
            // Closed ids (full, left or right) go to the closed path; only close.full among them
            // touches the collider.
            Curtain__Close (Tiles, Depth, X, Y, I, J, Id);
        } else {
            // Fallback for ids outside all three kinds; sprite index 0 is refreshed with no name
            // change made here.
            ts._Sprite_Refresh (0, 0);
        }
    }

    /// <summary>
    /// Collider rule shared by every path that calls it: a raised y_Top gives the empty collider,
    /// otherwise a platform, written at (X, Y, Depth). For example, a half-open tile whose Y__Top
    /// cell holds its curtain's open.full has y_Top raised and gets no platform, while a lone
    /// half-open tile gets one.
    /// </summary>
    void Curtain__Collider(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y) {
        // Only y_Top is read, so the y_Bottom and side flags raised by the open-full checks do not
        // affect the collider.
        if (ts.tp.term [ts.tp.y_Top]) {
            mag.tile.Collider__Set (X, Y, Depth, mag.tile._collider.empty);
        } else {
            mag.tile.Collider__Set (X, Y, Depth, mag.tile._collider.platform);
        }
    }

    /// <summary>
    /// Tint lookup by a chain of id tests; the first family shade that matches sets the colour on
    /// sprite index 0, and an id outside every family leaves the tint as it was. Shade names differ
    /// between families: red._2 maps to _Palette._red._1_75 but yellow._2 maps to
    /// _Palette._yellow._2. Each pairing must therefore be edited on its own line.
    /// </summary>
    void Curtain__Color(int Id) {
        // Each test below matches six ids of one shade, so the tint is the same whether that
        // curtain is open, partly open or closed.
        if (Term__Curtain__Color__Red__2 (Id)) {
            ts._Sprite_Color (_Palette._red._1_75, 0);
        } else if (Term__Curtain__Color__Red__3 (Id)) {
            ts._Sprite_Color (_Palette._red._2_75, 0);
        } else if (Term__Curtain__Color__Red__4 (Id)) {
            ts._Sprite_Color (_Palette._red._3_75, 0);
        } else if (Term__Curtain__Color__Orange_A__2 (Id)) {
            ts._Sprite_Color (_Palette._orange.a._1_75, 0);
        } else if (Term__Curtain__Color__Orange_A__3 (Id)) {
            ts._Sprite_Color (_Palette._orange.a._2_75, 0);
        } else if (Term__Curtain__Color__Orange_A__4 (Id)) {
            ts._Sprite_Color (_Palette._orange.a._3_75, 0);
        } else if (Term__Curtain__Color__Orange_B__2 (Id)) {
            ts._Sprite_Color (_Palette._orange.b._1_75, 0);
        } else if (Term__Curtain__Color__Orange_B__3 (Id)) {
            ts._Sprite_Color (_Palette._orange.b._2_75, 0);
        } else if (Term__Curtain__Color__Orange_B__4 (Id)) {
            ts._Sprite_Color (_Palette._orange.b._3_75, 0);
        } else if (Term__Curtain__Color__Yellow__2 (Id)) {
            ts._Sprite_Color (_Palette._yellow._2, 0);
        } else if (Term__Curtain__Color__Yellow__3 (Id)) {
            ts._Sprite_Color (_Palette._yellow._3, 0);
        } else if (Term__Curtain__Color__Yellow__4 (Id)) {
            ts._Sprite_Color (_Palette._yellow._4, 0);
        } else if (Term__Curtain__Color__Green_A__2 (Id)) {
            ts._Sprite_Color (_Palette._green.a._1_75, 0);
        } else if (Term__Curtain__Color__Green_A__3 (Id)) {
            ts._Sprite_Color (_Palette._green.a._2_75, 0);
        } else if (Term__Curtain__Color__Green_A__4 (Id)) {
            ts._Sprite_Color (_Palette._green.a._3_75, 0);
        } else if (Term__Curtain__Color__Green_B__2 (Id)) {
            ts._Sprite_Color (_Palette._green.b._1_75, 0);
        } else if (Term__Curtain__Color__Green_B__3 (Id)) {
            ts._Sprite_Color (_Palette._green.b._2_75, 0);
        } else if (Term__Curtain__Color__Green_B__4 (Id)) {
            ts._Sprite_Color (_Palette._green.b._3_75, 0);
        } else if (Term__Curtain__Color__Greenblue__2 (Id)) {
            // Greenblue and the blue families use palette entries with other steps than the
            // _1_75/_2_75/_3_75 pattern of red, orange and green.
            ts._Sprite_Color (_Palette._greenblue._0_75, 0);
        } else if (Term__Curtain__Color__Greenblue__3 (Id)) {
            ts._Sprite_Color (_Palette._greenblue._2, 0);
        } else if (Term__Curtain__Color__Greenblue__4 (Id)) {
            ts._Sprite_Color (_Palette._greenblue._3_5, 0);
        } else if (Term__Curtain__Color__Blue_A__2 (Id)) {
            ts._Sprite_Color (_Palette._blue.a._1, 0);
        } else if (Term__Curtain__Color__Blue_A__3 (Id)) {
            ts._Sprite_Color (_Palette._blue.a._2, 0);
        } else if (Term__Curtain__Color__Blue_A__4 (Id)) {
            ts._Sprite_Color (_Palette._blue.a._3_5, 0);
        } else if (Term__Curtain__Color__Blue_B__2 (Id)) {
            ts._Sprite_Color (_Palette._blue.b._1_25, 0);
        } else if (Term__Curtain__Color__Blue_B__3 (Id)) {
            ts._Sprite_Color (_Palette._blue.b._2_25, 0);
        } else if (Term__Curtain__Color__Blue_B__4 (Id)) {
            ts._Sprite_Color (_Palette._blue.b._3_25, 0);
        } else if (Term__Curtain__Color__Purple_A__2 (Id)) {
            ts._Sprite_Color (_Palette._purple.a._0_75, 0);
        } else if (Term__Curtain__Color__Purple_A__3 (Id)) {
            ts._Sprite_Color (_Palette._purple.a._1_75, 0);
        } else if (Term__Curtain__Color__Purple_A__4 (Id)) {
            ts._Sprite_Color (_Palette._purple.a._2_5, 0);
        } else if (Term__Curtain__Color__Purple_B__2 (Id)) {
            ts._Sprite_Color (_Palette._purple.b._1, 0);
        } else if (Term__Curtain__Color__Purple_B__3 (Id)) {
            ts._Sprite_Color (_Palette._purple.b._1_75, 0);
        } else if (Term__Curtain__Color__Purple_B__4 (Id)) {
            ts._Sprite_Color (_Palette._purple.b._2_5, 0);
        } else if (Term__Curtain__Color__Pink_A__2 (Id)) {
            ts._Sprite_Color (_Palette._pink.a._0_75, 0);
        } else if (Term__Curtain__Color__Pink_A__3 (Id)) {
            ts._Sprite_Color (_Palette._pink.a._1_75, 0);
        } else if (Term__Curtain__Color__Pink_A__4 (Id)) {
            ts._Sprite_Color (_Palette._pink.a._2_5, 0);
        } else if (Term__Curtain__Color__Pink_B__2 (Id)) {
            ts._Sprite_Color (_Palette._pink.b._0_75, 0);
        } else if (Term__Curtain__Color__Pink_B__3 (Id)) {
            ts._Sprite_Color (_Palette._pink.b._1_75, 0);
        } else if (Term__Curtain__Color__Pink_B__4 (Id)) {
            ts._Sprite_Color (_Palette._pink.b._2_5, 0);
        } else if (Term__Curtain__Color__Brown_A__2 (Id)) {
            ts._Sprite_Color (_Palette._brown.a._1_75, 0);
        } else if (Term__Curtain__Color__Brown_A__3 (Id)) {
            ts._Sprite_Color (_Palette._brown.a._2_5, 0);
        } else if (Term__Curtain__Color__Brown_A__4 (Id)) {
            ts._Sprite_Color (_Palette._brown.a._3_25, 0);
        } else if (Term__Curtain__Color__Brown_B__2 (Id)) {
            ts._Sprite_Color (_Palette._brown.b._1_5, 0);
        } else if (Term__Curtain__Color__Brown_B__3 (Id)) {
            ts._Sprite_Color (_Palette._brown.b._2_5, 0);
        } else if (Term__Curtain__Color__Brown_B__4 (Id)) {
            ts._Sprite_Color (_Palette._brown.b._3_5, 0);
        } else if (Term__Curtain__Color__White (Id)) {
            // White has a single set with no _2/_3/_4 shades, so one branch covers it.
            ts._Sprite_Color (_Palette.white, 0);
        } else if (Term__Curtain__Color__Grey__2 (Id)) {
            // The grey shades map to the _30, _50 and _70 grey entries in order.
            ts._Sprite_Color (_Palette._grey._30, 0);
        } else if (Term__Curtain__Color__Grey__3 (Id)) {
            ts._Sprite_Color (_Palette._grey._50, 0);
        } else if (Term__Curtain__Color__Grey__4 (Id)) {
            ts._Sprite_Color (_Palette._grey._70, 0);
        } else if (Term__Curtain__Color__Black (Id)) {
            // Black maps to the grey _85 entry, not to a separate palette colour.
            ts._Sprite_Color (_Palette._grey._85, 0);
        }
    }

    /// <summary>
    /// Shared id test for one colour shade. It matches the five visible variants from Curtain (open
    /// full, half and quarter, close full and left) and close right from the hide set Curtain_Hide.
    /// Example: with red._2 and hide.red._2 it matches six ids, so one wrapper covers every state
    /// of that shade.
    /// </summary>
    bool Term__Curtain__Color(int Id, _Tile.Id.Home.Curtain._Curtain Curtain, _Tile.Id.Home.Curtain._Hide Curtain_Hide) {
        if (Id == Curtain.open.full || Id == Curtain.open.half || Id == Curtain.open.quarter || Id == Curtain.close.full || Id == Curtain.close.left || Id == Curtain_Hide.close.right) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Each wrapper binds one shade's visible and hide sets to Term__Curtain__Color. They are
    /// declared in the order Curtain__Color calls them, so a new shade needs a wrapper here and a
    /// branch there.
    /// </summary>
    public bool Term__Curtain__Color__Red__2(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.red._2, _Tile.id.home.curtain.hide.red._2)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Red__3(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.red._3, _Tile.id.home.curtain.hide.red._3)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Red__4(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.red._4, _Tile.id.home.curtain.hide.red._4)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Orange_A__2(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.orange_A._2, _Tile.id.home.curtain.hide.orange_A._2)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Orange_A__3(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.orange_A._3, _Tile.id.home.curtain.hide.orange_A._3)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Orange_A__4(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.orange_A._4, _Tile.id.home.curtain.hide.orange_A._4)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Orange_B__2(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.orange_B._2, _Tile.id.home.curtain.hide.orange_B._2)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Orange_B__3(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.orange_B._3, _Tile.id.home.curtain.hide.orange_B._3)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Orange_B__4(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.orange_B._4, _Tile.id.home.curtain.hide.orange_B._4)) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Yellow follows the same three-shade pattern; only its palette mapping in Curtain__Color
    /// differs.
    /// </summary>
    public bool Term__Curtain__Color__Yellow__2(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.yellow._2, _Tile.id.home.curtain.hide.yellow._2)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Yellow__3(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.yellow._3, _Tile.id.home.curtain.hide.yellow._3)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Yellow__4(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.yellow._4, _Tile.id.home.curtain.hide.yellow._4)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Green_A__2(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.green_A._2, _Tile.id.home.curtain.hide.green_A._2)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Green_A__3(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.green_A._3, _Tile.id.home.curtain.hide.green_A._3)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Green_A__4(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.green_A._4, _Tile.id.home.curtain.hide.green_A._4)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Green_B__2(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.green_B._2, _Tile.id.home.curtain.hide.green_B._2)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Green_B__3(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.green_B._3, _Tile.id.home.curtain.hide.green_B._3)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Green_B__4(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.green_B._4, _Tile.id.home.curtain.hide.green_B._4)) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Greenblue is a single family with no A/B split, like red and yellow.
    /// </summary>
    public bool Term__Curtain__Color__Greenblue__2(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.greenblue._2, _Tile.id.home.curtain.hide.greenblue._2)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Greenblue__3(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.greenblue._3, _Tile.id.home.curtain.hide.greenblue._3)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Greenblue__4(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.greenblue._4, _Tile.id.home.curtain.hide.greenblue._4)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Blue_A__2(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.blue_A._2, _Tile.id.home.curtain.hide.blue_A._2)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Blue_A__3(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.blue_A._3, _Tile.id.home.curtain.hide.blue_A._3)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Blue_A__4(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.blue_A._4, _Tile.id.home.curtain.hide.blue_A._4)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Blue_B__2(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.blue_B._2, _Tile.id.home.curtain.hide.blue_B._2)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Blue_B__3(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.blue_B._3, _Tile.id.home.curtain.hide.blue_B._3)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Blue_B__4(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.blue_B._4, _Tile.id.home.curtain.hide.blue_B._4)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Purple_A__2(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.purple_A._2, _Tile.id.home.curtain.hide.purple_A._2)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Purple_A__3(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.purple_A._3, _Tile.id.home.curtain.hide.purple_A._3)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Purple_A__4(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.purple_A._4, _Tile.id.home.curtain.hide.purple_A._4)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Purple_B__2(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.purple_B._2, _Tile.id.home.curtain.hide.purple_B._2)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Purple_B__3(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.purple_B._3, _Tile.id.home.curtain.hide.purple_B._3)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Purple_B__4(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.purple_B._4, _Tile.id.home.curtain.hide.purple_B._4)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Pink_A__2(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.pink_A._2, _Tile.id.home.curtain.hide.pink_A._2)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Pink_A__3(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.pink_A._3, _Tile.id.home.curtain.hide.pink_A._3)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Pink_A__4(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.pink_A._4, _Tile.id.home.curtain.hide.pink_A._4)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Pink_B__2(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.pink_B._2, _Tile.id.home.curtain.hide.pink_B._2)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Pink_B__3(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.pink_B._3, _Tile.id.home.curtain.hide.pink_B._3)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Pink_B__4(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.pink_B._4, _Tile.id.home.curtain.hide.pink_B._4)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Brown_A__2(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.brown_A._2, _Tile.id.home.curtain.hide.brown_A._2)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Brown_A__3(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.brown_A._3, _Tile.id.home.curtain.hide.brown_A._3)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Brown_A__4(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.brown_A._4, _Tile.id.home.curtain.hide.brown_A._4)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Brown_B__2(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.brown_B._2, _Tile.id.home.curtain.hide.brown_B._2)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Brown_B__3(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.brown_B._3, _Tile.id.home.curtain.hide.brown_B._3)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Brown_B__4(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.brown_B._4, _Tile.id.home.curtain.hide.brown_B._4)) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// White passes its family object directly, since it has no shade level.
    /// </summary>
    public bool Term__Curtain__Color__White(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.white, _Tile.id.home.curtain.hide.white)) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Grey has _2, _3 and _4 shades like the coloured families, unlike white and black.
    /// </summary>
    public bool Term__Curtain__Color__Grey__2(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.grey._2, _Tile.id.home.curtain.hide.grey._2)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Grey__3(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.grey._3, _Tile.id.home.curtain.hide.grey._3)) {
            return true;
        }
        return false;
    }
    public bool Term__Curtain__Color__Grey__4(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.grey._4, _Tile.id.home.curtain.hide.grey._4)) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Black, like white, passes its family object directly.
    /// </summary>
    public bool Term__Curtain__Color__Black(int Id) {
        if (Term__Curtain__Color (Id, _Tile.id.home.curtain.black, _Tile.id.home.curtain.hide.black)) {
            return true;
        }
        return false;
    }

    /// <summary>
    /// True when Id is the open.full id of any family shade. Families with three shades go through
    /// Term__Curtain__Open__Full__Color, while white and black have one set and are compared
    /// directly. Curtain__Close__Check also uses it to spot a fully open curtain of any colour in
    /// the Y__Top row.
    /// </summary>
    public bool Term__Curtain__Open__Full(int Id) {
        if (Term__Curtain__Open__Full__Color (Id, _Tile.id.home.curtain.red) || Term__Curtain__Open__Full__Color (Id, _Tile.id.home.curtain.orange_A) || Term__Curtain__Open__Full__Color (Id, _Tile.id.home.curtain.orange_B) || Term__Curtain__Open__Full__Color (Id, _Tile.id.home.curtain.yellow) || Term__Curtain__Open__Full__Color (Id, _Tile.id.home.curtain.green_A) || Term__Curtain__Open__Full__Color (Id, _Tile.id.home.curtain.green_B) || Term__Curtain__Open__Full__Color (Id, _Tile.id.home.curtain.greenblue) || Term__Curtain__Open__Full__Color (Id, _Tile.id.home.curtain.blue_A) || Term__Curtain__Open__Full__Color (Id, _Tile.id.home.curtain.blue_B) || Term__Curtain__Open__Full__Color (Id, _Tile.id.home.curtain.purple_A) || Term__Curtain__Open__Full__Color (Id, _Tile.id.home.curtain.purple_B) || Term__Curtain__Open__Full__Color (Id, _Tile.id.home.curtain.pink_A) || Term__Curtain__Open__Full__Color (Id, _Tile.id.home.curtain.pink_B) || Term__Curtain__Open__Full__Color (Id, _Tile.id.home.curtain.brown_A) || Term__Curtain__Open__Full__Color (Id, _Tile.id.home.curtain.brown_B) || Id == _Tile.id.home.curtain.white.open.full || Term__Curtain__Open__Full__Color (Id, _Tile.id.home.curtain.grey) || Id == _Tile.id.home.curtain.black.open.full) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Checks the _2, _3 and _4 shade sets of one family for open.full.
    /// </summary>
    bool Term__Curtain__Open__Full__Color(int Id, _Tile.Id.Home.Curtain._Curtain_Color Curtain_Color) {
        if (Id == Curtain_Color._2.open.full || Id == Curtain_Color._3.open.full || Id == Curtain_Color._4.open.full) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Fully open path: omni slot mode, neighbour checks for the matching shade, collider, then
    /// sprite and tint.
    /// </summary>
    void Curtain__Open__Full(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {
        // Only this path picks the omni slot mode; the partly open and closed paths pick the
        // vertical mode.
        ts.Same__Container__Slot__Omni ();
        // The if body is empty; the chain is evaluated for its side effects.
        // Term__Curtain__Open__Full__Check returns true only for the curtain whose open.full
        // equals Id, and || stops there, so the neighbour checks run once, for that shade. Reached
        // from _Set, Id has passed Term__Curtain__Open__Full, which covers the same shades, so one
        // check matches.
        if (Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.red._2) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.red._3) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.red._4) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.orange_A._2) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.orange_A._3) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.orange_A._4) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.orange_B._2) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.orange_B._3) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.orange_B._4) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.yellow._2) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.yellow._3) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.yellow._4) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.green_A._2) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.green_A._3) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.green_A._4) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.green_B._2) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.green_B._3) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.green_B._4) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.greenblue._2) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.greenblue._3) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.greenblue._4) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.blue_A._2) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.blue_A._3) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.blue_A._4) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.blue_B._2) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.blue_B._3) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.blue_B._4) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.purple_A._2) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.purple_A._3) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.purple_A._4) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.purple_B._2) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.purple_B._3) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.purple_B._4) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.pink_A._2) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.pink_A._3) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.pink_A._4) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.pink_B._2) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.pink_B._3) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.pink_B._4) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.brown_A._2) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.brown_A._3) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.brown_A._4) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.brown_B._2) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.brown_B._3) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.brown_B._4) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.white) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.grey._2) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.grey._3) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.grey._4) || Term__Curtain__Open__Full__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.black)) {
        }
        // Must come after the checks, because the collider reads y_Top. Note that this path sets
        // y_Top, y_Bottom and the sides.
        Curtain__Collider (Tiles, Depth, X, Y);
        // Runs last so the sprite name is built from the flags this call's checks raised, not from
        // whatever ts.tp.term held before.
        Curtain__Open__Full__Set (Id);
    }
    /// <summary>
    /// For the curtain whose open.full is Id: runs ts.Check_Same_Vertical, then checks the cell in
    /// the Y__Bottom row for a partly open or closed-side neighbour. It returns true for a matching
    /// id even when that row is outside the world, so the caller's chain still stops. Any other
    /// curtain returns false with no side effects.
    /// </summary>
    bool Term__Curtain__Open__Full__Check(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id, _Tile.Id.Home.Curtain._Curtain Curtain) {
        if (Id == Curtain.open.full) {
            // Called before the Y__Bottom tests below, so those tests see any flags it has already
            // raised.
            ts.Check_Same_Vertical (Tiles, Depth, X, Y, Id);
            // The row comes from ts for this Id and may lie outside the world, hence the guard on
            // the next line.
            var Y__Bottom = ts.Y__Bottom (Y, Id);
            if (mag.tile.Inside__World__Y (Y__Bottom)) {
                // Half- and quarter-open tiles are read at the depth that the _Tile.tiles table
                // gives for this curtain's open.half, which need not equal Depth; quarter tiles
                // are read at that same depth.
                var Depth__Open_Half = _Tile.tiles [Curtain.open.half].depth;
                var Id__Open_Half = Tiles [X, Y__Bottom, Depth__Open_Half].id;
                // Only the same shade counts. Example: under a red._3 open.full, a red._3
                // open.quarter raises y_Bottom, but a red._2 open.half leaves it down.
                if (Id__Open_Half == Curtain.open.half || Id__Open_Half == Curtain.open.quarter) {
                    True (ref ts.tp.term [ts.tp.y_Bottom]);
                }
                // The side tests run only while y_Bottom is still down, so a matching partly open
                // neighbour suppresses any joint suffix.
                if (!ts.tp.term [ts.tp.y_Bottom]) {
                    // Reads the Y__Bottom cell again at this tile's own Depth; the Id__Open_Half
                    // variable is reused to hold that id.
                    var Id__Tile = Tiles [X, Y__Bottom, Depth].id;
                    Set (ref Id__Open_Half, Id__Tile);
                    // Closed-left and closed-right ids of any family count here, not only this
                    // shade. Left is tested first, so this step raises at most one side flag.
                    if (Term__Curtain__Close__Left (Id__Open_Half)) {
                        True (ref ts.tp.term [ts.tp.x_Left]);
                    } else if (Term__Curtain__Close__Right (Id__Open_Half)) {
                        True (ref ts.tp.term [ts.tp.x_Right]);
                    }
                }
            }
            // A matching id returns true even if nothing was flagged, which ends the || chain in
            // Curtain__Open__Full.
            return true;
        }
        // Not this curtain's open.full: no flags are touched, so the chain moves on to the next
        // shade.
        return false;
    }

    /// <summary>
    /// Builds the open-full sprite with no neighbour checks or collider, using whatever flags
    /// ts.tp.term already holds. The slot mode is set first, as in the full path.
    /// </summary>
    public void Curtain__Open__Full__Slot(int Id) {
        ts.Same__Container__Slot__Omni ();
        Curtain__Open__Full__Set (Id);
    }
    /// <summary>
    /// Name is the open prefix plus str_Full, then optionally str_Joint with str_Left or str_Right.
    /// Example: y_Bottom down and x_Right up gives open + str_Full + str_Joint + str_Right. With
    /// y_Bottom up, the name is open + str_Full whatever the side flags say.
    /// </summary>
    void Curtain__Open__Full__Set(int Id) {
        ts._Set_Sprite_Name (_curtain.sprite_Name.open + str_Full, 0);
        // In this class only the open-full sprite gets Direction_Vertical.
        ts.name.Direction_Vertical (0);
        if (!ts.tp.term [ts.tp.y_Bottom]) {
            // With neither side flag raised, no joint suffix is added and the plain full-open name
            // stays.
            if (ts.tp.term [ts.tp.x_Left] || ts.tp.term [ts.tp.x_Right]) {
                ts._String_Add (str_Joint, 0);
                // When both side flags are up, left wins.
                if (ts.tp.term [ts.tp.x_Left]) {
                    ts._String_Add (str_Left, 0);
                } else if (ts.tp.term [ts.tp.x_Right]) {
                    ts._String_Add (str_Right, 0);
                }
            }
        }
        // The sprite is refreshed before tinting, as in every Set method here, and Curtain__Color
        // runs last.
        ts._Sprite_Refresh (0, 0);
        Curtain__Color (Id);
    }

    /// <summary>
    /// True for the half- or quarter-open id of any family shade; it gates the partly open path in
    /// _Set.
    /// </summary>
    public bool Term__Curtain__Open__Partly(int Id) {
        if (Term__Curtain__Open__Half (Id) || Term__Curtain__Open__Quarter (Id)) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Mirrors Term__Curtain__Open__Full for the open.half variant, with white and black compared
    /// directly.
    /// </summary>
    bool Term__Curtain__Open__Half(int Id) {
        if (Term__Curtain__Open__Half__Color (Id, _Tile.id.home.curtain.red) || Term__Curtain__Open__Half__Color (Id, _Tile.id.home.curtain.orange_A) || Term__Curtain__Open__Half__Color (Id, _Tile.id.home.curtain.orange_B) || Term__Curtain__Open__Half__Color (Id, _Tile.id.home.curtain.yellow) || Term__Curtain__Open__Half__Color (Id, _Tile.id.home.curtain.green_A) || Term__Curtain__Open__Half__Color (Id, _Tile.id.home.curtain.green_B) || Term__Curtain__Open__Half__Color (Id, _Tile.id.home.curtain.greenblue) || Term__Curtain__Open__Half__Color (Id, _Tile.id.home.curtain.blue_A) || Term__Curtain__Open__Half__Color (Id, _Tile.id.home.curtain.blue_B) || Term__Curtain__Open__Half__Color (Id, _Tile.id.home.curtain.purple_A) || Term__Curtain__Open__Half__Color (Id, _Tile.id.home.curtain.purple_B) || Term__Curtain__Open__Half__Color (Id, _Tile.id.home.curtain.pink_A) || Term__Curtain__Open__Half__Color (Id, _Tile.id.home.curtain.pink_B) || Term__Curtain__Open__Half__Color (Id, _Tile.id.home.curtain.brown_A) || Term__Curtain__Open__Half__Color (Id, _Tile.id.home.curtain.brown_B) || Id == _Tile.id.home.curtain.white.open.half || Term__Curtain__Open__Half__Color (Id, _Tile.id.home.curtain.grey) || Id == _Tile.id.home.curtain.black.open.half) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Checks the _2, _3 and _4 shade sets of one family for open.half.
    /// </summary>
    bool Term__Curtain__Open__Half__Color(int Id, _Tile.Id.Home.Curtain._Curtain_Color Curtain_Color) {
        if (Id == Curtain_Color._2.open.half || Id == Curtain_Color._3.open.half || Id == Curtain_Color._4.open.half) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Mirrors the half test for the open.quarter variant.
    /// </summary>
    bool Term__Curtain__Open__Quarter(int Id) {
        if (Term__Curtain__Open__Quarter__Color (Id, _Tile.id.home.curtain.red) || Term__Curtain__Open__Quarter__Color (Id, _Tile.id.home.curtain.orange_A) || Term__Curtain__Open__Quarter__Color (Id, _Tile.id.home.curtain.orange_B) || Term__Curtain__Open__Quarter__Color (Id, _Tile.id.home.curtain.yellow) || Term__Curtain__Open__Quarter__Color (Id, _Tile.id.home.curtain.green_A) || Term__Curtain__Open__Quarter__Color (Id, _Tile.id.home.curtain.green_B) || Term__Curtain__Open__Quarter__Color (Id, _Tile.id.home.curtain.greenblue) || Term__Curtain__Open__Quarter__Color (Id, _Tile.id.home.curtain.blue_A) || Term__Curtain__Open__Quarter__Color (Id, _Tile.id.home.curtain.blue_B) || Term__Curtain__Open__Quarter__Color (Id, _Tile.id.home.curtain.purple_A) || Term__Curtain__Open__Quarter__Color (Id, _Tile.id.home.curtain.purple_B) || Term__Curtain__Open__Quarter__Color (Id, _Tile.id.home.curtain.pink_A) || Term__Curtain__Open__Quarter__Color (Id, _Tile.id.home.curtain.pink_B) || Term__Curtain__Open__Quarter__Color (Id, _Tile.id.home.curtain.brown_A) || Term__Curtain__Open__Quarter__Color (Id, _Tile.id.home.curtain.brown_B) || Id == _Tile.id.home.curtain.white.open.quarter || Term__Curtain__Open__Quarter__Color (Id, _Tile.id.home.curtain.grey) || Id == _Tile.id.home.curtain.black.open.quarter) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Checks the _2, _3 and _4 shade sets of one family for open.quarter.
    /// </summary>
    bool Term__Curtain__Open__Quarter__Color(int Id, _Tile.Id.Home.Curtain._Curtain_Color Curtain_Color) {
        if (Id == Curtain_Color._2.open.quarter || Id == Curtain_Color._3.open.quarter || Id == Curtain_Color._4.open.quarter) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Partly open path: vertical slot mode, y_Top check against the matching open.full, collider,
    /// then sprite and tint.
    /// </summary>
    void Curtain__Open__Partly(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {
        ts.Same__Container__Slot__Vertical ();
        // Another empty-bodied chain. Term__Curtain__Open__Partly__Check matches the curtain whose
        // half or quarter equals Id, and || stops after it. Through _Set, one of these shades
        // matches.
        if (Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.red._2) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.red._3) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.red._4) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.orange_A._2) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.orange_A._3) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.orange_A._4) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.orange_B._2) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.orange_B._3) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.orange_B._4) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.yellow._2) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.yellow._3) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.yellow._4) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.green_A._2) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.green_A._3) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.green_A._4) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.green_B._2) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.green_B._3) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.green_B._4) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.greenblue._2) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.greenblue._3) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.greenblue._4) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.blue_A._2) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.blue_A._3) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.blue_A._4) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.blue_B._2) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.blue_B._3) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.blue_B._4) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.purple_A._2) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.purple_A._3) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.purple_A._4) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.purple_B._2) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.purple_B._3) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.purple_B._4) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.pink_A._2) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.pink_A._3) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.pink_A._4) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.pink_B._2) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.pink_B._3) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.pink_B._4) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.brown_A._2) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.brown_A._3) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.brown_A._4) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.brown_B._2) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.brown_B._3) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.brown_B._4) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.white) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.grey._2) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.grey._3) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.grey._4) || Term__Curtain__Open__Partly__Check (Tiles, Depth, X, Y, Id, _Tile.id.home.curtain.black)) {
        }
        // With y_Top up, for example when this shade's open.full sits in the Y__Top row, the tile
        // gets the empty collider; otherwise it becomes a platform.
        Curtain__Collider (Tiles, Depth, X, Y);
        Curtain__Open__Partly__Set (Id);
    }
    /// <summary>
    /// Raises y_Top when the Y__Top cell, read at the depth of this curtain's open.full, holds that
    /// same open.full; another shade's open.full there leaves y_Top down. It returns true for a
    /// matching id even when Y__Top is outside the world.
    /// </summary>
    bool Term__Curtain__Open__Partly__Check(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id, _Tile.Id.Home.Curtain._Curtain Curtain) {
        if (Id == Curtain.open.half || Id == Curtain.open.quarter) {
            // Unlike the open-full path, this path checks only the Y__Top row and makes no
            // Check_Same_Vertical call.
            var Y__Top = ts.Y__Top (Y, Id);
            if (mag.tile.Inside__World__Y (Y__Top)) {
                // The depth where open.full tiles live, which may differ from this tile's Depth.
                var Depth__Open_Full = _Tile.tiles [Curtain.open.full].depth;
                if (Tiles [X, Y__Top, Depth__Open_Full].id == Curtain.open.full) {
                    True (ref ts.tp.term [ts.tp.y_Top]);
                }
            }
            // A half or quarter match ends the caller's chain, whether or not y_Top was raised.
            return true;
        }
        return false;
    }
    
    /// <summary>
    /// Builds the partly open sprite with no check or collider, from the current ts.tp.term flags,
    /// after setting the vertical slot mode.
    /// </summary>
    public void Curtain__Open__Partly__Slot(int Id) {
        ts.Same__Container__Slot__Vertical ();
        Curtain__Open__Partly__Set (Id);
    }
    /// <summary>
    /// Name is the open prefix plus str_Half or str_Quarter, then str_Single if y_Top is down or
    /// str_Bottom if it is up. Example: a quarter-open tile with its open.full in the Y__Top row
    /// gives open + str_Quarter + str_Bottom.
    /// </summary>
    void Curtain__Open__Partly__Set(int Id) {
        // The prefix and size suffix are joined in a local with the inherited String_Add and
        // passed to ts; later suffixes go through ts._String_Add.
        var _str = _curtain.sprite_Name.open;
        if (Term__Curtain__Open__Half (Id)) {
            String_Add (ref _str, str_Half, 0);
        } else {
            String_Add (ref _str, str_Quarter, 0);
        }
        ts._Set_Sprite_Name (_str, 0);
        // A raised y_Top here comes from a matching open.full in the Y__Top row, so str_Bottom
        // marks the lower part under it.
        if (!ts.tp.term [ts.tp.y_Top]) {
            ts._String_Add (str_Single, 0);
        } else {
            ts._String_Add (str_Bottom, 0);
        }
        // Refresh, then tint, in the same order as the other Set methods.
        ts._Sprite_Refresh (0, 0);
        Curtain__Color (Id);
    }

    /// <summary>
    /// True for any closed id: full or left from the visible sets, or right from the hide sets.
    /// </summary>
    public bool Term__Curtain__Close(int Id) {
        if (Term__Curtain__Close__Full (Id) || Term__Curtain__Close__Left (Id) || Term__Curtain__Close__Right (Id)) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Close.full test for every family shade, with white and black compared directly. It also
    /// decides the collider and the str_Full suffix in the closed path.
    /// </summary>
    public bool Term__Curtain__Close__Full(int Id) {
        if (Term__Curtain__Close__Full__Color (Id, _Tile.id.home.curtain.red) || Term__Curtain__Close__Full__Color (Id, _Tile.id.home.curtain.orange_A) || Term__Curtain__Close__Full__Color (Id, _Tile.id.home.curtain.orange_B) || Term__Curtain__Close__Full__Color (Id, _Tile.id.home.curtain.yellow) || Term__Curtain__Close__Full__Color (Id, _Tile.id.home.curtain.green_A) || Term__Curtain__Close__Full__Color (Id, _Tile.id.home.curtain.green_B) || Term__Curtain__Close__Full__Color (Id, _Tile.id.home.curtain.greenblue) || Term__Curtain__Close__Full__Color (Id, _Tile.id.home.curtain.blue_A) || Term__Curtain__Close__Full__Color (Id, _Tile.id.home.curtain.blue_B) || Term__Curtain__Close__Full__Color (Id, _Tile.id.home.curtain.purple_A) || Term__Curtain__Close__Full__Color (Id, _Tile.id.home.curtain.purple_B) || Term__Curtain__Close__Full__Color (Id, _Tile.id.home.curtain.pink_A) || Term__Curtain__Close__Full__Color (Id, _Tile.id.home.curtain.pink_B) || Term__Curtain__Close__Full__Color (Id, _Tile.id.home.curtain.brown_A) || Term__Curtain__Close__Full__Color (Id, _Tile.id.home.curtain.brown_B) || Id == _Tile.id.home.curtain.white.close.full || Term__Curtain__Close__Full__Color (Id, _Tile.id.home.curtain.grey) || Id == _Tile.id.home.curtain.black.close.full) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Checks the _2, _3 and _4 shade sets of one family for close.full.
    /// </summary>
    bool Term__Curtain__Close__Full__Color(int Id, _Tile.Id.Home.Curtain._Curtain_Color Curtain_Color) {
        if (Id == Curtain_Color._2.close.full || Id == Curtain_Color._3.close.full || Id == Curtain_Color._4.close.full) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Close-left ids come from the visible curtain sets, like the open variants.
    /// </summary>
    bool Term__Curtain__Close__Left(int Id) {
        // Curtain__Open__Full__Check also uses this test, on the Y__Bottom neighbour, to raise
        // x_Left.
        if (Term__Curtain__Close__Left__Color (Id, _Tile.id.home.curtain.red) || Term__Curtain__Close__Left__Color (Id, _Tile.id.home.curtain.orange_A) || Term__Curtain__Close__Left__Color (Id, _Tile.id.home.curtain.orange_B) || Term__Curtain__Close__Left__Color (Id, _Tile.id.home.curtain.yellow) || Term__Curtain__Close__Left__Color (Id, _Tile.id.home.curtain.green_A) || Term__Curtain__Close__Left__Color (Id, _Tile.id.home.curtain.green_B) || Term__Curtain__Close__Left__Color (Id, _Tile.id.home.curtain.greenblue) || Term__Curtain__Close__Left__Color (Id, _Tile.id.home.curtain.blue_A) || Term__Curtain__Close__Left__Color (Id, _Tile.id.home.curtain.blue_B) || Term__Curtain__Close__Left__Color (Id, _Tile.id.home.curtain.purple_A) || Term__Curtain__Close__Left__Color (Id, _Tile.id.home.curtain.purple_B) || Term__Curtain__Close__Left__Color (Id, _Tile.id.home.curtain.pink_A) || Term__Curtain__Close__Left__Color (Id, _Tile.id.home.curtain.pink_B) || Term__Curtain__Close__Left__Color (Id, _Tile.id.home.curtain.brown_A) || Term__Curtain__Close__Left__Color (Id, _Tile.id.home.curtain.brown_B) || Id == _Tile.id.home.curtain.white.close.left || Term__Curtain__Close__Left__Color (Id, _Tile.id.home.curtain.grey) || Id == _Tile.id.home.curtain.black.close.left) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Checks the _2, _3 and _4 shade sets of one family for close.left.
    /// </summary>
    bool Term__Curtain__Close__Left__Color(int Id, _Tile.Id.Home.Curtain._Curtain_Color Curtain_Color) {
        if (Id == Curtain_Color._2.close.left || Id == Curtain_Color._3.close.left || Id == Curtain_Color._4.close.left) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Close-right ids come from the hide sets, unlike every other state. In this class, only this
    /// test and Term__Curtain__Color read hide ids.
    /// </summary>
    bool Term__Curtain__Close__Right(int Id) {
        if (Term__Curtain__Close__Right__Color (Id, _Tile.id.home.curtain.hide.red) || Term__Curtain__Close__Right__Color (Id, _Tile.id.home.curtain.hide.orange_A) || Term__Curtain__Close__Right__Color (Id, _Tile.id.home.curtain.hide.orange_B) || Term__Curtain__Close__Right__Color (Id, _Tile.id.home.curtain.hide.yellow) || Term__Curtain__Close__Right__Color (Id, _Tile.id.home.curtain.hide.green_A) || Term__Curtain__Close__Right__Color (Id, _Tile.id.home.curtain.hide.green_B) || Term__Curtain__Close__Right__Color (Id, _Tile.id.home.curtain.hide.greenblue) || Term__Curtain__Close__Right__Color (Id, _Tile.id.home.curtain.hide.blue_A) || Term__Curtain__Close__Right__Color (Id, _Tile.id.home.curtain.hide.blue_B) || Term__Curtain__Close__Right__Color (Id, _Tile.id.home.curtain.hide.purple_A) || Term__Curtain__Close__Right__Color (Id, _Tile.id.home.curtain.hide.purple_B) || Term__Curtain__Close__Right__Color (Id, _Tile.id.home.curtain.hide.pink_A) || Term__Curtain__Close__Right__Color (Id, _Tile.id.home.curtain.hide.pink_B) || Term__Curtain__Close__Right__Color (Id, _Tile.id.home.curtain.hide.brown_A) || Term__Curtain__Close__Right__Color (Id, _Tile.id.home.curtain.hide.brown_B) || Id == _Tile.id.home.curtain.hide.white.close.right || Term__Curtain__Close__Right__Color (Id, _Tile.id.home.curtain.hide.grey) || Id == _Tile.id.home.curtain.hide.black.close.right) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Takes a _Hide_Color family rather than _Curtain_Color, matching the hide sets passed above.
    /// </summary>
    bool Term__Curtain__Close__Right__Color(int Id, _Tile.Id.Home.Curtain._Hide_Color Curtain_Color) {
        if (Id == Curtain_Color._2.close.right || Id == Curtain_Color._3.close.right || Id == Curtain_Color._4.close.right) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Closed path: vertical slot mode, Y__Top and vertical checks, a collider for close.full only,
    /// then sprite and tint.
    /// </summary>
    void Curtain__Close(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {
        ts.Same__Container__Slot__Vertical ();
        Curtain__Close__Check (Tiles, Depth, X, Y, Id);
        Curtain__Close__Collider (Tiles, Depth, X, Y, Id);
        Curtain__Close__Set (Id);
    }
    /// <summary>
    /// Raises y_Top when the Y__Top cell holds exactly this id, or any family's open.full or
    /// close.full. Example: a close.left under a close.full of another colour gets y_Top, but under
    /// a different close.left it does not. Check_Same_Vertical runs after this test here, whereas
    /// the open-full path calls it first.
    /// </summary>
    void Curtain__Close__Check(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id) {
        var Y__Top = ts.Y__Top (Y, Id);
        if (mag.tile.Inside__World__Y (Y__Top)) {
            // Unlike the open paths, the neighbour is read at this tile's own Depth, not at a
            // depth taken from _Tile.tiles.
            var Id__Tile = Tiles [X, Y__Top, Depth].id;
            if (Id__Tile == Id || Term__Curtain__Open__Full (Id__Tile) || Term__Curtain__Close__Full (Id__Tile)) {
                True (ref ts.tp.term [ts.tp.y_Top]);
            }
        }
        // Runs whether or not Y__Top was inside the world.
        ts.Check_Same_Vertical (Tiles, Depth, X, Y, Id);
    }
    /// <summary>
    /// Only close.full tiles get a collider from this path; closed-left and closed-right tiles keep
    /// whatever collider the cell already had.
    /// </summary>
    void Curtain__Close__Collider(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id) {
        if (Term__Curtain__Close__Full (Id)) {
            Curtain__Collider (Tiles, Depth, X, Y);
        }
    }

    /// <summary>
    /// Builds the closed sprite with no check or collider, from the current ts.tp.term flags, after
    /// setting the vertical slot mode.
    /// </summary>
    public void Curtain__Close__Slot(int Id) {
        ts.Same__Container__Slot__Vertical ();
        Curtain__Close__Set (Id);
    }
    /// <summary>
    /// Name is the close prefix plus str_Full, str_Left or str_Right, then str_Top if y_Top is down
    /// or str_Bottom if it is up. Example: a close.right with the same id in the Y__Top row gives
    /// close + str_Right + str_Bottom. A lone close.full gives close + str_Full + str_Top.
    /// </summary>
    void Curtain__Close__Set(int Id) {
        ts._Set_Sprite_Name (_curtain.sprite_Name.close, 0);
        // An id that matches none of the three closed tests, possible only through
        // Curtain__Close__Slot, gets no shape suffix but still gets the top or bottom suffix.
        if (Term__Curtain__Close__Full (Id)) {
            ts._String_Add (str_Full, 0);
        } else if (Term__Curtain__Close__Left (Id)) {
            ts._String_Add (str_Left, 0);
        } else if (Term__Curtain__Close__Right (Id)) {
            ts._String_Add (str_Right, 0);
        }
        // The str_Top/str_Bottom suffix is added for every closed shape.
        if (!ts.tp.term [ts.tp.y_Top]) {
            ts._String_Add (str_Top, 0);
        } else {
            ts._String_Add (str_Bottom, 0);
        }
        // Refresh, then tint, in the same order as the other Set methods.
        ts._Sprite_Refresh (0, 0);
        Curtain__Color (Id);
    }

    /// <summary>
    /// Nested holder for the sprite-name prefixes; the readonly fields cannot be reassigned after
    /// construction.
    /// </summary>
    public class _Curtain {

        public Sprite_Name sprite_Name = new Sprite_Name ();
        public class Sprite_Name {
            /// <summary>
            /// Prefix for fully and partly open sprites; Curtain__Open__Full__Set and
            /// Curtain__Open__Partly__Set append their suffixes to it.
            /// </summary>
            public readonly string open = "Tile_Curtain_Open";
            /// <summary>
            /// Prefix for closed sprites; Curtain__Close__Set appends the shape suffix and then the
            /// top or bottom suffix.
            /// </summary>
            public readonly string close = "Tile_Curtain_Close";
        }
    }
}
