/*
 * Picks and refreshes the sprites for village tiles: bricks in standard and castle shapes, fences,
 * straw blocks, campfires and torches. _Set tests the tile id against a chain of id predicates and
 * hands the tile to the first builder that matches. That builder fills the shared working state in
 * ts.tp (neighbour flags in term, sprite names, sprites), then asks ts to refresh and tint the
 * sprites; an id that no predicate matches only gets ts._Sprite_Refresh(0, 0). Brick builders let
 * ts set up the container and slots, compare the left and right neighbours in the Tiles grid to
 * choose single, end, middle, joint and shadow suffixes, and bottom standard bricks also set a
 * collider through mag.tile. The public __Slot methods rebuild straw blocks, campfires and torches
 * from an id alone, without reading the grid.
 */
using UnityEngine;

/// <summary>
/// Keeps no per-tile state of its own. Every builder reads and writes the shared ts.tp fields (term
/// flags, loop columns, sprite names, sprites), so tiles have to be built one at a time, and each
/// builder's result depends on the ts setup calls it makes first.
/// </summary>
public class Tile_Sprite__Village : MyBehaviour
{
    /// <summary>
    /// Used here only for the world-row bounds test and for setting the collider of bottom standard
    /// bricks; the other families never touch it.
    /// </summary>
    public Manager mag;
    /// <summary>
    /// Sprite helper that owns ts.tp. Every builder in this class routes its neighbour flags,
    /// names, refreshes and colours through it, so it must be assigned before _Set or any __Slot
    /// method is called.
    /// </summary>
    public Tile_Sprite__Manager ts;

    /// <summary>
    /// Holds the two brick base names. Builders append shape and neighbour suffixes to them, and
    /// the full name they build is the one sprite 0 is refreshed by.
    /// </summary>
    public _Brick _brick = new _Brick();
    public class _Brick
    {
        /// <summary>
        /// standard is the base for the six top and bottom pieces; castle is the base for the three
        /// castle pieces.
        /// </summary>
        public Sprite_Name sprite_Name = new Sprite_Name();
        public class Sprite_Name
        {
            public readonly string standard = "Tile_Brick_Standard";
            public readonly string castle = "Tile_Brick_Castle";
        }
    }
    public _Fence _fence = new _Fence();
    public class _Fence
    {
        /// <summary>
        /// Base name handed to ts.name.Assign, which does all of the fence naming.
        /// </summary>
        public readonly string sprite_Name = "Tile_Fence";
    }
    public _Straw_Block _straw_Block = new _Straw_Block();
    public class _Straw_Block
    {
        /// <summary>
        /// Starting name passed to ts.Tile_Reset_Multi for both straw layers before their suffixes
        /// are added.
        /// </summary>
        public readonly string sprite_Name = "Tile_Straw_Block";
    }
    public _Campfire _campfire = new _Campfire();
    public class _Campfire
    {
        /// <summary>
        /// wood names layer 0 of a campfire and fire names layers 1 and 2; the campfire reset
        /// passes an empty name, so these are the only bases its layers get.
        /// </summary>
        public Sprite_Name sprite_Name = new Sprite_Name();
        public class Sprite_Name
        {
            public readonly string wood = "Tile_Campfire_Wood";
            public readonly string fire = "Tile_Campfire_Fire";
        }
    }
    public _Torch _torch = new _Torch();
    public class _Torch
    {
        /// <summary>
        /// Starting name passed to ts.Tile_Reset_Multi for all three torch layers; the direction,
        /// wood or fire, and back or front suffixes follow it.
        /// </summary>
        public readonly string sprite_Name = "Tile_Torch";
    }

