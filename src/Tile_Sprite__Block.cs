/*
 * Picks and colours the sprite for a tile from its integer id, for three families: solid blocks,
 * platform blocks and cubes in four sizes. _Set is the entry point. It tests the id against each
 * family in turn with the Term__ predicates and hands it to the matching builder. That builder
 * sets a sprite name on the shared manager ts, then passes one or two palette colours to
 * ts._Sprite_Color. Platforms also run a nine-box check on ts before their name is built, and
 * cubes choose a size-specific name, refresh, then resolve their colour from the shade alone.
 * Block__Platform__Slot and Cube__Slot are public entry points that skip the tile-grid arguments;
 * Cube__Slot also uses slot sprite names.
 */
using UnityEngine;

public class Tile_Sprite__Block : MyBehaviour
{
    public Manager mag;
    
    /// <summary>
    /// Every sprite name, refresh and colour call in this class goes through this reference. It
    /// must point at a manager before _Set, Block__Platform__Slot or Cube__Slot runs, because each
    /// of their paths dereferences it.
    /// </summary>
    public Tile_Sprite__Manager ts;
    
    /// <summary>
    /// Holds the base sprite name for blocks. Block__Solid and Block__Platform__Set append the
    /// suffixes str_Solid and str_Platform to it rather than storing a full name for each.
    /// </summary>
    public _Block _block = new _Block();
    public class _Block
    {
        public readonly string sprite_Name = "Tile_Block";
    }

    /// <summary>
    /// Holds the cube sprite names, one per size, plus a nested set of slot variants. Cube and
    /// Cube__Slot choose among them by which size range the id falls in.
    /// </summary>
    public _Cube _cube = new _Cube();
    public class _Cube
    {
        public Sprite_Name sprite_Name = new Sprite_Name ();
        /// <summary>
        /// The four plain names line up with Term__Cube__Size__1 to __4. For example, a size-3 id
        /// gets "Tile_Cube_3x" in Cube.
        /// </summary>
        public class Sprite_Name 
        {
            public readonly string size_1 = "Tile_Cube";
            public readonly string size_2 = "Tile_Cube_2x";
            public readonly string size_3 = "Tile_Cube_3x";
            public readonly string size_4 = "Tile_Cube_4x";

            public Slot slot = new Slot ();
            /// <summary>
            /// Slot names exist only for sizes 2 to 4. Cube__Slot therefore falls back to the plain
            /// size_1 name for a size-1 id.
            /// </summary>
            public class Slot
            {
                public readonly string size_2 = "Tile_Cube_2x_Slot";
                public readonly string size_3 = "Tile_Cube_3x_Slot";
                public readonly string size_4 = "Tile_Cube_4x_Slot";
            }
        }
    }

    /// <summary>
    /// Dispatches on the id in a fixed order: solid, then platform, then cube. If the family
    /// predicates ever overlapped, the first family that matches would win. Only the platform path
    /// receives the tile grid and coordinates, because only it inspects neighbouring tiles. The
    /// solid and cube paths need just the id.
    /// </summary>
    public void _Set (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        // Block > Solid > Id
        if (Term__Block__Solid (Id))
        {
            // A solid id gets its sprite name and colours from Block__Solid. No neighbour lookup
            // is involved.
            Block__Solid (Id);
        }

        // Block > Platform > Id
        else if (Term__Block__Platform (Id))
        {
            // Platforms need the grid, depth and X/Y position so that ts can compare the tile with
            // its neighbours before the nine-box sprite is chosen.
            Block__Platform (Tiles, Depth, X, Y, I, J, Id);
        }

        // Cube
        else if (Term__Cube (Id))
        {
            // Term__Cube has already confirmed one of the four cube sizes, so Cube always finds a
            // name to set.
            Cube (Id);
        }

        else
        {
            // An id outside all three families gets no name or colour from this class. The sprite
            // is only refreshed with whatever state ts already holds.
            ts._Sprite_Refresh();
        }
    }



    /// <summary>
    /// Reports whether the id belongs to the solid-block family. Block__Solid's colour chain is
    /// only entered for ids that pass this test.
    /// </summary>
    public bool Term__Block__Solid (int Id)
    {
        // The red and white solid ids are passed to Inside_Equal as the two bounds, so membership
        // is decided by that bound check rather than by listing every colour.
        if (Id.Inside_Equal(_Tile.id.block._block.solid.red, _Tile.id.block._block.solid.white))
        {
            return true;
        }

        return false;
    }



