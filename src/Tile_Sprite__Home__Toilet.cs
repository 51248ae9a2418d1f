/*
 * Picks and sets up the sprites for toilet-room tiles (closestools, cupboards, washers and exhaust
 * fans) from their tile id, and leaves the sprite work itself to the shared `ts` manager. `_Set`
 * is the entry point: it tests the id against each Term__ predicate in a fixed order and calls the
 * first builder that matches. Each builder prepares the tile's sprite layers under a base name,
 * appends name suffixes for each layer index, then refreshes and colors those layers. The washer
 * and fan frames come from shared animation counters in `ts.animation`, so they follow the global
 * animation state. `Term__Roll_Paper` and `Term__Potty` are public predicates that `_Set` does not
 * call.
 */
using System;
using UnityEngine;

using Random = UnityEngine.Random;

public class Tile_Sprite__Home__Toilet : MyBehaviour
{
    /// <summary>
    /// Used here only to read the closestool state id when deciding whether a closestool tile is
    /// drawn.
    /// </summary>
    public Manager mag;
    /// <summary>
    /// Every sprite change in this class goes through this manager, including its per-tile buffers
    /// in `tp` and its animation counters.
    /// </summary>
    public Tile_Sprite__Manager ts;

    //ClosesTool
    //--------------------------------------------------
    public _Closestool _closestool = new _Closestool();
    public class _Closestool
    {
        public readonly string
            sprite_Name
            = "Tile_Closestool";
    }


    //Cupboard
    //--------------------------------------------------
    public _Cupboard _cupboard = new _Cupboard();
    public class _Cupboard
    {
        public readonly string
            sprite_Name
            = "Tile_Cupboard_Toilet";
    }


    //Washer
    //--------------------------------------------------
    public _Washer _washer = new _Washer();
    public class _Washer
    {
        public readonly string
            sprite_Name
            = "Tile_Washer";
        /// <summary>
        /// Horizontal shift for the washer door layer while it runs; steps 1 and 3 pass it through
        /// `MyExtension.Opposite`, and other steps add it as given.
        /// </summary>
        public readonly float
            position_Offset
            = 0.25f;
    }


    //Tile Set
    //--------------------------------------------------
    public void _Set(Tile__Manager.Tile[,,] Tiles,
                            int Depth, int X, int Y, int I, int J, int Id)
    {
        //ClosesTool
        if (Term__Closestool(Id)) {
            Closestool(Tiles, Depth, X, Y, I, J, Id);
        }

        //Cupboard
        else if (Term__Cupboard(Id)) {
            Cupboard(Id);
        }

        //Washer
        //----------------------------------------
        else if (Term__Washer(Id)) {
            Washer(Tiles, Depth, X, Y, I, J, Id);
        }

        //Fan Exhaust
        //----------------------------------------
        else if (Term__Fan_Exhaust(Id)) {
            Fan_Exhaust(Tiles, Depth, X, Y, I, J, Id);
        }

        //Reset
        else {
            // Any id that matches none of the four predicates, including roll paper and potty ids,
            // ends up here with layer 0 refreshed at step 0.
            ts._Sprite_Refresh(0, 0);
        }
    }


    //Closestool
    //--------------------------------------------------
    public bool Term__Closestool(int Id)
    {
        if (Term__Closestool__Type__Front(Id) ||
            Term__Closestool__Type__Side(Id)) {
            return true;
        }

        return false;
    }


    bool Term__Closestool__Type__Front(int Id)
    {
        if (Id == _Tile.id.home.toilet.closestool.white.front ||
            Id == _Tile.id.home.toilet.closestool.yellow.front) {
            return true;
        }

        return false;
    }


    bool Term__Closestool__Type__Side(int Id)
    {
        if (Term__Closestool__Type__Right(Id) ||
            Term__Closestool__Type__Left(Id)) {
            return true;
        }

        return false;
    }


    bool Term__Closestool__Type__Right(int Id)
    {
        if (Id == _Tile.id.home.toilet.closestool.white.right ||
            Id == _Tile.id.home.toilet.closestool.yellow.right) {
            return true;
        }

        return false;
    }


    /// <summary>
    /// Left-facing ids come from the `hide` branch of the id tree, unlike the front and right ids.
    /// </summary>
    bool Term__Closestool__Type__Left(int Id)
    {
        if (Id == _Tile.id.home.toilet.hide.closestool.white.left ||
            Id == _Tile.id.home.toilet.hide.closestool.yellow.left) {
            return true;
        }

        return false;
    }