    //  All
    public void _Set(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        // Brick_
        if (Term__Brick__Standard__Top__Left(Id))
        {
            Brick__Standard__Top__Left(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Brick__Standard__Top__Middle(Id))
        {
            Brick__Standard__Top__Middle(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Brick__Standard__Top__Right(Id))
        {
            Brick__Standard__Top__Right(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Brick__Standard__Bottom__Left(Id))
        {
            Brick__Standard__Bottom__Left(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Brick__Standard__Bottom__Middle(Id))
        {
            Brick__Standard__Bottom__Middle(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Brick__Standard__Bottom__Right(Id))
        {
            Brick__Standard__Bottom__Right(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Brick__Castle__Left(Id))
        {
            // Castle pieces come after all standard pieces, so an id that is both standard and
            // castle would be drawn as standard.
            Brick__Castle__Left(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Brick__Castle__Middle(Id))
        {
            Brick__Castle__Middle(Tiles, Depth, X, Y, I, J, Id);
        }
        else if (Term__Brick__Castle__Right(Id))
        {
            Brick__Castle__Right(Tiles, Depth, X, Y, I, J, Id);
        }

        // Fence
        else if (Term__Fence(Id))
        {
            // Fences are drawn with no neighbour flags set here; all of their neighbour handling
            // sits inside ts.name.Assign.
            Fence(Tiles, Depth, X, Y, I, J, Id);
        }

        //  Straw_Block
        else if (Term__Straw_Block(Id))
        {
            // Straw blocks go through the grid path, which checks horizontal neighbours in Tiles
            // before naming.
            Straw_Block(Tiles, Depth, X, Y, I, J, Id);
        }

        // Campfire
        else if (Term__Campfire(Id))
        {
            // Campfires also switch the tile's light effect before building their three layers.
            Campfire(Tiles, Depth, X, Y, I, J, Id);
        }

        // Torch
        else if (Term__Torch__Fire(Id))
        {
            // Term__Torch__Fire leaves out the three wood torch ids, so an unlit torch does not
            // take this branch and reaches the final else, as do scarecrow ids, which have no
            // branch here.
            Torch(Tiles, Depth, X, Y, I, J, Id);
        }

        //  Else
        else
        {
            // Fallback for any id that no predicate claimed: only sprite 0 is refreshed at frame
            // 0, and no sprite name is set by this class beforehand.
            ts._Sprite_Refresh(0, 0);
        }
    }

    //  Brick_
    //      Term
    bool Term__Brick_(int Id, _Tile.Id.Village.Brick_ Brick)
    {
        // A brick group matches when Inside_Equal accepts Id between the group's brown_B._2 id and
        // its grey._5 id. Only those two ends are passed, while the builders below list eight
        // colour variants (brown_B 2 to 5 and grey 2 to 5), so every variant id of a group has to
        // lie within that span for the group to be recognised.
        if (MyExtension.Inside_Equal(Id, Brick.brown_B._2, Brick.grey._5))
            return true;
        else
            return false;
    }

    //      Brick__Middle__Check
    void Brick__Middle__Check()
    {
        // Setup for middle pieces, both standard and castle: ts prepares the container with
        // argument 4 and horizontal slots before any neighbour is read.
        ts.Same__Container(4);
        ts.Same_Slot_Horizontal();

        // The joint flags live at term indices 2 and 3. This must run before the middle checks,
        // because Term__Brick__Standard__Middle__Check and Term__Brick__Castle__Middle__Check
        // write term[joint_Left] and term[joint_Right] through these indices, and
        // Brick__Middle__Set reads them afterwards.
        Set(ref ts.tp.joint_Left, 2);
        Set(ref ts.tp.joint_Right, 3);
    }

    //      Brick__Middle__Set
    void Brick__Middle__Set(string Sprite_Name)
    {
        // Writes the base name into sprite name 0, then appends suffixes chosen from four flags:
        // x_Left and x_Right (a neighbour continues this wall) and joint_Left and joint_Right
        // (that neighbour is the end piece of another run).
        ts._Set_Sprite_Name(Sprite_Name, 0);

        // Index 0 is the only sprite name the brick builders fill.
        int a = 0;
        // No neighbour on either side, so the piece is named as a single standalone brick and
        // joint flags are not consulted.
        if (!ts.tp.term[ts.tp.x_Left] && !ts.tp.term[ts.tp.x_Right])
            String_Add(ref ts.tp.sprite_Names[a], str_Single);
        else if (ts.tp.term[ts.tp.x_Left] && ts.tp.term[ts.tp.x_Right])
        {
            // Neighbours on both sides give the Middle suffix. For a standard middle the base
            // already ends in Middle and Top, so Middle appears twice in the final name.
            String_Add(ref ts.tp.sprite_Names[a], str_Middle);
            // A shadow is added only when at least one side is a joint, then Full for two joints
            // or the side that has one. Example: left neighbour is a standard right piece of any
            // colour and right neighbour is a same-colour middle, so the name becomes base +
            // Middle + Shadow + Left.
            if (ts.tp.term[ts.tp.joint_Left] || ts.tp.term[ts.tp.joint_Right])
            {
                String_Add(ref ts.tp.sprite_Names[a], str_Shadow);
                if (ts.tp.term[ts.tp.joint_Left] && ts.tp.term[ts.tp.joint_Right])
                    String_Add(ref ts.tp.sprite_Names[a], str_Full);
                else if (ts.tp.term[ts.tp.joint_Left] && !ts.tp.term[ts.tp.joint_Right])
                    String_Add(ref ts.tp.sprite_Names[a], str_Left);
                else if (!ts.tp.term[ts.tp.joint_Left] && ts.tp.term[ts.tp.joint_Right])
                    String_Add(ref ts.tp.sprite_Names[a], str_Right);
            }
        }
        else if (!ts.tp.term[ts.tp.x_Left] && ts.tp.term[ts.tp.x_Right])
        {
            // Only a right neighbour, so the piece takes the Left suffix. If that neighbour is a
            // joint, Shadow and Right are appended as one string; a joint flag on the empty left
            // side is ignored.
            String_Add(ref ts.tp.sprite_Names[a], str_Left);
            if (ts.tp.term[ts.tp.joint_Right])
                String_Add(ref ts.tp.sprite_Names[a], str_Shadow + str_Right);
        }
        else if (ts.tp.term[ts.tp.x_Left] && !ts.tp.term[ts.tp.x_Right])
        {
            // Mirror of the case above: only a left neighbour gives the Right suffix, plus Shadow
            // and Left when that left neighbour is a joint.
            String_Add(ref ts.tp.sprite_Names[a], str_Right);
            if (ts.tp.term[ts.tp.joint_Left])
                String_Add(ref ts.tp.sprite_Names[a], str_Shadow + str_Left);
        }

        // Refreshes sprite 0 at frame 0 from the finished name; brick sprites in this class have
        // no animation step.
        ts._Sprite_Refresh(0, 0);
    }

    //      Brick__Side__Container
    void Brick__Side__Container()
    {
        // Side pieces get ts's combined container and horizontal-slot setup rather than the
        // argument-4 container of middles, and no joint indices are mapped, so only x_Left or
        // x_Right decides their name.
        ts.Same__Container__Slot__Horizontal();
    }

    //      Brick__Side__Set
    void Brick__Side__Set(string Sprite_Name, int Term)
    {
        // Term is the index of the one neighbour flag that matters: x_Right for left pieces and
        // x_Left for right pieces. A set flag gives the Joint suffix and a clear one gives Single.
        // Example: a standard top-left brick with a same-colour middle to its right is named
        // standard + Left + Top + Joint.
        ts._Set_Sprite_Name(Sprite_Name, 0);

        int a = 0;
        if (!ts.tp.term[Term])
            String_Add(ref ts.tp.sprite_Names[a], str_Single);
        else
            String_Add(ref ts.tp.sprite_Names[a], str_Joint);

        // As with middles, only sprite 0 is refreshed, at frame 0.
        ts._Sprite_Refresh(0, 0);
    }


    //  Brick (Standard
    //      Term
    public bool Term__Brick__Standard(int Id)
    {
        // True for any of the six standard pieces in any colour variant; it is built only from the
        // top and bottom groups.
        if (Term__Brick__Standard__Top(Id) || Term__Brick__Standard__Bottom(Id))
            return true;
        else
            return false;
    }
    bool Term__Brick__Standard__Top(int Id)
    {
        // Top row pieces: left, middle and right, each tested through its own colour span.
        if (Term__Brick__Standard__Top__Left(Id) || Term__Brick__Standard__Top__Middle(Id) || Term__Brick__Standard__Top__Right(Id))
            return true;
        else
            return false;
    }
    bool Term__Brick__Standard__Top__Left(int Id)
    {
        if (Term__Brick_(Id, _Tile.id.village.brick.standard.top.left))
            return true;
        else
            return false;
    }
    bool Term__Brick__Standard__Top__Middle(int Id)
    {
        if (Term__Brick_(Id, _Tile.id.village.brick.standard.top.middle))
            return true;
        else
            return false;
    }
    bool Term__Brick__Standard__Top__Right(int Id)
    {
        if (Term__Brick_(Id, _Tile.id.village.brick.standard.top.right))
            return true;
        else
            return false;
    }
    bool Term__Brick__Standard__Bottom(int Id)
    {
        // Bottom row pieces, tested the same way as the top row.
        if (Term__Brick__Standard__Bottom__Left(Id) || Term__Brick__Standard__Bottom__Middle(Id) || Term__Brick__Standard__Bottom__Right(Id))
            return true;
        else
            return false;
    }
    bool Term__Brick__Standard__Bottom__Left(int Id)
    {
        if (Term__Brick_(Id, _Tile.id.village.brick.standard.bottom.left))
            return true;
        else
            return false;
    }
    bool Term__Brick__Standard__Bottom__Middle(int Id)
    {
        if (Term__Brick_(Id, _Tile.id.village.brick.standard.bottom.middle))
            return true;
        else
            return false;
    }
    bool Term__Brick__Standard__Bottom__Right(int Id)
    {
        if (Term__Brick_(Id, _Tile.id.village.brick.standard.bottom.right))
            return true;
        else
            return false;
    }
    bool Term__Brick__Standard__Left(int Id)
    {
        // Groups both left pieces, top and bottom. The middle checks use this for the neighbour on
        // the right side, so a standard left piece of any colour there counts as a joint.
        if (Term__Brick__Standard__Top__Left(Id) || Term__Brick__Standard__Bottom__Left(Id))
            return true;
        else
            return false;
    }
    bool Term__Brick__Standard__Right(int Id)
    {
        // Groups both right pieces. The standard middle check uses it for the left neighbour, and
        // the castle middle check uses it for the neighbour read at Depth_Middle.
        if (Term__Brick__Standard__Top__Right(Id) || Term__Brick__Standard__Bottom__Right(Id))
            return true;
        else
            return false;
    }
    //      Brick 
    //          Standard 
    //              Middle
    //                  Term
    bool Term__Brick__Standard__Middle__Check
        (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id, int Id_Left_Top, int Id_Left_Bottom, int Id_Middle_Top, int Id_Middle_Bottom, int Id_Right_Top, int Id_Right_Bottom)
    {
        // Returns false unless Id is this colour's top or bottom middle, so the caller's else-if
        // chain can move on to the next colour. Once a colour matches, this method does all of the
        // neighbour work and returns true, which stops the chain.
        if (Id == Id_Middle_Top || Id == Id_Middle_Bottom)
        {
            // Fills ts.tp.loop with the neighbour columns for X. x_Left._1 and x_Right._1 are read
            // as Tiles indices just below, so this call has to come first.
            ts.Horizontal__Loop__Tile(X, Id);

            // Left neighbour on the same row and at the same depth as the tile being drawn.
            int Id_Side = Tiles[ts.tp.loop.x_Left._1, Y, Depth].id;

            // A same-colour middle or left piece continues the wall and sets only x_Left. A
            // standard right piece is reached only in the else branch, so it sets both x_Left and
            // joint_Left whatever its colour; a same-colour right piece therefore counts as a
            // joint, not a continuation. Any other id, such as another colour's middle or left
            // piece, sets no flag.
            if (Id_Side == Id_Middle_Top || Id_Side == Id_Middle_Bottom || Id_Side == Id_Left_Top || Id_Side == Id_Left_Bottom)
                True(ref ts.tp.term[ts.tp.x_Left]);
            else if (Term__Brick__Standard__Right(Id_Side))
            {
                True(ref ts.tp.term[ts.tp.x_Left]);
                True(ref ts.tp.term[ts.tp.joint_Left]);
            }

            // Id_Side is reused for the right neighbour, which is tested the mirror way: a
            // same-colour middle or right piece continues the wall, and any standard left piece
            // makes a joint.
            Set(ref Id_Side, Tiles[ts.tp.loop.x_Right._1, Y, Depth].id);

            if (Id_Side == Id_Middle_Top || Id_Side == Id_Middle_Bottom || Id_Side == Id_Right_Top || Id_Side == Id_Right_Bottom)
                True(ref ts.tp.term[ts.tp.x_Right]);
            else if (Term__Brick__Standard__Left(Id_Side))
            {
                True(ref ts.tp.term[ts.tp.x_Right]);
                True(ref ts.tp.term[ts.tp.joint_Right]);
            }

            // Returns true even when no flag was set, since the match is on Id itself, not on its
            // neighbours.
            return true;
        }
        else
            return false;
    }
    //                  Left__Check
    bool Term__Brick__Standard__Left__Check
        (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id, int Id_Left_Top, int Id_Left_Bottom, int Id_Middle_Top, int Id_Middle_Bottom, int Id_Right_Top, int Id_Right_Bottom)
    {
        // Matches only this colour's top or bottom left piece. Left pieces look only to the right,
        // so Check_Same_Right_Loop has to fill loop.x_Right._1 before it is read.
        if (Id == Id_Left_Top || Id == Id_Left_Bottom)
        {
            ts.Check_Same_Right_Loop(X, Id);

            int Id_Right = Tiles[ts.tp.loop.x_Right._1, Y, Depth].id;
            // A same-colour middle or right piece sets x_Right. Any other neighbour, including a
            // piece of another colour or a standard left piece, sets nothing here, and the side
            // piece is then named Single unless ts already set that flag.
            if (Id_Right == Id_Middle_Top || Id_Right == Id_Middle_Bottom || Id_Right == Id_Right_Top || Id_Right == Id_Right_Bottom)
                True(ref ts.tp.term[ts.tp.x_Right]);

            // True stops the caller's colour chain even when the right neighbour set no flag.
            return true;
        }
        else
            return false;
    }
    //                  Right__Check
    bool Term__Brick__Standard__Right__Check
        (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id, int Id_Left_Top, int Id_Left_Bottom, int Id_Middle_Top, int Id_Middle_Bottom, int Id_Right_Top, int Id_Right_Bottom)
    {
        // Mirror of the left check: matches this colour's right pieces and looks only to the left
        // after Check_Same_Left_Loop fills loop.x_Left._1.
        if (Id == Id_Right_Top || Id == Id_Right_Bottom)
        {
            ts.Check_Same_Left_Loop(X, Id);

            int Id_Left = Tiles[ts.tp.loop.x_Left._1, Y, Depth].id;
            // A same-colour middle or left piece sets x_Left; nothing else does.
            if (Id_Left == Id_Middle_Top || Id_Left == Id_Middle_Bottom || Id_Left == Id_Left_Top || Id_Left == Id_Left_Bottom)
                True(ref ts.tp.term[ts.tp.x_Left]);

            return true;
        }
        else
            return false;
    }
    //              Top
    //                  Middle
    void Brick__Standard__Top__Middle(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        // Flags are prepared first, then the eight colour variants are tried in turn. The empty
        // bodies are enough because each check does its work when it returns true, and the else-if
        // stops further colours. If Id matches no variant, only what Brick__Middle__Check and ts
        // left in term reaches Brick__Middle__Set.
        Brick__Middle__Check();
        // Each call passes the six standard ids of one colour, so top and bottom middles of the
        // same colour in one row continue each other.
        if (Term__Brick__Standard__Middle__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._2,
            _Tile.id.village.brick.standard.bottom.left.brown_B._2,
            _Tile.id.village.brick.standard.top.middle.brown_B._2,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._2,
            _Tile.id.village.brick.standard.top.right.brown_B._2,
            _Tile.id.village.brick.standard.bottom.right.brown_B._2)) { }
        else if (Term__Brick__Standard__Middle__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._3,
            _Tile.id.village.brick.standard.bottom.left.brown_B._3,
            _Tile.id.village.brick.standard.top.middle.brown_B._3,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._3,
            _Tile.id.village.brick.standard.top.right.brown_B._3,
            _Tile.id.village.brick.standard.bottom.right.brown_B._3)) { }
        else if (Term__Brick__Standard__Middle__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._4,
            _Tile.id.village.brick.standard.bottom.left.brown_B._4,
            _Tile.id.village.brick.standard.top.middle.brown_B._4,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._4,
            _Tile.id.village.brick.standard.top.right.brown_B._4,
            _Tile.id.village.brick.standard.bottom.right.brown_B._4)) { }
        else if (Term__Brick__Standard__Middle__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._5,
            _Tile.id.village.brick.standard.bottom.left.brown_B._5,
            _Tile.id.village.brick.standard.top.middle.brown_B._5,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._5,
            _Tile.id.village.brick.standard.top.right.brown_B._5,
            _Tile.id.village.brick.standard.bottom.right.brown_B._5)) { }
        else if (Term__Brick__Standard__Middle__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._2,
            _Tile.id.village.brick.standard.bottom.left.grey._2,
            _Tile.id.village.brick.standard.top.middle.grey._2,
            _Tile.id.village.brick.standard.bottom.middle.grey._2,
            _Tile.id.village.brick.standard.top.right.grey._2,
            _Tile.id.village.brick.standard.bottom.right.grey._2)) { }
        else if (Term__Brick__Standard__Middle__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._3,
            _Tile.id.village.brick.standard.bottom.left.grey._3,
            _Tile.id.village.brick.standard.top.middle.grey._3,
            _Tile.id.village.brick.standard.bottom.middle.grey._3,
            _Tile.id.village.brick.standard.top.right.grey._3,
            _Tile.id.village.brick.standard.bottom.right.grey._3)) { }
        else if (Term__Brick__Standard__Middle__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._4,
            _Tile.id.village.brick.standard.bottom.left.grey._4,
            _Tile.id.village.brick.standard.top.middle.grey._4,
            _Tile.id.village.brick.standard.bottom.middle.grey._4,
            _Tile.id.village.brick.standard.top.right.grey._4,
            _Tile.id.village.brick.standard.bottom.right.grey._4)) { }
        else if (Term__Brick__Standard__Middle__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._5,
            _Tile.id.village.brick.standard.bottom.left.grey._5,
            _Tile.id.village.brick.standard.top.middle.grey._5,
            _Tile.id.village.brick.standard.bottom.middle.grey._5,
            _Tile.id.village.brick.standard.top.right.grey._5,
            _Tile.id.village.brick.standard.bottom.right.grey._5)) { }
        // Example: a grey._3 top middle with a same-colour middle on each side and no joints is
        // named standard + Middle + Top + Middle.
        Brick__Middle__Set(_brick.sprite_Name.standard + str_Middle + str_Top);
    }
    //                  Left
    void Brick__Standard__Top__Left(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        // Same eight-colour loop as the middle builder, but with the left-piece check, which reads
        // only the right neighbour.
        Brick__Side__Container();
        if (Term__Brick__Standard__Left__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._2,
            _Tile.id.village.brick.standard.bottom.left.brown_B._2,
            _Tile.id.village.brick.standard.top.middle.brown_B._2,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._2,
            _Tile.id.village.brick.standard.top.right.brown_B._2,
            _Tile.id.village.brick.standard.bottom.right.brown_B._2)) { }
        else if (Term__Brick__Standard__Left__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._3,
            _Tile.id.village.brick.standard.bottom.left.brown_B._3,
            _Tile.id.village.brick.standard.top.middle.brown_B._3,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._3,
            _Tile.id.village.brick.standard.top.right.brown_B._3,
            _Tile.id.village.brick.standard.bottom.right.brown_B._3)) { }
        else if (Term__Brick__Standard__Left__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._4,
            _Tile.id.village.brick.standard.bottom.left.brown_B._4,
            _Tile.id.village.brick.standard.top.middle.brown_B._4,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._4,
            _Tile.id.village.brick.standard.top.right.brown_B._4,
            _Tile.id.village.brick.standard.bottom.right.brown_B._4)) { }
        else if (Term__Brick__Standard__Left__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._5,
            _Tile.id.village.brick.standard.bottom.left.brown_B._5,
            _Tile.id.village.brick.standard.top.middle.brown_B._5,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._5,
            _Tile.id.village.brick.standard.top.right.brown_B._5,
            _Tile.id.village.brick.standard.bottom.right.brown_B._5)) { }
        else if (Term__Brick__Standard__Left__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._2,
            _Tile.id.village.brick.standard.bottom.left.grey._2,
            _Tile.id.village.brick.standard.top.middle.grey._2,
            _Tile.id.village.brick.standard.bottom.middle.grey._2,
            _Tile.id.village.brick.standard.top.right.grey._2,
            _Tile.id.village.brick.standard.bottom.right.grey._2)) { }
        else if (Term__Brick__Standard__Left__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._3,
            _Tile.id.village.brick.standard.bottom.left.grey._3,
            _Tile.id.village.brick.standard.top.middle.grey._3,
            _Tile.id.village.brick.standard.bottom.middle.grey._3,
            _Tile.id.village.brick.standard.top.right.grey._3,
            _Tile.id.village.brick.standard.bottom.right.grey._3)) { }
        else if (Term__Brick__Standard__Left__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._4,
            _Tile.id.village.brick.standard.bottom.left.grey._4,
            _Tile.id.village.brick.standard.top.middle.grey._4,
            _Tile.id.village.brick.standard.bottom.middle.grey._4,
            _Tile.id.village.brick.standard.top.right.grey._4,
            _Tile.id.village.brick.standard.bottom.right.grey._4)) { }
        else if (Term__Brick__Standard__Left__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._5,
            _Tile.id.village.brick.standard.bottom.left.grey._5,
            _Tile.id.village.brick.standard.top.middle.grey._5,
            _Tile.id.village.brick.standard.bottom.middle.grey._5,
            _Tile.id.village.brick.standard.top.right.grey._5,
            _Tile.id.village.brick.standard.bottom.right.grey._5)) { }
        // x_Right is the flag passed, since a left piece joins only on its right side.
        Brick__Side__Set(_brick.sprite_Name.standard + str_Left + str_Top, ts.tp.x_Right);
    }
    //                  Right
    void Brick__Standard__Top__Right(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        // Same eight-colour loop, using the right-piece check, which reads only the left
        // neighbour.
        Brick__Side__Container();
        if (Term__Brick__Standard__Right__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._2,
            _Tile.id.village.brick.standard.bottom.left.brown_B._2,
            _Tile.id.village.brick.standard.top.middle.brown_B._2,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._2,
            _Tile.id.village.brick.standard.top.right.brown_B._2,
            _Tile.id.village.brick.standard.bottom.right.brown_B._2)) { }
        else if (Term__Brick__Standard__Right__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._3,
            _Tile.id.village.brick.standard.bottom.left.brown_B._3,
            _Tile.id.village.brick.standard.top.middle.brown_B._3,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._3,
            _Tile.id.village.brick.standard.top.right.brown_B._3,
            _Tile.id.village.brick.standard.bottom.right.brown_B._3)) { }
        else if (Term__Brick__Standard__Right__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._4,
            _Tile.id.village.brick.standard.bottom.left.brown_B._4,
            _Tile.id.village.brick.standard.top.middle.brown_B._4,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._4,
            _Tile.id.village.brick.standard.top.right.brown_B._4,
            _Tile.id.village.brick.standard.bottom.right.brown_B._4)) { }
        else if (Term__Brick__Standard__Right__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._5,
            _Tile.id.village.brick.standard.bottom.left.brown_B._5,
            _Tile.id.village.brick.standard.top.middle.brown_B._5,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._5,
            _Tile.id.village.brick.standard.top.right.brown_B._5,
            _Tile.id.village.brick.standard.bottom.right.brown_B._5)) { }
        else if (Term__Brick__Standard__Right__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._2,
            _Tile.id.village.brick.standard.bottom.left.grey._2,
            _Tile.id.village.brick.standard.top.middle.grey._2,
            _Tile.id.village.brick.standard.bottom.middle.grey._2,
            _Tile.id.village.brick.standard.top.right.grey._2,
            _Tile.id.village.brick.standard.bottom.right.grey._2)) { }
        else if (Term__Brick__Standard__Right__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._3,
            _Tile.id.village.brick.standard.bottom.left.grey._3,
            _Tile.id.village.brick.standard.top.middle.grey._3,
            _Tile.id.village.brick.standard.bottom.middle.grey._3,
            _Tile.id.village.brick.standard.top.right.grey._3,
            _Tile.id.village.brick.standard.bottom.right.grey._3)) { }
        else if (Term__Brick__Standard__Right__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._4,
            _Tile.id.village.brick.standard.bottom.left.grey._4,
            _Tile.id.village.brick.standard.top.middle.grey._4,
            _Tile.id.village.brick.standard.bottom.middle.grey._4,
            _Tile.id.village.brick.standard.top.right.grey._4,
            _Tile.id.village.brick.standard.bottom.right.grey._4)) { }
        else if (Term__Brick__Standard__Right__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._5,
            _Tile.id.village.brick.standard.bottom.left.grey._5,
            _Tile.id.village.brick.standard.top.middle.grey._5,
            _Tile.id.village.brick.standard.bottom.middle.grey._5,
            _Tile.id.village.brick.standard.top.right.grey._5,
            _Tile.id.village.brick.standard.bottom.right.grey._5)) { }
        // x_Left is the flag passed, since a right piece joins only on its left side.
        Brick__Side__Set(_brick.sprite_Name.standard + str_Right + str_Top, ts.tp.x_Left);
    }
    //              Bottom
    //                  Collider
    bool Term__Brick__Standard__Bottom__Collider
        (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id, int Id_Top, int Id_Bottom)
    {
        // Runs only for this colour's bottom id. It looks at the row ts.Y__Top gives for Y: if the
        // exact same-colour top id sits there, the bottom tile gets the empty collider, otherwise
        // a platform collider. Example: a grey._2 bottom middle under a grey._2 top middle gets
        // empty; under air or a brown_B._2 top middle it gets platform.
        if (Id == Id_Bottom)
        {
            int Y__Top = ts.Y__Top(Y, Id);
            // When that row is outside the world, the collider is left unchanged, yet the method
            // still returns true so no other colour is tried.
            if (mag.tile.Inside__World__Y(Y__Top))
            {
                // The top id is compared at the same X and depth as the bottom tile.
                if (Tiles[X, Y__Top, Depth].id == Id_Top)
                    mag.tile.Collider__Set(X, Y, Depth, mag.tile._collider.empty);
                else
                    mag.tile.Collider__Set(X, Y, Depth, mag.tile._collider.platform);
            }
            // The return value only stops the caller's colour chain; collider work has already
            // happened by now.
            return true;
        }
        else
            return false;
    }
    //                  Middle
    void Brick__Standard__Bottom__Middle(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        // Runs two independent chains. The collider chain comes first, then the same neighbour
        // chain the top middle uses, and each stops at its first matching colour.
        Brick__Middle__Check();
        // Collider pairs are the middle column's top and bottom ids, so a bottom middle under a
        // top left or top right piece gets a platform.
        if (Term__Brick__Standard__Bottom__Collider(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.middle.brown_B._2,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._2)) { }
        else if (Term__Brick__Standard__Bottom__Collider(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.middle.brown_B._3,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._3)) { }
        else if (Term__Brick__Standard__Bottom__Collider(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.middle.brown_B._4,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._4)) { }
        else if (Term__Brick__Standard__Bottom__Collider(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.middle.brown_B._5,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._5)) { }
        else if (Term__Brick__Standard__Bottom__Collider(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.middle.grey._2,
            _Tile.id.village.brick.standard.bottom.middle.grey._2)) { }
        else if (Term__Brick__Standard__Bottom__Collider(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.middle.grey._3,
            _Tile.id.village.brick.standard.bottom.middle.grey._3)) { }
        else if (Term__Brick__Standard__Bottom__Collider(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.middle.grey._4,
            _Tile.id.village.brick.standard.bottom.middle.grey._4)) { }
        else if (Term__Brick__Standard__Bottom__Collider(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.middle.grey._5,
            _Tile.id.village.brick.standard.bottom.middle.grey._5)) { }
        // Neighbour flags use the full six-id set of each colour, so a bottom middle continues
        // from same-colour top and bottom pieces in its row.
        if (Term__Brick__Standard__Middle__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._2,
            _Tile.id.village.brick.standard.bottom.left.brown_B._2,
            _Tile.id.village.brick.standard.top.middle.brown_B._2,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._2,
            _Tile.id.village.brick.standard.top.right.brown_B._2,
            _Tile.id.village.brick.standard.bottom.right.brown_B._2)) { }
        else if (Term__Brick__Standard__Middle__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._3,
            _Tile.id.village.brick.standard.bottom.left.brown_B._3,
            _Tile.id.village.brick.standard.top.middle.brown_B._3,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._3,
            _Tile.id.village.brick.standard.top.right.brown_B._3,
            _Tile.id.village.brick.standard.bottom.right.brown_B._3)) { }
        else if (Term__Brick__Standard__Middle__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._4,
            _Tile.id.village.brick.standard.bottom.left.brown_B._4,
            _Tile.id.village.brick.standard.top.middle.brown_B._4,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._4,
            _Tile.id.village.brick.standard.top.right.brown_B._4,
            _Tile.id.village.brick.standard.bottom.right.brown_B._4)) { }
        else if (Term__Brick__Standard__Middle__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._5,
            _Tile.id.village.brick.standard.bottom.left.brown_B._5,
            _Tile.id.village.brick.standard.top.middle.brown_B._5,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._5,
            _Tile.id.village.brick.standard.top.right.brown_B._5,
            _Tile.id.village.brick.standard.bottom.right.brown_B._5)) { }
        else if (Term__Brick__Standard__Middle__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._2,
            _Tile.id.village.brick.standard.bottom.left.grey._2,
            _Tile.id.village.brick.standard.top.middle.grey._2,
            _Tile.id.village.brick.standard.bottom.middle.grey._2,
            _Tile.id.village.brick.standard.top.right.grey._2,
            _Tile.id.village.brick.standard.bottom.right.grey._2)) { }
        else if (Term__Brick__Standard__Middle__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._3,
            _Tile.id.village.brick.standard.bottom.left.grey._3,
            _Tile.id.village.brick.standard.top.middle.grey._3,
            _Tile.id.village.brick.standard.bottom.middle.grey._3,
            _Tile.id.village.brick.standard.top.right.grey._3,
            _Tile.id.village.brick.standard.bottom.right.grey._3)) { }
        else if (Term__Brick__Standard__Middle__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._4,
            _Tile.id.village.brick.standard.bottom.left.grey._4,
            _Tile.id.village.brick.standard.top.middle.grey._4,
            _Tile.id.village.brick.standard.bottom.middle.grey._4,
            _Tile.id.village.brick.standard.top.right.grey._4,
            _Tile.id.village.brick.standard.bottom.right.grey._4)) { }
        else if (Term__Brick__Standard__Middle__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._5,
            _Tile.id.village.brick.standard.bottom.left.grey._5,
            _Tile.id.village.brick.standard.top.middle.grey._5,
            _Tile.id.village.brick.standard.bottom.middle.grey._5,
            _Tile.id.village.brick.standard.top.right.grey._5,
            _Tile.id.village.brick.standard.bottom.right.grey._5)) { }
        // Example: a brown_B._4 bottom middle with a same-colour middle on its left and nothing on
        // its right is named standard + Middle + Bottom + Right.
        Brick__Middle__Set(_brick.sprite_Name.standard + str_Middle + str_Bottom);
    }
    //                  Left
    void Brick__Standard__Bottom__Left(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        // Collider pairs use the left column's ids, so a bottom-left piece gets the empty collider
        // only under the same colour's top-left piece.
        Brick__Side__Container();
        if (Term__Brick__Standard__Bottom__Collider(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._2,
            _Tile.id.village.brick.standard.bottom.left.brown_B._2)) { }
        else if (Term__Brick__Standard__Bottom__Collider(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._3,
            _Tile.id.village.brick.standard.bottom.left.brown_B._3)) { }
        else if (Term__Brick__Standard__Bottom__Collider(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._4,
            _Tile.id.village.brick.standard.bottom.left.brown_B._4)) { }
        else if (Term__Brick__Standard__Bottom__Collider(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._5,
            _Tile.id.village.brick.standard.bottom.left.brown_B._5)) { }
        else if (Term__Brick__Standard__Bottom__Collider(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._2,
            _Tile.id.village.brick.standard.bottom.left.grey._2)) { }
        else if (Term__Brick__Standard__Bottom__Collider(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._3,
            _Tile.id.village.brick.standard.bottom.left.grey._3)) { }
        else if (Term__Brick__Standard__Bottom__Collider(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._4,
            _Tile.id.village.brick.standard.bottom.left.grey._4)) { }
        else if (Term__Brick__Standard__Bottom__Collider(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._5,
            _Tile.id.village.brick.standard.bottom.left.grey._5)) { }
        // Neighbour test is the left-piece check, which looks only to the right, after the
        // collider chain has run.
        if (Term__Brick__Standard__Left__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._2,
            _Tile.id.village.brick.standard.bottom.left.brown_B._2,
            _Tile.id.village.brick.standard.top.middle.brown_B._2,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._2,
            _Tile.id.village.brick.standard.top.right.brown_B._2,
            _Tile.id.village.brick.standard.bottom.right.brown_B._2)) { }
        else if (Term__Brick__Standard__Left__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._3,
            _Tile.id.village.brick.standard.bottom.left.brown_B._3,
            _Tile.id.village.brick.standard.top.middle.brown_B._3,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._3,
            _Tile.id.village.brick.standard.top.right.brown_B._3,
            _Tile.id.village.brick.standard.bottom.right.brown_B._3)) { }
        else if (Term__Brick__Standard__Left__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._4,
            _Tile.id.village.brick.standard.bottom.left.brown_B._4,
            _Tile.id.village.brick.standard.top.middle.brown_B._4,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._4,
            _Tile.id.village.brick.standard.top.right.brown_B._4,
            _Tile.id.village.brick.standard.bottom.right.brown_B._4)) { }
        else if (Term__Brick__Standard__Left__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._5,
            _Tile.id.village.brick.standard.bottom.left.brown_B._5,
            _Tile.id.village.brick.standard.top.middle.brown_B._5,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._5,
            _Tile.id.village.brick.standard.top.right.brown_B._5,
            _Tile.id.village.brick.standard.bottom.right.brown_B._5)) { }
        else if (Term__Brick__Standard__Left__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._2,
            _Tile.id.village.brick.standard.bottom.left.grey._2,
            _Tile.id.village.brick.standard.top.middle.grey._2,
            _Tile.id.village.brick.standard.bottom.middle.grey._2,
            _Tile.id.village.brick.standard.top.right.grey._2,
            _Tile.id.village.brick.standard.bottom.right.grey._2)) { }
        else if (Term__Brick__Standard__Left__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._3,
            _Tile.id.village.brick.standard.bottom.left.grey._3,
            _Tile.id.village.brick.standard.top.middle.grey._3,
            _Tile.id.village.brick.standard.bottom.middle.grey._3,
            _Tile.id.village.brick.standard.top.right.grey._3,
            _Tile.id.village.brick.standard.bottom.right.grey._3)) { }
        else if (Term__Brick__Standard__Left__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._4,
            _Tile.id.village.brick.standard.bottom.left.grey._4,
            _Tile.id.village.brick.standard.top.middle.grey._4,
            _Tile.id.village.brick.standard.bottom.middle.grey._4,
            _Tile.id.village.brick.standard.top.right.grey._4,
            _Tile.id.village.brick.standard.bottom.right.grey._4)) { }
        else if (Term__Brick__Standard__Left__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._5,
            _Tile.id.village.brick.standard.bottom.left.grey._5,
            _Tile.id.village.brick.standard.top.middle.grey._5,
            _Tile.id.village.brick.standard.bottom.middle.grey._5,
            _Tile.id.village.brick.standard.top.right.grey._5,
            _Tile.id.village.brick.standard.bottom.right.grey._5)) { }
        // Example: a grey._5 bottom left with no matching piece on its right is named standard +
        // Left + Bottom + Single.
        Brick__Side__Set(_brick.sprite_Name.standard + str_Left + str_Bottom, ts.tp.x_Right);
    }
    //                  Right
    void Brick__Standard__Bottom__Right(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        // Collider pairs use the right column's ids, mirroring the bottom-left builder.
        Brick__Side__Container();
        if (Term__Brick__Standard__Bottom__Collider(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.right.brown_B._2,
            _Tile.id.village.brick.standard.bottom.right.brown_B._2)) { }
        else if (Term__Brick__Standard__Bottom__Collider(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.right.brown_B._3,
            _Tile.id.village.brick.standard.bottom.right.brown_B._3)) { }
        else if (Term__Brick__Standard__Bottom__Collider(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.right.brown_B._4,
            _Tile.id.village.brick.standard.bottom.right.brown_B._4)) { }
        else if (Term__Brick__Standard__Bottom__Collider(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.right.brown_B._5,
            _Tile.id.village.brick.standard.bottom.right.brown_B._5)) { }
        else if (Term__Brick__Standard__Bottom__Collider(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.right.grey._2,
            _Tile.id.village.brick.standard.bottom.right.grey._2)) { }
        else if (Term__Brick__Standard__Bottom__Collider(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.right.grey._3,
            _Tile.id.village.brick.standard.bottom.right.grey._3)) { }
        else if (Term__Brick__Standard__Bottom__Collider(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.right.grey._4,
            _Tile.id.village.brick.standard.bottom.right.grey._4)) { }
        else if (Term__Brick__Standard__Bottom__Collider(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.right.grey._5,
            _Tile.id.village.brick.standard.bottom.right.grey._5)) { }
        // Neighbour test is the right-piece check, which looks only to the left.
        if (Term__Brick__Standard__Right__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._2,
            _Tile.id.village.brick.standard.bottom.left.brown_B._2,
            _Tile.id.village.brick.standard.top.middle.brown_B._2,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._2,
            _Tile.id.village.brick.standard.top.right.brown_B._2,
            _Tile.id.village.brick.standard.bottom.right.brown_B._2)) { }
        else if (Term__Brick__Standard__Right__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._3,
            _Tile.id.village.brick.standard.bottom.left.brown_B._3,
            _Tile.id.village.brick.standard.top.middle.brown_B._3,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._3,
            _Tile.id.village.brick.standard.top.right.brown_B._3,
            _Tile.id.village.brick.standard.bottom.right.brown_B._3)) { }
        else if (Term__Brick__Standard__Right__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._4,
            _Tile.id.village.brick.standard.bottom.left.brown_B._4,
            _Tile.id.village.brick.standard.top.middle.brown_B._4,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._4,
            _Tile.id.village.brick.standard.top.right.brown_B._4,
            _Tile.id.village.brick.standard.bottom.right.brown_B._4)) { }
        else if (Term__Brick__Standard__Right__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.brown_B._5,
            _Tile.id.village.brick.standard.bottom.left.brown_B._5,
            _Tile.id.village.brick.standard.top.middle.brown_B._5,
            _Tile.id.village.brick.standard.bottom.middle.brown_B._5,
            _Tile.id.village.brick.standard.top.right.brown_B._5,
            _Tile.id.village.brick.standard.bottom.right.brown_B._5)) { }
        else if (Term__Brick__Standard__Right__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._2,
            _Tile.id.village.brick.standard.bottom.left.grey._2,
            _Tile.id.village.brick.standard.top.middle.grey._2,
            _Tile.id.village.brick.standard.bottom.middle.grey._2,
            _Tile.id.village.brick.standard.top.right.grey._2,
            _Tile.id.village.brick.standard.bottom.right.grey._2)) { }
        else if (Term__Brick__Standard__Right__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._3,
            _Tile.id.village.brick.standard.bottom.left.grey._3,
            _Tile.id.village.brick.standard.top.middle.grey._3,
            _Tile.id.village.brick.standard.bottom.middle.grey._3,
            _Tile.id.village.brick.standard.top.right.grey._3,
            _Tile.id.village.brick.standard.bottom.right.grey._3)) { }
        else if (Term__Brick__Standard__Right__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._4,
            _Tile.id.village.brick.standard.bottom.left.grey._4,
            _Tile.id.village.brick.standard.top.middle.grey._4,
            _Tile.id.village.brick.standard.bottom.middle.grey._4,
            _Tile.id.village.brick.standard.top.right.grey._4,
            _Tile.id.village.brick.standard.bottom.right.grey._4)) { }
        else if (Term__Brick__Standard__Right__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.standard.top.left.grey._5,
            _Tile.id.village.brick.standard.bottom.left.grey._5,
            _Tile.id.village.brick.standard.top.middle.grey._5,
            _Tile.id.village.brick.standard.bottom.middle.grey._5,
            _Tile.id.village.brick.standard.top.right.grey._5,
            _Tile.id.village.brick.standard.bottom.right.grey._5)) { }
        // x_Left is the flag passed, so the name ends in Joint only when the left neighbour
        // continues the wall.
        Brick__Side__Set(_brick.sprite_Name.standard + str_Right + str_Bottom, ts.tp.x_Left);
    }

    //  Brick
    //      Castle
    //          Term
    bool Term__Brick__Castle(int Id)
    {
        // True for any of the three castle pieces in any colour variant.
        if (Term__Brick__Castle__Left(Id) || Term__Brick__Castle__Middle(Id) || Term__Brick__Castle__Right(Id))
            return true;
        else
            return false;
    }
    bool Term__Brick__Castle__Left(int Id)
    {
        // Castle groups use the same Term__Brick_ span test as the standard groups, from
        // brown_B._2 to grey._5.
        if (Term__Brick_(Id, _Tile.id.village.brick.castle.left))
            return true;
        else
            return false;
    }
    bool Term__Brick__Castle__Middle(int Id)
    {
        if (Term__Brick_(Id, _Tile.id.village.brick.castle.middle))
            return true;
        else
            return false;
    }
    bool Term__Brick__Castle__Right(int Id)
    {
        if (Term__Brick_(Id, _Tile.id.village.brick.castle.right))
            return true;
        else
            return false;
    }
    //      Brick 
    //          Castle 
    //              Middle
    //                  Term
    bool Term__Brick__Castle__Middle__Check
        (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id, int Id_Left, int Id_Middle, int Id_Right)
    {
        // Same shape as the standard middle check, but each colour has a single id per position,
        // with no top or bottom split. False hands control to the caller's next colour.
        if (Id == Id_Middle)
        {
            // Must run before the neighbour reads below, which index Tiles with loop.x_Left._1 and
            // loop.x_Right._1.
            ts.Horizontal__Loop__Tile(X, Id);

            // Depth recorded in _Tile.tiles for this colour's middle id. Neighbours are read both
            // at the depth being drawn and at this depth, so a standard piece stored at that
            // recorded depth can join a castle run.
            int Depth_Middle = _Tile.tiles[Id_Middle].depth;

            // Id_Side is compared with castle ids, while Id_Side__Standard, read at Depth_Middle,
            // is compared only with standard right pieces.
            int Id_Side = Tiles[ts.tp.loop.x_Left._1, Y, Depth].id;
            int Id_Side__Standard = Tiles[ts.tp.loop.x_Left._1, Y, Depth_Middle].id;
            // A same-colour castle middle or left piece continues the run. A castle right piece at
            // the drawn depth, or a standard right piece at Depth_Middle, in any colour, sets both
            // x_Left and joint_Left.
            if (Id_Side == Id_Middle || Id_Side == Id_Left)
                True(ref ts.tp.term[ts.tp.x_Left]);
            else if (Term__Brick__Castle__Right(Id_Side) || Term__Brick__Standard__Right(Id_Side__Standard))
            {
                True(ref ts.tp.term[ts.tp.x_Left]);
                True(ref ts.tp.term[ts.tp.joint_Left]);
            }

            // Both ids are re-read for the right column and tested the mirror way: same-colour
            // castle middle or right continues, and a castle left piece or a standard left piece
            // makes a joint.
            Set(ref Id_Side, Tiles[ts.tp.loop.x_Right._1, Y, Depth].id);
            Set(ref Id_Side__Standard, Tiles[ts.tp.loop.x_Right._1, Y, Depth_Middle].id);
            if (Id_Side == Id_Middle || Id_Side == Id_Right)
                True(ref ts.tp.term[ts.tp.x_Right]);
            else if (Term__Brick__Castle__Left(Id_Side) || Term__Brick__Standard__Left(Id_Side__Standard))
            {
                True(ref ts.tp.term[ts.tp.x_Right]);
                True(ref ts.tp.term[ts.tp.joint_Right]);
            }

            // True once Id matched, even if neither side set a flag.
            return true;
        }
        else
            return false;
    }
    //              Middle
    void Brick__Castle__Middle(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        // Uses the middle setup, so the joint indices are in place before
        // Term__Brick__Castle__Middle__Check writes them.
        Brick__Middle__Check();
        // Each call passes one colour's left, middle and right castle ids; the first colour whose
        // middle equals Id does the work.
        if (Term__Brick__Castle__Middle__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.castle.left.brown_B._2,
            _Tile.id.village.brick.castle.middle.brown_B._2,
            _Tile.id.village.brick.castle.right.brown_B._2)) { }
        else if (Term__Brick__Castle__Middle__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.castle.left.brown_B._3,
            _Tile.id.village.brick.castle.middle.brown_B._3,
            _Tile.id.village.brick.castle.right.brown_B._3)) { }
        else if (Term__Brick__Castle__Middle__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.castle.left.brown_B._4,
            _Tile.id.village.brick.castle.middle.brown_B._4,
            _Tile.id.village.brick.castle.right.brown_B._4)) { }
        else if (Term__Brick__Castle__Middle__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.castle.left.brown_B._5,
            _Tile.id.village.brick.castle.middle.brown_B._5,
            _Tile.id.village.brick.castle.right.brown_B._5)) { }
        else if (Term__Brick__Castle__Middle__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.castle.left.grey._2,
            _Tile.id.village.brick.castle.middle.grey._2,
            _Tile.id.village.brick.castle.right.grey._2)) { }
        else if (Term__Brick__Castle__Middle__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.castle.left.grey._3,
            _Tile.id.village.brick.castle.middle.grey._3,
            _Tile.id.village.brick.castle.right.grey._3)) { }
        else if (Term__Brick__Castle__Middle__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.castle.left.grey._4,
            _Tile.id.village.brick.castle.middle.grey._4,
            _Tile.id.village.brick.castle.right.grey._4)) { }
        else if (Term__Brick__Castle__Middle__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.castle.left.grey._5,
            _Tile.id.village.brick.castle.middle.grey._5,
            _Tile.id.village.brick.castle.right.grey._5)) { }
        // Castle middles have no row, so the base is castle + Middle before the neighbour suffixes
        // are added. Example: a castle middle with a standard right piece on its left and nothing
        // on its right gets castle + Middle + Right + Shadow + Left.
        Brick__Middle__Set(_brick.sprite_Name.castle + str_Middle);
    }
    //              Left
    void Brick__Castle__Left(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        // Castle side pieces check only their inner neighbour, at the drawn depth, and do not look
        // for standard bricks, unlike the castle middle.
        Brick__Side__Container();
        if (Term__Brick__Castle__Left__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.castle.left.brown_B._2,
            _Tile.id.village.brick.castle.middle.brown_B._2,
            _Tile.id.village.brick.castle.right.brown_B._2)) { }
        else if (Term__Brick__Castle__Left__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.castle.left.brown_B._3,
            _Tile.id.village.brick.castle.middle.brown_B._3,
            _Tile.id.village.brick.castle.right.brown_B._3)) { }
        else if (Term__Brick__Castle__Left__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.castle.left.brown_B._4,
            _Tile.id.village.brick.castle.middle.brown_B._4,
            _Tile.id.village.brick.castle.right.brown_B._4)) { }
        else if (Term__Brick__Castle__Left__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.castle.left.brown_B._5,
            _Tile.id.village.brick.castle.middle.brown_B._5,
            _Tile.id.village.brick.castle.right.brown_B._5)) { }
        else if (Term__Brick__Castle__Left__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.castle.left.grey._2,
            _Tile.id.village.brick.castle.middle.grey._2,
            _Tile.id.village.brick.castle.right.grey._2)) { }
        else if (Term__Brick__Castle__Left__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.castle.left.grey._3,
            _Tile.id.village.brick.castle.middle.grey._3,
            _Tile.id.village.brick.castle.right.grey._3)) { }
        else if (Term__Brick__Castle__Left__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.castle.left.grey._4,
            _Tile.id.village.brick.castle.middle.grey._4,
            _Tile.id.village.brick.castle.right.grey._4)) { }
        else if (Term__Brick__Castle__Left__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.castle.left.grey._5,
            _Tile.id.village.brick.castle.middle.grey._5,
            _Tile.id.village.brick.castle.right.grey._5)) { }
        // x_Right decides between Single and Joint for a castle left piece.
        Brick__Side__Set(_brick.sprite_Name.castle + str_Left, ts.tp.x_Right);
    }
    //  Brick 
    //      Castle 
    //          Left 
    //              Check
    bool Term__Brick__Castle__Left__Check
        (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id, int Id_Left, int Id_Middle, int Id_Right)
    {
        // Matches this colour's castle left id only; Check_Same_Right_Loop fills the right column
        // before it is read.
        if (Id == Id_Left)
        {
            ts.Check_Same_Right_Loop(X, Id);

            int a = Tiles[ts.tp.loop.x_Right._1, Y, Depth].id;
            // A same-colour middle or right castle piece sets x_Right; a castle piece of another
            // colour does not.
            if (a == Id_Middle || a == Id_Right)
                True(ref ts.tp.term[ts.tp.x_Right]);

            // True ends the caller's colour chain whether or not the neighbour matched.
            return true;
        }
        else
            return false;
    }
    //              Right
    void Brick__Castle__Right(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        // Mirror of the castle left builder, using the right-piece check.
        Brick__Side__Container();
        if (Term__Brick__Castle__Right__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.castle.left.brown_B._2,
            _Tile.id.village.brick.castle.middle.brown_B._2,
            _Tile.id.village.brick.castle.right.brown_B._2)) { }
        else if (Term__Brick__Castle__Right__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.castle.left.brown_B._3,
            _Tile.id.village.brick.castle.middle.brown_B._3,
            _Tile.id.village.brick.castle.right.brown_B._3)) { }
        else if (Term__Brick__Castle__Right__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.castle.left.brown_B._4,
            _Tile.id.village.brick.castle.middle.brown_B._4,
            _Tile.id.village.brick.castle.right.brown_B._4)) { }
        else if (Term__Brick__Castle__Right__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.castle.left.brown_B._5,
            _Tile.id.village.brick.castle.middle.brown_B._5,
            _Tile.id.village.brick.castle.right.brown_B._5)) { }
        else if (Term__Brick__Castle__Right__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.castle.left.grey._2,
            _Tile.id.village.brick.castle.middle.grey._2,
            _Tile.id.village.brick.castle.right.grey._2)) { }
        else if (Term__Brick__Castle__Right__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.castle.left.grey._3,
            _Tile.id.village.brick.castle.middle.grey._3,
            _Tile.id.village.brick.castle.right.grey._3)) { }
        else if (Term__Brick__Castle__Right__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.castle.left.grey._4,
            _Tile.id.village.brick.castle.middle.grey._4,
            _Tile.id.village.brick.castle.right.grey._4)) { }
        else if (Term__Brick__Castle__Right__Check(Tiles, Depth, X, Y, Id,
            _Tile.id.village.brick.castle.left.grey._5,
            _Tile.id.village.brick.castle.middle.grey._5,
            _Tile.id.village.brick.castle.right.grey._5)) { }
        // x_Left decides between Single and Joint for a castle right piece.
        Brick__Side__Set(_brick.sprite_Name.castle + str_Right, ts.tp.x_Left);
    }
    //  Brick 
    //      Castle 
    //          Right 
    //              Check
    bool Term__Brick__Castle__Right__Check
        (Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id, int Id_Left, int Id_Middle, int Id_Right)
    {
        // Matches this colour's castle right id only; Check_Same_Left_Loop fills the left column
        // before it is read.
        if (Id == Id_Right)
        {
            ts.Check_Same_Left_Loop(X, Id);

            int a = Tiles[ts.tp.loop.x_Left._1, Y, Depth].id;
            // A same-colour middle or left castle piece sets x_Left; anything else leaves the flag
            // untouched here.
            if (a == Id_Middle || a == Id_Left)
                True(ref ts.tp.term[ts.tp.x_Left]);

            return true;
        }
        else
            return false;
    }


    //  Fence
    //      Term
    public bool Term__Fence(int Id)
    {
        // All fence ids are taken as one span through Inside_Equal, from brown_B.platform to
        // grey.solid, so every fence variant has to lie between those two ids.
        if (MyExtension.Inside_Equal(Id, _Tile.id.village.fence.brown_B.platform, _Tile.id.village.fence.grey.solid))
            return true;
        else
            return false;
    }
    //      Term 
    //          Fence 
    //              Color
    bool Term__Fence__Color(int Id, _Tile.Id.Village.Fence_ Fence)
    {
        // Each fence colour has a platform id and a solid id; this matches Id against exactly
        // those two for the colour set it is given.
        if (Id == Fence.platform || Id == Fence.solid)
            return true;
        else
            return false;
    }
    bool Term__Fence__Color__Brown_B(int Id)
    {
        // brown_B colour set: its platform or its solid id.
        if (Term__Fence__Color(Id, _Tile.id.village.fence.brown_B))
            return true;
        else
            return false;
    }
    public bool Term__Fence__Color__Grey(int Id)
    {
        // grey colour set, the same two-id test.
        if (Term__Fence__Color(Id, _Tile.id.village.fence.grey))
            return true;
        else
            return false;
    }
    //      Fence
    void Fence(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        ts.name.Assign(Tiles, Depth, X, Y, I, J, Id, _fence.sprite_Name, false);
    }


    //  Straw_Block
    //      Term
    public bool Term__Straw_Block(int Id)
    {
        // A straw id carries two choices: the type (brown_B or red) is found by which span holds
        // Id, and the colour (brown_B or yellow) by exact ids across both types.
        if (Term__Straw_Block__Type__Brown_B(Id) || Term__Straw_Block__Type__Red(Id))
            return true;
        else
            return false;
    }
    //      Term 
    //          Straw_Block
    bool Term__Straw_Block__Type__Brown_B(int Id)
    {
        // brown_B-type span, from its brown_B-colour id to its yellow-colour id.
        if (MyExtension.Inside_Equal(Id, _Tile.id.village.straw_Block.brown_B.brown_B, _Tile.id.village.straw_Block.brown_B.yellow))
            return true;
        else
            return false;
    }
    bool Term__Straw_Block__Type__Red(int Id)
    {
        // red-type span, bounded the same way.
        if (MyExtension.Inside_Equal(Id, _Tile.id.village.straw_Block.red.brown_B, _Tile.id.village.straw_Block.red.yellow))
            return true;
        else
            return false;
    }
    bool Term__Straw_Block__Color__Brown_B(int Id)
    {
        // brown_B colour across both types: one id from each type group.
        if (Id == _Tile.id.village.straw_Block.brown_B.brown_B || Id == _Tile.id.village.straw_Block.red.brown_B)
            return true;
        else
            return false;
    }
    bool Term__Straw_Block__Color__Yellow(int Id)
    {
        // yellow colour across both types, matched the same way.
        if (Id == _Tile.id.village.straw_Block.brown_B.yellow || Id == _Tile.id.village.straw_Block.red.yellow)
            return true;
        else
            return false;
    }
    //      Straw_Block 
    //          Set
    void Straw_Block(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        // Grid path: ts checks same-container horizontal neighbours in Tiles before the shared
        // setter reads term[x_Left].
        ts.Same__Container__Slot__Check__Horizontal(Tiles, Depth, X, Y, Id);
        // Naming and tinting are shared with the slot path.
        Straw_Block__Set(Id);
    }
    /// <summary>
    /// Slot path: no grid is read, so term[x_Left] is whatever Same__Container__Slot__Horizontal
    /// leaves, and the block is named from Id alone.
    /// </summary>
    public void Straw_Block__Slot(int Id)
    {
        ts.Same__Container__Slot__Horizontal();
        Straw_Block__Set(Id);
    }
    void Straw_Block__Set(int Id)
    {
        // Two layers seeded with the straw base name. Layer 0 is the body, named by the left
        // neighbour and tinted by colour; layer 1 carries the type suffix and is tinted white.
        ts.Tile_Reset_Multi(Id, 2, _straw_Block.sprite_Name, true);

        int a = 0;
        // Only the left neighbour is consulted: a block with a neighbour flagged on its left gets
        // Joint, otherwise Single, whatever lies to its right.
        if (!ts.tp.term[ts.tp.x_Left])
            ts._String_Add(str_Single, a);
        else
            ts._String_Add(str_Joint, a);

        // The index moves to layer 1 for the type suffix.
        One(ref a);
        // Layer 1 gets Brown followed by B for brown_B-type ids and Red for every other straw id
        // that reaches here.
        if (Term__Straw_Block__Type__Brown_B(Id))
            ts._String_Add(str_Brown + str_B, a);
        else
            ts._String_Add(str_Red, a);
        // ts.name.Direction_Horizontal then edits layer 1's name in place, after the type suffix;
        // layer 0 is not passed to it.
        ts.name.Direction_Horizontal(ref ts.tp.sprite_Names[a]);
        // All layers are refreshed at frame 0 before any tint is set, so the tints below apply to
        // the sprites just chosen.
        ts._Sprites_Refresh(0);

        // Layer 1 is tinted white whatever the colour.
        ts._Sprite_Color(_Palette.white, a);

        // Back to layer 0. Skin tint for brown_B-colour ids, yellow shade 3 for yellow ones.
        // Example: a red-type yellow block with a neighbour on its left has layer 0 named Joint
        // and tinted yellow 3, and layer 1 named Red and tinted white.
        Zero(ref a);
        if (Term__Straw_Block__Color__Brown_B(Id))
            ts._Sprite_Color(_Palette.skin, a);
        else if (Term__Straw_Block__Color__Yellow(Id))
            ts._Sprite_Color(_Palette._yellow._3, a);
    }

    //  Campfire
    //      Term
    public bool Term__Campfire(int Id)
    {
        // A campfire id is any of five colours in three sizes.
        if (Term__Campfire__Small(Id) || Term__Campfire__Middle(Id) || Term__Campfire__Large(Id))
            return true;
        else
            return false;
    }
    public bool Term__Campfire__Small(int Id)
    {
        // Sizes are tested by listing each colour's id, while the colour tests below use a span
        // per colour from its small id to its large id.
        if (Id == _Tile.id.village.campfire.yellow.small || Id == _Tile.id.village.campfire.red.small || Id == _Tile.id.village.campfire.green.small || Id == _Tile.id.village.campfire.blue.small || Id == _Tile.id.village.campfire.purple.small)
            return true;
        else
            return false;
    }
    public bool Term__Campfire__Middle(int Id)
    {
        if (Id == _Tile.id.village.campfire.yellow.middle || Id == _Tile.id.village.campfire.red.middle || Id == _Tile.id.village.campfire.green.middle || Id == _Tile.id.village.campfire.blue.middle || Id == _Tile.id.village.campfire.purple.middle)
            return true;
        else
            return false;
    }
    public bool Term__Campfire__Large(int Id)
    {
        if (Id == _Tile.id.village.campfire.yellow.large || Id == _Tile.id.village.campfire.red.large || Id == _Tile.id.village.campfire.green.large || Id == _Tile.id.village.campfire.blue.large || Id == _Tile.id.village.campfire.purple.large)
            return true;
        else
            return false;
    }
    //      Term 
    //          Campfire
    public bool Term__Campfire__Color__Yellow(int Id)
    {
        // Span from the yellow small id to the yellow large id, so the middle size has to lie
        // between them to count as yellow.
        if (MyExtension.Inside_Equal(Id, _Tile.id.village.campfire.yellow.small, _Tile.id.village.campfire.yellow.large))
            return true;
        else
            return false;
    }
    public bool Term__Campfire__Color__Red(int Id)
    {
        if (MyExtension.Inside_Equal(Id, _Tile.id.village.campfire.red.small, _Tile.id.village.campfire.red.large))
            return true;
        else
            return false;
    }
    public bool Term__Campfire__Color__Green(int Id)
    {
        if (MyExtension.Inside_Equal(Id, _Tile.id.village.campfire.green.small, _Tile.id.village.campfire.green.large))
            return true;
        else
            return false;
    }
    public bool Term__Campfire__Color__Blue(int Id)
    {
        if (MyExtension.Inside_Equal(Id, _Tile.id.village.campfire.blue.small, _Tile.id.village.campfire.blue.large))
            return true;
        else
            return false;
    }
    public bool Term__Campfire__Color__Purple(int Id)
    {
        if (MyExtension.Inside_Equal(Id, _Tile.id.village.campfire.purple.small, _Tile.id.village.campfire.purple.large))
            return true;
        else
            return false;
    }

    //      Campfire 
    //          Set
    void Campfire(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        // Sets the tile's effect on or off by ts.effect's light test for row Y, then builds the
        // sprites at the current step of the shared fire animation, so every grid campfire shows
        // the same frame.
        Active(ref Tiles[X, Y, Depth].effect, ts.effect.Term__Light__Tile_Effect(Y));
        Campfire__Set(Id, ts.animation.types[ts.animation._id.fire].step);
    }
    /// <summary>
    /// Slot path: fixed step 1, with no grid read and no effect change.
    /// </summary>
    public void Campfire__Slot(int Id)
    {
        Campfire__Set(Id, 1);
    }
    void Campfire__Set(int Id, int Step)
    {
        // Three layers reset with empty names: layer 0 is the wood, and layers 1 and 2 are the
        // fire.
        ts.Tile_Reset_Multi(Id, 3, string.Empty, false);

        int a = 0;
        // Layer 0 takes the wood name.
        ts._Set_Sprite_Name(_campfire.sprite_Name.wood, a); a++;
        // Layers 1 and 2 both take the fire name; a ends at 3 here.
        ts._Set_Sprite_Name(_campfire.sprite_Name.fire, a); a++; ts._Set_Sprite_Name(_campfire.sprite_Name.fire, a); a++;

        // The index returns to 1 before the size suffix is added.
        One(ref a);
        // Exactly one of Small, Middle or Large is added, by which size list holds Id; an id in
        // none of the lists adds no size.
        if (Term__Campfire__Small(Id))
            Strings_Add(ref ts.tp.sprite_Names, str_Small, a, 0);
        else if (Term__Campfire__Middle(Id))
            Strings_Add(ref ts.tp.sprite_Names, str_Middle, a, 0);
        else if (Term__Campfire__Large(Id))
            Strings_Add(ref ts.tp.sprite_Names, str_Large, a, 0);
        // The index returns to 1 again, so the back flame is layer 1 and the front flame is layer
        // 2.
        One(ref a);
        ts._String_Add(str_Back, a); a++;
        ts._String_Add(str_Front, a); a++;

        // Wood is refreshed at frame 0 and both fire layers at Step, so the flames animate while
        // the wood stays on one frame.
        Zero(ref a);
        Sprite_Refresh(ref ts.tp.sprites[a], ts.tp.sprite_Names[a], 0); a++;
        Sprite_Refresh(ref ts.tp.sprites[a], ts.tp.sprite_Names[a], Step); a++;
        Sprite_Refresh(ref ts.tp.sprites[a], ts.tp.sprite_Names[a], Step); a++;

        Zero(ref a);
        // Wood is white on step 1 and grey shade 15 on any other step. Example: Campfire__Slot
        // passes 1, so slot wood is white, while a grid campfire drawn on fire step 3 gets grey
        // wood.
        if (Step == 1)
            ts._Sprite_Color(_Palette.white, a);
        else
            ts._Sprite_Color(_Palette._grey._15, a);
        // a becomes 1, the first fire layer index handed to Fire__Color.
        a++;

        // Fire colour follows the colour span that holds Id, and Fire__Color is given both Step
        // and layer index 1. An id in no colour span gets no fire tint here.
        if (Term__Campfire__Color__Yellow(Id))
            ts._nature_Element.Fire__Color(Step, ts._nature_Element._fire.id.yellow, a);
        else if (Term__Campfire__Color__Red(Id))
            ts._nature_Element.Fire__Color(Step, ts._nature_Element._fire.id.red, a);
        else if (Term__Campfire__Color__Green(Id))
            ts._nature_Element.Fire__Color(Step, ts._nature_Element._fire.id.green, a);
        else if (Term__Campfire__Color__Blue(Id))
            ts._nature_Element.Fire__Color(Step, ts._nature_Element._fire.id.blue, a);
        else if (Term__Campfire__Color__Purple(Id))
            ts._nature_Element.Fire__Color(Step, ts._nature_Element._fire.id.purple, a);
    }

    //  Torch
    //      Term
    public bool Term__Torch(int Id)
    {
        // A torch id is any front, left or right torch, wood ones included.
        if (Term__Torch__Front(Id) || Term__Torch__Left(Id) || Term__Torch__Right(Id))
            return true;
        else
            return false;
    }
    public bool Term__Torch__Fire(int Id)
    {
        // Burning torches are every torch id except the three wood ids; only these are drawn by
        // _Set.
        if (Term__Torch(Id) && !Term__Torch__Wood(Id))
            return true;
        else
            return false;
    }
    bool Term__Torch__Wood(int Id)
    {
        // The left wood id is taken from _Tile.id.village.hide, like every left torch id.
        if (Id == _Tile.id.village.torch.wood.front || Id == _Tile.id.village.torch.wood.right || Id == _Tile.id.village.hide.torch.wood.left)
            return true;
        else
            return false;
    }
    public bool Term__Torch__Front(int Id)
    {
        // Front ids come from the main torch group: wood plus five fire colours.
        if (Id == _Tile.id.village.torch.wood.front || Id == _Tile.id.village.torch.yellow.front || Id == _Tile.id.village.torch.red.front || Id == _Tile.id.village.torch.green.front || Id == _Tile.id.village.torch.blue.front || Id == _Tile.id.village.torch.purple.front)
            return true;
        else
            return false;
    }
    public bool Term__Torch__Left(int Id)
    {
        // All six left ids are read from _Tile.id.village.hide.torch.
        if (Id == _Tile.id.village.hide.torch.wood.left || Id == _Tile.id.village.hide.torch.yellow.left || Id == _Tile.id.village.hide.torch.red.left || Id == _Tile.id.village.hide.torch.green.left || Id == _Tile.id.village.hide.torch.blue.left || Id == _Tile.id.village.hide.torch.purple.left)
            return true;
        else
            return false;
    }
    public bool Term__Torch__Right(int Id)
    {
        // Right ids come from the main torch group, like the front ones.
        if (Id == _Tile.id.village.torch.wood.right || Id == _Tile.id.village.torch.yellow.right || Id == _Tile.id.village.torch.red.right || Id == _Tile.id.village.torch.green.right || Id == _Tile.id.village.torch.blue.right || Id == _Tile.id.village.torch.purple.right)
            return true;
        else
            return false;
    }
    //      Term 
    //          Torch
    public bool Term__Torch__Color__Fire__Yellow(int Id)
    {
        // Each fire colour lists its front, left (from the hide group) and right ids; wood ids
        // match none of the colour tests.
        if (Id == _Tile.id.village.torch.yellow.front || Id == _Tile.id.village.hide.torch.yellow.left || Id == _Tile.id.village.torch.yellow.right)
            return true;
        else
            return false;
    }
    public bool Term__Torch__Color__Fire__Red(int Id)
    {
        // Red front, left and right ids.
        if (Id == _Tile.id.village.torch.red.front || Id == _Tile.id.village.hide.torch.red.left || Id == _Tile.id.village.torch.red.right)
            return true;
        else
            return false;
    }
    public bool Term__Torch__Color__Fire__Green(int Id)
    {
        // Green front, left and right ids.
        if (Id == _Tile.id.village.torch.green.front || Id == _Tile.id.village.hide.torch.green.left || Id == _Tile.id.village.torch.green.right)
            return true;
        else
            return false;
    }
    public bool Term__Torch__Color__Fire__Blue(int Id)
    {
        // Blue front, left and right ids.
        if (Id == _Tile.id.village.torch.blue.front || Id == _Tile.id.village.hide.torch.blue.left || Id == _Tile.id.village.torch.blue.right)
            return true;
        else
            return false;
    }
    public bool Term__Torch__Color__Fire__Purple(int Id)
    {
        // Purple front, left and right ids.
        if (Id == _Tile.id.village.torch.purple.front || Id == _Tile.id.village.hide.torch.purple.left || Id == _Tile.id.village.torch.purple.right)
            return true;
        else
            return false;
    }

    //      Torch 
    //          Set
    void Torch(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        // Same effect handling as campfires: the tile's effect follows the light test for row Y,
        // and the build uses the shared fire animation step.
        Active(ref Tiles[X, Y, Depth].effect, ts.effect.Term__Light__Tile_Effect(Y));
        Torch__Set(Id, ts.animation.types[ts.animation._id.fire].step);
    }
    /// <summary>
    /// Slot path with step 1. It does not check for wood, so a wood torch id passed here is built
    /// but matches no fire colour, and Fire__Color is not called for it.
    /// </summary>
    public void Torch__Slot(int Id)
    {
        Torch__Set(Id, 1);
    }
    void Torch__Set(int Id, int Step)
    {
        // Three layers seeded with the torch base name.
        ts.Tile_Reset_Multi(Id, 3, _torch.sprite_Name, false);

        // The direction is added first, through _Strings_Add with 0: Front, Left or Right, by
        // which list holds Id.
        if (Term__Torch__Front(Id))
            ts._Strings_Add(str_Front, 0);
        else if (Term__Torch__Left(Id))
            ts._Strings_Add(str_Left, 0);
        else if (Term__Torch__Right(Id))
            ts._Strings_Add(str_Right, 0);

        // Layer naming starts at index 0.
        int a = 0;
        // Layer 0 becomes the wood; Fire is then added through Strings_Add at index 1.
        ts._String_Add(str_Wood, a); a++;
        Strings_Add(ref ts.tp.sprite_Names, str_Fire, a, 0); a++;

        // The index returns to 1, so layer 1 is the back flame and layer 2 the front flame, as for
        // campfires.
        One(ref a);
        ts._String_Add(str_Back, a); a++;
        ts._String_Add(str_Front, a); a++;

        // Wood stays on frame 0 and both flame layers show Step.
        Zero(ref a);
        Sprite_Refresh(ref ts.tp.sprites[a], ts.tp.sprite_Names[a], 0); a++;
        Sprite_Refresh(ref ts.tp.sprites[a], ts.tp.sprite_Names[a], Step); a++;
        Sprite_Refresh(ref ts.tp.sprites[a], ts.tp.sprite_Names[a], Step); a++;

        Zero(ref a);
        // Same wood tint rule as campfires: white on step 1, grey shade 15 otherwise.
        if (Step == 1)
            ts._Sprite_Color(_Palette.white, a);
        else
            ts._Sprite_Color(_Palette._grey._15, a);
        // a becomes 1, the first fire layer given to Fire__Color.
        a++;

        // Fire colour follows the colour test that matches Id; wood ids fall through every branch.
        if (Term__Torch__Color__Fire__Yellow(Id))
            ts._nature_Element.Fire__Color(Step, ts._nature_Element._fire.id.yellow, a);
        else if (Term__Torch__Color__Fire__Red(Id))
            ts._nature_Element.Fire__Color(Step, ts._nature_Element._fire.id.red, a);
        else if (Term__Torch__Color__Fire__Green(Id))
            ts._nature_Element.Fire__Color(Step, ts._nature_Element._fire.id.green, a);
        else if (Term__Torch__Color__Fire__Blue(Id))
            ts._nature_Element.Fire__Color(Step, ts._nature_Element._fire.id.blue, a);
        else if (Term__Torch__Color__Fire__Purple(Id))
            ts._nature_Element.Fire__Color(Step, ts._nature_Element._fire.id.purple, a);
    }

    //  Scarecrow
    //      Term
    public bool Term__Scarecrow(int Id)
    {
        // Scarecrow ids: right from the main village group, left from _Tile.id.village.hide. _Set
        // has no scarecrow branch, so these ids reach its final else.
        if (Id == _Tile.id.village.scarecrow.right || Id == _Tile.id.village.hide.scarecrow.left)
            return true;
        else
            return false;
    }
}
