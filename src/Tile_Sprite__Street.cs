/*
 * Chooses and builds the sprite for street furniture tiles. _Set tests the tile id against each
 * Term__ predicate in turn and hands the first match to its builder; if nothing matches, it
 * refreshes frame 0. Each builder drives the shared Tile_Sprite__Manager in ts in a fixed order:
 * it sets the sprite name or resets the sprites, adds name suffixes by slot, refreshes the frame,
 * then colours slots by index. Traffic poles and railings also read neighbouring cells of Tiles
 * through the flags in ts.tp.term, and poles set the cell's collider through mag. Lights and
 * traffic lights read the cell's toggle state, while booths, hydrants and bins take their look
 * from the id alone.
 */
using UnityEngine;

public class Tile_Sprite__Street : MyBehaviour
{
    /// <summary>
    /// World access used here for two things: the vertical bounds check on a pole's neighbour and
    /// setting a pole cell's collider.
    /// </summary>
    public Manager mag;
    /// <summary>
    /// Shared sprite builder. Every method here writes into its sprite name, suffix strings, frame,
    /// colours and the neighbour flags tp.term, so each builder names or resets the sprite before
    /// it refreshes and colours.
    /// </summary>
    public Tile_Sprite__Manager ts;



    /// <summary>
    /// Each nested class below holds one readonly base sprite name that a builder hands to ts. The
    /// railing name is shared by the standard, left and right railing builders.
    /// </summary>
    public _Traffic_Lights _traffic_Lights = new _Traffic_Lights();
    public class _Traffic_Lights
    {
        public readonly string sprite_Name = "Tile_Traffic_Lights";
    }

    public _Traffic_Pole _traffic_Pole = new _Traffic_Pole();
    public class _Traffic_Pole
    {
        public readonly string sprite_Name = "Tile_Traffic_Pole";
    }



    public _Railing _railing = new _Railing();
    public class _Railing
    {
        public readonly string sprite_Name = "Tile_Street_Railing";
    }

    public _Light _light = new _Light();
    public class _Light
    {
        public readonly string sprite_Name = "Tile_Street_Light";
    }

    public _Telephone_Booth _telephone_Booth = new _Telephone_Booth();
    public class _Telephone_Booth
    {
        public readonly string sprite_Name = "Tile_Telephone_Booth";
    }

    public _Hydrant _hydrant = new _Hydrant();
    public class _Hydrant
    {
        public readonly string sprite_Name = "Tile_Hydrant";
    }

    public _Bin _bin = new _Bin();
    public class _Bin
    {
        public readonly string sprite_Name = "Tile_Street_Bin";
    }