    /// <summary>
    /// Covers all three orientations of the white closestool, so the color is chosen without regard
    /// to facing.
    /// </summary>
    bool Term_Closestool_Color_White(int Id)
    {
        if (Id == _Tile.id.home.toilet.closestool.white.front ||
            Id == _Tile.id.home.toilet.closestool.white.right ||
            Id == _Tile.id.home.toilet.hide.closestool.white.left) {
            return true;
        }

        return false;
    }


    bool Term_Closestool_Color_Yellow(int Id)
    {
        if (Id == _Tile.id.home.toilet.closestool.yellow.front ||
            Id == _Tile.id.home.toilet.closestool.yellow.right ||
            Id == _Tile.id.home.toilet.hide.closestool.yellow.left) {
            return true;
        }

        return false;
    }


    void Closestool(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        // The closestool is drawn only while the tile's state id is the closestool state; in any
        // other state the tile falls back to layer 0 at step 0.
        if (Tiles[X, Y, Depth].state.id == mag.tile.__state.id.closestool) {
            ts
             .Tile_Reset_Multi
             (Id, 2, _closestool.sprite_Name);

            // Every id that is not a front id counts as side, so left and right ids both get the
            // right-facing suffix.
            if (Term__Closestool__Type__Front(Id)) {
                ts._Strings_Add(str_Front 
                                      , 0);
            }
            else {
                ts._Strings_Add(str_Right 
                                      , 0);
            }

            // Layer 0 is the body, which takes the color suffix; if the id matches neither color,
            // no color suffix is added.
            int index = 0;
            if (Term_Closestool_Color_White(Id)) {
                ts._String_Add(str_White, index);
            }

            else if (Term_Closestool_Color_Yellow(Id)) {
                ts._String_Add(str_Yellow, index);
            }

            Sprite_Refresh(ref
            ts.tp.sprites[index],
            ts.tp.sprite_Names[index], 0);

            One(ref index);

            // The next layer is the water, and its frame is the tile's own `state.step`, not a
            // shared animation counter.
            ts._String_Add(str_Water, index);

            Sprite_Refresh(ref
            ts
             .tp
             .sprites
             [index],
            ts.tp.sprite_Names[index],
            Tiles[X, Y, Depth].state.step);

            // Only the water layer is tinted white here; the body layer keeps whatever color the
            // refresh gave it.
            ts._Sprite_Color(_Palette.white, index);
        }

        else {
            ts._Sprite_Refresh(0, 0);
        }
    }


    //Roll Paper
    //--------------------------------------------------
    public bool Term__Roll_Paper(int Id)
    {
        if (Id == _Tile.id.home.toilet.roll_Paper.right ||
            Id == _Tile.id.home.toilet.hide.roll_Paper.left) {
            return true;
        }

        return false;
    }


    //Cupboard
    //--------------------------------------------------
    public bool Term__Cupboard(int Id)
    {
        if (Term__Cupboard__Single(Id) ||
            Term__Cupboard__Double(Id)) {
            return true;
        }

        return false;
    }


    bool Term__Cupboard__Single(int Id)
    {
        // Because this is a range test, any single-cupboard color needs an id between white and
        // brown_B for this check to accept it.
        if (MyExtension.Inside_Equal(Id,
                         _Tile.id.home.toilet.cupboard.single.white,
                         _Tile.id.home.toilet.cupboard.single.brown_B)) {
            return true;
        }

        return false;
    }


    bool Term__Cupboard__Double(int Id)
    {
        if (MyExtension.Inside_Equal(Id,
                         _Tile.id.home.toilet.cupboard._double.white,
                         _Tile.id.home.toilet.cupboard._double.brown_B)) {
            return true;
        }

        return false;
    }


    /// <summary>
    /// Both cupboard kinds use two layers and differ only in the name suffix added to the base
    /// cupboard sprite name.
    /// </summary>
    public void Cupboard(int Id)
    {
        if (Term__Cupboard__Single(Id)) {
            ts
             .Sprite_Multi(Id, 2,
              _cupboard.sprite_Name +
              str_Single, 0);
        }

        else if (Term__Cupboard__Double(Id)) {
            ts
             .Sprite_Multi(Id, 2,
              _cupboard.sprite_Name +
              str_Double, 0);
        }

        // The color step is handed to the kitchen sprite helper, so toilet and kitchen cupboards
        // share one coloring routine; it runs whichever branch above matched, or if none did.
        ts._home_Kitchen.Cupboard__Color(Id);
    }


    //Washer
    //--------------------------------------------------
    public bool Term__Washer(int Id)
    {
        if (MyExtension.Inside_Equal(Id,
                         _Tile.id.home.toilet.washer.white,
                         _Tile.id.home.toilet.washer.grey_Dark)) {
            return true;
        }

        return false;
    }


