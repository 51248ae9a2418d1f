/*
 * Turns a tile id from the candy-land set into sprite names and colours. _Set routes the id to one
 * of four handlers: ice cream, cake cream, cake bread or birthday candle, each recognised by an id
 * range test. The cream and bread handlers read neighbouring cells of the Tiles array and record
 * the matches in flag arrays on ts.tp. They then build a sprite name from a base name plus
 * suffixes chosen by those flags. Every handler works through the shared ts and ts.tp state of
 * Tile_Sprite__Manager: it first sets up ts with a container layout or a multi-sprite reset, then
 * builds names where needed, then applies palette colours. Cake bread and candles also have public
 * slot entry points that skip the neighbour reads and build from the layout alone.
 */
using UnityEngine;

/// <summary>
/// Keeps no per-tile state of its own. Neighbour flags, sprite names, layer objects and colours all
/// go into ts and its tp object, and the handlers read them back later in the same call, so the
/// steps of one handler must run without another tile's work in between.
/// </summary>
public class Tile_Sprite__Candy_Land : MyBehaviour {
    /// <summary>
    /// Used only to ask whether a neighbouring row index lies inside the world before Tiles is
    /// indexed with it; columns are never checked through it.
    /// </summary>
    public Manager mag;
    /// <summary>
    /// Receives every layout, naming, refresh and colour call. Its tp member holds the term and
    /// term_2 flag arrays, the sprite name list and the layer objects that the handlers below fill
    /// and then read back.
    /// </summary>
    public Tile_Sprite__Manager ts;

    /// <summary>
    /// Holders of the base sprite names and suffixes for each tile family. They are created once
    /// along with the component and are only read afterwards.
    /// </summary>
    public _Ice_Cream _ice_Cream = new _Ice_Cream();
    public _Cake_Cream _cake_Cream = new _Cake_Cream();
    public _Cake_Bread _cake_Bread = new _Cake_Bread();
    public _Candle _candle = new _Candle();