    /// <summary>
    /// The order of the tests matters: when an id satisfies more than one predicate, the first
    /// match decides the builder. Only traffic lights, poles, railings and lights receive the grid
    /// and coordinates. Booths, hydrants and bins are drawn from the id alone.
    /// </summary>
    public void _Set(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        if (Term__Traffic_Lights(Id))
        {
            Traffic_Lights(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Traffic_Pole(Id))
        {
            Traffic_Pole(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Railing__Standard(Id))
        {
            Railing__Standard(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Railing__Left(Id))
        {
            Railing__Left(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Railing__Right(Id))
        {
            Railing__Right(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Light(Id))
        {
            Light(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Telephone_Booth(Id))
        {
            Telephone_Booth(Id);
        }
        else if (Term__Hydrant(Id))
        {
            Hydrant(Id);
        }
        else if (Term__Bin(Id))
        {
            Bin(Id);
        }
        else
        {
            // An id that no predicate accepts only refreshes ts at frame 0; no sprite name is set
            // on this path.
            ts._Sprite_Refresh(0);
        }
    }



    /// <summary>
    /// Exact match on a single id. Traffic_Pole also uses it to detect a traffic-light cell at a
    /// pole's checked neighbour.
    /// </summary>
    public bool Term__Traffic_Lights(int Id)
    {
        if (Id == _Tile.id.street.traffic_Lights)
        {
            return true;
        }

        return false;
    }

    void Traffic_Lights(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        ts._Set_Sprite_Name(_traffic_Lights.sprite_Name);

        // Toggle states below 4 pick a fixed frame one higher, so state 0 shows frame 1 and state
        // 3 shows frame 4. A state of 4 or more follows the shared traffic-light animation step,
        // so every such tile shows the same frame at the same moment.
        int State = Tiles[X, Y, Depth].toggle.state;
        if (State < 4)
        {
            ts._Sprite_Refresh(State + 1);
        }
        else
        {
            ts._Sprite_Refresh(ts.animation.types[ts.animation._id.traffic_Lights].step);
        }
    }



    public bool Term__Traffic_Pole(int Id)
    {
        if (Id == _Tile.id.street.traffic_Pole)
        {
            return true;
        }

        return false;
    }

    void Traffic_Pole(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container(2);

        // Assigns slot numbers in ts.tp.term. y_Top is slot 0 and is set when the checked cell
        // holds another pole. joint is slot 1 and is set when that cell holds traffic lights.
        int Index = 0;
        Set(ref ts.tp.y_Top, Index);
        Index++;
        Set(ref ts.tp.joint, Index);
        Index++;

        // Y__Top gives the row of the neighbour to test. A row outside the world is skipped, so
        // Tiles is never indexed with it, and in that case this method sets neither flag.
        int Y_Check = ts.Y__Top(Y, Id);
        if (mag.tile.Inside__World__Y(Y_Check) == true)
        {
            int Id_Check = Tiles[X, Y_Check, Depth].id;

            bool Term_Id = false;
            if (Id == Id_Check)
            {
                Term_Id = true;
            }

            // The cell is tested for traffic lights only when it is not another pole, so this
            // block sets at most one of the two flags.
            if (Term_Id == true)
            {
                True(ref ts.tp.term[ts.tp.y_Top]);
            }
            else
            {
                if (Term__Traffic_Lights(Id_Check) == true)
                    True(ref ts.tp.term[ts.tp.joint]);
            }
        }

        // The collider is empty when either flag is set and becomes a platform only when neither
        // is. For example, a pole whose checked cell holds lights gets no collider.
        if (ts.tp.term[ts.tp.y_Top] == true || ts.tp.term[ts.tp.joint] == true)
        {
            mag.tile.Collider__Set(X, Y, Depth, mag.tile._collider.empty);
        }
        else
        {
            mag.tile.Collider__Set(X, Y, Depth, mag.tile._collider.platform);
        }

        ts._Set_Sprite_Name(_traffic_Pole.sprite_Name);

        // The suffix depends only on the joint flag. A pole with traffic lights at its checked
        // cell uses str_Top; every other pole, including one under another pole, uses str_Bottom.
        bool Term = ts.tp.term[ts.tp.joint];
        if (Term == false)
            ts._String_Add(str_Bottom);
        else
            ts._String_Add(str_Top);

        ts._Sprite_Refresh(0);
    }



    /// <summary>
    /// True for any of the three railing ids. _Set does not call this; it tests the three ids one
    /// by one instead.
    /// </summary>
    public bool Term__Railing(int Id)
    {
        if (Term__Railing__Standard(Id) == true || Term__Railing__Left(Id) == true || Term__Railing__Right(Id) == true)
        {
            return true;
        }

        return false;
    }

    public bool Term__Railing__Standard(int Id)
    {
        if (Id == _Tile.id.street.railing.standard)
        {
            return true;
        }

        return false;
    }

    void Railing__Standard(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        // Horizontal__Loop__Tile supplies the neighbour columns in tp.loop. The left neighbour
        // joins if it is a standard or left-end railing, and the right neighbour joins if it is a
        // standard or right-end railing. An end piece therefore links to a standard railing only
        // from its own side.
        ts.Same__Container__Slot__Horizontal();
        ts.Horizontal__Loop__Tile(X, Id);

        Railing__Standard__Check(Tiles, Depth, ts.tp.loop.x_Left._1, Y, _Tile.id.street.hide.railing.left, ts.tp.x_Left);
        Railing__Standard__Check(Tiles, Depth, ts.tp.loop.x_Right._1, Y, _Tile.id.street.railing.right, ts.tp.x_Right);








        ts._Set_Sprite_Name(_railing.sprite_Name);

        ts.name.Direction_Horizontal(0);

        ts._Sprite_Refresh(0);
    }

    /// <summary>
    /// Only ever sets the flag to true. A neighbour with any other id leaves term[Term] as it was.
    /// X here is the neighbour's column, not the current tile's.
    /// </summary>
    void Railing__Standard__Check(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id_Check, int Term)
    {
        int Id = Tiles[X, Y, Depth].id;
        if (Id == _Tile.id.street.railing.standard || Id == Id_Check)
        {
            True(ref ts.tp.term[Term]);
        }
    }





    /// <summary>
    /// Matches the id under _Tile.id.street.hide.railing.left, the same id that Railing__Standard
    /// accepts as a joining left neighbour.
    /// </summary>
    public bool Term__Railing__Left(int Id)
    {
        if (Id == _Tile.id.street.hide.railing.left)
        {
            return true;
        }

        return false;
    }

    void Railing__Left(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Horizontal();
        ts.Check_Same_Left(Tiles, Depth, X, Y, Id);



        ts._Set_Sprite_Name(_railing.sprite_Name);

        // While x_Left is unset, the piece takes the left suffix. Once the flag is set, it is
        // drawn with the middle suffix instead.
        bool Term = ts.tp.term[ts.tp.x_Left];
        if (Term == false)
            ts._String_Add(str_Left);
        else
            ts._String_Add(str_Middle);

        ts._Sprite_Refresh(0);
    }



    public bool Term__Railing__Right(int Id)
    {
        if (Id == _Tile.id.street.railing.right)
        {
            return true;
        }

        return false;
    }

    void Railing__Right(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.Same__Container__Slot__Horizontal();
        ts.Check_Same_Right(Tiles, Depth, X, Y, Id);



        ts._Set_Sprite_Name(_railing.sprite_Name);

        // Mirror of Railing__Left: it reads x_Right and chooses str_Right or str_Middle.
        bool Term = ts.tp.term[ts.tp.x_Right];
        if (Term == false)
            ts._String_Add(str_Right);
        else
            ts._String_Add(str_Middle);

        ts._Sprite_Refresh(0);
    }



    /// <summary>
    /// An id counts as a street light when MyExtension.Inside_Equal places it in the yellow bounds
    /// (yellow.black to yellow.white) or the white bounds (white.black to white.white). The same
    /// two tests later decide the lamp colours in Light__Set.
    /// </summary>
    public bool Term__Light(int Id)
    {
        if (Term__Light__Light__Yellow(Id) == true || Term__Light__Light__White(Id) == true)
        {
            return true;
        }

        return false;
    }

    public bool Term__Light__Light__Yellow(int Id)
    {
        if (MyExtension.Inside_Equal(Id, _Tile.id.street.light.yellow.black, _Tile.id.street.light.yellow.white) == true)
        {
            return true;
        }

        return false;
    }

    public bool Term__Light__Light__White(int Id)
    {
        if (MyExtension.Inside_Equal(Id, _Tile.id.street.light.white.black, _Tile.id.street.light.white.white) == true)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Each post predicate accepts the same colour from both the yellow and the white lamp
    /// families, so the post colour and the lamp colour are chosen separately.
    /// </summary>
    bool Term__Light__Post__Black(int Id)
    {
        if (Id == _Tile.id.street.light.yellow.black || Id == _Tile.id.street.light.white.black)
        {
            return true;
        }

        return false;
    }

    bool Term__Light__Post__Orange_A(int Id)
    {
        if (Id == _Tile.id.street.light.yellow.orange_A || Id == _Tile.id.street.light.white.orange_A)
        {
            return true;
        }

        return false;
    }

    bool Term__Light__Post__Orange_B(int Id)
    {
        if (Id == _Tile.id.street.light.yellow.orange_B || Id == _Tile.id.street.light.white.orange_B)
        {
            return true;
        }

        return false;
    }

    bool Term__Light__Post__Green_B(int Id)
    {
        if (Id == _Tile.id.street.light.yellow.green_B || Id == _Tile.id.street.light.white.green_B)
        {
            return true;
        }

        return false;
    }

    bool Term__Light__Post__Blue_B(int Id)
    {
        if (Id == _Tile.id.street.light.yellow.blue_B || Id == _Tile.id.street.light.white.blue_B)
        {
            return true;
        }

        return false;
    }

    bool Term__Light__Post__Purple_B(int Id)
    {
        if (Id == _Tile.id.street.light.yellow.purple_B || Id == _Tile.id.street.light.white.purple_B)
        {
            return true;
        }

        return false;
    }

    bool Term__Light__Post__Pink_B(int Id)
    {
        if (Id == _Tile.id.street.light.yellow.pink_B || Id == _Tile.id.street.light.white.pink_B)
        {
            return true;
        }

        return false;
    }

    bool Term__Light__Post__White(int Id)
    {
        if (Id == _Tile.id.street.light.yellow.white || Id == _Tile.id.street.light.white.white)
        {
            return true;
        }

        return false;
    }



    /// <summary>
    /// Switches the cell's effect on or off using ts.effect.Term__Light__Tile_Effect(Y) before
    /// drawing. It then passes the cell's toggle state as the step, so a toggled light can show its
    /// off colours.
    /// </summary>
    public void Light(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        Active(ref Tiles[X, Y, Depth].effect, ts.effect.Term__Light__Tile_Effect(Y));

        int State = Tiles[X, Y, Depth].toggle.state;
        Light__Set(Id, State);
    }

    /// <summary>
    /// Draws a light from its id alone, with no cell. Step keeps its default of 1, so the lamp
    /// takes the off pair only if off equals 1.
    /// </summary>
    public void Light__Slot(int Id)
    {
        Light__Set(Id);
    }

    void Light__Set(int Id, int Step = 1)
    {
        // Resets ts to four sprites under the light name. Slots 0 and 1 get the standard back and
        // front suffixes, and slots 2 and 3 get the lamp back and front suffixes.
        ts.Tile_Reset_Multi(Id, 4, _light.sprite_Name);

        int Index = 0;

        ts._String_Add(str_Standard + str_Back, Index);
        Index++;
        ts._String_Add(str_Standard + str_Front, Index);
        Index++;
        ts._String_Add(str_Light + str_Back, Index);
        Index++;
        ts._String_Add(str_Light + str_Front, Index);
        Index++;

        ts._Sprites_Refresh(0);

        // The post colour is applied without an index, so the pair goes to sprites 0 and 1 (Start
        // defaults to 0), the post back and front. The lamp colours below start at index 2.
        if (Term__Light__Post__Black(Id) == true)
        {
            ts._Sprite_Color(_Palette._grey._90, _Palette._grey._75);
        }
        else if (Term__Light__Post__Orange_A(Id) == true)
        {
            ts._Sprite_Color(_Palette._orange.a._3_25, _Palette._orange.a._2);
        }
        else if (Term__Light__Post__Orange_B(Id) == true)
        {
            ts._Sprite_Color(_Palette._orange.b._3_25, _Palette._orange.b._2);
        }
        else if (Term__Light__Post__Green_B(Id) == true)
        {
            ts._Sprite_Color(_Palette._green.b._3_25, _Palette._green.b._2_25);
        }
        else if (Term__Light__Post__Blue_B(Id) == true)
        {
            ts._Sprite_Color(_Palette._blue.b._3, _Palette._blue.b._1_75);
        }
        else if (Term__Light__Post__Purple_B(Id) == true)
        {
            ts._Sprite_Color(_Palette._purple.b._2_5, _Palette._purple.b._1_75);
        }
        else if (Term__Light__Post__Pink_B(Id) == true)
        {
            ts._Sprite_Color(_Palette._pink.b._1_75, _Palette._pink.b._0_75);
        }
        else if (Term__Light__Post__White(Id) == true)
        {
            ts._Sprite_Color(_Palette._grey._30, _Palette.white);
        }

        // Index is 4 after the four suffix adds, so it is set back to 2 here.
        Set(ref Index, 2);
        // White is tested before yellow. An id in neither range, which can reach here only through
        // Light__Slot, gets no lamp colour. A Step equal to off picks the first pair of colours;
        // any other step picks the second.
        if (Term__Light__Light__White(Id) == true)
        {
            if (Step == off)
            {
                ts._Sprite_Color(_Palette._grey._40, _Palette._grey._60, Index);
            }
            else
            {
                ts._Sprite_Color(_Palette.white, _Palette._grey._30, Index);
            }
        }
        else if (Term__Light__Light__Yellow(Id) == true)
        {
            if (Step == off)
            {
                ts._Sprite_Color(_Palette._yellow._4, _Palette._yellow._5, Index);
            }
            else
            {
                ts._Sprite_Color(_Palette.yellow, _Palette._orange.b._2_5, Index);
            }
        }
    }



    /// <summary>
    /// Accepts ids that MyExtension.Inside_Equal places between telephone_Booth.red and
    /// telephone_Booth.white.
    /// </summary>
    public bool Term__Telephone_Booth(int Id)
    {
        if (MyExtension.Inside_Equal(Id, _Tile.id.street.telephone_Booth.red, _Tile.id.street.telephone_Booth.white) == true)
        {
            return true;
        }

        return false;
    }

    public void Telephone_Booth(int Id)
    {
        // Sets up three sprites. The matched colour pair goes to sprites 0 and 1, and sprite 2 is
        // set to white afterwards for every booth, even one whose id matched no branch.
        ts.Sprite_Multi(Id, 3, _telephone_Booth.sprite_Name);

        if (Id == _Tile.id.street.telephone_Booth.red)
        {
            ts._Sprite_Color(_Palette._red._2_75, _Palette._red._1_75);
        }
        else if (Id == _Tile.id.street.telephone_Booth.orange_A)
        {
            ts._Sprite_Color(_Palette._orange.a._2_75, _Palette._orange.a._1_75);
        }
        else if (Id == _Tile.id.street.telephone_Booth.orange_B)
        {
            ts._Sprite_Color(_Palette._orange.b._3, _Palette._orange.b._2);
        }
        else if (Id == _Tile.id.street.telephone_Booth.green_A)
        {
            ts._Sprite_Color(_Palette._green.a._3_5, _Palette._green.a._2_5);
        }
        else if (Id == _Tile.id.street.telephone_Booth.blue_B)
        {
            ts._Sprite_Color(_Palette._blue.b._2_5, _Palette._blue.b._1_5);
        }
        else if (Id == _Tile.id.street.telephone_Booth.purple_B)
        {
            ts._Sprite_Color(_Palette._purple.b._2_25, _Palette._purple.b._1_5);
        }
        else if (Id == _Tile.id.street.telephone_Booth.pink_B)
        {
            ts._Sprite_Color(_Palette._pink.b._1_5, _Palette._pink.b._0_75);
        }
        else if (Id == _Tile.id.street.telephone_Booth.brown_B)
        {
            ts._Sprite_Color(_Palette._brown.b._2_75, _Palette._brown.b._1_75);
        }
        else if (Id == _Tile.id.street.telephone_Booth.brown_A)
        {
            ts._Sprite_Color(_Palette._brown.a._2_75, _Palette._brown.a._2);
        }
        else if (Id == _Tile.id.street.telephone_Booth.black)
        {
            ts._Sprite_Color(_Palette._grey._75, _Palette._grey._60);
        }
        else if (Id == _Tile.id.street.telephone_Booth.white)
        {
            ts._Sprite_Color(_Palette._grey._15, _Palette.white);
        }

        ts._Sprite_Color(_Palette.white, 2);
    }



    public bool Term__Hydrant(int Id)
    {
        if (MyExtension.Inside_Equal(Id, _Tile.id.street.hydrant.red, _Tile.id.street.hydrant.black) == true)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Two sprites, so each id sets only a colour pair. An id inside the range that matches no
    /// branch gets no colour call here.
    /// </summary>
    public void Hydrant(int Id)
    {
        ts.Sprite_Multi(Id, 2, _hydrant.sprite_Name);

        if (Id == _Tile.id.street.hydrant.red)
        {
            ts._Sprite_Color(_Palette._red._2_5, _Palette._orange.a._3);
        }
        else if (Id == _Tile.id.street.hydrant.orange_B)
        {
            ts._Sprite_Color(_Palette._orange.b._3, _Palette._orange.b._2);
        }
        else if (Id == _Tile.id.street.hydrant.orange_A)
        {
            ts._Sprite_Color(_Palette._orange.a._2_75, _Palette._orange.a._2);
        }
        else if (Id == _Tile.id.street.hydrant.green_B)
        {
            ts._Sprite_Color(_Palette._green.b._2_75, _Palette._green.b._2);
        }
        else if (Id == _Tile.id.street.hydrant.blue_B)
        {
            ts._Sprite_Color(_Palette._blue.b._2, _Palette._blue.b._1);
        }
        else if (Id == _Tile.id.street.hydrant.purple_B)
        {
            ts._Sprite_Color(_Palette._purple.b._2, _Palette._purple.b._1);
        }
        else if (Id == _Tile.id.street.hydrant.pink_B)
        {
            ts._Sprite_Color(_Palette._pink.b._1_75, _Palette._pink.b._1);
        }
        else if (Id == _Tile.id.street.hydrant.brown_B)
        {
            ts._Sprite_Color(_Palette._brown.b._2_5, _Palette._brown.b._1);
        }
        else if (Id == _Tile.id.street.hydrant.grey)
        {
            ts._Sprite_Color(_Palette._grey._50, _Palette._grey._30);
        }
        else if (Id == _Tile.id.street.hydrant.black)
        {
            ts._Sprite_Color(_Palette._grey._80, _Palette._grey._60);
        }
    }



    /// <summary>
    /// Accepts ids that MyExtension.Inside_Equal places between bin.orange_A and bin.white.
    /// </summary>
    public bool Term__Bin(int Id)
    {
        if (MyExtension.Inside_Equal(Id, _Tile.id.street.bin.orange_A, _Tile.id.street.bin.white) == true)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Three sprites. The id's pair colours sprites 0 and 1, and sprite 2 is set to grey 80 for
    /// every bin after the branch.
    /// </summary>
    public void Bin(int Id)
    {
        ts.Sprite_Multi(Id, 3, _bin.sprite_Name);

        if (Id == _Tile.id.street.bin.orange_A)
        {
            ts._Sprite_Color(_Palette._orange.a._3, _Palette._orange.a._2);
        }
        else if (Id == _Tile.id.street.bin.orange_B)
        {
            ts._Sprite_Color(_Palette._orange.b._3, _Palette._orange.b._2);
        }
        else if (Id == _Tile.id.street.bin.red)
        {
            ts._Sprite_Color(_Palette._red._2_5, _Palette._red._1_75);
        }
        else if (Id == _Tile.id.street.bin.green_B)
        {
            ts._Sprite_Color(_Palette._green.b._3_25, _Palette._green.b._2_25);
        }
        else if (Id == _Tile.id.street.bin.blue_B)
        {
            ts._Sprite_Color(_Palette._blue.b._2_5, _Palette._blue.b._1_75);
        }
        else if (Id == _Tile.id.street.bin.pink_B)
        {
            ts._Sprite_Color(_Palette._pink.b._1_75, _Palette._pink.b._1);
        }
        else if (Id == _Tile.id.street.bin.brown_B)
        {
            ts._Sprite_Color(_Palette._brown.b._2_75, _Palette._brown.b._1_75);
        }
        else if (Id == _Tile.id.street.bin.black)
        {
            ts._Sprite_Color(_Palette._grey._75, _Palette._grey._65);
        }
        else if (Id == _Tile.id.street.bin.white)
        {
            ts._Sprite_Color(_Palette._grey._20, _Palette.white);
        }

        ts._Sprite_Color(_Palette._grey._80, 2);
    }
}