    void Washer(Tile__Manager.Tile[,,] Tiles,
                int Depth, int X, int Y, int I, int J, int Id)
    {
        // A toggle state of 1 means running: the shared washer animation step is copied into
        // `ts.tp.step`, and every other state sets it to 0.
        if (
        Tiles[X, Y, Depth].toggle.state == 1) {
            Set(ref
            ts.tp.step,
            ts
             .animation
             .types[ts
                     .animation
                     ._id
                     .washer]
             .step);
        }

        else {
            Zero(ref ts.tp.step);
        }

        Washer__Set(Id,
                   Tiles[X, Y, Depth].toggle.state,
                   ts.tp.step);
    }


    /// <summary>
    /// Draws a washer from its id alone, with toggle state 0 (plug off, door closed) and step 0, so
    /// no tile data is needed.
    /// </summary>
    public void Washer__Slot(int Id)
    {
        Washer__Set(Id, 0, 0);
    }
    
    
    
    /// <summary>
    /// Layer 0 is the plug and layer 1 is the door; the color suffix is applied before the layer
    /// count is set with `Sprite_Multi_Depth(2)`.
    /// </summary>
    void Washer__Set(int Id, int Toggle_State, int Animation_Step)
    {
        ts
         .Tile_Reset_Multi(Id, 2, _washer.sprite_Name);

        //Color
        if (Id == _Tile.id.home.toilet.washer.white) {
            ts._Strings_Add(str_White, 0);
        }
        else if (Id == _Tile.id.home.toilet.washer.grey_Light) {
            ts._Strings_Add(str_Grey + str_Light, 0);
        }
        else if (Id == _Tile.id.home.toilet.washer.grey_Dark) {
            ts._Strings_Add(str_Grey + str_Dark, 0);
        }

        ts.Sprite_Multi_Depth(2);

        //Plug
        int index = 0;
        if (Toggle_State == 1) {
            ts._String_Add(str_On, index);
        }
        else {
            ts._String_Add(str_Off, index);
        }
        ts._Sprite_Refresh(0, index);

        //Door
        index++;
        // Toggle states 0 and 2 show the closed door, 3 the open door, and 1 animates it; any
        // other value refreshes no door sprite, but the door layer is still tinted white.
        if (Toggle_State == 0 ||
            Toggle_State == 2) {
            ts._String_Add(str_Close, index);
            ts._Sprite_Refresh(0, index);
        }

        else if (Toggle_State == 3) {
            ts._String_Add(str_Open, index);
            ts._Sprite_Refresh(0, index);
        }

        else if (Toggle_State == 1) {
            ts._Sprite_Refresh(Animation_Step, index);
            // For example, at step 1 or 3 the door is moved by `Opposite(0.25)`, and at step 0 or
            // 2 it is moved by +0.25, so the door shifts as the animation steps.
            if (Animation_Step == 1 ||
                Animation_Step == 3) {
                PosAddX(
                ts.tp.objs[index],
                MyExtension.Opposite(
                _washer.position_Offset));
            }
            else {
                PosAddX(
                ts.tp.objs[index],
                _washer.position_Offset);
            }
        }

        ts._Sprite_Color(_Palette.white, index);
    }


    public bool Term__Fan_Exhaust(int Id)
    {
        if (Id == _Tile.id.home.toilet.fan_Exhaust.white) {
            return true;
        }

        return false;
    }


    void Fan_Exhaust(Tile__Manager.Tile[,,] Tiles,
                     int Depth, int X, int Y, int I, int J, int Id)
    {
        ts._Sprite_Refresh(0, 0);

        // Frames come from the shared gear counter: step 1 flips the object on X with scale -1,
        // step 2 sets its angle to 180, step 3 sets it to 270, and step 0 or any other value keeps
        // the refreshed base sprite.
        int step = ts.animation.types[ts.animation._id.gear].step;
        int index = 0;
        if (step == 1) {
            ScaleMultiplyX(ts.tp.objs[index], -1);
        }
        else if (step == 2) {
            AngleSet(ts.tp.objs[index], 180);
        }
        else if (step == 3) {
            AngleSet(ts.tp.objs[index], 270);
        }
    }


    //Potty
    //--------------------------------------------------
    public bool Term__Potty(int Id)
    {
        // Potty ids are matched as one range, from the standard pink_B id through the chinese id.
        if (MyExtension.Inside_Equal(Id,
                         _Tile.id.home.toilet.potty.standard.pink_B,
                         _Tile.id.home.toilet.potty.chinese)) {
            return true;
        }

        return false;
    }
}