    /// <summary>
    /// Sets the solid-block sprite, then picks a pair of palette colours by exact id match. An id
    /// that passes Term__Block__Solid but equals none of the listed colours still gets its sprite
    /// set, but no _Sprite_Color call is made.
    /// </summary>
    public void Block__Solid (int Id)
    {
        // The name is the block base plus the solid suffix, and it is set before any colour. Each
        // colour branch below only tints the sprite that this call has already selected.
        ts.Sprite_Multi(Id, 2, _block.sprite_Name + str_Solid);

        // [1/2] Red
        if (Id == _Tile.id.block._block.solid.red)
        {
            ts._Sprite_Color(_Palette._red._2_5, _Palette._red._1_5);
        }

        // [2/2] Orange
        else if (Id == _Tile.id.block._block.solid.orange_A)
        {
            ts._Sprite_Color(_Palette._orange.a._2_5, _Palette._orange.a._1_5);
        }
        else if (Id == _Tile.id.block._block.solid.orange_B)
        {
            // Orange B uses whole-number palette steps, unlike the fractional steps used by orange
            // A just above.
            ts._Sprite_Color(_Palette._orange.b._3, _Palette._orange.b._2);
        }
        // [2/3] Yellow
        else if (Id == _Tile.id.block._block.solid.yellow)
        {
            ts._Sprite_Color(_Palette._yellow._3, _Palette._yellow._1);
        }
        // [2/4] Green
        else if (Id == _Tile.id.block._block.solid.green_A)
        {
            ts._Sprite_Color(_Palette._green.a._3_25, _Palette._green.a._2_25);
        }
        else if (Id == _Tile.id.block._block.solid.green_B)
        {
            ts._Sprite_Color(_Palette._green.b._3_25, _Palette._green.b._2_25);
        }
        else if (Id == _Tile.id.block._block.solid.greenblue)
        {
            ts._Sprite_Color(_Palette._greenblue._2_5, _Palette._greenblue._1_5);
        }
        // [2/5] Blue
        else if (Id == _Tile.id.block._block.solid.blue_A)
        {
            ts._Sprite_Color(_Palette._blue.a._2, _Palette._blue.a._1);
        }
        else if (Id == _Tile.id.block._block.solid.blue_B)
        {
            ts._Sprite_Color(_Palette._blue.b._2_25, _Palette._blue.b._1_25);
        }
        // [2/6] Purple
        else if (Id == _Tile.id.block._block.solid.purple_B)
        {
            ts._Sprite_Color(_Palette._purple.b._1_75, _Palette._purple.b._0_75);
        }
        // [2/7] Pink
        else if (Id == _Tile.id.block._block.solid.pink_B)
        {
            ts._Sprite_Color(_Palette._pink.b._1_75, _Palette._pink.b._0_75);
        }
        // [2/8] Brown
        else if (Id == _Tile.id.block._block.solid.brown_A)
        {
            ts._Sprite_Color(_Palette._brown.a._2_5, _Palette._brown.a._1_5);
        }
        else if (Id == _Tile.id.block._block.solid.brown_B)
        {
            ts._Sprite_Color(_Palette._brown.b._2_75, _Palette._brown.b._1_75);
        }
        // [2/9] Black & White
        else if (Id == _Tile.id.block._block.solid.black)
        {
            // Black uses the two darkest greys in this chain, 85 and 75.
            ts._Sprite_Color(_Palette._grey._85, _Palette._grey._75);
        }
        else if (Id == _Tile.id.block._block.solid.grey)
        {
            ts._Sprite_Color(_Palette._grey._55, _Palette._grey._40);
        }
        else if (Id == _Tile.id.block._block.solid.white)
        {
            // White is the only solid colour whose second value is the plain _Palette.white entry
            // instead of a numbered shade.
            ts._Sprite_Color(_Palette._grey._15, _Palette.white);
        }
    }



    /// <summary>
    /// Reports whether the id belongs to the platform family. It uses the same bound check as the
    /// solid family, with the platform red and white ids as the bounds.
    /// </summary>
    public bool Term__Block__Platform (int Id)
    {
        if (Id.Inside_Equal(_Tile.id.block._block.platform.red, _Tile.id.block._block.platform.white))
        {
            return true;
        }

        return false;
    }



    /// <summary>
    /// The grid-aware platform path. The neighbour check on ts runs first, then the shared name and
    /// colour step. _Set reaches it only after the solid test has failed.
    /// </summary>
    private void Block__Platform (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        // The grid, depth, position and id all go to ts. The neighbour result is worked out there,
        // and this class only receives it through ts's own state.
        ts.Same__Container__Slot__Check__Ninebox(Tiles, Depth, X, Y, Id);
        Block__Platform__Set(Id);
    }

    /// <summary>
    /// Platform entry point that takes no tile grid. It calls the slot form of the nine-box routine
    /// on ts, then finishes exactly like the grid path, so both paths produce the same colours for
    /// the same id.
    /// </summary>
    public void Block__Platform__Slot (int Id)
    {
        // This call stands in for the neighbour check. It must come before Block__Platform__Set,
        // just as the grid check does in Block__Platform.
        ts.Same__Container__Slot__Ninebox();
        Block__Platform__Set(Id);
    }

