/*
 * Chooses and configures sprites for three tile kinds. _Set runs a chain of Term__ tests on the
 * tile Id and hands off to the matching setup routine, and every routine drives the shared
 * Tile_Sprite__Manager ts. Each routine first names or resets the manager's sprites, then adds
 * name suffixes, refreshes them and sets colors, so the names are in place before any refresh. The
 * barber roller also takes its animation step from the tile's toggle state and loops two stacked
 * back sprites. Ids that match no kind get frame 0 refreshed.
 */
using UnityEngine;


public class Tile_Sprite__Other : MyBehaviour
{
    public Manager mag;
    public Tile_Sprite__Manager ts;


    public class _Sand_Clock
    {
        public readonly string sprite_Name = "Tile_Sand_Clock";
    } public _Sand_Clock _sand_Clock = new _Sand_Clock();

    public class _Cross
    {
        public readonly string sprite_Name = "Tile_Cross";
    } public _Cross _cross = new _Cross();

    public class _Barber_Roller
    {
        public readonly string sprite_Name = "Tile_Barber_Roller";
    } public _Barber_Roller _barber_Roller = new _Barber_Roller();


    public void _Set(
        Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J,
        int Id)
    {
        if (Term__Sand_Clock(Id))
        {
            Sand_Clock(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Cross(Id))
        {
            Cross(Id);
        }
        else if (Term__Barber_Roller(Id))
        {
            Barber_Roller(Tiles, Depth, X, Y, I, J, Id);
        }
        else
        {
            ts._Sprite_Refresh(0);
        }
    }
    

    public bool Term__Sand_Clock(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.other.sand_Clock.orange_B, _Tile.id.other.sand_Clock.pink)){return true;}
        return false;
    }
    void Sand_Clock(
        Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J,
        int Id)
    {
        // The base name is set before the color suffix is appended. The frame comes from the
        // shared sand clock animation step rather than from the tile itself.
        ts._Set_Sprite_Name(_sand_Clock.sprite_Name);

        // Only these four ids add a suffix; any other Id inside the tested range keeps the bare
        // base name.
        if (Id == _Tile.id.other.sand_Clock.orange_B) {ts._String_Add(str_Orange + str_B);}
        else if (Id == _Tile.id.other.sand_Clock.green_A) {ts._String_Add(str_Green + str_A);}
        else if (Id == _Tile.id.other.sand_Clock.blue_A) {ts._String_Add(str_Blue + str_A);}
        else if (Id == _Tile.id.other.sand_Clock.pink) {ts._String_Add(str_Pink);}

        ts._Sprite_Refresh(ts.animation.types[ts.animation._id.sand_Clock].step);
    }


    public bool Term__Cross(int Id)
    {
        if (Id == _Tile.id.other.cross.white || Id == _Tile.id.other.cross.brown_B) {return true;}
        return false;
    }
    public void Cross(int Id)
    {
        // Builds two sprites under the cross name; the color call then gives them a pair of shades
        // chosen by Id, and any other Id leaves them uncolored here.
        ts.Sprite_Multi(Id, 2, _cross.sprite_Name);

        if (Id == _Tile.id.other.cross.white)
        {
            ts._Sprite_Color(_Palette._grey._20, _Palette.white);
        }
        else if (Id == _Tile.id.other.cross.brown_B)
        {
            ts._Sprite_Color(_Palette._brown.b._2_5, _Palette._brown.b._1_5);
        }
    }


    public bool Term__Barber_Roller(int Id)
    {
        if (Id == _Tile.id.other.barber_Roller.right || Id == _Tile.id.other.hide.barber_Roller.left) {return true;}
        return false;
    }
    void Barber_Roller(
        Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J,
        int Id)
    {
        ts.Same__Container__Slot__Check__Vertical(Tiles, Depth, X, Y, Id);


        // The tile's toggle state picks the frame: 0 passes tp.step to One, 1 follows the shared
        // barber roller step, and 2 runs that step backwards. Any other state leaves tp.step as it
        // was.
        int state = Tiles[X, Y, Depth].toggle.state;

        if (state == 0)
        {
            One(ref ts.tp.step);
        }
        else if (state == 1)
        {
            Set(ref ts.tp.step, ts.animation.types[ts.animation._id.barber_Roller].step);
        }
        else if (state == 2)
        {
            // Mirrors the shared step inside 1..step_Max: with step_Max 8, step 3 gives 8 - 2 = 6,
            // step 1 gives 8 and step 8 gives 1.
            int Step__Reverse = ts.animation.barber_Roller.step_Max - (ts.animation.types[ts.animation._id.barber_Roller].step - 1);
            Set(ref ts.tp.step, Step__Reverse);
        }

        Barber_Roller_Set(Id, ts.tp.step);
    }
    /// <summary>
    /// A slot has no tile state to read, so it uses the vertical slot layout and the default
    /// Animation_Step of 1.
    /// </summary>
    public void Barber_Roller_Slot(int Id)
    {
        ts.Same__Container__Slot__Vertical();
        Barber_Roller_Set(Id);
    }
    void Barber_Roller_Set(int Id, int Animation_Step = 1)
    {
        // Resets three sprites: indexes 0 and 1 are back layers and index 2 is the front, whose
        // name then gets a vertical direction suffix before the refresh.
        ts.Tile_Reset_Multi(Id, 3, _barber_Roller.sprite_Name, false);


        int i = 0;
        ts._String_Add(str_Back, i); i++;
        ts._String_Add(str_Back, i); i++;
        ts._String_Add(str_Front, i); i++;

        ts.name.Direction_Vertical(ref ts.tp.sprite_Names[2]);


        ts._Sprites_Refresh();
        ts._Sprite_Color(_Palette.white, _Palette.white, 1);


        // Right rollers mirror only the two back sprites horizontally; the front sprite keeps its
        // scale.
        if (Id == _Tile.id.other.barber_Roller.right)
        {
            MyBehaviour.ScaleMultiplyX(ts.tp.objs[0], - 1f);
            MyBehaviour.ScaleMultiplyX(ts.tp.objs[1], - 1f);
        }


        int back_id_1 = 0;
        int back_id_2 = 1;


        Set(ref ts.tp.id_1, back_id_1);
        Set(ref ts.tp.id_2, back_id_2);
        Set(ref ts.tp.step_Max, ts.animation.barber_Roller.step_Max);
        // Loops the animation across back sprites 0 and 1 with a vertical fill, starting at
        // Animation_Step and bounded by the step_Max just stored on tp.
        ts.Sprite_Loop(ts.tp.id_1, ts.tp.id_2, UIBasicSprite.FillDirection.Vertical, Animation_Step, ts.tp.step_Max, axis_Y, increase_int);
    }
}