    /// <summary>
    /// Tests the id against the four families in this fixed order and hands it to the first one
    /// that matches. Tiles, Depth, X and Y go only to the handlers that look at neighbours; ice
    /// cream gets the id alone. Example: an id in the cake bread range fails the ice cream and
    /// cream tests, then reaches Cake__Bread with its full grid position.
    /// </summary>
    public void _Set(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {
        if (Term__Ice_Cream(Id)) {
            Ice_Cream(Id);
        } else if (Term__Cake__Cream(Id)) {
            Cake__Cream(Tiles, Depth, X, Y, I, J, Id);
        } else if (Term__Cake__Bread(Id)) {
            Cake__Bread(Tiles, Depth, X, Y, I, J, Id);
        } else if (Term__Candle(Id)) {
            Candle(Tiles, Depth, X, Y, I, J, Id);
        } else {
            // Ids outside all four families get a plain refresh, with no sprite name or colour
            // chosen here.
            ts._Sprite_Refresh();
        }
    }

    //Ice_Cream
    public bool Term__Ice_Cream(int Id) {
        if (Id.Inside_Equal(_Tile.id.candy_Land.ice_Cream.brown_B, _Tile.id.candy_Land.ice_Cream.white)) {
            return true;
        }
        else {
            return false;
        }
    }
    /// <summary>
    /// Ice cream ignores its neighbours: the sprite depends on the id alone. Sprite_Multi is asked
    /// for three parts under the ice cream base name. Each branch then passes exactly three colours
    /// to _Sprite_Color, listed with falling palette suffixes, for example brown.b 4_25, then 3,
    /// then 1_75.
    /// </summary>
    public void Ice_Cream(int Id) {
        ts.Sprite_Multi(Id, 3, _ice_Cream.sprite_Name);
        // The third colour in the brown_B, pink_B, green_A and white branches is the same palette
        // entry that Cake__Cream uses for the cream of that colour. A change to one should be
        // mirrored in the other to keep the two tile kinds matching.
        if (Id == _Tile.id.candy_Land.ice_Cream.brown_B) {
            ts._Sprite_Color(_Palette._brown.b._4_25, _Palette._brown.b._3, _Palette._brown.b._1_75);
        } else if (Id == _Tile.id.candy_Land.ice_Cream.pink_B) {
            ts._Sprite_Color(_Palette._pink.b._2_75, _Palette._pink.b._2, _Palette._pink.b._1);
        } else if (Id == _Tile.id.candy_Land.ice_Cream.green_A) {
            ts._Sprite_Color(_Palette._green.a._4_5, _Palette._green.a._3_25, _Palette._green.a._2_5);
        } else if (Id == _Tile.id.candy_Land.ice_Cream.orange_B) {
            ts._Sprite_Color(_Palette._orange.b._4, _Palette._orange.b._3, _Palette._orange.b._1_75);
        } else if (Id == _Tile.id.candy_Land.ice_Cream.red) {
            ts._Sprite_Color(_Palette._red._3_5, _Palette._red._2_5, _Palette._red._1_75);
        } else if (Id == _Tile.id.candy_Land.ice_Cream.blue_B) {
            ts._Sprite_Color(_Palette._blue.b._3_25, _Palette._blue.b._2_25, _Palette._blue.b._1_5);
        } else if (Id == _Tile.id.candy_Land.ice_Cream.purple_B) {
            ts._Sprite_Color(_Palette._purple.b._2_5, _Palette._purple.b._2, _Palette._purple.b._1);
        } else if (Id == _Tile.id.candy_Land.ice_Cream.grey) {
            ts._Sprite_Color(_Palette._grey._70, _Palette._grey._55, _Palette._grey._35);
        } else if (Id == _Tile.id.candy_Land.ice_Cream.white) {
            // White builds its three colours from two grey entries and plain white rather than
            // from a coloured palette family.
            ts._Sprite_Color(_Palette._grey._45, _Palette._grey._20, _Palette.white);
        }
    }

    //Cake__Cream
    public bool Term__Cake__Cream(int Id) {
        if (Id.Inside_Equal(_Tile.id.candy_Land.cake.cream.white, _Tile.id.candy_Land.cake.cream.green_A)) {
            return true;
        }
        else {
            return false;
        }
    }
    /// <summary>
    /// Chooses one cream sprite from the four orthogonal neighbours. The Check_Same helpers fill
    /// left, right and top into ts.tp.term. The bottom is tested here because the same read also
    /// tells whether bread sits underneath. The suffix added after the base name names the sides
    /// that have no matching neighbour. Example: neighbours only below and to the right give
    /// str_Top plus str_Left.
    /// </summary>
    void Cake__Cream(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {
        // Omni slot layout, chosen before any flag is set; Cake__Bread uses the nine-box layout
        // and the candles a vertical one instead.
        ts.Same__Container__Slot__Omni();

        // Set only when the cell below is inside the world and holds any bread id. It adds the
        // bread suffix in some of the shapes whose bottom side is open.
        bool Is__Bread = false;

        // Both helpers compare against this same Id, so a cream of another colour beside this one
        // counts as no neighbour.
        ts.Check_Same_Horizontal(Tiles, Depth, X, Y, Id);
        ts.Check_Same_Top(Tiles, Depth, X, Y, Id);
        // Y__Bottom takes the id as well as the row. The result is range checked before Tiles is
        // indexed, so a cream on the edge row is treated as having nothing below it.
        int Y_Bottom = ts.Y__Bottom(Y, Id);
        if (mag.tile.Inside__World__Y(Y_Bottom)) {
            // Only an exact id match joins the cream to the tile below, the same rule the helpers
            // use for the other three sides.
            if (Tiles[X, Y_Bottom, Depth].id == Id) {
                True(ref ts.tp.term[ts.tp.y_Bottom]);
            }
            // Read again for the bread test, which does not depend on the match above.
            int Id_Bottom = Tiles[X, Y_Bottom, Depth].id;
            if (Term__Cake__Bread(Id_Bottom)) {
                True(ref Is__Bread);
            }
        }

        // The base name goes in first, and each _String_Add below builds onto it in call order, so
        // the order of the adds decides the final name.
        ts._Set_Sprite_Name(_cake_Cream.sprite_Name);
        // No matching neighbour on any side gives the single sprite, with the bread suffix added
        // when bread lies underneath.
        if (!ts.tp.term[ts.tp.y_Top] && !ts.tp.term[ts.tp.y_Bottom] && !ts.tp.term[ts.tp.x_Left] && !ts.tp.term[ts.tp.x_Right]) {
            ts._String_Add(str_Single);
            if (Is__Bread) {
                ts._String_Add(_cake_Cream.sprite_Names.bread);
            }
        }
        else if (ts.tp.term[ts.tp.y_Top] && ts.tp.term[ts.tp.y_Bottom] && ts.tp.term[ts.tp.x_Left] && ts.tp.term[ts.tp.x_Right] || !ts.tp.term[ts.tp.y_Top] && ts.tp.term[ts.tp.y_Bottom] && ts.tp.term[ts.tp.x_Left] && ts.tp.term[ts.tp.x_Right] || ts.tp.term[ts.tp.y_Top] && ts.tp.term[ts.tp.y_Bottom] && !ts.tp.term[ts.tp.x_Left] && ts.tp.term[ts.tp.x_Right] || ts.tp.term[ts.tp.y_Top] && ts.tp.term[ts.tp.y_Bottom] && ts.tp.term[ts.tp.x_Left] && !ts.tp.term[ts.tp.x_Right] || ts.tp.term[ts.tp.y_Top] && ts.tp.term[ts.tp.y_Bottom] && !ts.tp.term[ts.tp.x_Left] && !ts.tp.term[ts.tp.x_Right]) {
            // Middle covers five of the sixteen flag patterns: any pattern with both top and
            // bottom neighbours, whatever left and right are, plus left, right and bottom without
            // a top. Example: top and bottom only, with nothing at the sides, still lands here and
            // not in the else branch.
            ts._String_Add(str_Middle);
        }
        else {
            // The remaining ten patterns each get str_Space followed by the names of the open
            // sides. Patterns open on the right reuse the left-open sprite, mirrored through
            // objs[0].
            ts._String_Add(str_Space);
            if (ts.tp.term[ts.tp.y_Top] && !ts.tp.term[ts.tp.y_Bottom] && ts.tp.term[ts.tp.x_Left] && ts.tp.term[ts.tp.x_Right] || !ts.tp.term[ts.tp.y_Top] && !ts.tp.term[ts.tp.y_Bottom] && ts.tp.term[ts.tp.x_Left] && ts.tp.term[ts.tp.x_Right]) {
                // Bottom open with both sides present, whether or not there is a top neighbour. No
                // bread suffix is added in this branch, even when Is__Bread is set.
                ts._String_Add(str_Bottom);
            }
            else if (!ts.tp.term[ts.tp.y_Top] && ts.tp.term[ts.tp.y_Bottom] && !ts.tp.term[ts.tp.x_Left] && ts.tp.term[ts.tp.x_Right]) {
                // Only bottom and right neighbours, so the top and left sides are open.
                ts._String_Add(str_Top + str_Left);
            }
            else if (!ts.tp.term[ts.tp.y_Top] && ts.tp.term[ts.tp.y_Bottom] && ts.tp.term[ts.tp.x_Left] && !ts.tp.term[ts.tp.x_Right]) {
                ts._String_Add(str_Top + str_Left);
                // Flips the first layer horizontally to turn the left corner into the right one.
                // The scale change is made on the object itself; Tile_Reset rewrites objs[0]'s scale
                // on every redraw.
                ScaleMultiplyX(ts.tp.objs[0], -1.0f);
            }
            else if (ts.tp.term[ts.tp.y_Top] && !ts.tp.term[ts.tp.y_Bottom] && !ts.tp.term[ts.tp.x_Left] && ts.tp.term[ts.tp.x_Right]) {
                // Only top and right neighbours. The bottom is open, so bread below can add its
                // suffix.
                ts._String_Add(str_Bottom + str_Left);
                if (Is__Bread) {
                    ts._String_Add(_cake_Cream.sprite_Names.bread);
                }
            }
            else if (ts.tp.term[ts.tp.y_Top] && !ts.tp.term[ts.tp.y_Bottom] && ts.tp.term[ts.tp.x_Left] && !ts.tp.term[ts.tp.x_Right]) {
                // Mirror of the previous case: the same name with objs[0] flipped, and the bread
                // suffix added after the flip.
                ts._String_Add(str_Bottom + str_Left);
                ScaleMultiplyX(ts.tp.objs[0], -1.0f);
                if (Is__Bread) {
                    ts._String_Add(_cake_Cream.sprite_Names.bread);
                }
            }
            else if (!ts.tp.term[ts.tp.y_Top] && !ts.tp.term[ts.tp.y_Bottom] && !ts.tp.term[ts.tp.x_Left] && ts.tp.term[ts.tp.x_Right]) {
                // Only a right neighbour, so three sides are open. The left-neighbour case below
                // uses the same name, flipped.
                ts._String_Add(str_Top + str_Bottom + str_Left);
                if (Is__Bread) {
                    ts._String_Add(_cake_Cream.sprite_Names.bread);
                }
            }
            else if (!ts.tp.term[ts.tp.y_Top] && !ts.tp.term[ts.tp.y_Bottom] && ts.tp.term[ts.tp.x_Left] && !ts.tp.term[ts.tp.x_Right]) {
                ts._String_Add(str_Top + str_Bottom + str_Left);
                ScaleMultiplyX(ts.tp.objs[0], -1.0f);
                if (Is__Bread) {
                    ts._String_Add(_cake_Cream.sprite_Names.bread);
                }
            }
            else if (!ts.tp.term[ts.tp.y_Top] && ts.tp.term[ts.tp.y_Bottom] && !ts.tp.term[ts.tp.x_Left] && !ts.tp.term[ts.tp.x_Right]) {
                // Only a bottom neighbour. The bottom side is taken, so no bread suffix is
                // possible in this case.
                ts._String_Add(str_Top + str_Left + str_Right);
            }
            else if (ts.tp.term[ts.tp.y_Top] && !ts.tp.term[ts.tp.y_Bottom] && !ts.tp.term[ts.tp.x_Left] && !ts.tp.term[ts.tp.x_Right]) {
                // Only a top neighbour. The open bottom lets bread add its suffix.
                ts._String_Add(str_Bottom + str_Left + str_Right);
                if (Is__Bread) {
                    ts._String_Add(_cake_Cream.sprite_Names.bread);
                }
            }
        }

        // In this handler the refresh comes before the colour calls. A single colour is set for
        // each of the four listed ids, and an id in the range but not listed gets no colour call.
        ts._Sprite_Refresh();
        // Each cream id gets the lightest shade of the ice cream of its colour.
        if (Id == _Tile.id.candy_Land.cake.cream.white) {
            ts._Sprite_Color(_Palette.white);
        } else if (Id == _Tile.id.candy_Land.cake.cream.brown_B) {
            ts._Sprite_Color(_Palette._brown.b._1_75);
        } else if (Id == _Tile.id.candy_Land.cake.cream.pink_B) {
            ts._Sprite_Color(_Palette._pink.b._1);
        } else if (Id == _Tile.id.candy_Land.cake.cream.green_A) {
            ts._Sprite_Color(_Palette._green.a._2_5);
        }
    }

    //Cake__Bread
    public bool Term__Cake__Bread(int Id) {
        if (Id.Inside_Equal(_Tile.id.candy_Land.cake.bread.orange_B, _Tile.id.candy_Land.cake.bread.pink_A)) {
            return true;
        }
        else {
            return false;
        }
    }
    /// <summary>
    /// Fills the three-by-three ts.tp.term_2 grid around the tile with bread matches, then hands it
    /// to Cake__Bread__Set. The centre cell is never written here. A neighbour counts whenever its
    /// id lies in the bread range, whatever its colour. Example: an orange_B bread beside a pink_A
    /// bread joins it on that side.
    /// </summary>
    void Cake__Bread(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {
        // Nine-box layout, matching the three-by-three flag grid filled below.
        ts.Same__Container__Slot__Ninebox();

        // Set only by the cell directly above, and only when it holds any cream id.
        bool Is__Cream = false;
        // Gives the neighbour column indices tp.loop.x_Left._1 and tp.loop.x_Right._1. All side
        // reads below use them instead of X minus or plus one, and no X bounds check is made in
        // this method.
        ts.Horizontal__Loop__Tile(X, Id);

        //Top__//
        int y = ts.Y__Top(Y, Id);
        if (mag.tile.Inside__World__Y(y)) {
            // Left column of the top row. The corner flags only change the numbered suffix, and
            // only in shapes where the sides next to that corner are taken.
            if (Tiles[ts.tp.loop.x_Left._1, y, Depth].id.Inside_Equal(_Tile.id.candy_Land.cake.bread.orange_B, _Tile.id.candy_Land.cake.bread.pink_A)) {
                True(ref ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top]);
            }
            // The centre column of the top row; this flag decides whether the top side counts as
            // open.
            if (Tiles[X, y, Depth].id.Inside_Equal(_Tile.id.candy_Land.cake.bread.orange_B, _Tile.id.candy_Land.cake.bread.pink_A)) {
                True(ref ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top]);
            }
            if (Tiles[ts.tp.loop.x_Right._1, y, Depth].id.Inside_Equal(_Tile.id.candy_Land.cake.bread.orange_B, _Tile.id.candy_Land.cake.bread.pink_A)) {
                True(ref ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top]);
            }

            // Checked even when the tile above is bread; cream above only adds its suffix in the
            // shapes whose top is open.
            int Id_Top = Tiles[X, y, Depth].id;
            if (Id_Top.Inside_Equal(_Tile.id.candy_Land.cake.cream.white, _Tile.id.candy_Land.cake.cream.green_A)) {
                True(ref Is__Cream);
            }
        }

        //Bottom__//
        y = ts.Y__Bottom(Y, Id);
        if (mag.tile.Inside__World__Y(y)) {
            if (Tiles[ts.tp.loop.x_Left._1, y, Depth].id.Inside_Equal(_Tile.id.candy_Land.cake.bread.orange_B, _Tile.id.candy_Land.cake.bread.pink_A)) {
                True(ref ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom]);
            }
            if (Tiles[X, y, Depth].id.Inside_Equal(_Tile.id.candy_Land.cake.bread.orange_B, _Tile.id.candy_Land.cake.bread.pink_A)) {
                True(ref ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom]);
            }
            if (Tiles[ts.tp.loop.x_Right._1, y, Depth].id.Inside_Equal(_Tile.id.candy_Land.cake.bread.orange_B, _Tile.id.candy_Land.cake.bread.pink_A)) {
                True(ref ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]);
            }
        }

        //Middle_Left_Right__//
        if (Tiles[ts.tp.loop.x_Left._1, Y, Depth].id.Inside_Equal(_Tile.id.candy_Land.cake.bread.orange_B, _Tile.id.candy_Land.cake.bread.pink_A)) {
            True(ref ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle]);
        }
        if (Tiles[ts.tp.loop.x_Right._1, Y, Depth].id.Inside_Equal(_Tile.id.candy_Land.cake.bread.orange_B, _Tile.id.candy_Land.cake.bread.pink_A)) {
            True(ref ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle]);
        }

        // The grid state goes to Cake__Bread__Set through ts.tp rather than as arguments, so ts.tp
        // must not be reset between the flag writes and this call.
        Cake__Bread__Set(Id, Is__Cream);
    }
    /// <summary>
    /// Builds a bread sprite with no neighbour reads. After the nine-box layout call it names the
    /// sprite from whatever term_2 then holds, and it never adds the cream suffix.
    /// </summary>
    public void Cake__Bread__Slot(int Id) {
        ts.Same__Container__Slot__Ninebox();
        Cake__Bread__Set(Id, false);
    }
    /// <summary>
    /// Builds two sprite layers. The first chain writes the body name from the four side flags and,
    /// in most shapes, some of the four corner flags. The second chain writes index 1 from the left
    /// and right flags alone. Example: a bread with neighbours on every side and every corner gets
    /// str_Middle plus _1 on the body, and str_Middle on the second layer.
    /// </summary>
    void Cake__Bread__Set(int Id, bool Is_Cream) {
        // Resets two layers under the bread base name. The adds below with no index write the body
        // name; those with index 1 write the second layer.
        ts.Tile_Reset_Multi(Id, 2, _cake_Bread.sprite_Name);

        //Single__//
        if (!ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle]) {
            ts._String_Add(str_Single);
            if (Is_Cream) {
                ts._String_Add(_cake_Bread.sprite_Names.cream);
            }
        }

        //Vertical_Horizontal_Horizontal__//
        else if (ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle]) {
            ts._String_Add(str_Middle);

            //Interior_Corners__//
            if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                // Every corner present: the fully surrounded piece.
                ts._String_Add("_1");
            }
            else if (!ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_2");
            }
            else if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_3");
            }
            else if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_4");
            }
            else if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_5");
            }

            //Exterior_Corners__//
            else if (!ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                // Two corners missing: _6 to _11 name each of the six possible pairs, starting
                // with both top corners gone.
                ts._String_Add("_6");
            }
            else if (!ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_7");
            }
            else if (!ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_8");
            }
            else if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_9");
            }
            else if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_10");
            }
            else if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_11");
            }
            else if (!ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                // From _12 to _15 three corners are missing and the named one remains.
                ts._String_Add("_12");
            }
            else if (!ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_13");
            }
            else if (!ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_14");
            }
            else if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_15");
            }

            //Isolated__//
            else if (!ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                // No corner present although all four sides are taken.
                ts._String_Add("_16");
            }
        }

        //Top_Vertical_Horizontal_Horizontal__//
        else if (!ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle]) {
            // Top side open, the other three taken. Each condition below ORs over all four
            // top-corner patterns, so only the two bottom corners pick the suffix: _1 both
            // present, _2 only bottom-right, _3 only bottom-left, _4 neither. No cream suffix is
            // added here, even when Is_Cream is set.
            ts._String_Add(str_Space);
            ts._String_Add(str_Top);

            //Interior_Corners_(Top) + Exterior_Corners_(Bottom)__//
            if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_1");
            }
            else if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_2");
            }
            else if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_3");
            }
            else if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_4");
            }
        }

        //Bottom_Vertical_Horizontal_Horizontal__//
        else if (ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle]) {
            // Bottom open: the mirror of the previous case, with the two top corners picking the
            // suffix: _1 both present, _2 only top-right, _3 only top-left, _4 neither.
            ts._String_Add(str_Space);
            ts._String_Add(str_Bottom);
            if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_1");
            }
            else if (!ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_2");
            }
            else if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_3");
            }
            else if (!ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_4");
            }
        }

        //Left_Horizontal_Vertical_Vertical__//
        else if (ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle]) {
            // Left open: the right-hand corners pick the suffix: _1 both present, _2 only
            // bottom-right, _3 only top-right, _4 neither.
            ts._String_Add(str_Space);
            ts._String_Add(str_Left);

            //Interior_Corners_(Left) + Exterior_Corners_(Right)__//
            if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_1");
            }
            else if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_2");
            }
            else if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_3");
            }
            else if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_4");
            }
        }

        //Right_Horizontal_Vertical_Vertical__//
        else if (ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle]) {
            // Right open: the left-hand corners pick the suffix: _1 both present, _2 only
            // bottom-left, _3 only top-left, _4 neither.
            ts._String_Add(str_Space);
            ts._String_Add(str_Right);

            //Interior_Corners_(Right) + Exterior_Corners_(Left)__//
            if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_1");
            }
            else if (!ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_2");
            }
            else if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_3");
            }
            else if (!ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_4");
            }
        }

        //Top_Left_Middle_Middle__//
        else if (!ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle]) {
            // Top and left open, so bottom and right are taken. The cream suffix goes in before
            // the number, making the name order base, space, sides, cream, number.
            ts._String_Add(str_Space);
            ts._String_Add(str_Top + str_Left);

            if (Is_Cream) {
                ts._String_Add(_cake_Bread.sprite_Names.cream);
            }

            //Interior_Corners_(Bottom_Right) + Exterior_Corners_(Top_Left)__//
            if (ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                // Each condition here and in the next branch ORs over the four top-right and
                // bottom-left patterns, so only the bottom-right corner matters: present gives _1,
                // absent gives _2. The top-left corner is never read.
                ts._String_Add("_1");
            }

            //Exterior_Corners_(Bottom_Right) + Exterior_Corners_(Top_Left)__//
            else if (ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_2");
            }
        }

        //Top_Right_Middle_Middle__//
        else if (!ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle]) {
            // Top and right open, so bottom and left are taken; cream is added before the number,
            // as in the previous case.
            ts._String_Add(str_Space);
            ts._String_Add(str_Top + str_Right);

            if (Is_Cream) {
                ts._String_Add(_cake_Bread.sprite_Names.cream);
            }

            //Interior_Corners_(Bottom_Left) + Exterior_Corners_(Top_Left)__//
            if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                // Only the bottom-left corner decides: present gives _1, absent gives _2.
                ts._String_Add("_1");
            }

            //Exterior_Corners_(Bottom_Left) + Exterior_Corners_(Top_Left)__//
            else if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_2");
            }
        }

        //Bottom_Left_Middle_Middle__//
        else if (ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle]) {
            // Bottom and left open, with no cream check. The top-right corner alone picks _1 when
            // present and _2 when absent.
            ts._String_Add(str_Space);
            ts._String_Add(str_Bottom + str_Left);

            //Interior_Corners_(Top_Right) + Exterior_Corners_(Bottom_Right)__//
            if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_1");
            }

            //Exterior_Corners_(Top_Right) + Exterior_Corners_(Bottom_Right)__//
            else if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Bottom]) {
                ts._String_Add("_2");
            }
        }

        //Bottom_Right_Middle_Middle__//
        else if (ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle]) {
            // Bottom and right open. The top-left corner alone picks _1 when present and _2 when
            // absent.
            ts._String_Add(str_Space);
            ts._String_Add(str_Bottom + str_Right);
            if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] || ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom]) {
                ts._String_Add("_1");
            }
            else if (!ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom] || !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Bottom]) {
                ts._String_Add("_2");
            }
        }

        //Top_Bottom__//
        else if (!ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle]) {
            // Neighbours only at left and right. There is no corner suffix, and no cream suffix
            // even though the top is open.
            ts._String_Add(str_Space);
            ts._String_Add(str_Top + str_Bottom);
        }

        //Left_Right__//
        else if (ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle]) {
            // Neighbours only above and below; no corner suffix.
            ts._String_Add(str_Space);
            ts._String_Add(str_Left + str_Right);
        }

        //Left_Top_Bottom_Right__//
        else if (!ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle]) {
            // Only a right neighbour. With the top open, cream above adds its suffix.
            ts._String_Add(str_Space);
            ts._String_Add(str_Top + str_Bottom + str_Left);
            if (Is_Cream) {
                ts._String_Add(_cake_Bread.sprite_Names.cream);
            }
        }

        //Right_Top_Bottom_Left__//
        else if (!ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle]) {
            // Only a left neighbour; cream may follow, as in the previous case.
            ts._String_Add(str_Space);
            ts._String_Add(str_Top + str_Bottom + str_Right);
            if (Is_Cream) {
                ts._String_Add(_cake_Bread.sprite_Names.cream);
            }
        }

        //Left_Right_Top_Bottom__//
        else if (ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && !ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle]) {
            // Only a top neighbour. The top side is taken, so no cream is added.
            ts._String_Add(str_Space);
            ts._String_Add(str_Bottom + str_Left + str_Right);
        }

        //Left_Right_Bottom_Top__//
        else if (!ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Top] && ts.tp.term_2[ts.tp.x_Middle, ts.tp.y_Bottom] && !ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle]) {
            // Only a bottom neighbour. The open top allows the cream suffix.
            ts._String_Add(str_Space);
            ts._String_Add(str_Top + str_Left + str_Right);
            if (Is_Cream) {
                ts._String_Add(_cake_Bread.sprite_Names.cream);
            }
        }

        //Top_Bottom_Left_Right__//
        if (!ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle]) {
            // Second layer, index 1, named from the left and right flags only. The four branches
            // cover every pair: both absent gives single, both present gives middle, only a right
            // neighbour gives str_Left, and only a left neighbour gives str_Right.
            ts._String_Add(str_Single, 1);
        }
        else if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle]) {
            ts._String_Add(str_Middle, 1);
        }
        else if (!ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle]) {
            ts._String_Add(str_Left, 1);
        }
        else if (ts.tp.term_2[ts.tp.x_Left, ts.tp.y_Middle] && !ts.tp.term_2[ts.tp.x_Right, ts.tp.y_Middle]) {
            ts._String_Add(str_Right, 1);
        }

        // Refresh before colouring. Each listed id then gets two colours, matching the two layers
        // passed to Tile_Reset_Multi; an id in the bread range that is not listed gets no colour
        // call.
        ts._Sprites_Refresh(0);
        if (Id == _Tile.id.candy_Land.cake.bread.orange_B) {
            // Each bread colour takes two entries from one palette family, the first always with
            // the higher suffix, such as orange.b 1_25 then 0_75.
            ts._Sprite_Color(_Palette._orange.b._1_25, _Palette._orange.b._0_75);
        } else if (Id == _Tile.id.candy_Land.cake.bread.brown_B_2) {
            ts._Sprite_Color(_Palette._brown.b._2_5, _Palette._brown.b._2);
        } else if (Id == _Tile.id.candy_Land.cake.bread.brown_B_3) {
            ts._Sprite_Color(_Palette._brown.b._3_5, _Palette._brown.b._3);
        } else if (Id == _Tile.id.candy_Land.cake.bread.red) {
            ts._Sprite_Color(_Palette._red._1_5, _Palette._red._1);
        } else if (Id == _Tile.id.candy_Land.cake.bread.orange_A) {
            ts._Sprite_Color(_Palette._orange.a._2_5, _Palette._orange.a._2);
        } else if (Id == _Tile.id.candy_Land.cake.bread.green_A) {
            ts._Sprite_Color(_Palette._green.a._2_5, _Palette._green.a._2);
        } else if (Id == _Tile.id.candy_Land.cake.bread.green_B) {
            ts._Sprite_Color(_Palette._green.b._2_5, _Palette._green.b._2);
        } else if (Id == _Tile.id.candy_Land.cake.bread.greenblue) {
            ts._Sprite_Color(_Palette._greenblue._1_5, _Palette._greenblue._1);
        } else if (Id == _Tile.id.candy_Land.cake.bread.blue_A) {
            ts._Sprite_Color(_Palette._blue.a._1_5, _Palette._blue.a._1);
        } else if (Id == _Tile.id.candy_Land.cake.bread.blue_B) {
            ts._Sprite_Color(_Palette._blue.b._1_5, _Palette._blue.b._1);
        } else if (Id == _Tile.id.candy_Land.cake.bread.purple_A) {
            ts._Sprite_Color(_Palette._purple.a._1_5, _Palette._purple.a._1);
        } else if (Id == _Tile.id.candy_Land.cake.bread.purple_B) {
            ts._Sprite_Color(_Palette._purple.b._1_5, _Palette._purple.b._1);
        } else if (Id == _Tile.id.candy_Land.cake.bread.pink_A) {
            ts._Sprite_Color(_Palette._pink.a._1_5, _Palette._pink.a._1);
        }
    }

    //Candle
    public bool Term__Candle(int Id) {
        if (Term__Candle__Small(Id) || Term__Candle__Large(Id)) {
            return true;
        }
        else {
            return false;
        }
    }
    /// <summary>
    /// Small candle range, with the small pink_B and green_B ids as bounds for Inside_Equal.
    /// </summary>
    bool Term__Candle__Small(int Id) {
        if (Id.Inside_Equal(_Tile.id.candy_Land.candle.birthday.small.pink_B, _Tile.id.candy_Land.candle.birthday.small.green_B)) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Large candle range, with the large pink_B and green_B ids as bounds; it is checked only when
    /// the small test fails.
    /// </summary>
    bool Term__Candle__Large(int Id) {
        if (Id.Inside_Equal(_Tile.id.candy_Land.candle.birthday.large.pink_B, _Tile.id.candy_Land.candle.birthday.large.green_B)) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Reads the vertical neighbours from the grid through Same__Container__Slot__Check__Vertical,
    /// then builds the sprite. The Slot variant below skips the grid read.
    /// </summary>
    void Candle(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {
        ts.Same__Container__Slot__Check__Vertical(Tiles, Depth, X, Y, Id);
        Candle__Set(Id);
    }
    /// <summary>
    /// Sets the vertical layout without reading Tiles, then runs the same build as Candle.
    /// </summary>
    public void Candle__Slot(int Id) {
        ts.Same__Container__Slot__Vertical();
        Candle__Set(Id);
    }
    /// <summary>
    /// Builds three layers, named back, front and graphic, under the small or large base name. It
    /// then colours the first two by the candle colour and sets the third to white.
    /// </summary>
    void Candle__Set(int Id) {
        // Reset with an empty base name; the real base is written straight into the sprite name
        // list by Sets just after, chosen by size.
        ts.Tile_Reset_Multi(Id, 3, string.Empty, false);

        // An id arriving through Candle has passed Term__Candle, so one branch is taken. Through
        // Candle__Slot the id is not checked first, and an id in neither range skips both
        // branches.
        if (Term__Candle__Small(Id)) {
            Sets(ref ts.tp.sprite_Names, _candle.sprite_Name.small);
        }
        else if (Term__Candle__Large(Id)) {
            Sets(ref ts.tp.sprite_Names, _candle.sprite_Name.large);
        }

        // Each layer index gets its own suffix: 0 back, 1 front, 2 graphic.
        ts._String_Add(str_Back, 0);
        ts._String_Add(str_Front, 1);
        ts._String_Add(str_Graphic, 2);
        // Called only after all three layer suffixes are in place.
        ts.name.Directions_Vertical();

        ts._Sprites_Refresh(0);

        // The branch bodies are empty because Term__Candle__Set__Color does the colouring itself
        // and returns true on a match, which ends the chain. Example: the large blue_A id fails
        // the pink and orange tests, matches the blue pair, and gets blue.a._1_75 and blue.a._1.
        // An id in range but not among the four colours gets no pair colour.
        if (Term__Candle__Set__Color(Id, _Tile.id.candy_Land.candle.birthday.small.pink_B, _Tile.id.candy_Land.candle.birthday.large.pink_B, _Palette._pink.a._2, _Palette._pink.a._1)) {
        } else if (Term__Candle__Set__Color(Id, _Tile.id.candy_Land.candle.birthday.small.orange_B, _Tile.id.candy_Land.candle.birthday.large.orange_B, _Palette._orange.b._3, _Palette._orange.b._1_75)) {
        } else if (Term__Candle__Set__Color(Id, _Tile.id.candy_Land.candle.birthday.small.blue_A, _Tile.id.candy_Land.candle.birthday.large.blue_A, _Palette._blue.a._1_75, _Palette._blue.a._1)) {
        } else if (Term__Candle__Set__Color(Id, _Tile.id.candy_Land.candle.birthday.small.green_B, _Tile.id.candy_Land.candle.birthday.large.green_B, _Palette._green.b._2_75, _Palette._green.b._1_75)) {
        }

        // Layer 2, the graphic, is set to white after the pair colour for every candle id that
        // reaches this point.
        ts._Sprite_Color(_Palette.white, 2);
    }
    /// <summary>
    /// Matches either size of one candle colour, so each colour pair is written once for both
    /// sizes. The two colours go to _Sprite_Color only on a match.
    /// </summary>
    bool Term__Candle__Set__Color(int Id, int Id_Small, int Id_Large, Color Color_1, Color Color_2) {
        if (Id == Id_Small || Id == Id_Large) {
            ts._Sprite_Color(Color_1, Color_2);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Base sprite name shared by all ice cream colours; the colour comes from the palette, not
    /// from the name.
    /// </summary>
    public class _Ice_Cream {
        public readonly string sprite_Name = "Tile_Ice_Cream";
        public _Ice_Cream() { }
    }
    /// <summary>
    /// Base name plus the suffix used when bread lies under a cream tile whose bottom side is open.
    /// </summary>
    public class _Cake_Cream {
        public readonly string sprite_Name = "Tile_Cake_Cream";
        public Sprite_Names sprite_Names = new Sprite_Names();
        public _Cake_Cream() { }
        public class Sprite_Names {
            public readonly string bread = "_Bread";
            public Sprite_Names() { }
        }
    }
    /// <summary>
    /// Base name plus the suffix used when cream lies above a bread tile in a shape with an open
    /// top.
    /// </summary>
    public class _Cake_Bread {
        public readonly string sprite_Name = "Tile_Cake_Bread";
        public Sprite_Names sprite_Names = new Sprite_Names();
        public _Cake_Bread() { }
        public class Sprite_Names {
            public readonly string cream = "_Cream";
            public Sprite_Names() { }
        }
    }
    /// <summary>
    /// Separate base names for the small and large candles, chosen in Candle__Set by which id range
    /// matched.
    /// </summary>
    public class _Candle {
        public Sprite_Name sprite_Name = new Sprite_Name();
        public _Candle() { }
        public class Sprite_Name {
            public readonly string small = "Tile_Candle_Birthday_Small";
            public readonly string large = "Tile_Candle_Birthday_Large";
            public Sprite_Name() { }
        }
    }
}