    /// <summary>
    /// Shared tail of both platform paths. It builds the nine-box sprite name from the block base
    /// plus the platform suffix, then applies two colours matched by exact id. An id with no listed
    /// colour keeps its sprite but gets no _Sprite_Color call.
    /// </summary>
    private void Block__Platform__Set (int Id)
    {
        // Sprite_Multi_Ninebox is used here where solids use Sprite_Multi. This is the one step
        // where platforms and solids differ apart from the colour table.
        ts.Sprite_Multi_Ninebox(Id, 2, _block.sprite_Name + str_Platform);
        
        // Platform > White
        if (Id == _Tile.id.block._block.platform.white)
        {
            ts._Sprite_Color(_Palette._grey._15, _Palette.white);
        }

        // Platform > Red
        else if (Id == _Tile.id.block._block.platform.red)
        {
            ts._Sprite_Color(_Palette._red._2_25, _Palette._red._1_5);
        }

        // Platform > Orange
        else if (Id == _Tile.id.block._block.platform.orange_A)
        {
            ts._Sprite_Color(_Palette._orange.a._2_25, _Palette._orange.a._1_5);
        }
        else if (Id == _Tile.id.block._block.platform.orange_B)
        {
            ts._Sprite_Color(_Palette._orange.b._2_75, _Palette._orange.b._1_75);
        }
        // Platform > Yellow
        else if (Id == _Tile.id.block._block.platform.yellow)
        {
            // Platform yellow pairs the 2.5 and 0.75 shades, while solid yellow uses 3 and 1. The
            // two families keep separate colour tables even for matching colour names.
            ts._Sprite_Color(_Palette._yellow._2_5, _Palette._yellow._0_75);
        }
        // Platform > Green
        else if (Id == _Tile.id.block._block.platform.green_A)
        {
            ts._Sprite_Color(_Palette._green.a._3_25, _Palette._green.a._2_25);
        }
        else if (Id == _Tile.id.block._block.platform.green_B)
        {
            ts._Sprite_Color(_Palette._green.b._3_25, _Palette._green.b._2_25);
        }
        // Platform > Blue
        else if (Id == _Tile.id.block._block.platform.blue_A)
        {
            // Platform blue A is lighter than solid blue A: 1.5 and 0.75 here against 2 and 1 in
            // Block__Solid.
            ts._Sprite_Color(_Palette._blue.a._1_5, _Palette._blue.a._0_75);
        }
        else if (Id == _Tile.id.block._block.platform.blue_B)
        {
            ts._Sprite_Color(_Palette._blue.b._2_25, _Palette._blue.b._1_25);
        }
        // Platform > Purple
        else if (Id == _Tile.id.block._block.platform.purple_A)
        {
            ts._Sprite_Color(_Palette._purple.a._1_25, _Palette._purple.a._0_5);
        }
        // Platform > Pink
        else if (Id == _Tile.id.block._block.platform.pink_B)
        {
            ts._Sprite_Color(_Palette._pink.b._1_25, _Palette._pink.b._0_5);
        }
        // Platform > Brown
        else if (Id == _Tile.id.block._block.platform.brown_B)
        {
            ts._Sprite_Color(_Palette._brown.b._2, _Palette._brown.b._1);
        }
        // Platform > Black & White
        else if (Id == _Tile.id.block._block.platform.grey)
        {
            ts._Sprite_Color(_Palette._grey._55, _Palette._grey._40);
        }
        else if (Id == _Tile.id.block._block.platform.black)
        {
            ts._Sprite_Color(_Palette._grey._85, _Palette._grey._75);
        }
    }




    /// <summary>
    /// True when the id falls in any of the four cube size ranges. _Set uses it to route the id to
    /// Cube, after the solid and platform tests have failed.
    /// </summary>
    public bool Term__Cube (int Id)
    {
        // The size tests are evaluated with short-circuit OR from size 1 upward, so the first
        // matching range ends the check.
        if (Term__Cube__Size__1(Id) || Term__Cube__Size__2(Id) || Term__Cube__Size__3(Id) || Term__Cube__Size__4(Id))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Tests one size's id range. The white and black ids of that size's colour set are passed to
    /// Inside_Equal as the bounds. Each size owns its own _Cube_Color set, which is why one helper
    /// serves all four sizes.
    /// </summary>
    private bool Term__Cube__Size (int Id, _Tile.Id.Block._Cube_Color Cube)
    {
        // Black sits last in the colour chain of Cube__Color, and white is tested first there;
        // those same two ids are the bounds passed here.
        if (Id.Inside_Equal(Cube.white, Cube.black))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Size 1 test. Cube and Cube__Slot call the four size tests in order 1 to 4, so if ranges
    /// overlapped, the smaller size would take the id.
    /// </summary>
    private bool Term__Cube__Size__1 (int Id)
    {
        if (Term__Cube__Size(Id, _Tile.id.block.cube.size_1))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Size 2 test, selecting "Tile_Cube_2x", or its slot form in Cube__Slot.
    /// </summary>
    private bool Term__Cube__Size__2 (int Id)
    {
        if (Term__Cube__Size(Id, _Tile.id.block.cube.size_2))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Size 3 test, selecting "Tile_Cube_3x", or its slot form in Cube__Slot.
    /// </summary>
    private bool Term__Cube__Size__3 (int Id)
    {
        if (Term__Cube__Size(Id, _Tile.id.block.cube.size_3))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Size 4 test, selecting "Tile_Cube_4x", or its slot form in Cube__Slot.
    /// </summary>
    private bool Term__Cube__Size__4 (int Id)
    {
        if (Term__Cube__Size(Id, _Tile.id.block.cube.size_4))
        {
            return true;
        }

        return false;
    }


    /// <summary>
    /// The colour predicates from here on compare the id with one shade across all four sizes.
    /// Colour is therefore decided independently of size. For example, size_2.red._3 and
    /// size_4.red._3 both resolve to the same palette entry in Cube__Color.
    /// </summary>
    private bool Term__Cube__Color__White (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.white || Id == _Tile.id.block.cube.size_2.white || Id == _Tile.id.block.cube.size_3.white || Id == _Tile.id.block.cube.size_4.white)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// For each hue, the shades _2, _3 and _4 get separate predicates, and Cube__Color tests them
    /// in that order.
    /// </summary>
    private bool Term__Cube__Color__Red_2 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.red._2 || Id == _Tile.id.block.cube.size_2.red._2 || Id == _Tile.id.block.cube.size_3.red._2 || Id == _Tile.id.block.cube.size_4.red._2)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Red_3 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.red._3 || Id == _Tile.id.block.cube.size_2.red._3 || Id == _Tile.id.block.cube.size_3.red._3 || Id == _Tile.id.block.cube.size_4.red._3)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Red_4 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.red._4 || Id == _Tile.id.block.cube.size_2.red._4 || Id == _Tile.id.block.cube.size_3.red._4 || Id == _Tile.id.block.cube.size_4.red._4)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Orange_A_2 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.orange_A._2 || Id == _Tile.id.block.cube.size_2.orange_A._2 || Id == _Tile.id.block.cube.size_3.orange_A._2 || Id == _Tile.id.block.cube.size_4.orange_A._2)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Orange_A_3 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.orange_A._3 || Id == _Tile.id.block.cube.size_2.orange_A._3 || Id == _Tile.id.block.cube.size_3.orange_A._3 || Id == _Tile.id.block.cube.size_4.orange_A._3)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Orange_A_4 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.orange_A._4 || Id == _Tile.id.block.cube.size_2.orange_A._4 || Id == _Tile.id.block.cube.size_3.orange_A._4 || Id == _Tile.id.block.cube.size_4.orange_A._4)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Orange_B_2 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.orange_B._2 || Id == _Tile.id.block.cube.size_2.orange_B._2 || Id == _Tile.id.block.cube.size_3.orange_B._2 || Id == _Tile.id.block.cube.size_4.orange_B._2)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Orange_B_3 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.orange_B._3 || Id == _Tile.id.block.cube.size_2.orange_B._3 || Id == _Tile.id.block.cube.size_3.orange_B._3 || Id == _Tile.id.block.cube.size_4.orange_B._3)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Orange_B_4 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.orange_B._4 || Id == _Tile.id.block.cube.size_2.orange_B._4 || Id == _Tile.id.block.cube.size_3.orange_B._4 || Id == _Tile.id.block.cube.size_4.orange_B._4)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Yellow_2 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.yellow._2 || Id == _Tile.id.block.cube.size_2.yellow._2 || Id == _Tile.id.block.cube.size_3.yellow._2 || Id == _Tile.id.block.cube.size_4.yellow._2)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Yellow_3 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.yellow._3 || Id == _Tile.id.block.cube.size_2.yellow._3 || Id == _Tile.id.block.cube.size_3.yellow._3 || Id == _Tile.id.block.cube.size_4.yellow._3)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Yellow_4 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.yellow._4 || Id == _Tile.id.block.cube.size_2.yellow._4 || Id == _Tile.id.block.cube.size_3.yellow._4 || Id == _Tile.id.block.cube.size_4.yellow._4)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Green_A_2 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.green_A._2 || Id == _Tile.id.block.cube.size_2.green_A._2 || Id == _Tile.id.block.cube.size_3.green_A._2 || Id == _Tile.id.block.cube.size_4.green_A._2)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Green_A_3 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.green_A._3 || Id == _Tile.id.block.cube.size_2.green_A._3 || Id == _Tile.id.block.cube.size_3.green_A._3 || Id == _Tile.id.block.cube.size_4.green_A._3)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Green_A_4 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.green_A._4 || Id == _Tile.id.block.cube.size_2.green_A._4 || Id == _Tile.id.block.cube.size_3.green_A._4 || Id == _Tile.id.block.cube.size_4.green_A._4)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Green_B_2 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.green_B._2 || Id == _Tile.id.block.cube.size_2.green_B._2 || Id == _Tile.id.block.cube.size_3.green_B._2 || Id == _Tile.id.block.cube.size_4.green_B._2)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Green_B_3 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.green_B._3 || Id == _Tile.id.block.cube.size_2.green_B._3 || Id == _Tile.id.block.cube.size_3.green_B._3 || Id == _Tile.id.block.cube.size_4.green_B._3)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Green_B_4 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.green_B._4 || Id == _Tile.id.block.cube.size_2.green_B._4 || Id == _Tile.id.block.cube.size_3.green_B._4 || Id == _Tile.id.block.cube.size_4.green_B._4)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Greenblue_2 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.greenblue._2 || Id == _Tile.id.block.cube.size_2.greenblue._2 || Id == _Tile.id.block.cube.size_3.greenblue._2 || Id == _Tile.id.block.cube.size_4.greenblue._2)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Greenblue_3 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.greenblue._3 || Id == _Tile.id.block.cube.size_2.greenblue._3 || Id == _Tile.id.block.cube.size_3.greenblue._3 || Id == _Tile.id.block.cube.size_4.greenblue._3)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Greenblue_4 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.greenblue._4 || Id == _Tile.id.block.cube.size_2.greenblue._4 || Id == _Tile.id.block.cube.size_3.greenblue._4 || Id == _Tile.id.block.cube.size_4.greenblue._4)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Blue_A_2 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.blue_A._2 || Id == _Tile.id.block.cube.size_2.blue_A._2 || Id == _Tile.id.block.cube.size_3.blue_A._2 || Id == _Tile.id.block.cube.size_4.blue_A._2)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Blue_A_3 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.blue_A._3 || Id == _Tile.id.block.cube.size_2.blue_A._3 || Id == _Tile.id.block.cube.size_3.blue_A._3 || Id == _Tile.id.block.cube.size_4.blue_A._3)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Blue_A_4 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.blue_A._4 || Id == _Tile.id.block.cube.size_2.blue_A._4 || Id == _Tile.id.block.cube.size_3.blue_A._4 || Id == _Tile.id.block.cube.size_4.blue_A._4)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Blue_B_2 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.blue_B._2 || Id == _Tile.id.block.cube.size_2.blue_B._2 || Id == _Tile.id.block.cube.size_3.blue_B._2 || Id == _Tile.id.block.cube.size_4.blue_B._2)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Blue_B_3 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.blue_B._3 || Id == _Tile.id.block.cube.size_2.blue_B._3 || Id == _Tile.id.block.cube.size_3.blue_B._3 || Id == _Tile.id.block.cube.size_4.blue_B._3)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Blue_B_4 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.blue_B._4 || Id == _Tile.id.block.cube.size_2.blue_B._4 || Id == _Tile.id.block.cube.size_3.blue_B._4 || Id == _Tile.id.block.cube.size_4.blue_B._4)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Purple_A_2 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.purple_A._2 || Id == _Tile.id.block.cube.size_2.purple_A._2 || Id == _Tile.id.block.cube.size_3.purple_A._2 || Id == _Tile.id.block.cube.size_4.purple_A._2)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Purple_A_3 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.purple_A._3 || Id == _Tile.id.block.cube.size_2.purple_A._3 || Id == _Tile.id.block.cube.size_3.purple_A._3 || Id == _Tile.id.block.cube.size_4.purple_A._3)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Purple_A_4 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.purple_A._4 || Id == _Tile.id.block.cube.size_2.purple_A._4 || Id == _Tile.id.block.cube.size_3.purple_A._4 || Id == _Tile.id.block.cube.size_4.purple_A._4)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Purple_B_2 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.purple_B._2 || Id == _Tile.id.block.cube.size_2.purple_B._2 || Id == _Tile.id.block.cube.size_3.purple_B._2 || Id == _Tile.id.block.cube.size_4.purple_B._2)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Purple_B_3 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.purple_B._3 || Id == _Tile.id.block.cube.size_2.purple_B._3 || Id == _Tile.id.block.cube.size_3.purple_B._3 || Id == _Tile.id.block.cube.size_4.purple_B._3)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Purple_B_4 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.purple_B._4 || Id == _Tile.id.block.cube.size_2.purple_B._4 || Id == _Tile.id.block.cube.size_3.purple_B._4 || Id == _Tile.id.block.cube.size_4.purple_B._4)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Pink_A_2 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.pink_A._2 || Id == _Tile.id.block.cube.size_2.pink_A._2 || Id == _Tile.id.block.cube.size_3.pink_A._2 || Id == _Tile.id.block.cube.size_4.pink_A._2)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Pink_A_3 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.pink_A._3 || Id == _Tile.id.block.cube.size_2.pink_A._3 || Id == _Tile.id.block.cube.size_3.pink_A._3 || Id == _Tile.id.block.cube.size_4.pink_A._3)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Pink_A_4 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.pink_A._4 || Id == _Tile.id.block.cube.size_2.pink_A._4 || Id == _Tile.id.block.cube.size_3.pink_A._4 || Id == _Tile.id.block.cube.size_4.pink_A._4)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Pink_B_2 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.pink_B._2 || Id == _Tile.id.block.cube.size_2.pink_B._2 || Id == _Tile.id.block.cube.size_3.pink_B._2 || Id == _Tile.id.block.cube.size_4.pink_B._2)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Pink_B_3 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.pink_B._3 || Id == _Tile.id.block.cube.size_2.pink_B._3 || Id == _Tile.id.block.cube.size_3.pink_B._3 || Id == _Tile.id.block.cube.size_4.pink_B._3)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Pink_B_4 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.pink_B._4 || Id == _Tile.id.block.cube.size_2.pink_B._4 || Id == _Tile.id.block.cube.size_3.pink_B._4 || Id == _Tile.id.block.cube.size_4.pink_B._4)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Brown_A_2 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.brown_A._2 || Id == _Tile.id.block.cube.size_2.brown_A._2 || Id == _Tile.id.block.cube.size_3.brown_A._2 || Id == _Tile.id.block.cube.size_4.brown_A._2)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Brown_A_3 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.brown_A._3 || Id == _Tile.id.block.cube.size_2.brown_A._3 || Id == _Tile.id.block.cube.size_3.brown_A._3 || Id == _Tile.id.block.cube.size_4.brown_A._3)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Brown_A_4 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.brown_A._4 || Id == _Tile.id.block.cube.size_2.brown_A._4 || Id == _Tile.id.block.cube.size_3.brown_A._4 || Id == _Tile.id.block.cube.size_4.brown_A._4)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Brown_B_2 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.brown_B._2 || Id == _Tile.id.block.cube.size_2.brown_B._2 || Id == _Tile.id.block.cube.size_3.brown_B._2 || Id == _Tile.id.block.cube.size_4.brown_B._2)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Brown_B_3 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.brown_B._3 || Id == _Tile.id.block.cube.size_2.brown_B._3 || Id == _Tile.id.block.cube.size_3.brown_B._3 || Id == _Tile.id.block.cube.size_4.brown_B._3)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Brown_B_4 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.brown_B._4 || Id == _Tile.id.block.cube.size_2.brown_B._4 || Id == _Tile.id.block.cube.size_3.brown_B._4 || Id == _Tile.id.block.cube.size_4.brown_B._4)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Grey_2 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.grey._2 || Id == _Tile.id.block.cube.size_2.grey._2 || Id == _Tile.id.block.cube.size_3.grey._2 || Id == _Tile.id.block.cube.size_4.grey._2)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Grey_3 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.grey._3 || Id == _Tile.id.block.cube.size_2.grey._3 || Id == _Tile.id.block.cube.size_3.grey._3 || Id == _Tile.id.block.cube.size_4.grey._3)
        {
            return true;
        }

        return false;
    }

    private bool Term__Cube__Color__Grey_4 (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.grey._4 || Id == _Tile.id.block.cube.size_2.grey._4 || Id == _Tile.id.block.cube.size_3.grey._4 || Id == _Tile.id.block.cube.size_4.grey._4)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Black, like white, has a single id per size instead of numbered shades. It is the last
    /// colour Cube__Color tests.
    /// </summary>
    private bool Term__Cube__Color__Black (int Id)
    {
        if (Id == _Tile.id.block.cube.size_1.black || Id == _Tile.id.block.cube.size_2.black || Id == _Tile.id.block.cube.size_3.black || Id == _Tile.id.block.cube.size_4.black)
        {
            return true;
        }

        return false;
    }



    /// <summary>
    /// Builds a cube sprite in three ordered steps: name by size, refresh, then colour. Tracing a
    /// size-3 red-3 id: Term__Cube__Size__3 matches and sets "Tile_Cube_3x". Then, in Cube__Color,
    /// the White and Red_2 tests fail and Red_3 succeeds, applying _Palette.red.
    /// </summary>
    private void Cube (int Id)
    {
        // Name
        if (Term__Cube__Size__1(Id))
        {
            // These branches have no final else. If no size matched, the name would be left as ts
            // already had it. Reaching here from _Set rules that out.
            ts._Set_Sprite_Name(_cube.sprite_Name.size_1);
        }
        else if (Term__Cube__Size__2(Id))
        {
            ts._Set_Sprite_Name(_cube.sprite_Name.size_2);
        }
        else if (Term__Cube__Size__3(Id))
        {
            ts._Set_Sprite_Name(_cube.sprite_Name.size_3);
        }
        else if (Term__Cube__Size__4(Id))
        {
            ts._Set_Sprite_Name(_cube.sprite_Name.size_4);
        }

        // The refresh sits between naming and colouring. The sprite is reloaded under its new name
        // before Cube__Color tints it, unlike the solid and platform paths, which colour straight
        // after setting the name.
        ts._Sprite_Refresh();

        // The colour is looked up from the id alone. The size chosen above plays no part in it.
        Cube__Color (Id);
    }

    /// <summary>
    /// Public cube entry point that uses the slot sprite names for sizes 2 to 4. Its ordering is
    /// the same as Cube: name, refresh, colour. Unlike _Set, nothing here checks Term__Cube first,
    /// so a non-cube id would skip every name branch and still be refreshed and passed to
    /// Cube__Color.
    /// </summary>
    public void Cube__Slot (int Id)
    {
        // Name
        if (Term__Cube__Size__1(Id))
        {
            // Size 1 has no slot variant, so the plain "Tile_Cube" name is used here too.
            ts._Set_Sprite_Name(_cube.sprite_Name.size_1);
        }
        else if (Term__Cube__Size__2(Id))
        {
            ts._Set_Sprite_Name(_cube.sprite_Name.slot.size_2);
        }
        else if (Term__Cube__Size__3(Id))
        {
            ts._Set_Sprite_Name(_cube.sprite_Name.slot.size_3);
        }
        else if (Term__Cube__Size__4(Id))
        {
            ts._Set_Sprite_Name(_cube.sprite_Name.slot.size_4);
        }

        ts._Sprite_Refresh();

        Cube__Color (Id);
    }

    /// <summary>
    /// Walks the colour predicates in a fixed order: white, then each hue's shades _2, _3, _4, then
    /// greys and black. The first match wins. Each cube gets a single colour value, whereas blocks
    /// get a pair. If no predicate matches, no colour is applied.
    /// </summary>
    private void Cube__Color (int Id)
    {
        // White
        if (Term__Cube__Color__White(Id))
        {
            ts._Sprite_Color(_Palette.white);
        }

        // Red
        else if (Term__Cube__Color__Red_2(Id))
        {
            ts._Sprite_Color(_Palette._red._2);
        }
        else if (Term__Cube__Color__Red_3(Id))
        {
            // The red-3 shade uses the plain _Palette.red entry, not a numbered _red step.
            ts._Sprite_Color(_Palette.red);
        }
        else if (Term__Cube__Color__Red_4(Id))
        {
            ts._Sprite_Color(_Palette._red._4);
        }

        // Orange
        else if (Term__Cube__Color__Orange_A_2(Id))
        {
            // Orange A shades step up in whole units from 1.75, so cube shades _2, _3 and _4 map
            // to 1.75, 2.75 and 3.75.
            ts._Sprite_Color(_Palette._orange.a._1_75);
        }
        else if (Term__Cube__Color__Orange_A_3(Id))
        {
            ts._Sprite_Color(_Palette._orange.a._2_75);
        }
        else if (Term__Cube__Color__Orange_A_4(Id))
        {
            ts._Sprite_Color(_Palette._orange.a._3_75);
        }

        else if (Term__Cube__Color__Orange_B_2(Id))
        {
            ts._Sprite_Color(_Palette._orange.b._2);
        }
        else if (Term__Cube__Color__Orange_B_3(Id))
        {
            ts._Sprite_Color(_Palette._orange.b._3);
        }
        else if (Term__Cube__Color__Orange_B_4(Id))
        {
            ts._Sprite_Color(_Palette._orange.b._4);
        }

        // Yellow
        else if (Term__Cube__Color__Yellow_2(Id))
        {
            ts._Sprite_Color(_Palette._yellow._2);
        }
        else if (Term__Cube__Color__Yellow_3(Id))
        {
            ts._Sprite_Color(_Palette._yellow._3);
        }
        else if (Term__Cube__Color__Yellow_4(Id))
        {
            ts._Sprite_Color(_Palette._yellow._4);
        }

        // Green
        else if (Term__Cube__Color__Green_A_2(Id))
        {
            ts._Sprite_Color(_Palette._green.a._2);
        }
        else if (Term__Cube__Color__Green_A_3(Id))
        {
            ts._Sprite_Color(_Palette._green.a._3);
        }
        else if (Term__Cube__Color__Green_A_4(Id))
        {
            ts._Sprite_Color(_Palette._green.a._4);
        }

        else if (Term__Cube__Color__Green_B_2(Id))
        {
            ts._Sprite_Color(_Palette._green.b._2);
        }
        else if (Term__Cube__Color__Green_B_3(Id))
        {
            ts._Sprite_Color(_Palette._green.b._3);
        }
        else if (Term__Cube__Color__Green_B_4(Id))
        {
            ts._Sprite_Color(_Palette._green.b._4);
        }

        // Greenblue
        else if (Term__Cube__Color__Greenblue_2(Id))
        {
            // Greenblue cube shades _2, _3 and _4 map to palette steps _1, _2 and _3, one lower
            // than their own numbers.
            ts._Sprite_Color(_Palette._greenblue._1);
        }
        else if (Term__Cube__Color__Greenblue_3(Id))
        {
            ts._Sprite_Color(_Palette._greenblue._2);
        }
        else if (Term__Cube__Color__Greenblue_4(Id))
        {
            ts._Sprite_Color(_Palette._greenblue._3);
        }

        // Blue
        else if (Term__Cube__Color__Blue_A_2(Id))
        {
            ts._Sprite_Color(_Palette._blue.a._1);
        }
        else if (Term__Cube__Color__Blue_A_3(Id))
        {
            ts._Sprite_Color(_Palette._blue.a._2);
        }
        else if (Term__Cube__Color__Blue_A_4(Id))
        {
            ts._Sprite_Color(_Palette._blue.a._3_25);
        }

        else if (Term__Cube__Color__Blue_B_2(Id))
        {
            ts._Sprite_Color(_Palette._blue.b._1_5);
        }
        else if (Term__Cube__Color__Blue_B_3(Id))
        {
            ts._Sprite_Color(_Palette._blue.b._2_5);
        }
        else if (Term__Cube__Color__Blue_B_4(Id))
        {
            ts._Sprite_Color(_Palette._blue.b._3_5);
        }

        // Purple
        else if (Term__Cube__Color__Purple_A_2(Id))
        {
            // The purple and pink tables use fractional steps, with the _2 shade starting below 1.
            ts._Sprite_Color(_Palette._purple.a._0_75);
        }
        else if (Term__Cube__Color__Purple_A_3(Id))
        {
            ts._Sprite_Color(_Palette._purple.a._1_75);
        }
        else if (Term__Cube__Color__Purple_A_4(Id))
        {
            ts._Sprite_Color(_Palette._purple.a._2_5);
        }

        else if (Term__Cube__Color__Purple_B_2(Id))
        {
            ts._Sprite_Color(_Palette._purple.b._0_75);
        }
        else if (Term__Cube__Color__Purple_B_3(Id))
        {
            ts._Sprite_Color(_Palette._purple.b._1_75);
        }
        else if (Term__Cube__Color__Purple_B_4(Id))
        {
            ts._Sprite_Color(_Palette._purple.b._2_75);
        }

        // Pink
        else if (Term__Cube__Color__Pink_A_2(Id))
        {
            ts._Sprite_Color(_Palette._pink.a._0_25);
        }
        else if (Term__Cube__Color__Pink_A_3(Id))
        {
            ts._Sprite_Color(_Palette._pink.a._1_25);
        }
        else if (Term__Cube__Color__Pink_A_4(Id))
        {
            ts._Sprite_Color(_Palette._pink.a._2_25);
        }

        else if (Term__Cube__Color__Pink_B_2(Id))
        {
            ts._Sprite_Color(_Palette._pink.b._0_25);
        }
        else if (Term__Cube__Color__Pink_B_3(Id))
        {
            ts._Sprite_Color(_Palette._pink.b._1_25);
        }
        else if (Term__Cube__Color__Pink_B_4(Id))
        {
            ts._Sprite_Color(_Palette._pink.b._2_25);
        }

        // Brown
        else if (Term__Cube__Color__Brown_A_2(Id))
        {
            ts._Sprite_Color(_Palette._brown.a._2);
        }
        else if (Term__Cube__Color__Brown_A_3(Id))
        {
            ts._Sprite_Color(_Palette._brown.a._3);
        }
        else if (Term__Cube__Color__Brown_A_4(Id))
        {
            ts._Sprite_Color(_Palette._brown.a._4);
        }

        else if (Term__Cube__Color__Brown_B_2(Id))
        {
            ts._Sprite_Color(_Palette._brown.b._2);
        }
        else if (Term__Cube__Color__Brown_B_3(Id))
        {
            ts._Sprite_Color(_Palette._brown.b._3);
        }
        else if (Term__Cube__Color__Brown_B_4(Id))
        {
            ts._Sprite_Color(_Palette._brown.b._4);
        }

        // Black & White
        else if (Term__Cube__Color__Grey_2(Id))
        {
            // The three grey cube shades map to the 30, 50 and 70 grey entries, getting darker as
            // the shade number rises.
            ts._Sprite_Color(_Palette._grey._30);
        }
        else if (Term__Cube__Color__Grey_3(Id))
        {
            ts._Sprite_Color(_Palette._grey._50);
        }
        else if (Term__Cube__Color__Grey_4(Id))
        {
            ts._Sprite_Color(_Palette._grey._70);
        }

        else if (Term__Cube__Color__Black(Id))
        {
            // Black uses the 85 grey entry, the same first value that solid and platform black
            // use.
            ts._Sprite_Color(_Palette._grey._85);
        }
    }
}
